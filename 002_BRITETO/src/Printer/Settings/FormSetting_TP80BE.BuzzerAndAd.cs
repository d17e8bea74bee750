/*
 * Checks and clamps the buzzer setting text boxes on the printer settings form, and reads and
 * writes the printer's AD value and AD threshold over the printer port. The read handler picks a
 * command set from the model name, writes a byte command, waits briefly, then polls the port until
 * a reply arrives and shows it in the text boxes; it then calls Action_DoGet_AdA. The set handler
 * checks the input, sends the threshold with a save-parameter action for the matching model, then
 * runs Action_SetAdThreshold, saves again, may reset the printer and reports the outcome. Most
 * model tests wrap the name in commas and search comma-separated lists, so a name matches only as
 * a whole entry.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;

namespace BRITETO.Printer.Settings
{
	public partial class FormSetting_TP80BE : System.Windows.Forms.Form
	{
		#region 函数方法

		/// <summary>
		/// Shared handler for several text boxes; sender tells which box fired. Each box's integer
		/// is clamped into its range: beep times 1..255, beeping time and stop time 1..64, the
		/// BuzzerB beeping time between BeepingTimeMin and BeepingTimeMax, the BuzzerC out beeping
		/// time between its own min and max fields. For example "300" in a beep-times box becomes
		/// "255" and "0" becomes "1".
		/// </summary>
		private void CheckValue(object sender, System.EventArgs e)
		{
			// A blank box is set to "0" and the method returns before any range check; if the
			// handler runs again on that "0", the checks below raise it to the box's minimum.
			if (((TextBox)sender).Text.Trim() == "")
			{
				((TextBox)sender).Text = "0";
				return;
			}

			#region 蜂鸣器A

			if (sender == this.txtBuzzerInBuzzerBeepTimes)
			{
				if (this.txtBuzzerInBuzzerBeepTimes.Text.Trim() == "")
				{
					this.txtBuzzerInBuzzerBeepTimes.Text = "1";
				}
				else if (int.Parse(this.txtBuzzerInBuzzerBeepTimes.Text.Trim()) > 255)
				{
					this.txtBuzzerInBuzzerBeepTimes.Text = "255";
				}
				else if (int.Parse(this.txtBuzzerInBuzzerBeepTimes.Text.Trim()) < 1)
				{
					this.txtBuzzerInBuzzerBeepTimes.Text = "1";
				}
			}
			else if (sender == this.txtBuzzerInBuzzerBeepingTime)
			{
				if (this.txtBuzzerInBuzzerBeepingTime.Text.Trim() == "")
				{
					this.txtBuzzerInBuzzerBeepingTime.Text = "1";
				}
				else if (int.Parse(this.txtBuzzerInBuzzerBeepingTime.Text.Trim()) > 64)
				{
					this.txtBuzzerInBuzzerBeepingTime.Text = "64";
				}
				else if (int.Parse(this.txtBuzzerInBuzzerBeepingTime.Text.Trim()) < 1)
				{
					this.txtBuzzerInBuzzerBeepingTime.Text = "1";
				}
			}
			else if (sender == this.txtBuzzerInBuzzerTimeForStopBeeping)
			{
				if (this.txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim() == "")
				{
					this.txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
				}
				else if (int.Parse(this.txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) > 64)
				{
					this.txtBuzzerInBuzzerTimeForStopBeeping.Text = "64";
				}
				else if (int.Parse(this.txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) < 1)
				{
					this.txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
				}
			}

			#endregion

			#region 蜂鸣器B

			// Limits come from fields rather than literals; adding "" turns the number into text
			// for the box.
			if (sender == this.BuzzerB_txtBeepingTime)
			{
				if (this.BuzzerB_txtBeepingTime.Text.Trim() == "")
				{
					this.BuzzerB_txtBeepingTime.Text = BeepingTimeMin + "";
				}
				else if (int.Parse(this.BuzzerB_txtBeepingTime.Text.Trim()) > BeepingTimeMax)
				{
					this.BuzzerB_txtBeepingTime.Text = BeepingTimeMax + "";
				}
				else if (int.Parse(this.BuzzerB_txtBeepingTime.Text.Trim()) < BeepingTimeMin)
				{
					this.BuzzerB_txtBeepingTime.Text = BeepingTimeMin + "";
				}
			}
			#endregion

			#region 蜂鸣器C

			if (sender == this.BuzzerC_txtBuzzerInBuzzerBeepTimes)
			{
				if (this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text.Trim() == "")
				{
					this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = "1";
				}
				else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text.Trim()) > 255)
				{
					this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = "255";
				}
				else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text.Trim()) < 1)
				{
					this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = "1";
				}
			}
			else if (sender == this.BuzzerC_txtBuzzerInBuzzerBeepingTime)
			{
				if (this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text.Trim() == "")
				{
					this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = "1";
				}
				else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text.Trim()) > 64)
				{
					this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = "64";
				}
				else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text.Trim()) < 1)
				{
					this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = "1";
				}
			}
			else if (sender == this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping)
			{
				if (this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim() == "")
				{
					this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
				}
				else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) > 64)
				{
					this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = "64";
				}
				else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) < 1)
				{
					this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
				}
			}

			#endregion

			#region 蜂鸣器A

			// The out-buzzer beep count uses the same 1..255 range as the in-buzzer beep count.
			if (sender == this.txtBuzzerOutBuzzerBeepTimes)
			{
				if (this.txtBuzzerOutBuzzerBeepTimes.Text.Trim() == "")
				{
					this.txtBuzzerOutBuzzerBeepTimes.Text = "1";
				}
				else if (int.Parse(this.txtBuzzerOutBuzzerBeepTimes.Text.Trim()) > 255)
				{
					this.txtBuzzerOutBuzzerBeepTimes.Text = "255";
				}
				else if (int.Parse(this.txtBuzzerOutBuzzerBeepTimes.Text.Trim()) < 1)
				{
					this.txtBuzzerOutBuzzerBeepTimes.Text = "1";
				}
			}
			#endregion

			#region 蜂鸣器C

			// Bounds come from the BuzzerC_BuzzerOutBuzzerBeepingTimeMin and Max fields, not from
			// literals.
			if (sender == this.BuzzerC_txtBuzzerOutBuzzerBeepingTime)
			{
				if (this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text.Trim() == "")
				{
					this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = BuzzerC_BuzzerOutBuzzerBeepingTimeMin + "";
				}
				else if (int.Parse(this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text.Trim()) > BuzzerC_BuzzerOutBuzzerBeepingTimeMax)
				{
					this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = BuzzerC_BuzzerOutBuzzerBeepingTimeMax + "";
				}
				else if (int.Parse(this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text.Trim()) < BuzzerC_BuzzerOutBuzzerBeepingTimeMin)
				{
					this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = BuzzerC_BuzzerOutBuzzerBeepingTimeMin + "";
				}
			}
			#endregion
		}

		/// <summary>
		/// Models in FTN_PaperWidth_DpiMode_1 are left alone. For others, index 1 forces paper
		/// width to entry 3 and locks the combo; any other index unlocks it without changing its
		/// selection.
		/// </summary>
		private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (GlobalConst.FTN_PaperWidth_DpiMode_1.Contains("," + printer.ModelName + ","))
			{
				return;
			}
			if (this.comboBox9.SelectedIndex == 1)
			{
				this.cmbPaperWidth.SelectedIndex = 3;
				this.cmbPaperWidth.Enabled = false;
				return;
			}
			this.cmbPaperWidth.Enabled = true;
		}


		#region 打印机ad设置 txtAdValue、btnGetAd、btnSetAd、txtAdThreshold

		private void btnGetAdA_Click(object sender, System.EventArgs e)
		{
			// Port is opened here if closed; retOld below is read after this open.
			if (!printer.IsPortOpen)
			{
				printer.OpenPort();
			}

			#region GlobalConst.FormConfigurationPrinting_AD_POS80K
			// Model membership here goes through ModelName2ModelName and ContainsBritetoName,
			// unlike the plain Contains used in the TP806L block and in the set handler.
			if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_POS80K))
			{
				byte[] bP = { 27, 28, 38, 32, 0x56, 49, 32, 103, 101, 116, 0x76, 97, 108, 32, 34, 0x70, 97, 0x70, 101, 114, 95, 97, 0x64, 34, 13, 10 };
				printer.WriteData(bP, bP.Length);

				// Gives the printer 150 ms to answer before polling starts.
				System.Threading.Thread.Sleep(150);
				#region read data
				int tRBCount = 0;
				int P_RTReadNoDataTimeout = 256;
				int RetBytesCount = 0;

				byte[] TReadBufS = null;
				// Budget starts at 256 and drops by 64 after each empty read, so there are at most
				// four reads of min(budget, 1024) bytes: 256, 192, 128, then 64. The loop stops at
				// the first read that returns data.
				while (P_RTReadNoDataTimeout > 0)
				{
					tRBCount = (P_RTReadNoDataTimeout > 1024) ? (1024) : (P_RTReadNoDataTimeout);
					TReadBufS = new byte[tRBCount];
					RetBytesCount = printer.ReadDataS(ref TReadBufS, 0, tRBCount, true);


					if (RetBytesCount > 0)
					{
						break;
					}

					P_RTReadNoDataTimeout = P_RTReadNoDataTimeout - 64;
				}
				if (RetBytesCount > 0)
				{
					// The whole buffer is decoded with the system default encoding, not just
					// RetBytesCount bytes, so unfilled trailing zero bytes end up in the text too.
					this.txtAdValue.Text = System.Text.Encoding.Default.GetString(TReadBufS);
				}

				#endregion
				this.txtSupport_AdValue.Text = "";
				//Get Ad Threshold
				byte[] bEC = { 27, 28, 38, 32, 0x56, 49, 32, 103, 101, 116, 0x6B, 101, 121, 13, 10, 1, 229, 0, 4 };
				printer.WriteData(bEC, bEC.Length);

				System.Threading.Thread.Sleep(30);

				#region read data
				// Same polling pattern, with the budget reset, for the threshold reply.
				P_RTReadNoDataTimeout = 256;
				while (P_RTReadNoDataTimeout > 0)
				{
					tRBCount = (P_RTReadNoDataTimeout > 1024) ? (1024) : (P_RTReadNoDataTimeout);
					TReadBufS = new byte[tRBCount];
					RetBytesCount = printer.ReadDataS(ref TReadBufS, 0, tRBCount, true);


					if (RetBytesCount > 0)
					{
						break;
					}

					P_RTReadNoDataTimeout = P_RTReadNoDataTimeout - 64;
				}
				if (RetBytesCount > 0)
				{
					// The first four reply bytes are read as an Int32 in the machine's byte order
					// by BitConverter; the buffer is at least 64 bytes, so four bytes are always
					// there.
					this.txtAdThreshold.Text = Convert.ToString(BitConverter.ToInt32(TReadBufS, 0));
				}
				#endregion
				this.txtSupport_AdThreshold.Text = "";
			}
			#endregion


			#region GlobalConst.FormConfigurationPrinting_AD_TP80BL
			// Same two-step read as above with different command bytes and a 30 ms wait.
			if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP80BL))
			{
				byte[] bP = { 27, 28, 38, 32, 0x56, 49, 32, 103, 101, 116, 0x76, 97, 108, 32, 34, 0x70, 97, 0x70, 101, 114, 0x22, 13, 10 };
				printer.WriteData(bP, bP.Length);

				System.Threading.Thread.Sleep(30);
				#region read data
				int tRBCount = 0;
				int RetBytesCount = 0;
				int P_RTReadNoDataTimeout = 256;

				byte[] TReadBufS = null;
				// Here the budget drops before each read and every read asks for a fixed 1024
				// bytes; there are still at most four reads.
				while (P_RTReadNoDataTimeout > 0)
				{
					P_RTReadNoDataTimeout = P_RTReadNoDataTimeout - 64;

					tRBCount = 1024;
					TReadBufS = new byte[tRBCount];
					RetBytesCount = printer.ReadDataS(ref TReadBufS, 0, tRBCount, true);


					if (RetBytesCount > 0)
					{
						break;
					}

				}
				if (RetBytesCount > 0)
				{
					this.txtAdValue.Text = System.Text.Encoding.Default.GetString(TReadBufS);
				}

				#endregion

				this.txtSupport_AdValue.Text = "";
				//Get Ad Threshold
				byte[] bEC = { 27, 28, 38, 0x20, 0x56, 49, 32, 103, 0x65, 116, 0x6B, 101, 121, 13, 10, 1, 0xE2, 0, 4 };
				printer.WriteData(bEC, bEC.Length);

				System.Threading.Thread.Sleep(30);
				#region read data
				P_RTReadNoDataTimeout = 256;
				while (P_RTReadNoDataTimeout > 0)
				{
					tRBCount = (P_RTReadNoDataTimeout > 1024) ? (1024) : (P_RTReadNoDataTimeout);
					TReadBufS = new byte[tRBCount];
					RetBytesCount = printer.ReadDataS(ref TReadBufS, 0, tRBCount, true);


					if (RetBytesCount > 0)
					{

						break;
					}

					P_RTReadNoDataTimeout = P_RTReadNoDataTimeout - 64;
				}
				if (RetBytesCount > 0)
				{
					this.txtAdThreshold.Text = Convert.ToString(BitConverter.ToInt32(TReadBufS, 0));
				}
				#endregion
				this.txtSupport_AdThreshold.Text = "";
			}
			#endregion

			#region GlobalConst.FormConfigurationPrinting_AD_TP806L
			// TP806L membership is a plain comma-wrapped Contains on the raw model name.
			if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ","))
			{
				byte[] PaperAdV = { 18, 35 };
				printer.WriteData(PaperAdV, PaperAdV.Length);

				System.Threading.Thread.Sleep(30);

				#region read data
				int tRBCount = 0;
				int RetBytesCount = 0;
				int P_RTReadNoDataTimeout = 256;

				byte[] TReadBufS = null;
				// Budget drops by 1024 per pass, so from 256 the loop runs once with a single
				// 256-byte read and does not test for data.
				while (P_RTReadNoDataTimeout > 0)
				{
					tRBCount = (P_RTReadNoDataTimeout > 1024) ? (1024) : (P_RTReadNoDataTimeout);
					TReadBufS = new byte[tRBCount];
					RetBytesCount = printer.ReadDataS(ref TReadBufS, 0, tRBCount, true);

					P_RTReadNoDataTimeout = P_RTReadNoDataTimeout - 1024;
				}
				if (RetBytesCount > 0)
				{
					this.txtAdValue.Text = System.Text.Encoding.Default.GetString(TReadBufS);
				}


				#endregion

				this.txtSupport_AdValue.Text = "";
				//Get Ad Threshold
				byte[] PaperAdThr = { 29, 73, 75 };
				printer.WriteData(PaperAdThr, PaperAdThr.Length);

				System.Threading.Thread.Sleep(30);

				#region read data
				P_RTReadNoDataTimeout = 256;
				while (P_RTReadNoDataTimeout > 0)
				{
					tRBCount = (P_RTReadNoDataTimeout > 1024) ? (1024) : (P_RTReadNoDataTimeout);
					TReadBufS = new byte[tRBCount];
					RetBytesCount = printer.ReadDataS(ref TReadBufS, 0, tRBCount, true);

					P_RTReadNoDataTimeout = P_RTReadNoDataTimeout - 1024;
				}
				if (RetBytesCount > 0)
				{
					// Reply read as a four-byte Int32 as in the other model blocks.
					this.txtAdThreshold.Text = Convert.ToString(BitConverter.ToInt32(TReadBufS, 0));
				}
				#endregion
				this.txtSupport_AdThreshold.Text = "";
			}
			#endregion


			// After the model-specific reads, a common path calls Action_DoGet_AdA; result carries
			// a message shown only when the call fails and the message is not empty.
			bool isSuccess = false;
			string result = "";
			// retOld records whether the port was open, so finally closes only a port this block
			// opened.
			bool retOld = this.printer.IsPortOpen;
			try
			{
				this.Cursor = Cursors.WaitCursor;
				if (!retOld)
				{
					printer.OpenPort();
				}

				isSuccess = this.Action_DoGet_AdA(false, ref result);
				if (!isSuccess && !String.IsNullOrEmpty(result))
				{
					GlobalCmnVar.ShowDefMsg(result);
				}
			}
			catch (System.Exception ex)
			{
				// Any exception is shown as a message box; finally still restores the cursor.
				MessageBox.Show(ex.Message);
			}
			finally
			{
				if (!retOld && printer.IsPortOpen)
					printer.ClosePort();

				this.Cursor = Cursors.Arrow;
			}
		}
		/// <summary>
		/// Writes the AD threshold for the model's command set, then saves parameters, may reset
		/// the printer and shows a model-specific success message.
		/// </summary>
		private void btnSetAdA_Click(object sender, System.EventArgs e)
		{
			string result = "";
			string tmpPossStack = "";
			// isDevWriteSetKeyRes is always true here; isDevReadSetKeyRes is turned on by model
			// list or a marker file; tmpDevReadSetKeyRes starts at the Fail state and is filled in
			// by Action_SetAdThreshold.
			bool isDevWriteSetKeyRes = true;
			bool isDevReadSetKeyRes = false;
			bool isSendOutCmdKeyReturn = false;
			int tmpDevReadSetKeyRes = GlobalConstVar.CSKRState_Fail;
			bool isDevReadDoActiveRes = false;
			bool isDoActiveResOk = false;
			int tmpDevReadDoActiveRes = 0;


			// Input checks run first; on failure any message is shown and nothing is sent.
			if (!this.CheckTheData_WhenClickBtnSetAdA(ref result))
			{
				if (!String.IsNullOrEmpty(result))
				{
					GlobalCmnVar.ShowDefMsg(result);
				}
				return;
			}
			// Captured before the model blocks below may open the port, so finally closes a port
			// they opened.
			bool retOld = printer.IsPortOpen;
			#region GlobalConst.FormConfigurationPrinting_AD_POS80K
			if (GlobalConst.FormConfigurationPrinting_AD_POS80K.Contains("," + printer.ModelName + ","))
			{
				Regex myReg1;
				// Only an all-digit string passes: no sign, spaces or decimal point.
				myReg1 = new Regex(@"^\d+$");
				if (myReg1.IsMatch(this.txtAdThreshold.Text))
				{
					int q = Convert.ToInt32(this.txtAdThreshold.Text);
					byte[] bPS = { 27, 28, 38, 32, 0x56, 49, 32, 115, 101, 116, 0x6B, 101, 121, 13, 10, 1, 229, 0, 4 };
					// The threshold bytes from intToByte are appended after the command prefix and
					// the whole buffer is written in one call, followed by a save-parameter
					// action.
					byte[] bys = intToByte(q);
					byte[] bye = new byte[bPS.Length + bys.Length];
					bPS.CopyTo(bye, 0);
					bys.CopyTo(bye, bPS.Length);
					if (!printer.IsPortOpen)
						printer.OpenPort();
					printer.WriteData(bye, bye.Length);
					P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
				}
				else
				{
					// A non-numeric threshold shows a message and returns, so none of the common
					// path below runs.
					MessageBox.Show("请输入正确Ad阈值参数");
					return;
				}
			}
			#endregion

			#region GlobalConst.FormConfigurationPrinting_AD_TP80BL
			if (GlobalConst.FormConfigurationPrinting_AD_TP80BL.Contains("," + printer.ModelName + ","))
			{
				Regex myReg1;
				myReg1 = new Regex(@"^\d+$");
				if (myReg1.IsMatch(this.txtAdThreshold.Text))
				{
					int ad = Convert.ToInt32(this.txtAdThreshold.Text);
					byte[] adPS = { 27, 28, 38, 32, 0x56, 49, 32, 115, 101, 116, 0x6B, 101, 121, 13, 10, 1, 0xE2, 0, 4 };
					byte[] bys = intToByte(ad);
					byte[] adr = new byte[adPS.Length + bys.Length];
					adPS.CopyTo(adr, 0);
					bys.CopyTo(adr, adPS.Length);
					if (!printer.IsPortOpen)
						printer.OpenPort();
					printer.WriteData(adr, adr.Length);
					P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
				}
				else
				{
					MessageBox.Show("请输入正确Ad阈值参数");
					return;
				}
			}
			#endregion

			#region GlobalConst.FormConfigurationPrinting_AD_TP806L
			if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ","))
			{
				Regex myReg1;
				myReg1 = new Regex(@"^\d+$");
				if (myReg1.IsMatch(this.txtAdThreshold.Text))
				{
					int ad = Convert.ToInt32(this.txtAdThreshold.Text);
					byte[] adPS = { 29, 73, 76 };
					// This model builds the threshold bytes with Int2Byte rather than intToByte,
					// after a three-byte prefix.
					byte[] adINT = Int2Byte(ad);
					byte[] adr = new byte[adPS.Length + adINT.Length];
					adPS.CopyTo(adr, 0);
					adINT.CopyTo(adr, adPS.Length);
					if (!printer.IsPortOpen)
						printer.OpenPort();
					printer.WriteData(adr, adr.Length);
					P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
				}
				else
				{
					MessageBox.Show("请输入正确Ad阈值参数");
					return;
				}
			}
			#endregion
			// Common path for every model; the wait cursor is set through GlobalCmnVar and cleared
			// in finally.
			try
			{
				GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = true;
				GlobalCmnVar.Cursor_OfTemp_OfOld_Value = Cursors.Arrow;
				GlobalCmnVar.SetCursorStart(this);

				if (!printer.IsPortOpen)
					printer.OpenPort();

				// When kdw8l is 0 and the model is in FactoryUnlock_N31BT, an unlock action goes
				// out before the threshold is written.
				if ((kdw8l == 0) && GlobalConst.FactoryUnlock_N31BT.Contains("," + printer.ModelName + ","))
				{
					P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
				}

				if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ","))
				{
					isDevReadSetKeyRes = true;
				}
				if (!isDevReadSetKeyRes)
				{
					// A marker file in the base path also turns on reading the set-key result, for
					// models outside the list.
					if (System.IO.File.Exists(GlobalUtilityVar.GBasePath + "temp_IsDevReadSetKeyRes_20200325_095101.txt"))
					{
						isDevReadSetKeyRes = true;
					}
				}


				if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + printer.ModelName + ","))
				{
					isDevReadDoActiveRes = true;
				}

				// Action_SetAdThreshold takes the flags and writes its outcome back through
				// tmpPossStack, isSendOutCmdKeyReturn and tmpDevReadSetKeyRes.
				Action_SetAdThreshold(ref tmpPossStack, isDevReadSetKeyRes, ref isSendOutCmdKeyReturn, isDevWriteSetKeyRes, ref tmpDevReadSetKeyRes);



				// For models in FTN_DoSaveParamZone the save runs only when Is_DOSaveParamZone is
				// set: it waits for sending to finish and clears the read buffer so a later result
				// read sees only the save reply. Other models save unconditionally.
				if (GlobalConst.FTN_DoSaveParamZone.Contains("," + printer.ModelName + ","))
				{
					if (GlobalDevBriteto.Is_DOSaveParamZone)
					{
						System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead02);//等待发送结束
						GlobalDalnerixVar.ClearReadBuffer(printer);
						P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
						if (isDevReadDoActiveRes)
						{
							// Errors while reading the save result are swallowed so the flow still
							// reaches the reset and success message.
							try
							{
								isDoActiveResOk = P_GDS.DevReadDoActiveRes_DoSaveParamZone(ref tmpDevReadDoActiveRes);
							}
							catch
							{
							}
						}
					}
				}
				else
				{
					P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
				}


				// Short pause, then ReadOldData, before the optional reset.
				System.Threading.Thread.Sleep(100);
				this.printer.ReadOldData();


				// A reset is sent unless the model is in the no-restart list or the OEM setting
				// Dev_IsNotSendRestartWhenSetPara is 1.
				if ((!GlobalConst.FTN_N_IsSendRestartWhenSetPara.Contains("," + printer.ModelName + ","))
					&& (GlobalCmnDalnerixVar.OemTC.Dev_IsNotSendRestartWhenSetPara != 1))
				{
					P_GDS.DoActive(PrinterGDS.DO_reset_printer);
				}
				// Success text depends on the model list; models in neither list get the "set OK,
				// restarting" message.
				if (GlobalConst.FTN_SetOkTip_Type1.Contains("," + printer.ModelName + ","))
				{
					MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
				}
				else if (GlobalConst.FTN_SetOkTip_Type2.Contains("," + printer.ModelName + ","))
				{
					MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
				}
				else
				{
					MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring);
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				// Close errors are ignored so the cursor is always restored.
				try
				{
					if (!retOld && printer.IsPortOpen)
						printer.ClosePort();
				}
				catch
				{
				}
				GlobalCmnVar.SetCursorStop(this);
				GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = false;
			}
		}

		/// <summary>
		/// Refresh repaints the status strip at once, so the tip shows even while the UI thread is
		/// busy.
		/// </summary>
		private void SetTip1(string tmpfTssTip)
		{
			this.toolStripStatusLabelA.Text = tmpfTssTip;
			this.statusStripA.Refresh();
		}
		#endregion


		/// <summary>
		/// Disposes the designer components container only on an explicit dispose, then lets the
		/// base form release its own resources.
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
	}
}
