/*
 * Shows a printer's current condition in a read-only dialog: the caller hands in an open or closed
 * printer via SetPrinter, and loading the form or pressing the refresh button sends a
 * model-specific status query, reads the reply bytes and turns set (or, for one reply format,
 * cleared) bits into localized messages in the text box. The model name, matched against
 * comma-separated lists, picks one of several dedicated decoders. Otherwise WhichProtocol picks
 * ESC/POS, Star or TSPL handling. The port is always closed again after each refresh.
 */
namespace JalnoTra
{
using System.Threading;
using System.Windows.Forms;
public class FormPrinterStatus : Form
	{
		/// <summary>
		/// Set only by SetPrinter; every query path dereferences it, so SetPrinter must run before
		/// the form is loaded or refreshed.
		/// </summary>
		private BRITETO.Printer.BasePrinter printer;

		/// <summary>
		/// Public so the caller can pick the fallback decoder before showing the form; 0 selects
		/// the ESC path, 2 the Star path, and any other value falls through to the TSPL path.
		/// </summary>
		public int WhichProtocol = TSPL_PROTOCOL ;

		private const int ESC_PROTOCOL = 0 ;

		private const int TSPL_PROTOCOL = 1 ;

		private const int STAR_PROTOCOL = 2 ;

		//默认为TSPL

		private byte[] comBine = new byte[8] { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01 };

		/// <summary>
		/// Static, so the flag is shared by every instance of the form; it records that SetPrinter
		/// itself opened the current port, and only then does a later SetPrinter close it.
		/// </summary>
		private static bool thisOpened = false;

		private bool paperAdquate = false;

		private bool paperNotPresent = false;

		private bool paperNearEnd = false;

		private bool isPrintering = false;

		/// <summary>
		/// Reused one-byte buffer that selectPrinterStatusInfo fills on each ESC-path refresh.
		/// </summary>
		private byte[] readPaperStatus = new byte[1];

		/// <summary>
		/// Built in SetPrinter around the same printer; used only by the HTHD branch to fetch the
		/// status block.
		/// </summary>
		private BRITETO.Printer.PrinterGDS P_GDS;

		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Button btnFreshPrinterStatus;

		private System.Windows.Forms.TextBox txtBoxPrinterStatus;

		private System.Windows.Forms.Button btnClose;

		private System.Windows.Forms.GroupBox groupBoxPrinterStatus;

		public FormPrinterStatus()
		{
			this.InitializeComponent();
		}

 // 设置打印机
 public void SetPrinter(BRITETO.Printer.BasePrinter print)
{
 //如果打印机是打开状态，并且上次打开打印机标签设为真，则关闭当前的打印机端口
 if (( printer != null ) && thisOpened && printer.IsPortOpen)
 {
     // The old printer's port is released before the reference is replaced, so it is not left open
     // with no owner.
     printer.ClosePort();
     thisOpened = false;
 }
 //参检打印机
 this.printer = print;
 //初始化GDS对象
         P_GDS = new BRITETO.Printer.PrinterGDS(this.printer);

  //判断打印机是否开启
  if (!printer.IsPortOpen)
  {
     printer.OpenPort();
     // A port that was already open when passed in keeps thisOpened false, so this form will not
     // close it on the next SetPrinter call.
     thisOpened = true;
         }
 }

     /// <summary>
     /// //判断字节的某一位是否为1
     /// 注意：这里使用从右往左的数位，不同于通常的从左往右的数位方式
     /// </summary>
     /// <param name="tmpfB1">要判断的字节</param>
     /// <param name="tmpfNum">位置点</param>
     /// <returns>返回判断结果.</returns>
     private bool ByteBitIsTrue(byte tmpfB1, int tmpfNum)
     {
         //小于1大于8都不存在.
         if ((tmpfNum < 1) || (tmpfNum > 8))
         {
             //0不存在
             return false;
         }

         //判断.
         if ((byte)(tmpfB1 & comBine[8 - tmpfNum]) <= 0)
         {
             // Position n maps to comBine[8 - n], that is mask 1 << (n - 1): for example n = 3
             // reads comBine[5] = 0x04, and n = 8 reads 0x80.
             return false;
         }
         else
         {
             return true;
         }
     }


		/// <summary>
		/// Runs the first model list that matches and returns; only when no list matches does it
		/// use WhichProtocol. Any exception escaping a branch is swallowed by the outer catch, and
		/// the finally block closes the port even after an early return.
		/// </summary>
		private void btnFreshPrinterStatus_Click(object sender, System.EventArgs e)
		{
			try 
			{
				int tCountRead = 0;

				// Cleared up front because most decoders below append with += rather than assign.
				txtBoxPrinterStatus.Text = "";

				//打开端口
				if( !printer.IsPortOpen )
				{
					printer.OpenPort();
				}

				//LP 809 查询ZPL开头的指令
				if( BRITETO.Printer.GlobalConst.LP809_CheckZPL.Contains( "," + printer.ModelName + "," ) )
				{
					try 
					{
						byte[] tempInBuffer1 = new byte[3];
						tempInBuffer1[0] = 0x1f ;
						tempInBuffer1[1] = 0x1f ;
						tempInBuffer1[2] = 0x02 ;

						printer.WriteData( tempInBuffer1 , tempInBuffer1.Length );

						byte[] rData = new byte[3]  ;

						int iread = printer.ReadData( ref rData ) ;
						// If nothing comes back or the reply is not the text ZPL, this branch does
						// not return and the model lists below are still tried.
						if( iread > 0 )
						{
							string recvstr = System.Text.Encoding.ASCII.GetString( rData ) ;
							if( recvstr == "ZPL" )
							{
								byte[] pStatus = new byte[92] ;
								byte[] tempInBuffer = System.Text.Encoding.ASCII.GetBytes( "~HQES" )  ;
                                
								printer.WriteData( tempInBuffer , tempInBuffer.Length );

								// The short pause gives the printer time to answer before the
								// read; the other branches use the same write, wait, read order.
								System.Threading.Thread.Sleep(20);
								tCountRead = printer.ReadData(ref pStatus ,0, pStatus.Length);

								// Only bytes 35, 52 and 53 of the reply are inspected; the normal
								// message is added only when byte 35 is 0x30 and no fault was
								// appended.
								if(tCountRead>0)
								{
									this.txtBoxPrinterStatus.Text = "";

									if( pStatus[53] == 0x31 )
									{
										this.txtBoxPrinterStatus.Text += MyResources.noPaper + System.Environment.NewLine ; 
									}											
										
									if( pStatus[53] == 0x34 )
									{
										this.txtBoxPrinterStatus.Text += MyResources.coverIsOpen + System.Environment.NewLine ;
									}

									if( pStatus[52] == 0x31 )
									{
										this.txtBoxPrinterStatus.Text += MyResources.HT_Status_HeadTooHot + System.Environment.NewLine ;
									}

									if( (pStatus[35] == 0x30) && (this.txtBoxPrinterStatus.Text == "") )
									{
										this.txtBoxPrinterStatus.Text += MyResources.IsNormal + System.Environment.NewLine ;
									}

									return ;
								}
							}
						}
					}
					catch (System.Exception ex)
					{
						System.Windows.Forms.MessageBox.Show( ex.Message );
					}
				}

				//查询GDS2 指令
				if( BRITETO.Printer.GlobalConst.MPT_III_Status.Contains( "," + printer.ModelName + "," ) )
				{
					try 
					{
						byte[] pStatus = new byte[1];
						byte[] escbuffer = new byte[2] ;
						escbuffer[0] = 0x1b ;
						escbuffer[1] = 0x76  ;

						printer.WriteData( escbuffer ,escbuffer.Length ); 
						
						System.Threading.Thread.Sleep(20);
						tCountRead = printer.ReadData(ref pStatus ,0, pStatus.Length);

						// A zero or negative read count shows the receive error; otherwise the
						// single reply byte is compared with zero to choose between the two
						// messages.
						this.txtBoxPrinterStatus.Text = (tCountRead <= 0) ? MyResources.ReciveDataError : ((pStatus[0] == 0x00)?MyResources.msgPR:MyResources.msgPNR);
					}						

					catch (System.Exception ex)
					{
						System.Windows.Forms.MessageBox.Show( ex.Message );
					}
					return ;
				}

				//查询PT-568 指令
				if( BRITETO.Printer.GlobalConst.PT568_Status.Contains( "," + printer.ModelName + "," ) )
				{
					try 
					{
						byte[] pStatus = new byte[8];	
						byte[] escbuffer = new byte[3] ;
						escbuffer[0] = 0x1b ;
						escbuffer[1] = 0x1b;
						escbuffer[2] = 0x53;

						printer.WriteData( escbuffer 	,escbuffer.Length ); 

						System.Threading.Thread.Sleep(20);
						tCountRead = printer.ReadData(ref pStatus ,0, pStatus.Length);

						// A short read is treated as a receive error rather than decoded from a
						// partly filled buffer.
						if(tCountRead==pStatus.Length)
						{
							byte[] ctf=toBitArray(pStatus[7]);
							// toBitArray puts the high bit first, so after reversing ctf[i] holds
							// bit i of byte 7: for example 0x05 gives ctf[0] = 1 and ctf[2] = 1,
							// adding the no-paper and head-too-hot messages.
							System.Array.Reverse(ctf,0,ctf.Length);
				
							this.txtBoxPrinterStatus.Text = "";

							if( ctf[0] > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.noPaper +System.Environment.NewLine; 
							}											
										
							if( ctf[1]>0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.coverIsOpen +System.Environment.NewLine;
							}

							if( ctf[2]>0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_HeadTooHot +System.Environment.NewLine;
							}

							if( ctf[3]>0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_TOF_Error +System.Environment.NewLine;
							}

							if(ctf[4]>0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.PrinterStatus_Taken +System.Environment.NewLine;
							}

							if(ctf[5]>0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.ERROR_LOW_VOLTAGE +System.Environment.NewLine;
							}

							if(ctf[7]>0)
							{
								this.txtBoxPrinterStatus.Text += BRITETO.Printer.GlobalLangVar.SLang_All_00230710_01 +System.Environment.NewLine;
							}

							// Normal is reported only when none of the checked bits added a
							// message; ctf[6] is never checked.
							if( this.txtBoxPrinterStatus.Text == "")
							{
								this.txtBoxPrinterStatus.Text += MyResources.IsNormal +System.Environment.NewLine;
							}
						}
						else
						{
							this.txtBoxPrinterStatus.Text = MyResources.ReciveDataError;
						}
					}							
					catch (System.Exception ex)
					{
						System.Windows.Forms.MessageBox.Show( ex.Message );
					}
					return ;
				}

				// 查询MT800 指令
				if( BRITETO.Printer.GlobalConst.MT800_Serial.Contains( "," + printer.ModelName + "," ) )
				{
					try 
					{
						byte[] pStatus = new byte[13];	
						byte[] escbuffer = new byte[6] ;
						escbuffer[0] = 0x1b ;
						escbuffer[1] = 0x12;
						escbuffer[2] = 0x73;
						escbuffer[3] = 0x1b ;
						escbuffer[4] = 0x12;
						// The six-byte buffer holds the same three-byte sequence twice and is sent
						// in one write.
						escbuffer[5] = 0x73;

						printer.WriteData( escbuffer 	,escbuffer.Length ); 
						// This model gets a longer 50 ms wait before its 13-byte reply is read.
						System.Threading.Thread.Sleep(50);
						tCountRead = printer.ReadData(ref pStatus ,0, pStatus.Length);

						if(tCountRead==pStatus.Length)
						{
							this.txtBoxPrinterStatus.Text = "";

							// Each set bit of byte 0 adds one message, from mask 0x01 up to 0x80;
							// byte 1 contributes only its lowest bit.
							if( (pStatus[0]&0x01)>0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.noPaper +System.Environment.NewLine; 
							}											
										
							if( (pStatus[0]&0x02)>0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_HeadTooHot +System.Environment.NewLine;
							}

							if( (pStatus[0]&0x04)>0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_Printing +System.Environment.NewLine;
							}
							
							if((pStatus[0]&0x08)>0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.ERROR_LOW_VOLTAGE +System.Environment.NewLine;
							}

							if((pStatus[0]&0x10)>0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.coverIsOpen +System.Environment.NewLine;
							}

							if(( pStatus[0]&0x20)>0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_RibbonEnd +System.Environment.NewLine;
							}

							if((pStatus[0]&0x40)>0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.ERROR_PAPER_STATE +System.Environment.NewLine;
							}

							if((pStatus[0]&0x80)>0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.ERROR_RIBBON_AUTH +System.Environment.NewLine;
							}
							
							if((pStatus[1]&0x01)>0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.BUFFER_NOT_EMPTY +System.Environment.NewLine;
							}



							if( this.txtBoxPrinterStatus.Text == "")
							{
								this.txtBoxPrinterStatus.Text += MyResources.IsNormal +System.Environment.NewLine;
							}
						}
						else
						{
							this.txtBoxPrinterStatus.Text = MyResources.ReciveDataError;
						}
					}							
					catch (System.Exception ex)
					{
						System.Windows.Forms.MessageBox.Show( ex.Message );
					}
					return ;
				}

				//查询HTHD系列的打印机状态指标
				if(BRITETO.Printer.GlobalConst.HTHDPrinterStatus.Contains("," + printer.ModelName + ","))
				{
					//查询hthd打印机状态
					try
					{
						byte[] rData;

						// The buffer size follows the model list: 5 bytes for the listed models,
						// 20 for the rest. GetVal reports how many bytes it filled, and that count
						// picks the decoder below.
						if (BRITETO.Printer.GlobalConst.PrinterStatus_Length5.Contains("," + printer.ModelName + ","))
						{
							rData = new byte[5];
						}
						else
						{
							rData = new byte[20];
						}
						tCountRead = P_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_printer_status, ref rData, rData.Length);

						// The 20-byte form keeps its flags in bytes 17 and 18, and a set bit means
						// the condition is present.
						if (tCountRead == 20)   //长命令
						{
							this.txtBoxPrinterStatus.Text = "";
							if ((rData[18] & 0x01) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_HeadTooHot + System.Environment.NewLine;
							}
							if ((rData[18] & 0x02) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_StandBy + System.Environment.NewLine;

							}
							if ((rData[18] & 0x04) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_Printing + System.Environment.NewLine;
							}
							if ((rData[18] & 0x08) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_TOF_Error + System.Environment.NewLine;

							}
							if ((rData[18] & 0x10) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelEnd + System.Environment.NewLine;

							}
							if ((rData[18] & 0x20) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_RibbonEnd + System.Environment.NewLine;

							}
							if ((rData[18] & 0x40) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelSeizing + System.Environment.NewLine;

							}
							if ((rData[18] & 0x80) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelJumpping + System.Environment.NewLine;

							}
							if ((rData[17] & 0x01) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelCalibrating + System.Environment.NewLine;

							}
							if ((rData[17] & 0x02) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_CutterError + System.Environment.NewLine;
							}
							if ((rData[17] & 0x04) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_FormError + System.Environment.NewLine;

							}
							if ((rData[17] & 0x08) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_MemoryWriteError + System.Environment.NewLine;

							}
							if ((rData[17] & 0x10) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_IllegalCommand + System.Environment.NewLine;

							}
							if ((rData[17] & 0x20) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_CoverOpen;  //开盖
							}
						}
						else if (BRITETO.Printer.GlobalConst.PrinterStatus_Length5.Contains("," + printer.ModelName + ","))
						{
							if ((rData[0] & 0x02) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_CoverOpen + System.Environment.NewLine;
							}
							if ((rData[0] & 0x08) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelEnd + System.Environment.NewLine;
							}
							if ((rData[0] & 0x20) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_HeadTooHot + System.Environment.NewLine;
							}
							if ((rData[0] & 0x40) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_TOF_Error + System.Environment.NewLine;
							}
							if ((rData[1] & 0x02) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.PrinterStatus_MileageError + System.Environment.NewLine;
							}
							if ((rData[1] & 0x04) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.PrinterStatus_HeadError + System.Environment.NewLine;
							}
							if ((rData[2] & 0x01) > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_CutterError + System.Environment.NewLine;
							}
							if (string.IsNullOrEmpty(this.txtBoxPrinterStatus.Text))
							{
								this.txtBoxPrinterStatus.Text = MyResources.PrinterStatus_IsNormal;
							}
						}
						else if (tCountRead == 5)  //短命令
						{
							if ((rData[3] & 0x02) == 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_CoverOpen + System.Environment.NewLine;
							}
							if ((rData[3] & 0x08) == 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelEnd + System.Environment.NewLine;
							}
							if ((rData[3] & 0x10) == 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_Printing + System.Environment.NewLine;
							}
							if ((rData[3] & 0x20) == 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_HeadTooHot + System.Environment.NewLine;
							}
							if ((rData[3] & 0x40) == 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_TOF_Error + System.Environment.NewLine;
							}
							if ((rData[3] & 0x80) == 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.PrinterStatus_Pause + System.Environment.NewLine;
							}
							if ((rData[2] & 0x01) == 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelCalibrating + System.Environment.NewLine;
							}
							if ((rData[2] & 0x02) == 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_RibbonEnd + System.Environment.NewLine;
							}
							if ((rData[2] & 0x08) == 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_MemoryWriteError + System.Environment.NewLine;
							}
							if ((rData[2] & 0x10) == 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelSeizing + System.Environment.NewLine;
							}
							if ((rData[2] & 0x20) == 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.PrinterStatus_Taken + System.Environment.NewLine;
							}
							if ((rData[2] & 0x40) == 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.PrinterStatus_RibbonNearEnd + System.Environment.NewLine;
							}
							if ((rData[2] & 0x80) == 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.PrinterStatus_PaperNearEnd + System.Environment.NewLine;
							}
							if ((rData[1] & 0x01) == 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.HT_Status_CutterError + System.Environment.NewLine;
							}
							if (string.IsNullOrEmpty(this.txtBoxPrinterStatus.Text))
							{
								this.txtBoxPrinterStatus.Text = MyResources.PrinterStatus_IsNormal;
							}
						}
						else
						{
							this.txtBoxPrinterStatus.Text = MyResources.ReciveDataError;
						}
						// Each outcome of the HTHD branch returns here, so the protocol fallback
						// below is never used for these models.
						return;
					}
					catch (System.Exception ex)
					{
						System.Windows.Forms.MessageBox.Show(ex.Message);
					}
					return;
				}

				//C220详细状态
				if (BRITETO.Printer.GlobalConst.C220_Status.Contains("," + printer.ModelName + ","))
				{
					try
					{
						byte[] pStatus = new byte[17];
						byte[] escbuffer = new byte[3];
						escbuffer[0] = 0x1b;
						escbuffer[1] = 0x12;
						escbuffer[2] = 0x73;

						printer.WriteData(escbuffer, escbuffer.Length);

						System.Threading.Thread.Sleep(20);
						tCountRead = printer.ReadData(ref pStatus, 0, pStatus.Length);

						if (tCountRead == pStatus.Length)
						{
							// Of the 17 reply bytes, only byte 0 is decoded; after the reverse,
							// ctf[i] is bit i of that byte, and bits 0 to 6 each add a message.
							byte[] ctf = (toBitArray(pStatus[0]));
							System.Array.Reverse(ctf, 0, ctf.Length);

							this.txtBoxPrinterStatus.Text = "";

							if (ctf[0] > 0)
							{
                                this.txtBoxPrinterStatus.Text += MyResources.HT_Status_LabelEnd + System.Environment.NewLine;
							}

							if (ctf[1] > 0)
							{
								this.txtBoxPrinterStatus.Text += BRITETO.Printer.GlobalLangVar.SLang_All_00231016_01 + System.Environment.NewLine;
							}

							if (ctf[2] > 0)
							{
								this.txtBoxPrinterStatus.Text += BRITETO.Printer.GlobalLangVar.SLang_All_00231016_02 + System.Environment.NewLine;
							}

							if (ctf[3] > 0)
							{
								this.txtBoxPrinterStatus.Text += BRITETO.Printer.GlobalLangVar.SLang_All_00231016_03 + System.Environment.NewLine;
							}

							if (ctf[4] > 0)
							{
								this.txtBoxPrinterStatus.Text += MyResources.coverIsOpen + System.Environment.NewLine;
							}

							if (ctf[5] > 0)
							{
								this.txtBoxPrinterStatus.Text += BRITETO.Printer.GlobalLangVar.SLang_All_00231016_04 + System.Environment.NewLine;
							}

							if (ctf[6] > 0)
							{
								this.txtBoxPrinterStatus.Text += BRITETO.Printer.GlobalLangVar.SLang_All_00231016_05 + System.Environment.NewLine;
							}

							if (string.IsNullOrEmpty(txtBoxPrinterStatus.Text))
							{
								this.txtBoxPrinterStatus.Text = MyResources.IsNormal + System.Environment.NewLine;
							}
						}
						else
						{
						this.txtBoxPrinterStatus.Text = MyResources.ReciveDataError;
						}
					}
					catch (System.Exception ex)
					{
						System.Windows.Forms.MessageBox.Show(ex.Message);
					}
					return;
				}
				//A200


				if (BRITETO.Printer.GlobalConst.A200U_Status.Contains("," + printer.ModelName + ","))
				{
					try
					{
						byte[] pStatus = new byte[4];
						byte[] escbuffer = new byte[3];
						escbuffer[0] = 0x1D;
						escbuffer[1] = 0x61;
						escbuffer[2] = 0x01;

						printer.WriteData(escbuffer, escbuffer.Length);

						System.Threading.Thread.Sleep(20);
						tCountRead = printer.ReadData(ref pStatus, 0, pStatus.Length);

						if (tCountRead == pStatus.Length)
						{
							// Only the first toBitArray result is reversed: for byte 0, ctf[4] and
							// ctf[2] are bits 4 and 2. The later calls keep high-bit-first order,
							// so there ctf[1] is bit 6 and ctf[5] is bit 2.
							byte[] ctf = (toBitArray(pStatus[0]));
							System.Array.Reverse(ctf, 0, ctf.Length);

							this.txtBoxPrinterStatus.Text = "";
							// A first byte of exactly 0x14 skips both byte-0 checks; 0x14 has bits
							// 4 and 2 set, which would otherwise add both messages.
							if (pStatus[0] != 0x14)
							{
								if (ctf[4] > 0)
								{
									this.txtBoxPrinterStatus.Text += BRITETO.Printer.GlobalLangVar.SLang_All_00231016_09 + System.Environment.NewLine;
								}
								if (ctf[2] > 0)
								{
									this.txtBoxPrinterStatus.Text += MyResources.coverIsOpen + System.Environment.NewLine;
								}
							}
							ctf = (toBitArray(pStatus[1]));
							if (ctf[1] > 0)
							{
								this.txtBoxPrinterStatus.Text += BRITETO.Printer.GlobalLangVar.SLang_All_00231016_01 + System.Environment.NewLine;
							}
							if (ctf[5] > 0)
							{
								this.txtBoxPrinterStatus.Text += BRITETO.Printer.GlobalLangVar.SLang_All_00231016_09 + System.Environment.NewLine;
							}
							ctf = (toBitArray(pStatus[2]));
							// The label-end message needs both ctf[5] and ctf[4] of byte 2 (bits 2
							// and 3 in this order), for example 0x0C.
							if ((ctf[5] > 0)  && ctf[4] > 0)
							{
								this.txtBoxPrinterStatus.Text +=  MyResources.HT_Status_LabelEnd + System.Environment.NewLine;
							}

							if (string.IsNullOrEmpty(txtBoxPrinterStatus.Text))
							{
								this.txtBoxPrinterStatus.Text = MyResources.IsNormal + System.Environment.NewLine;
							}
						}
						else
						{
							this.txtBoxPrinterStatus.Text = MyResources.ReciveDataError;
						}
					}
					catch (System.Exception ex)
					{
						System.Windows.Forms.MessageBox.Show(ex.Message);
					}
					return;
				}

				//查询ESC_POS, 原有的逻辑
				if(this.WhichProtocol==ESC_PROTOCOL)
				{
					//选择打印机状况消息
					selectPrinterStatusInfo();

					//printerstatusandifoffline,对某类型号必须调用此方法
					printerStatusAndIfOffline();

					//printerErrorStatus
					PrinterErrorStatus();

					// For these models an empty text box after the three queries means no reply
					// bits were reported, and the offline message is shown instead.
					if ((BRITETO.Printer.GlobalConst.FTN_PrinterStatus01_OtherStatus01.Contains("," + printer.ModelName + ",") ) )
					{
						if (txtBoxPrinterStatus.Text == "")
						{
							txtBoxPrinterStatus.Text +="\r\n"+ MyResources.printerIsOffline_11 ;
						}
					}
				}
				else if ( this.WhichProtocol == STAR_PROTOCOL)
				{
					this.PrinterSTARStatus();
				}
				else
				{
					this.PrinterTSPLStatus();
				}
              
			}
			catch(System.Exception )
			{
			}
			finally
			{
				if ( printer != null )
					if (printer.IsPortOpen)
					{
						printer.ClosePort();
					}
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Closes the port even if SetPrinter did not open it; printer must already be set or
			// this call throws.
			printer.ClosePort();
			this.Close();
		}

		/// <summary>
		/// 打印机是否脱机，或打印机状态
		/// </summary>
		private void printerStatusAndIfOffline()
		{
			// Follows the single-byte send-then-read pattern of the ESC path; every result is
			// appended to the existing text box content.
			bool isOffline=false;
			byte[] readOfflineStatus=new byte[1];
			if(BRITETO.Printer.GlobalConst.FTN_PrinterStatus01_OfflineStatus01.Contains("," + printer.ModelName + ",") )
			{
				byte[] readCoverFeed=new byte[1];
                printer.SendSimpleCommand(BRITETO.Printer.Command.PRINTER_OFFLINE_STATUS);
				printer.ReadData(ref readCoverFeed, 0, readCoverFeed.Length);

				// Position 3 is mask 0x04; these models get no offline check, only this cover
				// test.
				if(ByteBitIsTrue(readCoverFeed[0], 3))
				{
					txtBoxPrinterStatus.Text +="\r\n"+MyResources.coverIsOpen ;
					return;
				}			
			}
			else
			{
                printer.SendSimpleCommand(BRITETO.Printer.Command.PRINTER_STATUS);
				printer.ReadData(ref readOfflineStatus, 0, readOfflineStatus.Length);
				// comBine[4] is mask 0x08; the cause query below runs only when that offline bit
				// is set.
				isOffline = (readOfflineStatus[0] & comBine[4]) > 0;
				if (isOffline)
				{
					bool tmpResult1 = false;
					bool tmpResult2 = false;
					bool tmpResult3 = false;
					byte[] readOfflineCause = new byte[1];
					txtBoxPrinterStatus.Text += MyResources.printerIsOffline + "\r\n";

                    printer.SendSimpleCommand(BRITETO.Printer.Command.PRINTER_OFFLINE_STATUS);
					printer.ReadData(ref readOfflineCause, 0, readOfflineCause.Length);

					// The second reply byte is read differently by family: mask 0x04 means cover
					// open for most models, while PPTII_A models read mask 0x20 as no paper
					// instead.
					if (!BRITETO.Printer.GlobalConst.PPTII_A_Series.Contains("," + printer.ModelName + ","))
					{
						tmpResult1 = (readOfflineCause[0] & comBine[5]) > 0;
						if (tmpResult1)
						{
							txtBoxPrinterStatus.Text += MyResources.coverIsOpen + "\r\n";
						}
					}
					else
					{
						tmpResult2 = (readOfflineCause[0] & comBine[2]) > 0;
						if (tmpResult2)
						{
							txtBoxPrinterStatus.Text += MyResources.noPaper + "\r\n";
						}
					}

					// Masks 0x08 (feed button) and 0x40 (error) are checked for every model
					// family.
					tmpResult1 = (readOfflineCause[0] & comBine[4]) > 0;
					if (tmpResult1)
					{
						txtBoxPrinterStatus.Text += MyResources.pressedFeedButton + "\r\n";
					}

					tmpResult3 = (readOfflineCause[0] & comBine[1]) > 0;
					if (tmpResult3)
					{
						txtBoxPrinterStatus.Text += MyResources.printerError + "\r\n";
					}
				}
			}
		}

		/// <summary>
		/// 报错消息
		/// </summary>
		private void PrinterErrorStatus()
		{
			// Sends the error query only for models outside the FTN error list; those return at
			// once and add nothing.
			bool iscutterError=false;
			bool isunrecoverableError=false;
			bool istooHot=false;
			byte[] errorMsg=new byte[1];
			if(BRITETO.Printer.GlobalConst.FTN_PrinterStatus01_ErrorStatus01.Contains("," + printer.ModelName + ",") )
			{
				return;
			}
            printer.SendSimpleCommand(BRITETO.Printer.Command.PRINTER_ERROR_STATUS);
			printer.ReadData(ref errorMsg, 0, errorMsg.Length);
			if (!BRITETO.Printer.GlobalConst.PPTII_A_Series.Contains("," + printer.ModelName + ",") )
			{
				// Masks 0x08, 0x20 and 0x80 map to cutter error, unrecoverable error and
				// overheating.
				iscutterError = (errorMsg[0] & comBine[4]) > 0;
				if (iscutterError)
				{
					txtBoxPrinterStatus.Text += MyResources.cutterError + "\r\n";
				}

				isunrecoverableError = (errorMsg[0] & comBine[2]) > 0;
				if (isunrecoverableError)
				{
					txtBoxPrinterStatus.Text += MyResources.unRecoverableError + "\r\n";
				}

				istooHot = (errorMsg[0] & comBine[0]) > 0;
				if (istooHot) 
				{
					txtBoxPrinterStatus.Text += MyResources.ToHot + "\r\n";
					return;
				}
			}
			else
			{
				// PPTII_A models report overheating on mask 0x40 and nothing else is decoded.
				istooHot = (errorMsg[0] & comBine[1]) > 0;
				if (istooHot) 
				{
					txtBoxPrinterStatus.Text += MyResources.ToHot + "\r\n";
				}
			}
		}

		/// <summary>
		/// 纸张状态
		/// </summary>
		private void selectPrinterStatusInfo()
		{	
           
			// The reply lands in the shared readPaperStatus field, which this method alone reads
			// afterwards.
			printer.SendSimpleCommand(BRITETO.Printer.Command.GET_PRINTER_PAPER_STATUS);
			printer.ReadData(ref readPaperStatus, 0, readPaperStatus.Length);
			// With ByteBitIsTrue positions 3, 4, 6 and 7 as masks 0x04, 0x08, 0x20 and 0x40: 0x60
			// gives no paper, 0x0C gives near end and 0x00 gives paper present; other mixes, such
			// as 0x20 alone, add nothing.
			if (BRITETO.Printer.GlobalConst.FTN_PrinterStatus01_PaperStatus01.Contains("," + printer.ModelName + ",") )
			{
				if (ByteBitIsTrue(readPaperStatus[0], 6))
				{
					if (ByteBitIsTrue(readPaperStatus[0], 7))
					{
						txtBoxPrinterStatus.Text +="\r\n"+MyResources.noPaper ;
						return;
					}
				}
				else if (!ByteBitIsTrue(readPaperStatus[0], 7))
				{
					if(ByteBitIsTrue(readPaperStatus[0],3))
					{
						if(ByteBitIsTrue(readPaperStatus[0],4))
						{
							txtBoxPrinterStatus.Text +="\r\n"+MyResources.paperNearEnd;
							return;
						}
					}
					else
					{
						if (!ByteBitIsTrue(readPaperStatus[0], 4))
						{
							txtBoxPrinterStatus.Text +="\r\n"+MyResources.hasPaper;
							return;
						}
					}
				}
			}
			else
			{

				if (BRITETO.Printer.GlobalConst.PPTII_A_Series.Contains("," + printer.ModelName + ",") ) //剩余纸张下限传感器处于接近用尽状态 位:bit2 ==1
				{
					paperNearEnd = (readPaperStatus[0] & comBine[2]) > 0;//打印机传感器开始检测到纸张将用尽
					paperNotPresent = (readPaperStatus[0] & comBine[1]) > 0; //打印机没有检测到纸张 ==1

					// Near end is shown only when both masks 0x20 and 0x40 are set; any other
					// value, including 0x20 alone, reads as paper present.
					if (paperNearEnd&&paperNotPresent)
					{
						txtBoxPrinterStatus.Text +="\r\n"+MyResources.paperNearEnd+"\r\n";
					}
					else
					{
						txtBoxPrinterStatus.Text +="\r\n"+MyResources.hasPaper+"\r\n";
					}
				}
				else
				{
					paperNearEnd = (readPaperStatus[0] & comBine[4]) > 0;  //剩余纸张下限传感器处于接近用尽状态 位:bit4 == 1
					paperNotPresent = (readPaperStatus[0] & comBine[1]) > 0; //打印机没有检测到纸张 ==1
					isPrintering = (readPaperStatus[0] & comBine[7]) > 0; //打印机正在打印，在数据接受状态===1

					// This family always adds either no paper or paper present, plus printing or
					// not printing. Near end (mask 0x08) is added only while paper is present, and
					// the printing flag is mask 0x01.
					if (paperNotPresent)
					{
						txtBoxPrinterStatus.Text +="\r\n"+MyResources.noPaper+"\r\n";
					}
					if (!paperNotPresent)
					{
						txtBoxPrinterStatus.Text +="\r\n"+MyResources.hasPaper+"\r\n";
					}
					if (paperNearEnd)
					{
						if (!paperNotPresent)
						{
							txtBoxPrinterStatus.Text +="\r\n"+MyResources.paperNearEnd+"\r\n";
						}
					}
					if (isPrintering)
					{
						txtBoxPrinterStatus.Text +="\r\n"+MyResources.isPrinting+"\r\n";
					}
					else
					{
						txtBoxPrinterStatus.Text +="\r\n"+MyResources.noPrinting+"\r\n";
					}
				}
			}
		}

		private void FormPrinterStatus_Load(object sender, System.EventArgs e)
		{
			// Refreshing on load means the printer must be set before the form is shown. Otherwise
			// the exception is swallowed and the text box stays empty.
			btnFreshPrinterStatus_Click(sender,e);
		}

		/// <summary>
		/// Printer Protocol is TSPL
		/// </summary>
		private void PrinterTSPLStatus( )
		{	
			bool result1=false ;
			bool result2=false ;
			bool result3=false ;
          	
			// Sends three bytes and reads one reply byte; mask 0x40 adds cover open and mask 0x04
			// adds no paper.
			byte[] statusCMD=new byte[3]{0x1b,0x21,0x3f}; 
			
			byte[] readStatus=new byte[1];
			
			printer.WriteData( statusCMD, statusCMD.Length); 
			printer.ReadData(ref readStatus, 0,readStatus.Length);


			result3 = (readStatus[0] & comBine[1]) > 0;
			if(result3) 
			{
				txtBoxPrinterStatus.Text +=MyResources.coverIsOpen+"\r\n";
			}

			result2 = (readStatus[0] & comBine[5]) > 0; 
			if(result2) 
			{
				txtBoxPrinterStatus.Text +=MyResources.noPaper+"\r\n";		
			}
			
			// Normal is shown only for a reply of exactly zero, so a byte with other bits set adds
			// no message at all.
			result1 = (readStatus[0]==0x00?true:false);
			
			if(result1)
			{
				txtBoxPrinterStatus.Text +=MyResources.IsNormal+"\r\n";
			}
			
		}

		#region 打印机协议是Star
		/// <summary>
		/// Builds the whole message in a local string and assigns it once, replacing the text box
		/// content instead of appending. Nine reply bytes are read; indexes 2 to 5 hold the flags
		/// and index 7 holds the count.
		/// </summary>
		private void PrinterSTARStatus()
		{
			string tmpMessageStr="" ;
			bool tmpResult = false;
			byte[] tmpCMD = new byte[5]{0x1B ,0x1E, 0x7B ,0x7D ,0x05 } ;
			byte[] tmpRead = new byte[9];
			printer.WriteData(tmpCMD ,tmpCMD.Length) ;
			printer.ReadData(ref tmpRead , 0 ,tmpRead.Length ) ;

			//cover open  Reg2[2]  bit2
			tmpResult = (tmpRead[2] & comBine[2]) > 0;
			if (tmpResult)
			{
				tmpMessageStr += MyResources.coverIsOpen +"\r\n";
			}

			tmpResult =  (tmpRead[2] & comBine[4]) > 0;
			if (tmpResult)
			{
				tmpMessageStr += MyResources.printerIsOffline + "\r\n";
			}

			//ETB Command exec Reg2[2]  bit5
			tmpResult = (tmpRead[2] & comBine[5]) > 0;
			if (tmpResult)
			{
				tmpMessageStr += MyResources.ExecutedETBCommand + "\r\n";
			}

			//Thermal head too hot Reg3[3] bit1
			tmpResult = (tmpRead[3] & comBine[1]) > 0;
			if (tmpResult)
			{
				tmpMessageStr += MyResources.StoppedTooHot + "\r\n";
			}

			//Reg4[4] bit4
			tmpResult = (tmpRead[4] & comBine[4]) >0;
			if (tmpResult)
			{
				tmpMessageStr += MyResources.coverIsOpen + "\r\n";
			}

			//Reg5[5] bit4
			tmpResult = (tmpRead[5] & comBine[4]) >0;
			if (tmpResult)
			{
				tmpMessageStr += MyResources.noPaper +"\r\n";
			}

			//normal state
			if(tmpMessageStr =="")
			{
				tmpMessageStr += MyResources.IsNormal +"\r\n";
			}

			//n count 
			byte tmpC1 = (byte)((tmpRead[7]  &  0xF0) >> 1);
			byte tmpC2 = (byte)(tmpRead[7]  &  0x0F );
			int tmpCountNum = ((int)(tmpC1 | tmpC2)) >>1 ;

			tmpMessageStr += MyResources.ETBCommandCount + tmpCountNum + "\r\n";

			this.txtBoxPrinterStatus.Text = tmpMessageStr;

		}

        #endregion

        #region 工具函数
        /// <summary>
        /// 将字节拆分为位数组（高位在前）
        /// </summary>
        public static byte[] toBitArray(byte b)
        {
            // bits[0] receives the highest bit: the loop fills from index 7 down while shifting b
            // right, so 0x14 gives 0,0,0,1,0,1,0,0.
            byte[] bits = new byte[8];

            for (int i = 7; i >= 0; i--)
            {
                bits[i] = (byte)(b & 0x1);
                b >>= 1;
            }
            return bits;
        }
        #endregion

        /// <summary>
		/// 清除所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only designer-created components are disposed here; the printer port is not closed
			// by disposal.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrinterStatus));
            this.btnFreshPrinterStatus = new System.Windows.Forms.Button();
            this.txtBoxPrinterStatus = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBoxPrinterStatus = new System.Windows.Forms.GroupBox();
            this.groupBoxPrinterStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFreshPrinterStatus
            // 
            resources.ApplyResources(this.btnFreshPrinterStatus, "btnFreshPrinterStatus");
            this.btnFreshPrinterStatus.Name = "btnFreshPrinterStatus";
            this.btnFreshPrinterStatus.UseVisualStyleBackColor = true;
            this.btnFreshPrinterStatus.Click += new System.EventHandler(this.btnFreshPrinterStatus_Click);
            // 
            // txtBoxPrinterStatus
            // 
            resources.ApplyResources(this.txtBoxPrinterStatus, "txtBoxPrinterStatus");
            this.txtBoxPrinterStatus.Name = "txtBoxPrinterStatus";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBoxPrinterStatus
            // 
            resources.ApplyResources(this.groupBoxPrinterStatus, "groupBoxPrinterStatus");
            this.groupBoxPrinterStatus.Controls.Add(this.txtBoxPrinterStatus);
            this.groupBoxPrinterStatus.Name = "groupBoxPrinterStatus";
            this.groupBoxPrinterStatus.TabStop = false;
            // 
            // FormPrinterStatus
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPrinterStatus);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnFreshPrinterStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrinterStatus";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormPrinterStatus_Load);
            this.groupBoxPrinterStatus.ResumeLayout(false);
            this.groupBoxPrinterStatus.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

      }
}
