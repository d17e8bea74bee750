/*
 * Runs printer maintenance actions, label or sensor learning and factory restore, on a
 * BasePrinter, and picks the command path from whether the printer name is in GlobalConst lists,
 * then from its protocol. Each button entry point runs its _1 worker between Action_Do_Start,
 * which prepares the port and protocol, and Action_Do_Stop inside try/finally, so the port is
 * closed even when the worker throws. Each worker first gives GlobalDevBriteto the action through
 * a ref flag and falls back to its own branches only when that flag stays false.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Data;

using BRITETO.Printer;

namespace JalnoTra
{
	/// <summary>
	/// Stateless static helpers; the only state they touch is GlobalDevBriteto's protocol flag and
	/// the printer objects passed in.
	/// </summary>
	public class FormAdvancedSettings_OrSubFormMainA
	{
		/// <summary>
		/// Wraps the given printer in a PrinterGDS, the object through which the DoActive commands
		/// below are sent.
		/// </summary>
		public static BRITETO.Printer.PrinterGDS CreatePrinterGDS(BRITETO.Printer.BasePrinter tmpf_print)
		{
			return new BRITETO.Printer.PrinterGDS(tmpf_print);
		}

		/// <summary>
		/// Returns true exactly when GlobalConst.IsGDS.Contains matches the printer name, and false
		/// otherwise.
		/// </summary>
		public static bool GetIsGDS(String tmpf_PrinterName)
		{
			if (BRITETO.Printer.GlobalConst.IsGDS.Contains(tmpf_PrinterName) == false)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Prepares the printer before an action, each step switched by its flag: open the port,
		/// drain stale read data, query the protocol. Order matters because QueryProtocol needs an
		/// open port and leftover bytes could mix with its reply.
		/// </summary>
		public static void Action_Do_Start(
			bool tmpf_ToOpenPort,
			BRITETO.Printer.BasePrinter tmpf_printer,
			BRITETO.Printer.PrinterGDS tmpf_P_GDS,
			bool tmpf_ToSet_iWhichProtocol,
			bool tmpf_ToClearReadBuf,
			bool tmpf_ToSupportBidi)
		{
			if ( tmpf_ToOpenPort == true
				&& tmpf_printer.IsPortOpen == false)
			{
				tmpf_printer.OpenPort();
			}

			if ( tmpf_ToClearReadBuf == true
				&& tmpf_printer != null)
			{
				tmpf_printer.ReadOldData();
			}

			if (tmpf_ToSet_iWhichProtocol == true)
			{
				// iWhichProtocol is refreshed only here, so the protocol checks in the workers see
				// a stale or default value when tmpf_ToSet_iWhichProtocol is false.
				tmpf_printer.iWhichProtocol = tmpf_printer.QueryProtocol();

				Boolean tmpf_iWhichProtocol_IsGet = GlobalDevBriteto.Get_iWhichProtocol_IsGet();
				// Records globally that the protocol has been obtained.
				GlobalDevBriteto.Set_iWhichProtocol_IsGet(true);
			}

			if (tmpf_ToSupportBidi == true)
			{
				Boolean tmpf_SupportBidi = tmpf_printer.SupportBidi;
			}

		}

		/// <summary>
		/// Closes the port whenever it is open, whatever tmpf_ToOpenPort says; a null printer is
		/// skipped.
		/// </summary>
		public static void Action_Do_Stop(
			bool tmpf_ToOpenPort,
			BRITETO.Printer.BasePrinter tmpf_printer)
		{
			if ( tmpf_printer != null
				&& tmpf_printer.IsPortOpen == true )
			{
				tmpf_printer.ClosePort();
			}
		}

		/// <summary>
		/// Learn button entry point: prepare, run the learn worker, then always close the port in
		/// finally.
		/// </summary>
		public static void Action_Do_btnStartLearn(
			bool tmpf_ToOpenPort,
			BRITETO.Printer.BasePrinter tmpf_printer,
			BRITETO.Printer.PrinterGDS tmpf_P_GDS,
			String tmpf_PrinterName,
			bool tmpf_IsGDS,
			bool tmpf_ToSet_iWhichProtocol,
			bool tmpf_ToClearReadBuf,
			bool tmpf_ToSupportBidi)
		{
			try
			{
				Action_Do_Start(
					tmpf_ToOpenPort,
					tmpf_printer,
					tmpf_P_GDS,
					tmpf_ToSet_iWhichProtocol,
					tmpf_ToClearReadBuf,
					tmpf_ToSupportBidi);

				Action_Do_btnStartLearn_1(
					tmpf_ToOpenPort,
					tmpf_printer,
					tmpf_P_GDS,
					tmpf_PrinterName,
					tmpf_IsGDS,
					tmpf_ToSet_iWhichProtocol,
					tmpf_ToClearReadBuf,
					tmpf_ToSupportBidi);
			}
			finally
			{
				Action_Do_Stop(
					tmpf_ToOpenPort,
					tmpf_printer);
			}
		}

		/// <summary>
		/// Chooses a learn method and sends it. A vendor-specific name list or the GDS flag decides
		/// first, then the protocol for other printers; the chosen type is then sent either as a
		/// PrinterGDS action or as raw bytes.
		/// </summary>
		public static void Action_Do_btnStartLearn_1(
			bool tmpf_ToOpenPort,
			BRITETO.Printer.BasePrinter tmpf_printer,
			BRITETO.Printer.PrinterGDS tmpf_P_GDS,
			String tmpf_PrinterName,
			bool tmpf_IsGDS,
			bool tmpf_ToSet_iWhichProtocol,
			bool tmpf_ToClearReadBuf,
			bool tmpf_ToSupportBidi)
		{
			bool tmpf_Action_Do = false;

			String tmpf_DoingResult = "";

			if (tmpf_Action_Do == false)
			{
				// GlobalDevBriteto gets the first chance; when it handles the learn it sets
				// tmpf_Action_Do to true and every branch below is skipped.
				GlobalDevBriteto.DoStartLearn(ref tmpf_Action_Do, tmpf_printer, ref tmpf_DoingResult);
			}

			if (tmpf_Action_Do == false)
			{
				// Stays Unknown on the LocatLearn path, so none of the dispatch branches below
				// match and only that path's inline write is sent.
				int tmpf_LabelAutoLearnType = GlobalConstVar.LabelAutoLearn_000_Unknown;

				if (GlobalConst.FTN_IsbtnStartLearn_N31.Contains(tmpf_PrinterName) == true)
				{
					tmpf_LabelAutoLearnType = GlobalConstVar.LabelAutoLearn_001;
					
					GlobalCmnDalnerixVar.ShowMsg_Contains(
						GlobalConst.FTN_IsbtnStartLearn_N31,
						GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
				}
				else if (GlobalConst.LabelLearning_LocatLearn_Do02.Contains(tmpf_PrinterName) == true)
				{
					// A fixed command string for this printer group, written with its own port
					// check instead of through the type dispatch.
					String tmpf_String = "\x1b\x1c\x26\x20\x56\x31\x20\x64\x6f\x20\x22\x6c\x6f\x63\x61\x74\x5f\x6c\x65\x61\x72\x6e\x22\x0d\x0a\x02";
					// ASCIIEncoding.Default is the inherited static Encoding.Default, the system
					// default encoding, not an ASCII encoder.
					Byte[] b = System.Text.ASCIIEncoding.Default.GetBytes(tmpf_String);

					if (tmpf_printer.IsPortOpen == false)
					{
						tmpf_printer.OpenPort();
					}

					tmpf_printer.WriteData(b, b.Length);				
				}
				else if (GlobalConst.FTN_IsbtnStartLearn__Do_PaperLearn.Contains(tmpf_PrinterName) == true)
				{
					tmpf_LabelAutoLearnType = GlobalConstVar.LabelAutoLearn_005;

					GlobalCmnDalnerixVar.ShowMsg_Contains(
						GlobalConst.FTN_IsbtnStartLearn__Do_PaperLearn,
						GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
				}
				else if (tmpf_IsGDS == true)
				{
					// GDS printers with no name-specific rule use the same calibrate action as
					// type 001.
					tmpf_LabelAutoLearnType = GlobalConstVar.LabelAutoLearn_001;
				}
				else
				{					
					// The port is opened here because types 002 to 004 chosen below are written
					// straight to the port.
					if (tmpf_printer.IsPortOpen == false)
					{
						tmpf_printer.OpenPort();
					}

					if (GlobalConst.IsbtnStartLearn_1202.Contains(tmpf_PrinterName) == true)
					{
						tmpf_LabelAutoLearnType = GlobalConstVar.LabelAutoLearn_002;

						GlobalCmnDalnerixVar.ShowMsg_Contains(
							GlobalConst.IsbtnStartLearn_1202,
							GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);
					}
					else if (tmpf_printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL)
					{
						tmpf_LabelAutoLearnType = GlobalConstVar.LabelAutoLearn_003;

						GlobalCmnDalnerixVar.ShowMsg_Contains(
							"tmpf_printer.iWhichProtocol == TSPL_PROTOCOL ,,1",
							GlobalConstVar.CV_ShowMsgContainsType_02_OtherBriteto);
					}
					else if (tmpf_printer.iWhichProtocol == BasePrinter.CPCL_PROTOCOL)
					{
						tmpf_LabelAutoLearnType = GlobalConstVar.LabelAutoLearn_004;

						GlobalCmnDalnerixVar.ShowMsg_Contains(
							"tmpf_printer.iWhichProtocol == CPCL_PROTOCOL",
							GlobalConstVar.CV_ShowMsgContainsType_02_OtherBriteto);
					}
					else
					{
						// An unrecognised protocol falls back to the same byte command as TSPL.
						tmpf_LabelAutoLearnType = GlobalConstVar.LabelAutoLearn_003;

						GlobalCmnDalnerixVar.ShowMsg_Contains(
							"",
							GlobalConstVar.CV_ShowMsgContainsType_02_OtherBriteto);
					}
				}

				// In debug builds a tester can override the chosen type through an input box,
				// which lets any dispatch branch be tried on any printer.
				if (GlobalUtilityVar.GIsDebug == true)
				{
					tmpf_LabelAutoLearnType = GlobalUtilityVar.Test_MyInputBox_GetTypeAsInt(
						"LabelAutoLearnType:",
						"Title:Test - LabelAutoLearnType",
						tmpf_LabelAutoLearnType.ToString());
				}

				// Dispatch: types 001 and 005 go through PrinterGDS.DoActive, types 002 to 004
				// write fixed byte commands to the port, and Unknown sends nothing.
				if (tmpf_LabelAutoLearnType == GlobalConstVar.LabelAutoLearn_001)
				{
					tmpf_P_GDS.DoActive(PrinterGDS.DO_calibrate_sensor);
				}
				else if (tmpf_LabelAutoLearnType == GlobalConstVar.LabelAutoLearn_002)
				{			
					Byte[] btmpf_cmd = new Byte[]{0x12,0x02};
					tmpf_printer.WriteData(btmpf_cmd,btmpf_cmd.Length);
				}
				else if (tmpf_LabelAutoLearnType == GlobalConstVar.LabelAutoLearn_003)
				{			
					Byte[] btmpf_cmd = new Byte[]{0x5A,0x5A,0x5A,0x4C,0x45,0x41,0x52,0x4E,0x0D,0x0A};
					tmpf_printer.WriteData(btmpf_cmd,btmpf_cmd.Length);
				}
				else if (tmpf_LabelAutoLearnType == GlobalConstVar.LabelAutoLearn_004)
				{			
					Byte[] btmpf_cmd = new Byte[]{0x7E,0x4A,0x43,0x0D,0x0A};
					tmpf_printer.WriteData(btmpf_cmd,btmpf_cmd.Length);
				}
				else if (tmpf_LabelAutoLearnType == GlobalConstVar.LabelAutoLearn_005)
				{			
					tmpf_P_GDS.DoActive(PrinterGDS.DO_paper_learn);
				}
			}
		}

		/// <summary>
		/// Factory reset button entry point; like the learn entry point, except that printers in
		/// FactoryDefault_D410 keep their port open afterwards.
		/// </summary>
		public static void Action_Do_btnFactorySetting(
			bool tmpf_ToOpenPort,
			BRITETO.Printer.BasePrinter tmpf_printer,
			BRITETO.Printer.PrinterGDS tmpf_P_GDS,
			String tmpf_PrinterName,
			bool tmpf_IsGDS,
			bool tmpf_ToSet_iWhichProtocol,
			bool tmpf_ToClearReadBuf,
			bool tmpf_ToSupportBidi)
		{
			try
			{
				Action_Do_Start(
					tmpf_ToOpenPort,
					tmpf_printer,
					tmpf_P_GDS,
					tmpf_ToSet_iWhichProtocol,
					tmpf_ToClearReadBuf,
					tmpf_ToSupportBidi);

				Action_Do_btnFactorySetting_1(
					tmpf_ToOpenPort,
					tmpf_printer,
					tmpf_P_GDS,
					tmpf_PrinterName,
					tmpf_IsGDS,
					tmpf_ToSet_iWhichProtocol,
					tmpf_ToClearReadBuf,
					tmpf_ToSupportBidi);
			}
			finally
			{
				if (GlobalConst.FactoryDefault_D410.Contains(tmpf_PrinterName) != true)
				{
					Action_Do_Stop(
						tmpf_ToOpenPort,
						tmpf_printer);
				}
			}
		}

		/// <summary>
		/// Restores factory settings only after the user answers Yes; on No nothing is sent, though
		/// the caller's finally still runs. GlobalDevBriteto is tried first, then the Type1/Type2
		/// name lists, then GDS, vendor lists and protocol.
		/// </summary>
		public static void Action_Do_btnFactorySetting_1(
			bool tmpf_ToOpenPort,
			BRITETO.Printer.BasePrinter tmpf_printer,
			BRITETO.Printer.PrinterGDS tmpf_P_GDS,
			String tmpf_PrinterName,
			bool tmpf_IsGDS,
			bool tmpf_ToSet_iWhichProtocol,
			bool tmpf_ToClearReadBuf,
			bool tmpf_ToSupportBidi)
		{
			if (DialogResult.Yes == MessageBox.Show(MyResources.RestoreFactorySetting, MyResources.note, MessageBoxButtons.YesNo))
			{
				bool tmpf_Action_Do = false;

				String tmpf_DoingResult = "";

				if (tmpf_Action_Do == false)
				{
					GlobalDevBriteto.DoRestoreFactorySetting(ref tmpf_Action_Do, tmpf_printer, ref tmpf_DoingResult);
				}

				if (tmpf_Action_Do == false)
				{
					if (GlobalConst.FTN_Factory_default_Type1.Contains(tmpf_PrinterName) == true)
					{
						if (tmpf_printer.IsPortOpen == false)
						{
							tmpf_printer.OpenPort();
						}

						//|恢复出厂设置
						Byte[] btmpf_cmd = new Byte[] { 0x1B, 0x21, 0x52 };
						tmpf_printer.WriteData(btmpf_cmd, btmpf_cmd.Length);

						// Marking the action done keeps the generic fallback block below from
						// sending a second reset.
						tmpf_Action_Do = true;
					}
					else if (GlobalConst.FTN_Factory_default_Type2.Contains(tmpf_PrinterName) == true)
					{
						tmpf_P_GDS.DoActive(PrinterGDS.DO_factory_default);

						tmpf_Action_Do = true;
					}
				}

				if (tmpf_Action_Do == false)
				{
					if (tmpf_IsGDS == true)
					{
						tmpf_P_GDS.DoActive(PrinterGDS.DO_factory_default);
					}
					else if (GlobalConst.RestoreFactory_BelviNo.Contains(tmpf_PrinterName) == true)
					{
						// This path needs a reply: write the reset buffer, read the answer and
						// decode it. A failed write, an empty read or a failed decode all leave
						// tmpf_WriteData false.
						Command_BelviNo tmpf_oPfBelviNo = new Command_BelviNo();

						Byte[] tmpf_Buffer = tmpf_oPfBelviNo.Create_Reset();
	                
						bool tmpf_WriteData = tmpf_printer.WriteData(tmpf_Buffer, tmpf_Buffer.Length);
	                
						if (tmpf_WriteData == true)
						{
							tmpf_WriteData = false;

							// The reply is read into a 32-byte buffer; ReadData returns how many
							// bytes arrived.
							Byte[] recvBuf = new Byte[32];

							Int32 RecvLength = tmpf_printer.ReadData(ref recvBuf);

							if (RecvLength > 0)
							{
								// Copies only the received bytes, so that for example a 6-byte
								// reply is decoded as exactly 6 bytes and not 32.
								Byte[] realBuf = new Byte[RecvLength];
								Array.Copy(recvBuf, 0, realBuf, 0, realBuf.Length);

								String tmpf_SN_Set = "";

								tmpf_WriteData = tmpf_oPfBelviNo.Decode_SN_Set(realBuf, out tmpf_SN_Set);
							}
						}

						if (tmpf_WriteData != true)
						{
							MessageBox.Show(MyResources.SavingSettingError);
							// Returning here also skips the restart and success messages below.
							return;
						}
					}
                    else if (GlobalConst.RestoreFactory_FT020.Contains(tmpf_PrinterName) == true)
                    {
                        Byte[] btmpf_cmd = new Byte[] { 0x1B, 0x23, 0x52 };
                        tmpf_printer.WriteData(btmpf_cmd, btmpf_cmd.Length);
                    }
                    else if (tmpf_printer.iWhichProtocol == BasePrinter.EPL_PROTOCOL)
					{
						if (tmpf_printer.IsPortOpen == false)
						{
							tmpf_printer.OpenPort();
						}
					
						Byte[] btmpf_cmd;
						
						if (GlobalConst.IsbtnMPT725ParaSet.Contains(tmpf_PrinterName) == true)
						{
							btmpf_cmd = new Byte[]{0x1b,0x1b,0x82};
						}
						else if (GlobalConst.IsbtnFactorySetting_1265.Contains(tmpf_PrinterName) == true)
						{
							btmpf_cmd = new Byte[]{0x12,0x65};						
						}
						else if (GlobalConst.RestoreFactory_PPTIIA.Contains(tmpf_PrinterName) == true)
						{
							btmpf_cmd = new Byte[]{0x12,0x72};						
						}
						else if (GlobalConst.FactoryReset_PT568.Contains(tmpf_PrinterName) == true)
						{
							btmpf_cmd = new Byte[]{0x1b,0x1b,0x52};						
						}
						else
						{
							btmpf_cmd = new Byte[]{0x12,0x52};						
						}
						tmpf_printer.WriteData(btmpf_cmd,btmpf_cmd.Length);
					}
					else if (tmpf_printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL)
					{
						if (tmpf_printer.IsPortOpen == false)
						{
							tmpf_printer.OpenPort();
						}
					
						//|恢复出厂设置
						Byte[] btmpf_cmd = new Byte[]{0x1B,0x21,0x52};
						tmpf_printer.WriteData(btmpf_cmd,btmpf_cmd.Length);
					}
				}

				// Runs whichever path did the restore, including GlobalDevBriteto; these printers
				// are reset and the user is told to wait instead of getting the success message.
				if (GlobalConst.FactoryRestart.Contains(tmpf_PrinterName) == true)
				{
					tmpf_P_GDS.DoActive(PrinterGDS.DO_reset_printer);

					MessageBox.Show(MyResources.WaitForRestart);
					return;					
				}

				// Every other printer gets the success message unless its name is in
				// RestoreFacNoMsg.
				if (GlobalConst.RestoreFacNoMsg.Contains(tmpf_PrinterName) != true)
				{
					MessageBox.Show(MyResources.SavingSettingOK);
				}
			}
		}
	}
}
