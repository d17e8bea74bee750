/*
 * Decides whether the advanced settings apply to the selected printer, and picks and opens a
 * firmware update dialog for it. It also restarts background server programs when the form closes,
 * and splits the printer list's text into name, port type and port setting. Action_FWUpdate
 * refreshes the printer and may rename its model from the firmware version or its port switches.
 * It then runs optional connection and name checks and walks an ordered chain of model lists to
 * choose one update type, which decides the dialog shown. The name is written back to printer,
 * GlobalDevBriteto and strPrinterName before the chain runs, so every list lookup sees the renamed
 * model in its comma-wrapped form such as ",TP809,".
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace JalnoTra
{
	public partial class FormFunctionTest : Form
	{
		/// <summary>
		/// Returns true when at least one rule matches strPrinterName. Each rule can only set
		/// result to true and none resets it, so the order of the rules does not matter and all of
		/// them are checked even after a match. A rule is either membership in a model list or
		/// absence from one, optionally combined with the build type in Program.ProgramType.
		/// Example: a model in IsbtnRFID gives true whatever the build type.
		/// </summary>
		private bool IsAdvancedSettings_Part1()
		{
			bool result = false;
			// Here it is absence from NIsbtnHardwareInfo that counts. This is the only rule that
			// also accepts a "-Technical" build.
			if (!BRITETO.Printer.GlobalConst.NIsbtnHardwareInfo.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-Technical" || Program.ProgramType == "-DQA"))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnSetingAD.Contains(strPrinterName))
			{
				result = true;
			}

			if (BRITETO.Printer.GlobalConst.FormSetting_PT562_Setting.Contains(strPrinterName))
			{
				result = true;
			}

			if (BRITETO.Printer.GlobalConst.TP585W_WiFiSetting.Contains(strPrinterName))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnRFID.Contains(strPrinterName))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnSellPrint.Contains(strPrinterName))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnLabelStyleSetting.Contains(strPrinterName))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnDIPSetting.Contains(strPrinterName))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnSetPaperWidth.Contains(strPrinterName))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnEthernetSetting.Contains(strPrinterName))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnStartLearn.Contains(strPrinterName))
			{
				result = true;
			}
			// The rules from here on are limited to Factory, RAD or DQA builds, and they only
			// count for models in the given list.
			if (BRITETO.Printer.GlobalConst.IsbtnCLSLearnFlag.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnMaintenanceCounter.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnDownloadWebPage.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
			{
				result = true;
			}
			// Again absence from the list counts, here NIsButtonIDSN. Dealer builds are checked
			// against a different list, NIsbtnIDSN, in the next rule.
			if (!BRITETO.Printer.GlobalConst.NIsButtonIDSN.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
			{
				result = true;
			}
			if (!BRITETO.Printer.GlobalConst.NIsbtnIDSN.Contains(strPrinterName) && Program.ProgramType == "-Dealer")
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnUSBSetting.Contains(strPrinterName))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnTempletManage.Contains(strPrinterName))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnFactorySetting_NoFact.Contains(strPrinterName))
			{
				result = true;
			}
			// Absence from IsbtnFactorySetting counts, while IsbtnFactorySetting_NoFact just above
			// counts by presence.
			if (!BRITETO.Printer.GlobalConst.IsbtnFactorySetting.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
			{
				result = true;
			}
			// Only Factory and DQA builds qualify here, not RAD.
			if (!BRITETO.Printer.GlobalConst.BoardDesi.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-DQA"))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnBlackMarkSetting.Contains(strPrinterName))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnSetManufactureID.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
			{
				result = true;
			}

			if (BRITETO.Printer.GlobalConst.IsbtnSetSecretKey.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
			{
				result = true;
			}

			if (BRITETO.Printer.GlobalConst.IsbtnSetManufactureDate.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnU.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnStandby.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
			{
				result = true;
			}

			if (BRITETO.Printer.GlobalConst.IsbtnPrintBTName.Contains(strPrinterName))
			{
				result = true;
			}

			if (BRITETO.Printer.GlobalConst.IsbtnChangeTO.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
			{
				result = true;
			}

			if (BRITETO.Printer.GlobalConst.IsbtnDLDefaultPrint.Contains(strPrinterName))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnDLEV.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnGeneralDL.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnMPT725ParaSet.Contains(strPrinterName))
			{
				result = true;
			}

			if (BRITETO.Printer.GlobalConst.IsbtnSetTPBT.Contains(strPrinterName))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnSetArabic.Contains(strPrinterName))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnSetEthernetMAC.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnHeadLength.Contains(strPrinterName))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnSetPrintDirection.Contains(strPrinterName))
			{
				result = true;
			}
			// Any Factory, RAD or DQA build makes the result true on its own, so for those builds
			// the build-type conditions on the other rules cannot change the outcome.
			if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnDFUByBT.Contains(strPrinterName))
			{
				result = true;
			}
			if (BRITETO.Printer.GlobalConst.IsbtnSetLineDot.Contains(strPrinterName))
			{
				result = true;
			}
			// For models in IsbtnSetBTFunction outside Factory, RAD and DQA builds, the model must
			// also be in the FTN_..._IsY list.
			if (BRITETO.Printer.GlobalConst.IsbtnSetBTFunction.Contains(strPrinterName))
			{
				if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
				{
					result = true;
				}
				else if (BRITETO.Printer.GlobalConst.FTN_IsbtnSetBTFunctionVisibleWhenNotFactoryStyle__01_IsY.Contains(strPrinterName))
				{
					result = true;
				}
			}
			// The last rule asks CurrBriteto whether the Wi-Fi firmware update is visible for this
			// model.
			if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetFTN_btnWifiFwUpdate_VisibleIsY(strPrinterName, false))
			{
				result = true;
			}
			
			return result;
		}

		private bool IsAdvancedSettings()
		{
			return IsAdvancedSettings_Part1();
		}

		private void btnFWUpdate_Click(object sender, EventArgs e)
		{
			Action_FWUpdate();
		}

		/// <summary>
		/// Prepares the printer, chooses one update type from the model and port, and shows the
		/// dialog for that type. Once the try block is entered, finally runs on every exit,
		/// including the early returns, so the port is closed after the dialog.
		/// </summary>
		private void Action_FWUpdate()
		{
			// flag records that a type has been chosen. Every test in the chain starts with !flag,
			// so the first list that matches wins.
			bool flag = false;
			// Type 000 is only a starting value. The chain always replaces it, at worst through
			// the fallback to 013, before the debug override can run.
			int fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_000;
			// fIsCatch limits the exception handler to a single call.
			bool fIsCatch = false;
			// Models in IsbtnWriteMachineCode need a Yes to the confirmation. Answering No returns
			// before the try block, so the printer is not touched.
			if (BRITETO.Printer.GlobalConst.IsbtnWriteMachineCode.Contains(strPrinterName) && MessageBox.Show(MyResources.ms1 + Environment.NewLine + MyResources.ms2, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}
			try
			{
				byte[] buf = null;
				// After a port change, the printer object is rebuilt first, so all the version and
				// switch reads below use the current connection.
				if (portChanged)
				{
					SetCurrentPrinter();
				}
				if (BRITETO.Printer.GlobalUtilityVar.GIsDebug)
				{
					BRITETO.Printer.GlobalCmnVar.ShowDefQry("Set DevBritetoIsOk To False?");
				}
				if ((object)printer != null)
				{
					// For models in Elgini9Setting, Isi9Cut is set to the opposite of
					// CheckVersionESC("2.00.00").
					if (BRITETO.Printer.GlobalConst.Elgini9Setting.Contains("," + printer.ModelName + ","))
					{
						BRITETO.Printer.GlobalConst.Isi9Cut = !printer.CheckVersionESC("2.00.00");
					}
					// TP809 and TP809-F are one device told apart by firmware version. The name is
					// rewritten on the printer, on GlobalDevBriteto and in strPrinterName before the
					// update method is chosen, because that choice goes by strPrinterName.
					if (printer.ModelName == "TP809" || printer.ModelName == "TP809-F")
					{
						if (!printer.CheckVersionESC("2.00.00"))
						{
							printer.ModelName = "TP809-F";
							BRITETO.Printer.GlobalDevBriteto.ModelName = "TP809-F";
							strPrinterName = ",TP809-F,";
						}
						else
						{
							printer.ModelName = "TP809";
							BRITETO.Printer.GlobalDevBriteto.ModelName = "TP809";
							strPrinterName = ",TP809,";
						}
					}
					// TP80BE and TP80BE-F follow the same version rule as TP809.
					if (printer.ModelName == "TP80BE" || printer.ModelName == "TP80BE-F")
					{
						if (!printer.CheckVersionESC("2.00.00"))
						{
							printer.ModelName = "TP80BE-F";
							BRITETO.Printer.GlobalDevBriteto.ModelName = "TP80BE-F";
							strPrinterName = ",TP80BE-F,";
						}
						else
						{
							printer.ModelName = "TP80BE";
							BRITETO.Printer.GlobalDevBriteto.ModelName = "TP80BE";
							strPrinterName = ",TP80BE,";
						}
					}
					// A TP80NS-family model is renamed from three switches read from the printer.
					// Net only gives TP80NL, Bluetooth and Wi-Fi without net gives TP80NL-W, and
					// all three give TP80NS. Any other combination keeps the current name.
					if (BRITETO.Printer.GlobalConst.PrinterType_TP80NS.Contains("," + BRITETO.Printer.GlobalDevBriteto.ModelName + ","))
					{
						bool btModeOn = printer.GetConnectPort(BRITETO.Printer.Command_Key.PARA_bt_mode);
						bool wifiSwitchOn = printer.GetConnectPort(BRITETO.Printer.Command_Key.PARA_WifiSwitch);
						bool netSwitchOn = printer.GetConnectPort(BRITETO.Printer.Command_Key.PARA_NetSwitch);
						// The check netSwitchOn != false is the same as netSwitchOn being true.
						if (!btModeOn && !wifiSwitchOn && netSwitchOn != false)
						{
							printer.ModelName = "TP80NL";
							BRITETO.Printer.GlobalDevBriteto.ModelName = "TP80NL";
							strPrinterName = ",TP80NL,";
							BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80NL";
							BRITETO.Printer.GlobalDalnerixVar.PrinterBasName = "TP80NL";
						}
						else if (btModeOn && wifiSwitchOn != false && !netSwitchOn)
						{
							printer.ModelName = "TP80NL-W";
							BRITETO.Printer.GlobalDevBriteto.ModelName = "TP80NL-W";
							strPrinterName = ",TP80NL-W,";
							BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80NL-W";
							BRITETO.Printer.GlobalDalnerixVar.PrinterBasName = "TP80NL-W";
						}
						else if (btModeOn && wifiSwitchOn && netSwitchOn)
						{
							printer.ModelName = "TP80NS";
							BRITETO.Printer.GlobalDevBriteto.ModelName = "TP80NS";
							strPrinterName = ",TP80NS,";
							BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80NS";
							BRITETO.Printer.GlobalDalnerixVar.PrinterBasName = "TP80NS";
						}
					}
					// This runs after all the renaming, so CurrBriteto works from the final model
					// name.
					BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
				}
				// GlobalDevBriteto gets this form's printer only when it holds none yet.
				if (BRITETO.Printer.GlobalDevBriteto.MYPriObjIsNull())
				{
					BRITETO.Printer.GlobalDevBriteto.MY_SetPrinter(printer);
				}
				// The connection test runs only for models in FTN_CheckCnt, and only when OemTC
				// both supports the test and enables the name check. Any info text it returns is
				// shown and ends the update, and a failed test also ends it quietly.
				if (BRITETO.Printer.GlobalConst.FTN_CheckCnt.Contains("," + BRITETO.Printer.GlobalDevBriteto.ModelName + ",") && BRITETO.Printer.GlobalCmnDalnerixVar.OemTC.IsSupportCntTest && BRITETO.Printer.GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs)
				{
					bool connectTestOk = false;
					string tMP_DevPantoneInfo = "";
					bool tmpfShowWhenError = true;
					connectTestOk = BRITETO.Printer.GlobalDevBriteto.GetConnectTest(ref tMP_DevPantoneInfo, tmpfShowWhenError);
					if (!string.IsNullOrEmpty(tMP_DevPantoneInfo))
					{
						BRITETO.Printer.GlobalCmnVar.ShowDefMsg(tMP_DevPantoneInfo);
						return;
					}
					if (!connectTestOk)
					{
						return;
					}
				}
				// The update also stops when the device name check fails for models listed in
				// FTN_CheckDevBritetoName.
				if (BRITETO.Printer.GlobalConst.FTN_CheckDevBritetoName.Contains("," + BRITETO.Printer.GlobalDevBriteto.ModelName + ",") && BRITETO.Printer.GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs && !BRITETO.Printer.GlobalDevBriteto.CheckDevBritetoName())
				{
					return;
				}
				if ((object)printer != null)
				{
					printer.ReadOldData();
				}
				// The read timeout is logged here and again in finally, so the log holds its value
				// from before and after the update dialog.
				BRITETO.Printer.GlobalUtilityVar.TempLog(printer.ReadTimeout.ToString());
				flag = false;
				// This chain picks the update type. Because of !flag, a model listed in several
				// lists gets the type of the earliest one.
				if (!flag && BRITETO.Printer.GlobalConst.UpdateFirmwareBelviNo.Contains(strPrinterName))
				{
					fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_016;
					flag = true;
				}
				// These two tests first map strPrinterName through ModelName2ModelName and match
				// with ContainsBritetoName instead of a plain Contains.
				if (!flag && BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(BRITETO.Printer.GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), BRITETO.Printer.GlobalConst.FTN_BritetoFirmware_DownStyle__03_P1_A))
				{
					fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_015;
					flag = true;
				}
				if (!flag && BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(BRITETO.Printer.GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), BRITETO.Printer.GlobalConst.UpdateFirmware_X1))
				{
					fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_014;
					flag = true;
				}
				if (!flag)
				{
					// When a marker file exists at a fixed path on drive C, the HM-A300S on a COM
					// port gets type 001. The literal ",HM-A300S," contains strPrinterName when
					// that value is the comma-wrapped name.
					if (!flag && File.Exists("C:\\xx20190807083000__20201110_142501.txt") && printer.PortType == "COM" && ",HM-A300S,".Contains(strPrinterName))
					{
						fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_001;
						flag = true;
					}
					if (!flag && BRITETO.Printer.GlobalConst.FTN_FirmwareUpdateType_001_WithDoOtaInPacket__01_COM.Contains(strPrinterName) && printer.PortType == "COM")
					{
						fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_001;
						flag = true;
					}
					// Several lists apply only to one printer.PortType, "COM", "USB" or "LPT". The
					// same model can therefore get a different type on a different connection, or
					// fall through to a later list.
					if (!flag && BRITETO.Printer.GlobalConst.DFU_YModemUSB.Contains(strPrinterName) && printer.PortType == "USB")
					{
						fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_001;
						flag = true;
					}
				}
				if (!flag && BRITETO.Printer.GlobalConst.DFU_YModemCOM.Contains(strPrinterName) && printer.PortType == "COM")
				{
					fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_002;
					flag = true;
				}
				if (!flag && BRITETO.Printer.GlobalConst.UpdateLikeLM31.Contains(strPrinterName))
				{
					fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_001;
					flag = true;
				}
				if (!flag && BRITETO.Printer.GlobalConst.IsbtnGeneralDL.Contains(strPrinterName))
				{
					fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_003;
					flag = true;
				}
				if (!flag && BRITETO.Printer.GlobalConst.DFU_HT100Mode.Contains(strPrinterName))
				{
					fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_004;
					flag = true;
				}
				// DFU_MPT725 models on a port other than COM fall through to the later lists.
				if (!flag && BRITETO.Printer.GlobalConst.DFU_MPT725.Contains(strPrinterName))
				{
					if (printer.PortType == "COM")
					{
						fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_005;
						flag = true;
					}
				}
				if (!flag && BRITETO.Printer.GlobalConst.DFU_YModem.Contains(strPrinterName))
				{
					fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_006;
					flag = true;
				}
				if (!flag && BRITETO.Printer.GlobalConst.DFU_Command_NoCall.Contains(strPrinterName))
				{
					fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_007;
					flag = true;
				}
				// DFU_Command models that are also in the T3180 download-key list get type 012
				// instead of 008.
				if (!flag && BRITETO.Printer.GlobalConst.DFU_Command.Contains(strPrinterName))
				{
					if (BRITETO.Printer.GlobalConst.FormConfigurationPrinting_Downkey_T3180.Contains(strPrinterName))
					{
						fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_012;
					}
					else
					{
						fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_008;
					}
					flag = true;
				}
				if (!flag && BRITETO.Printer.GlobalConst.PPTII_Serial.Contains(strPrinterName) && printer.PortType == "LPT")
				{
					fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_009;
					flag = true;
				}
				if (!flag && BRITETO.Printer.GlobalConst.UpdateFirmwareDfuBin.Contains(strPrinterName))
				{
					fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_101;
					flag = true;
				}
				// Models in UpdateFirmwareBin get type 012. Anything still unmatched falls back to
				// 013, which opens FormDFU without sending its command.
				if (!flag && BRITETO.Printer.GlobalConst.UpdateFirmwareBin.Contains(strPrinterName))
				{
					fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_012;
				}
				else if (!flag)
				{
					fMY_FWUPT_TYPE = BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_013;
					flag = true;
				}
				if (BRITETO.Printer.GlobalUtilityVar.GIsDebug)
				{
					// In debug mode the chosen type is shown in an input box, and the integer
					// entered replaces it, which lets any branch below be forced.
					fMY_FWUPT_TYPE = BRITETO.Printer.GlobalUtilityVar.Test_MyInputBox_GetTypeAsInt("SetFirmwareUpdateType:", "Title:Test - SetFirmwareUpdateType", fMY_FWUPT_TYPE.ToString());
				}
				// Each type opens its own modal dialog. The port is closed only afterwards, by
				// finally.
				if (fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_001)
				{
					BRITETO.Printer.Settings.FormDFUUpdata formDFUUpdata = new BRITETO.Printer.Settings.FormDFUUpdata(printer);
					// Models in YivDFUMox2 use the DFU file type with OTA in the packet, and all
					// others use the Y-mode file type.
					if (BRITETO.Printer.GlobalConst.YivDFUMox2.Contains(strPrinterName))
					{
						formDFUUpdata.FileType = BRITETO.Printer.GlobalConstVar.CV_DownFileType_Dfu_WithDoOtaInPacket;
					}
					else
					{
						formDFUUpdata.FileType = BRITETO.Printer.GlobalConstVar.CV_DownFileType__01_YMode;
					}
					formDFUUpdata.ShowDialog();
				}
				else if (fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_002)
				{
					BRITETO.Printer.Settings.FormDFUByYModem formDFUByYModem = new BRITETO.Printer.Settings.FormDFUByYModem();
					formDFUByYModem.SetPrinter(printer);
					// The COM setting is the third '|' field of the untrimmed printer list text,
					// trimmed.
					formDFUByYModem.ComSetting = Act_LtT_GetBritetoPortSetting(Act_Get_lstPrinter_Text_TrimIsN(), true);
					formDFUByYModem.ShowDialog();
				}
				else if (fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_003)
				{
					// The port is opened only if it was closed, and it is closed after the dialog
					// only in that case. A port that was already open stays open through FormGDL
					// and is closed later by finally.
					bool isPortOpen = printer.IsPortOpen;
					if (!isPortOpen)
					{
						printer.OpenPort();
					}
					BRITETO.Printer.Settings.FormGDL formGDL = new BRITETO.Printer.Settings.FormGDL(printer);
					formGDL.ShowDialog();
					if (!isPortOpen && printer.IsPortOpen)
					{
						printer.ClosePort();
					}
				}
				else if (fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_004)
				{
					// Type 004 opens the port unconditionally and starts the font download form in
					// "HeadFile" mode.
					printer.OpenPort();
					BRITETO.Printer.Settings.FormDownloadFonts formDownloadFonts = new BRITETO.Printer.Settings.FormDownloadFonts(printer, "HeadFile");
					formDownloadFonts.ShowDialog();
				}
				else if (fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_005)
				{
					// Types 005 and 006 give the dialog only the COM setting, while type 002 also
					// passes the printer through SetPrinter.
					BRITETO.Printer.Settings.FormDFUByYModem formDFUByYModem2 = new BRITETO.Printer.Settings.FormDFUByYModem();
					formDFUByYModem2.ComSetting = Act_LtT_GetBritetoPortSetting(Act_Get_lstPrinter_Text_TrimIsN(), true);
					formDFUByYModem2.ShowDialog();
				}
				else if (fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_006)
				{
					BRITETO.Printer.Settings.FormDFUByYModem formDFUByYModem3 = new BRITETO.Printer.Settings.FormDFUByYModem();
					formDFUByYModem3.ComSetting = Act_LtT_GetBritetoPortSetting(Act_Get_lstPrinter_Text_TrimIsN(), true);
					formDFUByYModem3.ShowDialog();
				}
				else if (fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_007)
				{
					// Type 007 writes a fixed four-byte command to the printer and shows no
					// dialog. The port it opens is closed in finally.
					buf = new byte[4]
					{
						29,
						117,
						85,
						170
					};
					printer.OpenPort();
					printer.WriteData(buf, buf.Length);
				}
				else
				{
					if (fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_008)
					{
						FormDFU formDFU = new FormDFU(printer);
						formDFU.ShowDialog();
						return;
					}
					if (fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_009)
					{
						BRITETO.Printer.Settings.FormDFUUpdata formDFUUpdata2 = new BRITETO.Printer.Settings.FormDFUUpdata(printer);
						formDFUUpdata2.ShowDialog();
						return;
					}
					if (fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_101 || fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_010 || fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_011)
					{
						if (fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_101)
						{
							// Type 101 asks the printer for its update method through PrinterGDS,
							// and a failed read becomes an empty text.
							BRITETO.Printer.PrinterGDS printerGDS = new BRITETO.Printer.PrinterGDS(printer);
							string text = "";
							try
							{
								text = printerGDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_update_method);
							}
							catch
							{
								text = "";
							}
							// If the reply is neither DFU nor BIN, compared without case, the user
							// is asked to choose. Any confirmed choice other than BIN01 means DFU.
							// Example: an empty reply followed by a cancelled choice leaves text
							// empty, which is not "BIN", so FormDFU opens.
							if (text.ToUpper() != "DFU" && text.ToUpper() != "BIN")
							{
								BRITETO.Printer.FormDownFirmwareSelType formDownFirmwareSelType = new BRITETO.Printer.FormDownFirmwareSelType();
								formDownFirmwareSelType.ShowDialog();
								if (formDownFirmwareSelType.Res_StateIsY)
								{
									if (formDownFirmwareSelType.Res_DownFirmwareType == BRITETO.Printer.GlobalConstVar.CV_DownFirmware_001_DFU01)
									{
										text = "DFU";
									}
									else if (formDownFirmwareSelType.Res_DownFirmwareType == BRITETO.Printer.GlobalConstVar.CV_DownFirmware_002_BIN01)
									{
										text = "BIN";
									}
									else
									{
										text = "DFU";
									}
								}
							}
							if (text.ToUpper() == "BIN")
							{
								BRITETO.Printer.Settings.FormDFUUpdata formDFUUpdata3 = new BRITETO.Printer.Settings.FormDFUUpdata(printer);
								formDFUUpdata3.FileType = BRITETO.Printer.GlobalConstVar.CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket;
								// Models in Update_D310 replace the file type with a fixed
								// literal.
								if (BRITETO.Printer.GlobalConst.Update_D310.Contains(strPrinterName))
								{
									formDFUUpdata3.FileType = "eicgh8c";
								}
								formDFUUpdata3.ShowDialog();
							}
							else
							{
								FormDFU formDFU2 = new FormDFU(printer);
								formDFU2.ShowDialog();
							}
							return;
						}
					}
					else
					{
						if (fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_012)
						{
							BRITETO.Printer.Settings.FormDFUUpdata formDFUUpdata4 = new BRITETO.Printer.Settings.FormDFUUpdata(printer);
							formDFUUpdata4.FileType = BRITETO.Printer.GlobalConstVar.CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket;
							formDFUUpdata4.ShowDialog();
							return;
						}
						if (fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_013)
						{
							// Type 013 waits 500 ms, then opens FormDFU with bSendCMD set to
							// false.
							Thread.Sleep(500);
							FormDFU formDFU3 = new FormDFU(printer);
							formDFU3.bSendCMD = false;
							formDFU3.ShowDialog();
						}
						else if (fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_014)
						{
							BRITETO.Printer.Settings.FormDFUUpdata formDFUUpdata5 = new BRITETO.Printer.Settings.FormDFUUpdata(printer);
							formDFUUpdata5.FileType = BRITETO.Printer.GlobalConstVar.CV_DownFileType__02_Update_X1;
							formDFUUpdata5.ShowDialog();
						}
						else if (fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_015)
						{
							BRITETO.Printer.Form_BritetoFirmware_DownStyle__01_P1_A form_BritetoFirmware_DownStyle__01_P1_A = new BRITETO.Printer.Form_BritetoFirmware_DownStyle__01_P1_A(printer, BRITETO.Printer.GlobalConstVar.CV_DownFileType__03_P1_A);
							form_BritetoFirmware_DownStyle__01_P1_A.ShowDialog();
						}
						else if (fMY_FWUPT_TYPE == BRITETO.Printer.GlobalConstVar.FirmwareUpdateType_016)
						{
							BRITETO.Printer.Settings.FormDownloadBelviNo formDownloadBelviNo = new BRITETO.Printer.Settings.FormDownloadBelviNo(printer);
							formDownloadBelviNo.ShowDialog();
						}
						return;
					}
				}
			}
			catch (Exception ex)
			{
				// An exception from any step is passed to CurrentProvider's handler, and finally
				// still logs the timeout and closes the port.
				if (!fIsCatch)
				{
					CurrentProvider.ExceptionHandler.ProcessException(this, ex);
					fIsCatch = true;
				}
			}
			finally
			{
				// When a printer is set, the timeout is logged and the port is closed on every path
				// after the try is entered, including the early returns.
				if ((object)printer != null)
				{
					BRITETO.Printer.GlobalUtilityVar.TempLog(printer.ReadTimeout.ToString());
					printer.ClosePort();
				}
			}
		}

		/// <summary>
		/// A second update button that always opens FormDFUUpdata with the "YMode" file type,
		/// whatever the model. It opens the port when a printer is set and leaves closing it to
		/// other code.
		/// </summary>
		private void btnFWUpt_Click(object sender, EventArgs e)
		{
			if (portChanged)
			{
				SetCurrentPrinter();
			}
			if ((object)printer != null)
			{
				printer.OpenPort();
			}
			BRITETO.Printer.Settings.FormDFUUpdata formDFUUpdata = new BRITETO.Printer.Settings.FormDFUUpdata(printer);
			formDFUUpdata.FileType = "YMode";
			formDFUUpdata.ShowDialog();
		}

		private void FormFunctionTest_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Nothing is restarted unless this run is a DALNERIX or KM build.
			if (!_IsDALNERIX && !_IsKM)
			{
				return;
			}
			RegistryKey localMachine = Registry.LocalMachine;
			RegistryKey registryKey = localMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
			if (registryKey != null)
			{
				if (_IsDALNERIX)
				{
					object value = registryKey.GetValue("HPRTYDYZSServer");
					if (value != null)
					{
						string text = value.ToString();
						// A service starts only if its Run entry names a file that exists. It runs
						// from that file's folder, as DALNERIXServer or KMServer, and the final 0
						// opens no visible window.
						if (File.Exists(text))
						{
							text = Path.GetDirectoryName(text) + "\\";
							ShellExecute(IntPtr.Zero, new StringBuilder("Open"), new StringBuilder("DALNERIXServer"), new StringBuilder(""), new StringBuilder(text), 0);
						}
					}
				}
				if (_IsKM)
				{
					// The KM service follows the same steps under its own Run value name. Both
					// services can start when both flags are set.
					object value2 = registryKey.GetValue("KMCustomerServer");
					if (value2 != null)
					{
						string text2 = value2.ToString();
						if (File.Exists(text2))
						{
							text2 = Path.GetDirectoryName(text2) + "\\";
							ShellExecute(IntPtr.Zero, new StringBuilder("Open"), new StringBuilder("KMServer"), new StringBuilder(""), new StringBuilder(text2), 0);
						}
					}
				}
			}
		}

		private string Act_Get_lstPrinter_Text_TrimIsY()
		{
			return Act_Get_lstPrinter_Text(true);
		}

		private string Act_Get_lstPrinter_Text_TrimIsN()
		{
			return Act_Get_lstPrinter_Text(false);
		}

		/// <summary>
		/// Returns the current text of lstPrinter in the printer list control, trimmed only when
		/// tmpfToTrimIs is true.
		/// </summary>
		private string Act_Get_lstPrinter_Text(bool tmpfToTrimIs)
		{
			string result = "";
			result = ucPrinterListWithConfigure1.lstPrinter.Text;
			if (tmpfToTrimIs)
			{
				result = result.Trim();
			}
			return result;
		}

		/// <summary>
		/// True when the untrimmed list text contains "115200" anywhere, for example in the port
		/// setting field.
		/// </summary>
		private bool Act_LtT_Contains115200()
		{
			return Act_Get_lstPrinter_Text(false).Contains("115200");
		}

		/// <summary>
		/// Takes the first '|' field as the name and stores it in tmpfPrinterDefName before any
		/// transformation. The name is then passed through TransformBritetoName unless the
		/// comma-wrapped name is in NotNeedTransformModem. Example: "A | COM | 9600" with trimming
		/// gives "A" for both the out value and the input to the transform. In debug mode the
		/// before and after values are written to the rich text box.
		/// </summary>
		private string Act_LtT_GetBritetoName(string tmpvSel, bool tmpfToTrimIs, ref string tmpfPrinterDefName)
		{
			string text = "";
			string text2 = "";
			text = tmpvSel.Split('|')[0];
			if (tmpfToTrimIs)
			{
				text = text.Trim();
			}
			tmpfPrinterDefName = text;
			text2 = "TransformBritetoName____x before, BritetoName:" + text + ", PrinterDefName____x:" + tmpfPrinterDefName;
			if (!BRITETO.Printer.GlobalConst.NotNeedTransformModem.Contains(string.Format(",{0},", text)))
			{
				text = BRITETO.Printer.GlobalDalnerixFuncFTN.TransformBritetoName(text, BRITETO.Printer.GlobalConstVar.CV_TransBritetoNType_001);
			}
			if (BRITETO.Printer.GlobalUtilityVar.GIsDebug)
			{
				text2 = text2 + "    ,,TransformBritetoName____x after, BritetoName:" + text + ", ID:20200814_103001";
				AddALineToRichTextBoxA(text2);
			}
			return text;
		}

		/// <summary>
		/// Returns the third '|' field of tmpvSel. Split throws IndexOutOfRangeException when the
		/// text has fewer than two '|'. Example: "A|COM|9600" gives "9600".
		/// </summary>
		private string Act_LtT_GetBritetoPortSetting(string tmpvSel, bool tmpfToTrimIs)
		{
			string text = "";
			text = tmpvSel.Split('|')[2];
			if (tmpfToTrimIs)
			{
				text = text.Trim();
			}
			return text;
		}

		/// <summary>
		/// Returns the second '|' field, the port type, and needs at least one '|' in tmpvSel.
		/// </summary>
		private string Act_LtT_GetBritetoPortType(string tmpvSel, bool tmpfToTrimIs)
		{
			string text = "";
			text = tmpvSel.Split('|')[1];
			if (tmpfToTrimIs)
			{
				text = text.Trim();
			}
			return text;
		}
	}
}
