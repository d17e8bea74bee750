/*
 * Reads and writes a printer's black mark settings over its port, showing them as check boxes,
 * sensor radio buttons and millimetre text boxes. Load asks for hardware info and, only when bit
 * 0x10 of its first byte is set, runs the read path of Do. That path fills bArrRead and the
 * controls, then sets per-model limits through BlackMarkPositinChanged. The write path of Do
 * compares each control with bArrRead, builds one command buffer from the settings that differ,
 * sends it in a single WriteData call and keeps the sent values in bArrRead. SetPrinter must be
 * called before the form is shown, since Load and Do use printer and PrinterName.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer;

namespace JalnoTra
{
	/// <summary>
	/// FormBlackMarkSetting 的摘要说明。
	/// </summary>
	public class FormBlackMarkSetting : System.Windows.Forms.Form
	{
		/// <summary>
		/// This holds the last reply to the read command, updated with what each write sends. Write compares each control against it,
		/// so only changed settings are sent. Until a read succeeds it is all zeros.
		/// </summary>
		private byte[] bArrRead=new byte[10]; //读取时存放返回的数据
		private BRITETO.Printer.BasePrinter printer;
		private BRITETO.Printer.PrinterGDS pg;
		/// <summary>
		/// Model name wrapped in commas by SetPrinter; the series lookups in GlobalConst search for
		/// this wrapped form, while the 808i and restart-message checks wrap ModelName in single
		/// quotes instead.
		/// </summary>
		private string PrinterName="";
		private static bool thisOpened=false;//是否是当前打开过串口
		private bool isFactory=false;
        private bool isDealer = false;
        private bool isTechnical = false;
        private bool isCustomer = true; 
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblPSP;
		private System.Windows.Forms.TextBox txtPrintStartPosition;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label lblCSP;
		private System.Windows.Forms.TextBox txtCutterStartPosition;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chkBlackMarkAutoLocate;
		private System.Windows.Forms.CheckBox chkAutoCutPaper;
		private System.Windows.Forms.GroupBox gpbSensorPosition;
		private System.Windows.Forms.RadioButton rdoCenter;
		private System.Windows.Forms.RadioButton rdoLeft;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnRead;
		private System.Windows.Forms.Button btnWrite;
		private System.Windows.Forms.GroupBox gpbBMS;
		private System.Windows.Forms.CheckBox chkUseBlackMark;
		/// <summary>
		/// Lowest allowed print and cutter start positions in millimetres, set per model series by
		/// BlackMarkPositinChanged and enforced by CheckValue; if no series matches they keep their
		/// previous values, starting at 0.
		/// </summary>
		private int MinPSP=0;
		private int MinCSP=0;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtMarkLength;
		/// <summary>
		/// Millimetres per device step, used for every conversion between the text boxes and the
		/// raw counts; Load sets it to 0.176 for PPD3 models and 0.125 otherwise.
		/// </summary>
		private double iDpi=0.125;//0.125mm 当此值的计量单位为MM时。
		private System.Windows.Forms.Label lblMarkLength;
        private string sFB = "";
        private System.Windows.Forms.RadioButton rdoLeftB;

		public FormBlackMarkSetting()
		{
			InitializeComponent();       
            Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(Text);
		}

		public void SetPrinter(BRITETO.Printer.BasePrinter print)
		{
            printer = print;
            PrinterName = "," + printer.ModelName + ",";
            pg = new PrinterGDS(printer);
        }

		public bool IsFactory 
		{
			set { isFactory = value; }	
			
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{			
			this.Close();			
		}

		private void FormBlackMarkSetting_Load(object sender, System.EventArgs e)
        {
            //如果PPD3时dpi=0.176
            iDpi = GlobalConst.PPD3_Serial.Contains(this.PrinterName) ? 0.176 : 0.125;

			// The sensor position group is shown only when IsFactory was set to true before Load.
			gpbSensorPosition.Visible=isFactory;

            byte[] array = printer.GetPrinterHardwareInfo(global::BRITETO.Printer.Command.GET_HARDWARE_SETTING); 
            // A null reply disables Read and Write and leaves the form open with no values loaded.
            if (array == null)
            {
                ToDoCloseFrmOrOther();
                return;
            } 

            // The settings are read only when bit 0x10 of the first hardware byte is set;
            // otherwise the buttons are disabled and the unsupported message is shown.
            if ((array[0] & 0x10) > 0)
            {
                // Do takes its read path because btnRead is passed as the sender.
                Do(this.btnRead, e); 
            }
            else
            {
                this.ToDoCloseFrmOrOther();
                MessageBox.Show(MyResources.UnsupportedBlackMark);
                return;
            }

            // SetPPD3Ctl runs only after a passed hardware check, so its enabled states follow the
            // checkbox value that was just loaded.
            SetPPD3Ctl();			
        }

		/// <summary>
		/// Shared Click handler for Read and Write, which picks its path by comparing sender with
		/// the two buttons. It opens the port if it is closed and does not close it. Any exception
		/// is shown in a message box and leaves bArrRead unchanged, including a FormatException
		/// from an empty or non-numeric text box during a write.
		/// </summary>
		private void Do(object sender, EventArgs e)
		{						
			byte[] tempb;
			try{
				if(printer.IsPortOpen==false)
				{
					printer.OpenPort();
					thisOpened=true;
				}

                if (sender == this.btnRead)
                {				
					//0x12,0xB9,0xA4,0xB3,0xCC,0xC3,0xFC,0xC1,0xEE,0xF4,0x01-- 0x52 -读黑标设置
					byte[] b={0x12,0xB9,0xA4,0xB3,0xCC,0xC3,0xFC,0xC1,0xEE,0xF4,0x01,0x52};
					printer.WriteData(b, b.Length);

                    // The reply is read after a fixed 100 ms wait; a reply of any length other
                    // than 10 bytes aborts before any control is changed.
                    Thread.Sleep(100);
                    int n = printer.ReadData(ref bArrRead);
					if(n!=10)
					{
						MessageBox.Show(MyResources.ReciveDataError);
						return ;
					}

                    // Setting Checked below raises CheckedChanged only when the value changes, so
                    // this call first aligns the enabled state with the checkbox as it stands.
                    chkUseBlackMark_CheckedChanged(this.chkUseBlackMark, e);
					this.chkUseBlackMark.Checked= (bArrRead[0]==0)?false:true;
					// Byte 1 selects the sensor radio button: 0 is left, 1 is center and 2 is
					// leftB; any other value leaves all three unchecked.
					this.rdoLeft.Checked=(bArrRead[1]==0)?true:false;
					this.rdoCenter.Checked=(bArrRead[1]==1)?true:false;
					this.rdoLeftB.Checked=(bArrRead[1]==2)?true:false;
					this.chkBlackMarkAutoLocate.Checked=(bArrRead[2]==0)?false:true;
					this.chkAutoCutPaper.Checked=(bArrRead[3]==0)?false:true;

					// Bytes 5 and 6 form a little-endian step count that is converted to
					// millimetres, and byte 4 equal to 1 marks the value negative. For example,
					// 80, 0 with byte 4 = 1 at 0.125 mm gives 80 × 0.125 = 10, shown as "-10".
					// Bytes 7 to 9 hold the cutter position in the same way.
					this.txtPrintStartPosition.Text=Math.Round((bArrRead[5]+bArrRead[6]*256)*iDpi).ToString();
                    if ((bArrRead[4] == 1))
                    {
                        txtPrintStartPosition.Text = "-" + this.txtPrintStartPosition.Text;
                    }
					this.txtCutterStartPosition.Text=Math.Round((bArrRead[8]+bArrRead[9]*256)*iDpi).ToString();	
					if((bArrRead[7]==1))
					{
						this.txtCutterStartPosition.Text="-"+this.txtCutterStartPosition.Text;
					}
                    // PPD3 models get a second request, whose 2-byte reply gives the mark length
                    // in the same little-endian step form.
                    if (GlobalConst.PPD3_Serial.Contains(this.PrinterName))
					{
						tempb=new byte[2]; //读两个字节
						b=new byte[]{0x12,0xB9,0xA4,0xB3,0xCC,0xC3,0xFC,0xC1,0xEE,0xF4,0x01,0x42,0x52}; //0x42,0x52 或者 0x42 0x53

						 printer.WriteData(b, b.Length);

						 Thread.Sleep(100);
						 n=printer.ReadData(ref tempb);
						if(n!=2)
						{
							MessageBox.Show(MyResources.ReciveDataError);
							return ;
						}	
						
						this.txtMarkLength.Text=Math.Round((tempb[0]+tempb[1]*256)*iDpi).ToString();
						
					}

					// Updates the limit labels, MinPSP and MinCSP for the sensor position that was
					// just loaded.
					BlackMarkPositinChanged(sender,e);

 
				}
                else if (sender == this.btnWrite)
                {                  

                    byte[] buf = null;
                    byte[] tBuffer1 = null;

                    bool hasFeed = false;
                    // written starts as a copy of the last read and takes each byte that is sent,
                    // so after a successful send bArrRead matches the printer without another
                    // read.
                    byte[] written = (byte[])bArrRead.Clone();

                    // Appended once at the end when either start position was sent.
                    byte[] VFCmd = new byte[] { 0x1D, 0x28, 0x4D, 0x02, 0x00, 0x01, 0x01 };

			
					// 是否应用黑标定位
                    if (bArrRead[0] != (this.chkUseBlackMark.Checked ? 1 : 0))
                    {
                        // Sent only when the checkbox differs from the stored byte; the last byte
                        // carries 1 for checked and 0 for unchecked, and the locate and cut blocks
                        // below follow the same pattern.
                        tBuffer1 = new byte[] { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0xF4, 0x01, 0x4F, 0x00 };
                        tBuffer1[12] = (byte)((this.chkUseBlackMark.Checked) ? 1 : 0);
                        written[0] = tBuffer1[12];
                        buf = printer.UnionArray(tBuffer1, buf);
                    }

					// 传感器位置:左...
                    if (bArrRead[1] != (this.rdoLeft.Checked ? 0 : this.rdoCenter.Checked ? 1 : 2))
                    {
                        // Index 0, 1 or 2 for left, center or leftB, matching the read mapping;
                        // the command's last byte is kept for left and replaced with 'M' or 'N'
                        // for the other two.
                        written[1] = (byte)(this.rdoLeft.Checked ? 0 : this.rdoCenter.Checked ? 1 : 2);
                        tBuffer1 = new byte[] { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0xF4, 0x01, 0x4C };                        
                        if (this.rdoCenter.Checked)
                        {                            
                            tBuffer1[11] = (byte)'M';
                        }
                        else if (this.rdoLeftB.Checked)
                        {
                            tBuffer1[11] = (byte)'N';                            
                        }
                       
                        buf = printer.UnionArray(tBuffer1, buf);
                    }

					// 黑标定位方式...
                    if (bArrRead[2] != (this.chkBlackMarkAutoLocate.Checked ? 1 : 0))
                    {
                        tBuffer1 = new byte[] { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0xF4, 0x01, 0x46, 0x00 };
                        tBuffer1[12] = (byte)((this.chkBlackMarkAutoLocate.Checked) ? 1 : 0);
                        written[2] = tBuffer1[12];
                        buf = printer.UnionArray(tBuffer1, buf);
                    }

					// 自动切纸
                    if ((bArrRead[3] != (this.chkAutoCutPaper.Checked ? 1 : 0)))
                    {
						tBuffer1= new byte[]{0x12,0xB9,0xA4,0xB3,0xCC,0xC3,0xFC,0xC1,0xEE,0xF4,0x01, 0x43,0x00};								
						tBuffer1[12]=(byte)((this.chkAutoCutPaper.Checked)?1:0);
						written[3] = tBuffer1[12];
                        buf = printer.UnionArray(tBuffer1, buf);
					}

					// 打印/切纸 开始位置
                    if ((bArrRead[4] != (int.Parse(this.txtPrintStartPosition.Text) < 0 ? 1 : 0)) || (bArrRead[5] + bArrRead[6] * 256 != Math.Abs(int.Parse(this.txtPrintStartPosition.Text) / iDpi)))
                    {
                        // Sent when the sign flag or the step count differs from the stored one.
                        // For example, "-10" at 0.125 mm gives direction byte 1 and Math.Round(10
                        // / 0.125) = 80, so the low byte is 80 and the high byte 0; at 0.176 mm
                        // the same text gives Math.Round(56.8) = 57.
                        int n = int.Parse(this.txtPrintStartPosition.Text);

                        tBuffer1 = new byte[] { 0x1D, 0x28, 0x46, 0x04, 0x00, 0x01, 0x00, 0x00, 0x00 };
                        tBuffer1[6] = (byte)((n > 0) ? 0 : 1);//打印位置 方向
                        n = (int)Math.Round(Math.Abs(n) / iDpi); //转换为实际进纸量
                        tBuffer1[7] = (byte)(n % 256);
                        tBuffer1[8] = (byte)(n / 256);
                        written[4] = tBuffer1[6];
                        written[5] = tBuffer1[7];
                        written[6] = tBuffer1[8];
                        buf = printer.UnionArray(buf, tBuffer1);
                        hasFeed = true;
                    }
					 
                    if ((bArrRead[7] != (int.Parse(this.txtCutterStartPosition.Text) < 0 ? 1 : 0)) || (bArrRead[8] + bArrRead[9] * 256 != Math.Abs(int.Parse(this.txtCutterStartPosition.Text) / iDpi)))
                    {
                        // The cutter position is encoded the same way, with 2 instead of 1 as the
                        // selector byte in the command.
                        int n = int.Parse(this.txtCutterStartPosition.Text);

                        tBuffer1 = new byte[] { 0x1D, 0x28, 0x46, 0x04, 0x00, 0x02, 0x00, 0x00, 0x00 };
                        tBuffer1[6] = (byte)((n > 0) ? 0 : 1);//进纸量 方向
                        n = (int)Math.Round(Math.Abs(n) / iDpi); //转换为实际进纸量
                        written[7] = tBuffer1[6];
                        written[8] = (byte)(n % 256);
                        written[9] = (byte)(n / 256);

                        tBuffer1[7] = (byte)(n % 256);
                        tBuffer1[8] = (byte)(n / 256);
                        buf = printer.UnionArray(buf, tBuffer1);
                        hasFeed = true; 
                    }


					// 仅用于PPD3设置   Length Of Mark

					if (GlobalConst.PPD3_Serial.Contains(PrinterName))
					{
						// For PPD3 models the mark length is sent on every write, whether or not
						// it changed, as a rounded little-endian step count.
						tBuffer1= new byte[] { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0xF4, 0x01,0x42,0x57,0x00,0x00 };

						int m= (int)(Math.Round( (int.Parse(this.txtMarkLength.Text)/iDpi))); 
						tBuffer1[13] = (byte)(m % 256);
						tBuffer1[14] = (byte)(m / 256);

                        buf = printer.UnionArray(buf, tBuffer1);
					}

                    // Nothing is sent and no message is shown when no setting differs and the
                    // model is not PPD3.
                    if (buf != null)
                    {
                        if (hasFeed)
                            buf = printer.UnionArray(buf, VFCmd);
                        printer.WriteData(buf, buf.Length);
                        // bArrRead is replaced only after WriteData returns, so a send that throws
                        // keeps the old comparison baseline.
                        bArrRead = written;
                        MessageBox.Show(BRITETO.Printer.GlobalConst.IsbtnBlackMarkSettingNoRestar.Contains("'" + printer.ModelName + "'") ? MyResources.CodePageOK : MyResources.SavingSettingOK);
                    }
				}
			}
			catch(System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			} 
		}

		//黑标位置改变后，对控件的提示信息改变
		private void BlackMarkPositinChanged(object sender, System.EventArgs e)
        {
            // Chooses the print and cutter minimums from the first matching model series; for some
            // series they also depend on whether the left sensor is selected. It is wired to
            // rdoLeft.CheckedChanged, which fires whenever the selection moves to or from left.
            if ((GlobalConst.TP803_Serial.Contains(PrinterName)) || (GlobalConst.TP806_Serial.Contains(PrinterName)))
            {
                if (this.rdoLeft.Checked)
                {
                    this.lblPSP.Text = "(>=-6mm)";
                    this.lblCSP.Text = "(>=-20mm)";
                    this.MinPSP = -6;
                    this.MinCSP = -20;
                }
                else
                {
                    this.lblPSP.Text = "(>=-15mm)";
                    this.lblCSP.Text = "(>=-30mm)";
                    this.MinPSP = -15;
                    this.MinCSP = -30;
                }
            }
            //2013-04-19 辅助码打印机黑标位置起飞调到40MM
            else if(BRITETO.Printer.GlobalConst.CodepageUseNewCMD.Contains(PrinterName))
            {
                if (this.rdoLeft.Checked)
                {
                    this.lblPSP.Text = "(>=-6mm)";
                    this.lblCSP.Text = "(>=-40mm)";
                    this.MinPSP = -6;
                    this.MinCSP = -40;
                }
                else
                {
                    this.lblPSP.Text = "(>=-15mm)";
                    this.lblCSP.Text = "(>=-30mm)";
                    this.MinPSP = -15;
                    this.MinCSP = -30;
                }
            }
            else if (GlobalConst.IsbtnBlackMarkSetting_808i.Contains(this.PrinterName))
			{
				this.lblPSP.Text = "(-10 ~ 10mm)";
				this.lblCSP.Text = "(-10 ~ 10mm)";
				this.MinPSP = -10;
				this.MinCSP = -10;	
            }
			//2012-10-29 TP805:Min Cutter Start Position is -25mm under black paper    
			else if (GlobalConst.TP805_Serial.Contains(PrinterName))
			{
				// Within the TP805 series, models also listed in BlackMarkLimit_TP808 get the
				// limits -11 and -22 instead of -14 and -25.
				if(GlobalConst.BlackMarkLimit_TP808.Contains(PrinterName))
				{
					this.lblPSP.Text="(>=-11mm)";
					this.lblCSP.Text="(>=-22mm)";
					this.MinPSP=-11;
					this.MinCSP=-22;
				}
				else
				{
					this.lblPSP.Text="(>=-14mm)";
					this.lblCSP.Text="(>=-25mm)";
					this.MinPSP=-14;
					this.MinCSP=-25;
				}
            }
            //PPD极限值是-25和-50
            else if (GlobalConst.PPD_Serial.Contains(PrinterName))
            {
                this.lblPSP.Text = "(>=-25mm)";
                this.lblCSP.Text = "(>=-50mm)";
                this.MinPSP = -25;
                this.MinCSP = -50;
            }
		}

		/// <summary>
		/// 防止非数字输入
		/// </summary>
		private void CheckImportNumber(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Key presses that CharIsOkForNumber_2 rejects are swallowed before they reach the
			// text box.
			if(!GlobalCmnVar.CharIsOkForNumber_2(e.KeyChar))
				e.Handled=true;
		}

		private void CheckValue(object sender, System.EventArgs e)
		{

			// Runs on Leave. Empty text becomes "0" first, so the Substring and int.Parse calls
			// that follow have at least one character to work on.
			if(((System.Windows.Forms.TextBox)sender).Text == "")
			{
				((System.Windows.Forms.TextBox)sender).Text = "0";  
			}

			if(sender==txtPrintStartPosition)
			{
				// Negative values below the minimum are clamped to it; for example, "-30" with
				// MinPSP -15 becomes "-15".
				if(this.txtPrintStartPosition.Text.Trim().Substring(0,1)=="-")
				{
					if(this.txtPrintStartPosition.Text.Trim().Length>0)
					{
						if(int.Parse(this.txtPrintStartPosition.Text.Trim())<this.MinPSP)
						{
							this.txtPrintStartPosition.Text=this.MinPSP.ToString();
						}
					}
				}
				//2013-1-15 修正808i的12个型号第一个问题：起飞位置无论黑标是什么位置都不能小于-10
				if (GlobalConst.IsbtnBlackMarkSetting_808i.Contains("'" + printer.ModelName + "'"))
				{
					// For 808i models positive values are capped at the minimum's magnitude; for
					// example, 15 with MinPSP -10 becomes 10.
					if(int.Parse(this.txtPrintStartPosition.Text.Trim())>Math.Abs(this.MinPSP))
					{
						this.txtPrintStartPosition.Text=Math.Abs(this.MinPSP).ToString();
					}
				}
			}
			else if(sender==txtCutterStartPosition)
			{
				if(this.txtCutterStartPosition.Text.Trim().Substring(0,1)=="-")
				{
					if(this.txtCutterStartPosition.Text.Trim().Length>0)
					{
						if(int.Parse(this.txtCutterStartPosition.Text.Trim())<this.MinCSP)
						{
							this.txtCutterStartPosition.Text=this.MinCSP.ToString();
						}
					}
				}
				if (GlobalConst.IsbtnBlackMarkSetting_808i.Contains("'" + printer.ModelName + "'"))
				{
					if(int.Parse(this.txtCutterStartPosition.Text.Trim())>Math.Abs(this.MinPSP))
					{
						this.txtCutterStartPosition.Text=Math.Abs(this.MinPSP).ToString();
					}
				}
			}
		}

        private void ToDoCloseFrmOrOther()
        {           
            // The form stays open; only the Read and Write buttons are disabled.
            this.btnRead.Enabled = false;
            this.btnWrite.Enabled = false;
        }

        private void SetPPD3Ctl()
        {
            // On PPD3 models the mark length controls appear and the sensor group and auto cut
            // stay disabled; on other models those two follow the black mark checkbox.
            bool t = GlobalConst.PPD3_Serial.Contains(PrinterName);
            this.txtMarkLength.Visible = t;
            this.label1.Visible = t;
            lblMarkLength.Visible = t;

			this.gpbSensorPosition.Enabled= !t && chkUseBlackMark.Checked;
			this.chkAutoCutPaper.Enabled=!t && chkUseBlackMark.Checked;


            // The leftB option is shown only when CheckVersionESC(0x8C) returns 1 and the model is
            // in NewBlackMarkSetting.
            rdoLeftB.Visible =  ((printer.CheckVersionESC(0x8C) == 1 && GlobalConst.NewBlackMarkSetting.Contains(PrinterName)) ? true : false); 
        }

		private void SetControlsEnabled(bool blnEnabled)
		{
			this.txtPrintStartPosition.Enabled=blnEnabled;        
			this.txtCutterStartPosition.Enabled=blnEnabled;             
			this.chkBlackMarkAutoLocate.Enabled=blnEnabled;			
        
			this.chkAutoCutPaper.Enabled=blnEnabled;
			this.gpbSensorPosition.Enabled=blnEnabled;
			this.label2.Enabled=blnEnabled;
			this.label20.Enabled=blnEnabled;
			this.lblCSP.Enabled=blnEnabled;
			this.lblPSP.Enabled=blnEnabled;
			this.txtMarkLength.Enabled=blnEnabled;
		}

		private void chkUseBlackMark_CheckedChanged(object sender, System.EventArgs e)
		{
			// The position, locate, cut, sensor and mark length controls and their labels follow
			// the checkbox.
			this.SetControlsEnabled(chkUseBlackMark.Checked);
		}

		private void txtMarkLength_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only digits and backspace (8) get through, so a negative mark length cannot be
			// typed.
			if((e.KeyChar>='0' && e.KeyChar<='9') || (e.KeyChar==8))
			{
			}
			else
			{
				e.Handled=true;
			}	
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBlackMarkSetting));
			this.lblPSP = new System.Windows.Forms.Label();
			this.txtPrintStartPosition = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.lblCSP = new System.Windows.Forms.Label();
			this.txtCutterStartPosition = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.chkBlackMarkAutoLocate = new System.Windows.Forms.CheckBox();
			this.chkAutoCutPaper = new System.Windows.Forms.CheckBox();
			this.gpbSensorPosition = new System.Windows.Forms.GroupBox();
			this.rdoLeftB = new System.Windows.Forms.RadioButton();
			this.rdoCenter = new System.Windows.Forms.RadioButton();
			this.rdoLeft = new System.Windows.Forms.RadioButton();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnRead = new System.Windows.Forms.Button();
			this.btnWrite = new System.Windows.Forms.Button();
			this.gpbBMS = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtMarkLength = new System.Windows.Forms.TextBox();
			this.lblMarkLength = new System.Windows.Forms.Label();
			this.chkUseBlackMark = new System.Windows.Forms.CheckBox();
			this.gpbSensorPosition.SuspendLayout();
			this.gpbBMS.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblPSP
			// 
			resources.ApplyResources(this.lblPSP, "lblPSP");
			this.lblPSP.Name = "lblPSP";
			// 
			// txtPrintStartPosition
			// 
			resources.ApplyResources(this.txtPrintStartPosition, "txtPrintStartPosition");
			this.txtPrintStartPosition.Name = "txtPrintStartPosition";
			this.txtPrintStartPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
			this.txtPrintStartPosition.Leave += new System.EventHandler(this.CheckValue);
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			// 
			// lblCSP
			// 
			resources.ApplyResources(this.lblCSP, "lblCSP");
			this.lblCSP.Name = "lblCSP";
			// 
			// txtCutterStartPosition
			// 
			resources.ApplyResources(this.txtCutterStartPosition, "txtCutterStartPosition");
			this.txtCutterStartPosition.Name = "txtCutterStartPosition";
			this.txtCutterStartPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
			this.txtCutterStartPosition.Leave += new System.EventHandler(this.CheckValue);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// chkBlackMarkAutoLocate
			// 
			resources.ApplyResources(this.chkBlackMarkAutoLocate, "chkBlackMarkAutoLocate");
			this.chkBlackMarkAutoLocate.Name = "chkBlackMarkAutoLocate";
			this.chkBlackMarkAutoLocate.UseVisualStyleBackColor = true;
			// 
			// chkAutoCutPaper
			// 
			resources.ApplyResources(this.chkAutoCutPaper, "chkAutoCutPaper");
			this.chkAutoCutPaper.Name = "chkAutoCutPaper";
			this.chkAutoCutPaper.UseVisualStyleBackColor = true;
			// 
			// gpbSensorPosition
			// 
			this.gpbSensorPosition.Controls.Add(this.rdoLeftB);
			this.gpbSensorPosition.Controls.Add(this.rdoCenter);
			this.gpbSensorPosition.Controls.Add(this.rdoLeft);
			resources.ApplyResources(this.gpbSensorPosition, "gpbSensorPosition");
			this.gpbSensorPosition.Name = "gpbSensorPosition";
			this.gpbSensorPosition.TabStop = false;
			// 
			// rdoLeftB
			// 
			resources.ApplyResources(this.rdoLeftB, "rdoLeftB");
			this.rdoLeftB.Name = "rdoLeftB";
			this.rdoLeftB.TabStop = true;
			this.rdoLeftB.UseVisualStyleBackColor = true;
			// 
			// rdoCenter
			// 
			resources.ApplyResources(this.rdoCenter, "rdoCenter");
			this.rdoCenter.Name = "rdoCenter";
			this.rdoCenter.TabStop = true;
			this.rdoCenter.UseVisualStyleBackColor = true;
			// 
			// rdoLeft
			// 
			resources.ApplyResources(this.rdoLeft, "rdoLeft");
			this.rdoLeft.Name = "rdoLeft";
			this.rdoLeft.TabStop = true;
			this.rdoLeft.UseVisualStyleBackColor = true;
			this.rdoLeft.CheckedChanged += new System.EventHandler(this.BlackMarkPositinChanged);
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnRead
			// 
			resources.ApplyResources(this.btnRead, "btnRead");
			this.btnRead.Name = "btnRead";
			this.btnRead.UseVisualStyleBackColor = true;
			this.btnRead.Click += new System.EventHandler(this.Do);
			// 
			// btnWrite
			// 
			resources.ApplyResources(this.btnWrite, "btnWrite");
			this.btnWrite.Name = "btnWrite";
			this.btnWrite.UseVisualStyleBackColor = true;
			this.btnWrite.Click += new System.EventHandler(this.Do);
			// 
			// gpbBMS
			// 
			this.gpbBMS.Controls.Add(this.label1);
			this.gpbBMS.Controls.Add(this.txtMarkLength);
			this.gpbBMS.Controls.Add(this.lblMarkLength);
			this.gpbBMS.Controls.Add(this.label20);
			this.gpbBMS.Controls.Add(this.btnWrite);
			this.gpbBMS.Controls.Add(this.txtPrintStartPosition);
			this.gpbBMS.Controls.Add(this.btnRead);
			this.gpbBMS.Controls.Add(this.lblPSP);
			this.gpbBMS.Controls.Add(this.btnClose);
			this.gpbBMS.Controls.Add(this.label2);
			this.gpbBMS.Controls.Add(this.gpbSensorPosition);
			this.gpbBMS.Controls.Add(this.txtCutterStartPosition);
			this.gpbBMS.Controls.Add(this.chkAutoCutPaper);
			this.gpbBMS.Controls.Add(this.lblCSP);
			this.gpbBMS.Controls.Add(this.chkBlackMarkAutoLocate);
			resources.ApplyResources(this.gpbBMS, "gpbBMS");
			this.gpbBMS.Name = "gpbBMS";
			this.gpbBMS.TabStop = false;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// txtMarkLength
			// 
			resources.ApplyResources(this.txtMarkLength, "txtMarkLength");
			this.txtMarkLength.Name = "txtMarkLength";
			this.txtMarkLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMarkLength_KeyPress);
			// 
			// lblMarkLength
			// 
			resources.ApplyResources(this.lblMarkLength, "lblMarkLength");
			this.lblMarkLength.Name = "lblMarkLength";
			// 
			// chkUseBlackMark
			// 
			resources.ApplyResources(this.chkUseBlackMark, "chkUseBlackMark");
			this.chkUseBlackMark.Name = "chkUseBlackMark";
			this.chkUseBlackMark.UseVisualStyleBackColor = true;
			this.chkUseBlackMark.CheckedChanged += new System.EventHandler(this.chkUseBlackMark_CheckedChanged);
			// 
			// FormBlackMarkSetting
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gpbBMS);
			this.Controls.Add(this.chkUseBlackMark);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormBlackMarkSetting";
			this.ShowIcon = false;
			this.Load += new System.EventHandler(this.FormBlackMarkSetting_Load);
			this.gpbSensorPosition.ResumeLayout(false);
			this.gpbSensorPosition.PerformLayout();
			this.gpbBMS.ResumeLayout(false);
			this.gpbBMS.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
