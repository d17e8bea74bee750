using System;
using System.Data;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using System.Text;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using Microsoft.Win32;
using BRITETO.ProvideBase;
using BRITETO.EntLib.Ports;
using BRITETO.ControlsInfo.Res;
namespace BRITETO.Printer
{
	public partial class GlobalDevBriteto
	{
		/// <summary>
		/// Passed as the first argument to GetProcessExceptionMsg in every catch below. It starts
		/// out null.
		/// </summary>
		private static object M_ProcessExceptionMsgParaObj = null;
		/// <summary>
		/// Each CBFun field holds a delegate that DoRegIo turns into a native function pointer. A
		/// pointer from Marshal.GetFunctionPointerForDelegate does not keep its delegate alive by
		/// itself. The static field keeps the delegate reachable, so the garbage collector cannot
		/// free it while the pointer is registered.
		/// </summary>
		public static GlobalDevBriteto.TCBFunWriteData CBFunWriteData = null;
		public static GlobalDevBriteto.TCBFunReadData CBFunReadData = null;
		public static GlobalDevBriteto.TCBFunReadBuf CBFunReadBuf = null;
		public static GlobalDevBriteto.TCBFunIsPortOpen CBFunIsPortOpen = null;
		public static GlobalDevBriteto.TCBFunOpenPort CBFunOpenPort = null;
		public static GlobalDevBriteto.TCBFunClosePort CBFunClosePort = null;
		/// <summary>
		/// The shared printer used by the parameterless methods and by the port callbacks. It is
		/// set by MY_CreatePrinter or MY_SetPrinter and cleared by MY_DestroyPrinter or
		/// SetMYPriObjToNull. Most methods that read it dereference it without a null check, so it
		/// must be set before they run.
		/// </summary>
		public static BasePrinter MY_PriObj;
		/// <summary>
		/// Wrappers bound to MY_PriObj by MY_SetPrinterGDS. A new pair is built each time a printer
		/// is set, so they always wrap the printer passed last.
		/// </summary>
		public static PrinterGDS MY_BritetoGDS;
		public static Command_Key MY_BritetoCmdKey;
		/// <summary>
		/// Supplies the selected printer type, its port settings and its port object.
		/// MY_CreatePrinter and GetConnectTest both read it, so it must be assigned before either
		/// is called.
		/// </summary>
		public static ucPrinterListWithConfigure MY_ucPrinterListWithConfigure1;
		/// <summary>
		/// The model name that most comma-list lookups below test against. InitPara_ModelName
		/// resets it to empty.
		/// </summary>
		private static string _ModelName = "";
		private static string _PortType = "";
		private static bool _IsFactory = false;
		/// <summary>
		/// The current parameter area. It is cast to byte and passed to every Command_Key get and
		/// set call, and it starts at 1. Because the field is public, code can also write it
		/// directly and bypass SetArea.
		/// </summary>
		public static int _Area = 1;
		/// <summary>
		/// DoAfterInitPara_ModelName sets this flag for three models. Only InitPara_ModelName or
		/// the property setter clears it.
		/// </summary>
		private static bool _Is_DOSaveParamZone = false;
		public static bool PrinterIsSet = false;
		/// <summary>
		/// Starts as true, so the parameters count as changed until a caller sets the flag to
		/// false.
		/// </summary>
		private static bool _BritetoParaChanged_2 = true;
		/// <summary>
		/// Guard for MY_CreatePrinter and MY_DestroyPrinter. Creation runs only while the flag is
		/// false, and destruction only while it is true.
		/// </summary>
		public static bool MY_CreateBritetoIs = false;
		/// <summary>
		/// Records that the protocol has already been asked from the device.
		/// Action_Do_Get_iWhichProtocol therefore queries at most once, until InitPara_ModelName
		/// clears the flag.
		/// </summary>
		private static bool _iWhichProtocol_IsGet = false;
		/// <summary>
		/// The shared exception handler, under the name the methods below use.
		/// </summary>
		private static class MyCurrentProvider
		{
			public static IMyExceptionHandler ExceptionHandler { get { return BRITETO.Printer.MyCurrentProvider.ExceptionHandler; } }
		}
		/// <summary>
		/// Must run before any numbered-command method. It first clears the model state and then
		/// registers the port callbacks. Those callbacks read MY_PriObj each time they are called,
		/// not at registration.
		/// </summary>
		public static void DoCreate()
		{
			GlobalDevBriteto.InitPara_ModelName();
			GlobalDevBriteto.DoRegIo();
		}
		public static void DoDestory()
		{
		}
		public static string ModelName
		{
			get
			{
				return GlobalDevBriteto._ModelName;
			}
			set
			{
				GlobalDevBriteto._ModelName = value;
			}
		}
		public static string PortType
		{
			get
			{
				return GlobalDevBriteto._PortType;
			}
			set
			{
				GlobalDevBriteto._PortType = value;
			}
		}
		public static bool GetIsFactory()
		{
			return GlobalDevBriteto._IsFactory;
		}
		public static void SetIsFactory(bool tmpfValue)
		{
			GlobalDevBriteto._IsFactory = tmpfValue;
		}
		public static bool IsFactory
		{
			get
			{
				return GlobalDevBriteto.GetIsFactory();
			}
			set
			{
				GlobalDevBriteto.SetIsFactory(value);
			}
		}
		public static int Area
		{
			get
			{
				return GlobalDevBriteto._Area;
			}
			set
			{
				GlobalDevBriteto.SetArea(value);
			}
		}
		public static int GetArea()
		{
			return GlobalDevBriteto._Area;
		}
		/// <summary>
		/// The narrowing cast keeps only the low byte, so an Area of 256 is sent as 0 and 257 as 1.
		/// GetPrinterName and the Command_Key calls cast the same way.
		/// </summary>
		public static byte GetTheArea()
		{
			return (byte)GlobalDevBriteto.GetArea();
		}
		public static void SetArea(int tmpfValue)
		{
			GlobalDevBriteto._Area = tmpfValue;
		}
		/// <summary>
		/// Puts model-dependent state back to its start values: model and port type empty and
		/// saving the parameter zone off. The protocol query is also marked as not yet done, so the
		/// next GetPrinterName asks the device again.
		/// </summary>
		public static void InitPara_ModelName()
		{
			GlobalDevBriteto.ModelName = "";
			GlobalDevBriteto.PortType = "";
			GlobalDevBriteto._Is_DOSaveParamZone = false;
			GlobalDevBriteto.Set_iWhichProtocol_IsGet(false);
		}
		/// <summary>
		/// Call this after ModelName has been assigned. It only turns Is_DOSaveParamZone on and
		/// never off, so InitPara_ModelName must run first to clear a value left from an earlier
		/// model.
		/// </summary>
		public static void DoAfterInitPara_ModelName()
		{
			// The comparisons are exact and case-sensitive: one name comes from GlobalConst and
			// two are written as literals.
			if (GlobalDevBriteto.ModelName == GlobalConst.Briteto_Printer1400 || GlobalDevBriteto.ModelName == "TP80BL" || GlobalDevBriteto.ModelName == "TP80CL")
			{
				GlobalDevBriteto.Is_DOSaveParamZone = true;
			}
		}
		public static bool Is_DOSaveParamZone
		{
			get
			{
				return GlobalDevBriteto._Is_DOSaveParamZone;
			}
			set
			{
				GlobalDevBriteto._Is_DOSaveParamZone = value;
			}
		}
		public static bool BritetoParaChanged
		{
			get
			{
				return GlobalDevBriteto._BritetoParaChanged_2;
			}
			set
			{
				GlobalDevBriteto.SetBritetoParaChanged(value);
			}
		}
		public static void SetBritetoParaChanged(bool tmpvBritetoParaChanged)
		{
			GlobalDevBriteto._BritetoParaChanged_2 = tmpvBritetoParaChanged;
		}
		public static void SetMYPriObjToNull()
		{
			if (GlobalDevBriteto.MY_PriObj != null)
			{
				GlobalDevBriteto.MY_PriObj = null;
			}
		}
		public static bool MYPriObjIsNull()
		{
			bool result = true;
			if (GlobalDevBriteto.MY_PriObj != null)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Installs an existing printer as the shared one and rebuilds its helpers.
		/// MY_CreateBritetoIs is left as it is, so MY_DestroyPrinter clears this printer only if
		/// the flag was already set.
		/// </summary>
		public static void MY_SetPrinter(BasePrinter tmpfPrn)
		{
			GlobalDevBriteto.MY_PriObj = tmpfPrn;
			GlobalDevBriteto.MY_SetPrinterGDS(tmpfPrn);
		}
		/// <summary>
		/// Replaces the previous PrinterGDS and Command_Key wrappers with new ones around the given
		/// printer. A null printer is passed on to their constructors as is.
		/// </summary>
		public static void MY_SetPrinterGDS(BasePrinter tmpfPrn)
		{
			GlobalDevBriteto.MY_BritetoGDS = new PrinterGDS(tmpfPrn);
			GlobalDevBriteto.MY_BritetoCmdKey = new Command_Key(tmpfPrn);
		}
		/// <summary>
		/// Builds the shared printer only when none exists and no creation is recorded. The flag is
		/// set before the printer is built. If CreatePrinterObject or SetPortsettings throws, later
		/// calls therefore skip creation until MY_DestroyPrinter clears the flag.
		/// </summary>
		public static void MY_CreatePrinter()
		{
			string printerType = "";
			if (GlobalDevBriteto.MY_PriObj == null && !GlobalDevBriteto.MY_CreateBritetoIs)
			{
				GlobalDevBriteto.MY_CreateBritetoIs = true;
				printerType = GlobalDevBriteto.MY_ucPrinterListWithConfigure1.GetCurrentPrinterType();
				GlobalDevBriteto.MY_PriObj = PrinterUtility.CreatePrinterObject(printerType);
				GlobalDevBriteto.MY_PriObj.SetPortsettings(GlobalDevBriteto.MY_ucPrinterListWithConfigure1.GetCurrentPortSettings());
				// TCP/IP ports keep their own timeout. Every other port type gets a 500 ms read
				// timeout.
				if (GlobalDevBriteto.MY_PriObj.PortType != "TCPIP")
				{
					GlobalDevBriteto.MY_PriObj.ReadTimeout = 500;
				}
				// The first protocol guess comes from the type name alone: TSPL when the type is
				// found in TSPL_PrinterList, ESC otherwise. The list is searched without
				// surrounding commas, so the type matches wherever it appears in the list text.
				// Action_Do_Get_iWhichProtocol can later replace this guess with the device's
				// answer.
				GlobalDevBriteto.MY_PriObj.iWhichProtocol = (GlobalConst.TSPL_PrinterList.Contains(printerType) ? BasePrinter.TSPL_PROTOCOL : BasePrinter.ESC_PROTOCOL);
				GlobalDevBriteto.MY_SetPrinterGDS(GlobalDevBriteto.MY_PriObj);
			}
		}
		/// <summary>
		/// Drops the shared printer and its two helpers, but only when MY_CreatePrinter recorded a
		/// creation. The port itself is not closed here.
		/// </summary>
		public static void MY_DestroyPrinter()
		{
			if (GlobalDevBriteto.MY_CreateBritetoIs)
			{
				GlobalDevBriteto.MY_CreateBritetoIs = false;
				if (GlobalDevBriteto.MY_BritetoGDS != null)
				{
					GlobalDevBriteto.MY_BritetoGDS = null;
				}
				if (GlobalDevBriteto.MY_BritetoCmdKey != null)
				{
					GlobalDevBriteto.MY_BritetoCmdKey = null;
				}
				if (GlobalDevBriteto.MY_PriObj != null)
				{
					GlobalDevBriteto.SetMYPriObjToNull();
				}
			}
		}
		/// <summary>
		/// Reads the model name the printer reports about itself. The way to read it is chosen in a
		/// fixed order: the NumKey permission first, then DeviceInfo_StringValue, then the GDS
		/// list, then the KeyCMD list, and last the protocol, which selects the TSPL query or the
		/// plain name query. The port is opened only if it was closed, and closed again in that
		/// case. Any exception is swallowed, and the name read so far, which is usually empty, is
		/// returned.
		/// </summary>
		public static string GetPrinterName(string tmpfBritetoName, int tmpfArea)
		{
			bool toClosePort = false;
			bool isGDS = false;
			bool isKeyCmd = false;
			bool isTspl = false;
			string printerName = "";
			// Cast to byte for the numeric-key read. See GetTheArea for how values above 255 wrap.
			byte area = (byte)tmpfArea;
			bool typeDone = false;
			int nameType = GlobalConstVar.ParaSetPrintPrinterNameType_000_Unknown;
			isGDS = GlobalDevBriteto.Get_IsGDS(tmpfBritetoName);
			isKeyCmd = GlobalDevBriteto.Get_owd8f(tmpfBritetoName);
			// Starts from Get_isTSPL_Init, which returns false for every name. The value that
			// drives the choice is the one read again below, after the protocol query.
			isTspl = GlobalDevBriteto.Get_isTSPL_Init(tmpfBritetoName);
			try
			{
				try
				{
					if (!GlobalDevBriteto.MY_PriObj.IsPortOpen)
					{
						GlobalDevBriteto.MY_PriObj.OpenPort();
						toClosePort = true;
					}
					// Runs the one-time protocol query before the TSPL test, so that test sees the
					// device's answer and not only the guess made from the type name.
					GlobalDevBriteto.Action_Do_Get_iWhichProtocol(GlobalDevBriteto.MY_PriObj);
					isTspl = GlobalDevBriteto.Get_isTSPL_Get(tmpfBritetoName, GlobalDevBriteto.MY_PriObj);
					typeDone = false;
					nameType = GlobalConstVar.ParaSetPrintPrinterNameType_000_Unknown;
					// typeDone stops the later rules once a rule has chosen a type, so earlier
					// rules win. Example: a model in both DeviceInfo_StringValue and IsGDS gets
					// type 005 and is read through printer_name rather than model.
					if (!typeDone && GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey)
					{
						nameType = GlobalConstVar.ParaSetPrintPrinterNameType_001_NumKey;
						typeDone = true;
					}
					// The comma-wrapped name must match a whole entry of the comma-delimited list.
					if (!typeDone && GlobalConst.DeviceInfo_StringValue.Contains("," + tmpfBritetoName + ","))
					{
						nameType = GlobalConstVar.ParaSetPrintPrinterNameType_005_StrKey;
						typeDone = true;
					}
					if (!typeDone)
					{
						if (isGDS)
						{
							nameType = GlobalConstVar.ParaSetPrintPrinterNameType_002_StrKey;
							typeDone = true;
						}
						else if (isKeyCmd)
						{
							nameType = GlobalConstVar.ParaSetPrintPrinterNameType_001_NumKey;
							typeDone = true;
						}
						else
						{
							if (isTspl)
							{
								nameType = GlobalConstVar.ParaSetPrintPrinterNameType_003_TsplZzz;
								typeDone = true;
							}
							else
							{
								nameType = GlobalConstVar.ParaSetPrintPrinterNameType_004_CmdHlp;
								typeDone = true;
							}
							printerName = GlobalCmnVar.TrimZero(printerName.Trim());
						}
					}
					// When GIsDebug is set, a prompt lets the tester replace the chosen type. The
					// dispatch below uses the typed value as is.
					if (GlobalUtilityVar.GIsDebug)
					{
						nameType = GlobalUtilityVar.Test_MyInputBox_GetTypeAsInt("SetParaSetPrintPrinterNameType:", "Title:Test - SetParaSetPrintPrinterNameType", nameType.ToString());
					}
					// A type outside 001 to 005 matches no branch and leaves the name empty. Such
					// a type can only come from the debug prompt.
					if (nameType == GlobalConstVar.ParaSetPrintPrinterNameType_001_NumKey)
					{
						printerName = GlobalDevBriteto.MY_BritetoCmdKey.GetVal(area, Command_Key.PARA_printer_name, (byte)32);
					}
					else if (nameType == GlobalConstVar.ParaSetPrintPrinterNameType_002_StrKey)
					{
						printerName = GlobalDevBriteto.MY_BritetoGDS.GetVal(PrinterGDS.PARA_model);
					}
					else if (nameType == GlobalConstVar.ParaSetPrintPrinterNameType_003_TsplZzz)
					{
						printerName = GlobalDevBriteto.MY_PriObj.GetPrinterAnyInfo(Command.GET_PRINTER_NAME_TSPL);
					}
					else if (nameType == GlobalConstVar.ParaSetPrintPrinterNameType_004_CmdHlp)
					{
						printerName = GlobalDevBriteto.MY_PriObj.GetPrinterAnyInfo(Command.GET_PRINTER_NAME);
					}
					else if (nameType == GlobalConstVar.ParaSetPrintPrinterNameType_005_StrKey)
					{
						printerName = GlobalDevBriteto.MY_BritetoGDS.GetVal(PrinterGDS.PARA_printer_name);
					}
				}
				finally
				{
					// Closes only a port that this call opened, so a caller that had the port open
					// keeps it open.
					if (toClosePort && GlobalDevBriteto.MY_PriObj.IsPortOpen)
					{
						GlobalDevBriteto.MY_PriObj.ClosePort();
					}
				}
			}
			catch
			{
			}
			return printerName;
		}
		/// <summary>
		/// Wrapping the name in commas makes only a whole entry of the comma-delimited list match.
		/// With a list ",TP80,TP80BL,", the name TP80 matches ",TP80," but TP8 does not. The other
		/// ",name," lookups in this class follow the same rule.
		/// </summary>
		public static bool Get_IsGDS(string tmpfBritetoName)
		{
			bool result = false;
			result = GlobalConst.IsGDS.Contains("," + tmpfBritetoName + ",");
			return result;
		}
		public static bool Get_owd8f(string tmpfBritetoName)
		{
			bool result = false;
			result = GlobalConst.KeyCMD.Contains("," + tmpfBritetoName + ",");
			return result;
		}
		/// <summary>
		/// Returns false for every name. The TSPL decision that counts comes from Get_isTSPL_Get
		/// once a printer object exists.
		/// </summary>
		public static bool Get_isTSPL_Init(string tmpfBritetoName)
		{
			bool result = false;
			return result;
		}
		/// <summary>
		/// True only when the printer's current protocol equals its own TSPL protocol value. A null
		/// printer gives false.
		/// </summary>
		public static bool Get_isTSPL_Get(string tmpfBritetoName, BasePrinter tmpfPriObj)
		{
			bool result = false;
			if (tmpfPriObj != null)
			{
				result = (tmpfPriObj.iWhichProtocol == tmpfPriObj.TSPL_Protocol);
			}
			return result;
		}
		/// <summary>
		/// Checks that the selected port reaches a printer that answers. Models on the HT-setting
		/// list only need the port to open. Other models open the port synchronously and, unless
		/// their list says opening is enough, send a model-specific status command; they succeed
		/// when enough reply bytes arrive. The result text goes back through tmpfMsgOld. When
		/// tmpfRaiseEctIs is set, errors are rethrown as ExceptionData after that text has been
		/// filled in.
		/// </summary>
		public static bool GetConnectTest(ref string tmpfMsgOld, bool tmpfRaiseEctIs)
		{
			IPort port = GlobalDevBriteto.MY_ucPrinterListWithConfigure1.GetCurrentPortObject();
			// The model name is searched without surrounding commas, so it matches wherever it
			// appears in the list text. This path decides success from IsOpen alone, exchanges no
			// data, and leaves the port as it is.
			if (GlobalConst.FormSetting_HT_Setting.Contains(GlobalDevBriteto.ModelName))
			{
				port.OpenPort();
				if (port.IsOpen)
				{
					tmpfMsgOld = GlobalLang_ResourceMine.connectSuccess;
					return true;
				}
				tmpfMsgOld = GlobalLang_ResourceMine.connectFailure;
				return false;
			}
			tmpfMsgOld = "";
			bool result = false;
			bool portOpened = false;
			bool lenChecked = false;
			bool openPortArg = false;
			int openState = 0;
			string openMsg1 = "";
			string openMsg2 = "";
			bool done = false;
			try
			{
				try
				{
					// Reads are done synchronously here, because the reply is fetched directly
					// with ReadData below. The flag is set back to false each time the port is
					// closed.
					port.ReceiveDataAsync = false;
					// openState must come back as 1 to continue. Any other state closes the port
					// and returns openMsg2 as the message.
					port.OpenThePort(openPortArg, ref openState, ref openMsg1, ref openMsg2);
					portOpened = true;
					if (openState != 1)
					{
						done = true;
						try
						{
							port.ClosePort();
							port.ReceiveDataAsync = false;
							// Clearing portOpened keeps the outer finally from closing the port a
							// second time. If ClosePort throws, the flag stays set and the finally
							// tries again.
							portOpened = false;
						}
						catch
						{
						}
						tmpfMsgOld = openMsg2;
						return false;
					}
					// Models in this list pass as soon as the port is open. Setting done skips the
					// write and read steps below.
					if (!done && GlobalCmnVar.ContainsBritetoName(GlobalDevBriteto.ModelName, GlobalConst.FTN_GetConnectTest_DoStyle__01_JustOpenPort))
					{
						result = true;
						done = true;
					}
					string modelKey = "";
					modelKey = "," + GlobalDevBriteto.ModelName + ",";
					// For models outside LPT_Read_Support_Series, the port kind decides whether a
					// read-back test is possible. Serial, TCP/IP and non-LPT USB ports go on to
					// the test. USB ports flagged IsUsbLPT, and any other port object, are closed
					// and return justSupplyComTest.
					if (!done && !GlobalConst.LPT_Read_Support_Series.Contains(modelKey) && !(port is SerialPortObject))
					{
						if (!(port is USBObject) || ((USBObject)port).IsUsbLPT)
						{
							if (!(port is TCPIPPortObject))
							{
								port.ClosePort();
								port.ReceiveDataAsync = false;
								tmpfMsgOld = GlobalLang_ResourceMine.justSupplyComTest;
								return false;
							}
						}
					}
					bool receivedIs = false;
					byte[] received = new byte[4];
					int receivedLen = 0;
					if (!done)
					{
						// Limits each read below to 300 ms on non-TCP/IP ports. TCP/IP ports keep
						// their own timeout.
						if (port.PortType != "TCPIP")
						{
							port.ReadTimeout = 300;
						}
						byte[] cmd;
						// The status command comes from the first of these model lists that
						// contains the model, tested in this order. A model found in several lists
						// gets the command of the earliest one.
						if (GlobalConst.CheckProtocol.Contains(modelKey))
						{
							cmd = new byte[]
							{
								27,
								27,
								8
							};
						}
						else if (GlobalConst.HLP106_Serial.Contains(modelKey))
						{
							cmd = new byte[]
							{
								27,
								33,
								63
							};
						}
						else if (GlobalConst.ConnectTestCMD10_04.Contains(modelKey))
						{
							cmd = new byte[]
							{
								16,
								4,
								1
							};
						}
						else
						{
							// Models not in NIsAutoReturnStatus get an extra three-byte command
							// written before the status command.
							if (!GlobalConst.NIsAutoReturnStatus.Contains(modelKey))
							{
								byte[] preCmd = new byte[]
								{
									27,
									57,
									70
								};
								port.WriteData(preCmd, 0, preCmd.Length);
							}
							cmd = new byte[]
							{
								29,
								114,
								1
							};
						}
						port.WriteData(cmd, 0, cmd.Length);
					}
					if (!done)
					{
						try
						{
							// The first read asks for a single byte. A TimeoutException only
							// leaves receivedIs false.
							receivedLen = port.ReadData(received, 0, 1);
							GlobalUtilityVar.WriteALineToLogFile("tmpvReceivedLen____x1:" + receivedLen.ToString());
							receivedIs = (receivedLen >= 1);
						}
						catch (TimeoutException)
						{
						}
						// If the first read got nothing, up to five more reads ask for up to four
						// bytes each. Each read starts again at offset 0, so counts are not added
						// across reads. Models in ReceivedMinLen__01_LenIs0001 pass with one byte,
						// and all others need more than two bytes in a single read. Example: reads
						// returning 0, 2 and 3 bytes pass on the third read for an ordinary model,
						// and on the second for a model on the one-byte list.
						if (!receivedIs)
						{
							for (int i = 0; i < 5; i++)
							{
								try
								{
									receivedLen = port.ReadData(received, 0, 4);
									GlobalUtilityVar.WriteALineToLogFile("tmpvReceivedLen____x2:" + receivedLen.ToString());
									lenChecked = false;
									if (!lenChecked && GlobalCmnVar.ContainsBritetoName(GlobalDevBriteto.ModelName, GlobalConst.FTN_GetConnectTest_ReceivedMinLen__01_LenIs0001))
									{
										lenChecked = true;
										if (receivedLen >= 1)
										{
											receivedIs = true;
											break;
										}
									}
									if (!lenChecked)
									{
										lenChecked = true;
										if (receivedLen > 2)
										{
											receivedIs = true;
											break;
										}
									}
									if (!lenChecked)
									{
										lenChecked = true;
										Thread.Sleep(2);
									}
								}
								catch (TimeoutException)
								{
								}
							}
						}
					}
					if (!done)
					{
						if (!receivedIs)
						{
							// PAT_POS models report msgPNR instead of connectFailure. Because the
							// port did open, a text from SLang_All_00210082_16 is added in
							// parentheses.
							tmpfMsgOld = (GlobalConst.PAT_POS.Contains(modelKey) ? GlobalLang_ResourceMine.msgPNR : GlobalLang_ResourceMine.connectFailure);
							if (portOpened)
							{
								tmpfMsgOld = tmpfMsgOld + "(" + GlobalLangVar.SLang_All_00210082_16 + ")";
							}
						}
						else
						{
							result = true;
						}
					}
				}
				catch (ArgumentException argEx)
				{
					// The catches are tried from most to least specific. An exception thrown
					// inside one catch leaves this try completely, so the ExceptionData raised
					// here is not caught again by the handlers below. The finally still closes the
					// port.
					tmpfMsgOld = GlobalLang_ResourceMine.parameterError;
					if (tmpfRaiseEctIs)
					{
						throw new ExceptionData(argEx, tmpfMsgOld, ExceptionAction.Prompt);
					}
				}
				catch (ExceptionData dataEx)
				{
					tmpfMsgOld = dataEx.Message;
					if (tmpfRaiseEctIs)
					{
						throw dataEx;
					}
				}
				catch (Exception ex)
				{
					// The general handler keeps ex.Message in the text. It rethrows an
					// ExceptionData that wraps a new, empty Exception, so the original exception
					// object is not passed along.
					tmpfMsgOld = GlobalLang_ResourceMine.communicationfailure + Environment.NewLine + GlobalLang_ResourceMine.errorMessage + ex.Message;
					if (tmpfRaiseEctIs)
					{
						throw new ExceptionData(new Exception(), tmpfMsgOld, ExceptionAction.Prompt);
					}
				}
			}
			finally
			{
				if (portOpened)
				{
					port.ClosePort();
					port.ReceiveDataAsync = false;
				}
			}
			return result;
		}
		/// <summary>
		/// Compares the name the device reports, trimmed and passed through TrimZero, with
		/// ModelName. When the two differ it shows a message naming both. Only an exact match
		/// returns true; any exception is shown with ShowMsg_EctData and returns false. This method
		/// opens the port first, so GetPrinterName finds it open and leaves closing it to this
		/// method.
		/// </summary>
		public static bool CheckDevBritetoName()
		{
			bool result = true;
			bool toClosePort = false;
			string modelName = "";
			int area = 0;
			string printerName = "";
			try
			{
				try
				{
					if (!GlobalDevBriteto.MY_PriObj.IsPortOpen)
					{
						GlobalDevBriteto.MY_PriObj.OpenPort();
						toClosePort = true;
					}
					modelName = GlobalDevBriteto.ModelName;
					area = GlobalDevBriteto.Area;
					result = false;
					printerName = GlobalDevBriteto.GetPrinterName(modelName, area);
					// Leading and trailing spaces are removed before the comparison, and TrimZero
					// is applied on top, so padding in the reply does not cause a mismatch.
					printerName = GlobalCmnVar.TrimZero(printerName.Trim());
					if (printerName != modelName)
					{
						GlobalCmnVar.ShowDefMsg(string.Format(GlobalLangVar.SLang_All_00210008_11, printerName, modelName));
						result = false;
					}
					else
					{
						result = true;
					}
				}
				finally
				{
					if (toClosePort && GlobalDevBriteto.MY_PriObj.IsPortOpen)
					{
						GlobalDevBriteto.MY_PriObj.ClosePort();
					}
				}
			}
			catch (Exception ex)
			{
				GlobalCmnDalnerixVar.ShowMsg_EctData("20200407_101601", ex);
				result = false;
			}
			return result;
		}
		public static bool Get_iWhichProtocol_IsGet()
		{
			return GlobalDevBriteto._iWhichProtocol_IsGet;
		}
		public static void Set_iWhichProtocol_IsGet(bool tmpfValue)
		{
			GlobalDevBriteto._iWhichProtocol_IsGet = tmpfValue;
		}
		/// <summary>
		/// Asks the device for its protocol once and stores the answer on the printer. Later calls
		/// do nothing until Set_iWhichProtocol_IsGet(false) runs, for example from
		/// InitPara_ModelName. The flag is global, not per printer, so after a different printer is
		/// installed the protocol is not asked again until the flag is reset. A null printer is
		/// ignored and the flag is left unset.
		/// </summary>
		public static void Action_Do_Get_iWhichProtocol(BasePrinter tmpfPriObj)
		{
			if (tmpfPriObj == null)
			{
				return;
			}
			if (!GlobalDevBriteto.Get_iWhichProtocol_IsGet())
			{
				tmpfPriObj.iWhichProtocol = tmpfPriObj.QueryProtocol();
				bool supportBidi = tmpfPriObj.SupportBidi;
				GlobalDevBriteto.Set_iWhichProtocol_IsGet(true);
			}
		}
		/// <summary>
		/// Reads the print head's travelled length and returns it in tmpfHeadLen, together with a
		/// ready-made message in tmpfMsgOld. Numbered command CMD0303000004 is tried first. Only
		/// when that command reports that it did not run does the method fall back to model-list
		/// rules: a GDS counter, an ESC or TSPL query, or a generic query, each with its own
		/// scaling. Exceptions inside the try are shown with ShowMsg_EctData and give false with a
		/// length of zero.
		/// </summary>
		public static bool GetHeadLength(ref decimal tmpfHeadLen, ref string tmpfMsgOld, string tmpfPrinterName, string tmpfPrinterNameForDifferenceFunction)
		{
			bool succ = false;
			decimal headLen = default(decimal);
			bool toClosePort = false;
			double lenValue = 0.0;
			bool doneByCmds = false;
			tmpfHeadLen = default(decimal);
			tmpfMsgOld = "";
			// OpenPort runs before the try, so an exception from it reaches the caller rather than
			// the catch below.
			if (!GlobalDevBriteto.MY_PriObj.IsPortOpen)
			{
				GlobalDevBriteto.MY_PriObj.OpenPort();
				toClosePort = true;
			}
			string headLenStr;
			try
			{
				try
				{
					// An empty name is replaced by the printer's own model wrapped in commas,
					// ready for the list lookups below. A name supplied by the caller is used as
					// given, so it must already carry the commas.
					if (string.IsNullOrEmpty(tmpfPrinterName))
					{
						tmpfPrinterName = "," + GlobalDevBriteto.MY_PriObj.ModelName + ",";
					}
					headLenStr = "";
					// Empties the read buffer, so leftover input from earlier exchanges is not
					// taken as the reply to the commands sent here.
					GlobalDalnerixVar.ClearReadBuffer(GlobalDevBriteto.MY_PriObj);
					if (!doneByCmds)
					{
						// doneByCmds reports whether the command ran at all. If it ran but its
						// reply did not start with the result marker, succ stays false and no
						// fallback is tried, so the method returns false with a length of zero.
						bool byCmdsOk = GlobalDevBriteto.GetHeadLength_ByCmds(ref tmpfHeadLen, ref tmpfMsgOld, tmpfPrinterName, tmpfPrinterNameForDifferenceFunction, false, ref doneByCmds);
						if (doneByCmds && byCmdsOk)
						{
							headLen = tmpfHeadLen;
							succ = true;
							tmpfMsgOld = GlobalLang_MyResources.HeadLength.Replace("{0}", headLen.ToString());
						}
					}
					if (!doneByCmds)
					{
						string counterStr;
						// GDS models either return the mileage counter as is (IsbtnHeadLength_mm)
						// or scale it by 2.54 / 100. Example: a counter of 1000 gives 1000 * 2.54
						// / 100 = 25.4. Models in the DecimalNumberStype list round this to two
						// places, and models in the DecimalNumberStrStype list format it as
						// "25.40".
						if (GlobalConst.IsGDS.Contains(tmpfPrinterName) || GlobalConst.IsbtnHeadLength_GDS.Contains(tmpfPrinterName))
						{
							if (GlobalConst.IsbtnHeadLength_mm.Contains(tmpfPrinterName))
							{
								headLenStr = GlobalDevBriteto.MY_BritetoGDS.GetVal(PrinterGDS.PARA_mileage);
							}
							else
							{
								lenValue = int.Parse(GlobalDevBriteto.MY_BritetoGDS.GetVal(PrinterGDS.PARA_mileage)) * 2.54 / 100.0;
								if (GlobalConst.IsbtnHeadLength_DecimalNumberStype__01_Len02.Contains(tmpfPrinterName) || GlobalConst.IsbtnHeadLength_DecimalNumberStype__01_Len02.Contains("," + tmpfPrinterNameForDifferenceFunction + ","))
								{
									lenValue = GlobalCmnVar.DoRound(lenValue, 2);
								}
								if (GlobalConst.IsbtnHeadLength_DecimalNumberStrStype__01_Len02.Contains(tmpfPrinterName) || GlobalConst.IsbtnHeadLength_DecimalNumberStrStype__01_Len02.Contains("," + tmpfPrinterNameForDifferenceFunction + ","))
								{
									headLenStr = lenValue.ToString("0.00");
								}
								else
								{
									headLenStr = lenValue.ToString();
								}
							}
						}
						else if (GlobalConst.IsbtnHeadLength_LM31.Contains(tmpfPrinterName))
						{
							// LM31 models read the heat counter through a DO command and divide it
							// by 1000, so 12345 becomes 12.345.
							lenValue = int.Parse(GlobalDevBriteto.MY_BritetoGDS.GetDoActiveResult(PrinterGDS.DO_get_counter_heat)) / 1000.0;
							headLenStr = lenValue.ToString();
						}
						else if (GlobalConst.IsbtnHeadLength_A300X.Contains(tmpfPrinterName))
						{
							// A300X models read the same counter, parse it as a double and pass it
							// on unscaled.
							counterStr = GlobalDevBriteto.MY_BritetoGDS.GetDoActiveResult(PrinterGDS.DO_get_counter_heat);
							lenValue = double.Parse(counterStr);
							headLenStr = lenValue.ToString();
						}
						else if (GlobalConst.IsbtnHeadLength_D410.Contains(tmpfPrinterName))
						{
							// D410 models return the counter text exactly as the device sends it.
							headLenStr = GlobalDevBriteto.MY_BritetoGDS.GetDoActiveResult(PrinterGDS.PARA_get_counter_heat);
						}
						else if (GlobalConst.ESC_PrinterList.Contains(tmpfPrinterName) || GlobalConstVar.ESC_PROTOCOL == GlobalDevBriteto.MY_PriObj.iWhichProtocol)
						{
							// ESC models, found by list or by the protocol the printer reports,
							// get a count that is multiplied by 0.125 / 1000 and rounded to two
							// places. Example: 80000 * 0.125 / 1000 = 10, returned as "10".
							headLenStr = GlobalDevBriteto.MY_PriObj.GetPrinterAnyInfo(Command.GET_HEAD_LENGTH);
							headLenStr = Math.Round(int.Parse(headLenStr) * 0.125 / 1000.0, 2).ToString();
						}
						else if (GlobalConst.TSPL_PrinterList.Contains(tmpfPrinterName) || GlobalConstVar.TSPL_PROTOCOL == GlobalDevBriteto.MY_PriObj.iWhichProtocol)
						{
							// TSPL models are asked with a text command and answer with four
							// bytes, read as a big-endian count. Example: bytes 0, 0, 1 and 44
							// give 1 * 256 + 44 = 300. Models on the mm list report 300 / 1000 =
							// 0.3. Other models use integer division first, 300 / 10 * 3 = 90, and
							// then report 90 / 100 = 0.9. A read that returns nothing gives false
							// with ReciveDataError, and the finally still closes the port.
							byte[] cmd = Encoding.GetEncoding("ASCII").GetBytes("ZZZGETJOURNEY\n\r");
							GlobalDevBriteto.MY_PriObj.WriteData(cmd, cmd.Length);
							GlobalCmnVar.DoSleep(20);
							byte[] received = new byte[4];
							if (GlobalDevBriteto.MY_PriObj.ReadData(ref received, 0, 4, 3) > 0)
							{
								long journey = (long)(Convert.ToInt32(received[0]) * 256 * 256 * 256 + (int)received[1] * 256 * 256 + (int)received[2] * 256);
								journey += (long)Convert.ToInt32(received[3]);
								if (GlobalConst.IsbtnHeadLength_mm.Contains(tmpfPrinterName))
								{
									headLenStr = ((float)journey / 1000f).ToString();
								}
								else
								{
									journey = journey / 10L * 3L;
									headLenStr = ((float)journey / 100f).ToString();
								}
							}
							else
							{
								tmpfMsgOld = GlobalLang_MyResources.ReciveDataError;
								return false;
							}
						}
						else
						{
							// Any other model uses the same generic query and the same scaling as
							// the ESC branch.
							headLenStr = GlobalDevBriteto.MY_PriObj.GetPrinterAnyInfo(Command.GET_HEAD_LENGTH);
							headLenStr = Math.Round(int.Parse(headLenStr) * 0.125 / 1000.0, 2).ToString();
						}
						// For models in mm2mIsY, the chosen string is parsed as an integer and
						// divided by 1000, so "25000" becomes "25". A string with a decimal point
						// makes int.Parse throw, and the catch below handles it.
						if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(tmpfPrinterName), GlobalConst.IsbtnHeadLength_mm2mIsY))
						{
							headLenStr = (int.Parse(headLenStr) / 1000.0).ToString();
						}
						headLen = decimal.Parse(headLenStr);
						succ = true;
						tmpfMsgOld = GlobalLang_MyResources.HeadLength.Replace("{0}", headLenStr);
					}
				}
				finally
				{
					if (toClosePort && GlobalDevBriteto.MY_PriObj.IsPortOpen)
					{
						GlobalDevBriteto.MY_PriObj.ClosePort();
					}
				}
			}
			catch (Exception ex)
			{
				GlobalCmnDalnerixVar.ShowMsg_EctData("20200408_130601", ex);
			}
			// Both success paths leave their value in headLen, so this line sets the output. On
			// failure it writes zero.
			tmpfHeadLen = headLen;
			return succ;
		}
		/// <summary>
		/// Runs numbered command CMD0303000004 through GlobalCmdsVar, with every other input set to
		/// zero or empty, and uses only the text read back. tmpfDoneIs_GetHeadLength is set when
		/// the command ran but is never cleared here, so the caller must pass it in as false. The
		/// reply must start with CV_CmdCED_CmdRes. That marker is replaced away and the rest is
		/// parsed as a decimal; non-numeric text throws to the caller.
		/// </summary>
		public static bool GetHeadLength_ByCmds(ref decimal tmpfHeadLen, ref string tmpfMsgOld, string tmpfPrinterName, string tmpfPrinterNameForDifferenceFunction, bool tmpfToOpenPort, ref bool tmpfDoneIs_GetHeadLength)
		{
			bool result = false;
			tmpfHeadLen = default(decimal);
			string headLenStr = "";
			string tmpfCmdNo = GlobalConstVar.CV_CmdNo_CMD0303000004;
			bool toOpenPort = tmpfToOpenPort;
			bool doneIs = false;
			int tmpfCallBritetoSmid = 0;
			string tmpfCallBritetoDevID = "";
			int tmpfCalStatusId = 0;
			string tmpfCalBritetoGetValKey = "";
			int tmpfCmdRetryCount = 0;
			string tmpfCalBritetoName = "";
			int tmpfCmdOutDataSendBritetoLength = 0;
			string tmpfCmdOutDataSendBriteto = "";
			int tmpfCmdOutDataReadBritetoLength = 0;
			string tmpfCmdOutFileReadingFileName = "";
			int tmpfCmdOutFileWriting = 0;
			int tmpfCmdOutDataFileReadingResult = 0;
			string tmpfCmdOutDataFileReading = "";
			int tmpfCmdOutDataFileReadingLength = 0;
			string tmpfCmdOutDataForVariableParamAllValue = "";
			int tmpfCmdOutDataForVariableParamCount = 0;
			string tmpfECTStr = "";
			int tmpfCmdOutDataForVariableParamLength = 0;
			string tmpfCmdOutDataReadBriteto = "";
			int tmpfECTId = 0;
			string tmpfECTSubStr = "";
			int tmpfECTSubId = 0;
			GlobalCmdsVar.Cmds_BritetoExecuteCmdByNo(tmpfCmdNo, toOpenPort, ref doneIs, tmpfCallBritetoSmid, tmpfCallBritetoDevID, tmpfCalStatusId, tmpfCalBritetoGetValKey, tmpfCmdRetryCount, tmpfCalBritetoName, tmpfCmdOutDataSendBritetoLength, tmpfCmdOutDataSendBriteto, tmpfCmdOutDataReadBritetoLength, tmpfCmdOutFileReadingFileName, tmpfCmdOutFileWriting, ref tmpfCmdOutDataFileReadingResult, ref tmpfCmdOutDataFileReading, ref tmpfCmdOutDataFileReadingLength, ref tmpfCmdOutDataForVariableParamAllValue, ref tmpfCmdOutDataForVariableParamCount, ref tmpfECTStr, ref tmpfCmdOutDataForVariableParamLength, ref tmpfCmdOutDataReadBriteto, ref tmpfECTId, ref tmpfECTSubStr, ref tmpfECTSubId);
			if (doneIs)
			{
				tmpfDoneIs_GetHeadLength = true;
				if (tmpfCmdOutDataReadBriteto.IndexOf(GlobalConstVar.CV_CmdCED_CmdRes) == 0)
				{
					headLenStr = GlobalCmnVar.StringFullReplace(tmpfCmdOutDataReadBriteto, GlobalConstVar.CV_CmdCED_CmdRes, "");
					tmpfHeadLen = decimal.Parse(headLenStr);
					result = true;
				}
			}
			return result;
		}
		public static bool DoStartLearn(ref bool tmpfDoneIs_DoStartLearn, BasePrinter tmpfBritetoObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						succ = GlobalDevBriteto.DoStartLearn_ByCmds(false, ref tmpfDoneIs_DoStartLearn);
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Runs command CMD0305000004 and returns true exactly when the command layer reports that
		/// it ran; the reply text is not inspected. Unlike GetHeadLength_ByCmds, it clears its flag
		/// output first.
		/// </summary>
		public static bool DoStartLearn_ByCmds(bool tmpfToOpenPort, ref bool tmpfDoneIs_DoStartLearn)
		{
			bool result = false;
			tmpfDoneIs_DoStartLearn = false;
			string tmpfCmdNo = GlobalConstVar.CV_CmdNo_CMD0305000004;
			bool toOpenPort = tmpfToOpenPort;
			bool doneIs = false;
			int tmpfCallBritetoSmid = 0;
			string tmpfCallBritetoDevID = "";
			int tmpfCalStatusId = 0;
			string tmpfCalBritetoGetValKey = "";
			int tmpfCmdRetryCount = 0;
			string tmpfCalBritetoName = "";
			int tmpfCmdOutDataSendBritetoLength = 0;
			string tmpfCmdOutDataSendBriteto = "";
			int tmpfCmdOutDataReadBritetoLength = 0;
			string tmpfCmdOutFileReadingFileName = "";
			int tmpfCmdOutFileWriting = 0;
			int tmpfCmdOutDataFileReadingResult = 0;
			string tmpfCmdOutDataFileReading = "";
			int tmpfCmdOutDataFileReadingLength = 0;
			string tmpfCmdOutDataForVariableParamAllValue = "";
			int tmpfCmdOutDataForVariableParamCount = 0;
			string tmpfECTStr = "";
			int tmpfCmdOutDataForVariableParamLength = 0;
			string tmpfCmdOutDataReadBriteto = "";
			int tmpfECTId = 0;
			string tmpfECTSubStr = "";
			int tmpfECTSubId = 0;
			GlobalCmdsVar.Cmds_BritetoExecuteCmdByNo(tmpfCmdNo, toOpenPort, ref doneIs, tmpfCallBritetoSmid, tmpfCallBritetoDevID, tmpfCalStatusId, tmpfCalBritetoGetValKey, tmpfCmdRetryCount, tmpfCalBritetoName, tmpfCmdOutDataSendBritetoLength, tmpfCmdOutDataSendBriteto, tmpfCmdOutDataReadBritetoLength, tmpfCmdOutFileReadingFileName, tmpfCmdOutFileWriting, ref tmpfCmdOutDataFileReadingResult, ref tmpfCmdOutDataFileReading, ref tmpfCmdOutDataFileReadingLength, ref tmpfCmdOutDataForVariableParamAllValue, ref tmpfCmdOutDataForVariableParamCount, ref tmpfECTStr, ref tmpfCmdOutDataForVariableParamLength, ref tmpfCmdOutDataReadBriteto, ref tmpfECTId, ref tmpfECTSubStr, ref tmpfECTSubId);
			if (doneIs)
			{
				tmpfDoneIs_DoStartLearn = true;
				result = true;
			}
			return result;
		}
		/// <summary>
		/// Models on the N31 list get the byte command. R9 models get it only when their USB
		/// VID/PID contains the R9 prefix, and the text command otherwise. All other models get the
		/// text command without waiting or clearing the buffer. The method always returns true, and
		/// tmpfBritetoObj must not be null.
		/// </summary>
		public static bool DoFrontLearn(ref bool tmpfDoneIs_DoFrontLearn, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			bool result = false;
			tmpfDoneIs_DoFrontLearn = false;
			tmpfTip1 = "";
			// The port is neither opened nor closed here, so the caller must already hold it open.
			if (GlobalConst.FrontLearn_N31.Contains("," + tmpfBritetoObj.ModelName + ","))
			{
				byte[] cmd = new byte[]
				{
					27,
					28,
					38,
					32,
					86,
					49,
					32,
					103,
					101,
					116,
					118,
					97,
					108,
					32,
					34,
					102,
					114,
					111,
					110,
					116,
					95,
					97,
					100,
					34,
					13,
					10
				};
				tmpfBritetoObj.WriteData(cmd, cmd.Length);
				// Waits 100 ms, then discards any pending reply bytes before returning.
				GlobalCmnVar.DoSleep(100);
				GlobalDalnerixVar.ClearReadBuffer(tmpfBritetoObj);
				result = true;
				tmpfDoneIs_DoFrontLearn = true;
			}
			else if (GlobalConst.R9ByVidPid.Contains("," + tmpfBritetoObj.ModelName + ","))
			{
				// GetUsbVidPid is asked to decode with UTF-8. The prefix test is a substring match
				// anywhere in the returned text.
				string usbVidPid = tmpfBritetoObj.GetUsbVidPid(Encoding.UTF8);
				if (usbVidPid.Contains(GlobalConst.R9VidPidPre))
				{
					byte[] cmd2 = new byte[]
					{
						27,
						28,
						38,
						32,
						86,
						49,
						32,
						103,
						101,
						116,
						118,
						97,
						108,
						32,
						34,
						102,
						114,
						111,
						110,
						116,
						95,
						97,
						100,
						34,
						13,
						10
					};
					tmpfBritetoObj.WriteData(cmd2, cmd2.Length);
					GlobalCmnVar.DoSleep(100);
					GlobalDalnerixVar.ClearReadBuffer(tmpfBritetoObj);
					result = true;
					tmpfDoneIs_DoFrontLearn = true;
				}
				else
				{
					string cmdStr = "ZZZFRONT\r\n";
					byte[] bytes = Encoding.GetEncoding("ASCII").GetBytes(cmdStr);
					tmpfBritetoObj.WriteData(bytes, bytes.Length);
					// This text-command path waits 500 ms before clearing, longer than the 100 ms
					// used by the byte-command path.
					GlobalCmnVar.DoSleep(500);
					GlobalDalnerixVar.ClearReadBuffer(tmpfBritetoObj);
					result = true;
					tmpfDoneIs_DoFrontLearn = true;
				}
			}
			else
			{
				string cmdStr2 = "ZZZFRONT\r\n";
				byte[] bytes2 = Encoding.GetEncoding("ASCII").GetBytes(cmdStr2);
				tmpfBritetoObj.WriteData(bytes2, bytes2.Length);
				result = true;
				tmpfDoneIs_DoFrontLearn = true;
			}
			return result;
		}
		/// <summary>
		/// Uses the same open, run, close and tip pattern as DoStartLearn, with numbered command
		/// CMD0304000004. tmpfBritetoObj is used only to manage the port, and the command itself
		/// goes through GlobalCmdsVar.
		/// </summary>
		public static bool DoRestoreFactorySetting(ref bool tmpfDoneIs_1, BasePrinter tmpfBritetoObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						succ = GlobalDevBriteto.DoRestoreFactorySetting_ByCmds(false, ref tmpfDoneIs_1);
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Same shape as DoStartLearn_ByCmds with command CMD0304000004. The flag is cleared first,
		/// and both outputs follow doneIs.
		/// </summary>
		public static bool DoRestoreFactorySetting_ByCmds(bool tmpfToOpenPort, ref bool tmpfDoneIs_1)
		{
			bool result = false;
			tmpfDoneIs_1 = false;
			string tmpfCmdNo = GlobalConstVar.CV_CmdNo_CMD0304000004;
			bool toOpenPort = tmpfToOpenPort;
			bool doneIs = false;
			int tmpfCallBritetoSmid = 0;
			string tmpfCallBritetoDevID = "";
			int tmpfCalStatusId = 0;
			string tmpfCalBritetoGetValKey = "";
			int tmpfCmdRetryCount = 0;
			string tmpfCalBritetoName = "";
			int tmpfCmdOutDataSendBritetoLength = 0;
			string tmpfCmdOutDataSendBriteto = "";
			int tmpfCmdOutDataReadBritetoLength = 0;
			string tmpfCmdOutFileReadingFileName = "";
			int tmpfCmdOutFileWriting = 0;
			int tmpfCmdOutDataFileReadingResult = 0;
			string tmpfCmdOutDataFileReading = "";
			int tmpfCmdOutDataFileReadingLength = 0;
			string tmpfCmdOutDataForVariableParamAllValue = "";
			int tmpfCmdOutDataForVariableParamCount = 0;
			string tmpfECTStr = "";
			int tmpfCmdOutDataForVariableParamLength = 0;
			string tmpfCmdOutDataReadBriteto = "";
			int tmpfECTId = 0;
			string tmpfECTSubStr = "";
			int tmpfECTSubId = 0;
			GlobalCmdsVar.Cmds_BritetoExecuteCmdByNo(tmpfCmdNo, toOpenPort, ref doneIs, tmpfCallBritetoSmid, tmpfCallBritetoDevID, tmpfCalStatusId, tmpfCalBritetoGetValKey, tmpfCmdRetryCount, tmpfCalBritetoName, tmpfCmdOutDataSendBritetoLength, tmpfCmdOutDataSendBriteto, tmpfCmdOutDataReadBritetoLength, tmpfCmdOutFileReadingFileName, tmpfCmdOutFileWriting, ref tmpfCmdOutDataFileReadingResult, ref tmpfCmdOutDataFileReading, ref tmpfCmdOutDataFileReadingLength, ref tmpfCmdOutDataForVariableParamAllValue, ref tmpfCmdOutDataForVariableParamCount, ref tmpfECTStr, ref tmpfCmdOutDataForVariableParamLength, ref tmpfCmdOutDataReadBriteto, ref tmpfECTId, ref tmpfECTSubStr, ref tmpfECTSubId);
			if (doneIs)
			{
				tmpfDoneIs_1 = true;
				result = true;
			}
			return result;
		}
		/// <summary>
		/// Sends a fixed six-byte query to the shared printer, waits CWaitTimeBeforeRead01, and
		/// reads the reply into a 255-byte buffer with ReadDataUtilEOF, passing a zero byte and the
		/// buffer length. The first character of the decoded reply is skipped and the rest is
		/// parsed as the count, so the reply needs at least two characters. A parse failure is
		/// shown with ShowMsg_EctData and returns false with a count of 0.
		/// </summary>
		public static bool GetCutOpNum(ref int tmpfCutOpNum)
		{
			bool result = false;
			int cutOpNum = 0;
			bool toClosePort = false;
			tmpfCutOpNum = 0;
			// As in GetHeadLength, a failure in OpenPort here goes straight to the caller.
			if (!GlobalDevBriteto.MY_PriObj.IsPortOpen)
			{
				GlobalDevBriteto.MY_PriObj.OpenPort();
				toClosePort = true;
			}
			try
			{
				try
				{
					byte[] cmd = new byte[]
					{
						29,
						103,
						50,
						0,
						50,
						0
					};
					GlobalDevBriteto.MY_PriObj.WriteData(cmd, cmd.Length);
					Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead01);
					byte[] received = new byte[255];
					int receivedLen = GlobalDevBriteto.MY_PriObj.ReadDataUtilEOF(received, 0, (byte)0, received.Length);
					if (receivedLen > 0)
					{
						// When the buffer's last byte is still zero, one byte fewer than received
						// is decoded. A reply that fills all 255 bytes with a non-zero last byte
						// is decoded in full.
						string receivedStr = Encoding.Default.GetString(received, 0, (received[received.Length - 1] == 0) ? (receivedLen - 1) : receivedLen);
						if (receivedStr.Length >= 2)
						{
							// Example: a decoded reply of four characters has characters two to
							// four parsed as the integer. A reply of one character is ignored and
							// the method returns false.
							cutOpNum = int.Parse(receivedStr.Substring(1));
							result = true;
						}
					}
				}
				finally
				{
					if (toClosePort && GlobalDevBriteto.MY_PriObj.IsPortOpen)
					{
						GlobalDevBriteto.MY_PriObj.ClosePort();
					}
				}
			}
			catch (Exception ex)
			{
				GlobalCmnDalnerixVar.ShowMsg_EctData("20200408_150801", ex);
			}
			tmpfCutOpNum = cutOpNum;
			return result;
		}
		/// <summary>
		/// Builds a getval request for manu_id with PrinterGDS, sends it in the CV_Encoding_IKey
		/// encoding, and expects exactly two bytes back. The id is the first byte as decimal text,
		/// so the bytes 7 and 0 give "7". Any other reply leaves the id empty and returns false
		/// without a tip.
		/// </summary>
		public static bool GetManuId(ref string tmpfManuId, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfManuId = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				string cmdStr = "";
				int receivedLen = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						cmdStr = tmpfBritetoGdsObj.MY_Get_sWOfGetval_String(PrinterGDS.PARA_manu_id);
						// The length passed is the character count of cmdStr. It equals the byte
						// count only when that encoding uses one byte per character.
						tmpfBritetoObj.WriteData(Encoding.GetEncoding(GlobalConstVar.CV_Encoding_IKey).GetBytes(cmdStr), cmdStr.Length);
						GlobalCmnVar.DoSleep(GlobalConstVar.CWaitTimeBeforeRead02);
						byte[] received = new byte[2];
						receivedLen = tmpfBritetoObj.ReadData(ref received);
						// Both conditions must hold: exactly two bytes, and the second one zero. A
						// single byte, or a non-zero second byte, counts as no answer.
						if (receivedLen == 2 && received[1] == 0)
						{
							tmpfManuId = received[0].ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Reads bt_mode from the shared printer and its helpers as an 8-bit numeric key.
		/// </summary>
		public static bool GetTheBritetoCfgBt(ref string tmpfBritetoCfgBt, ref string tmpfTip1)
		{
			bool result = false;
			result = GlobalDevBriteto.GetBritetoCfgBt(GlobalConstVar.CV_NumKey_Int08, ref tmpfBritetoCfgBt, GlobalDevBriteto.MY_PriObj, GlobalDevBriteto.MY_BritetoGDS, GlobalDevBriteto.MY_BritetoCmdKey, ref tmpfTip1);
			return result;
		}
		/// <summary>
		/// Getter pattern shared by the Get methods below. A null printer gives false with no
		/// device traffic. Otherwise the port is opened if it was closed, and the key is read from
		/// the current Area only when tmpfNumKeyType matches the width this key uses. The port is
		/// closed again if this call opened it. A non-matching key type still opens and closes the
		/// port but returns false with an empty value.
		/// </summary>
		public static bool GetBritetoCfgBt(int tmpfNumKeyType, ref string tmpfBritetoCfgBt, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfBritetoCfgBt = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_bt_mode, ref value);
							tmpfBritetoCfgBt = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Sends unlock_para only while the factory area is selected and the model is in
		/// FTN_DOUnlockPara. In every other case nothing is sent and the method still returns true.
		/// The key name comes from PrinterGDS but is sent through the Command_Key object's
		/// DoActive.
		/// </summary>
		public static bool DOUnlockPara(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						// Both conditions are required. The area is compared with Area_0_Factory
						// as a number, and the model with comma-wrapped list matching.
						if (GlobalDevBriteto.Area == GlobalConstVar.Area_0_Factory && GlobalConst.FTN_DOUnlockPara.Contains("," + GlobalDevBriteto.ModelName + ","))
						{
							tmpfBritetoCmkObj.DoActive(PrinterGDS.PARA_unlock_para);
						}
						succ = true;
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Sends save_param_zone only for models in FTN_DevDOSaveParamZone. For models that are
		/// also in FTN_DevReadDoActiveRes, the device's reply is read afterwards. The return value
		/// is true for any run without an exception, whatever that reply holds.
		/// </summary>
		public static bool DoSaveParamZone(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				bool toReadDoActiveRes = false;
				bool doActiveResOk = false;
				int doActiveResState = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + GlobalDevBriteto.ModelName + ","))
						{
							toReadDoActiveRes = true;
						}
						if (GlobalConst.FTN_DevDOSaveParamZone.Contains("," + GlobalDevBriteto.ModelName + ","))
						{
							// Clearing the buffer before the save command leaves only the reply to
							// that command for DevReadDoActiveRes_DoSaveParamZone to read.
							GlobalDalnerixVar.ClearReadBuffer(tmpfBritetoObj);
							tmpfBritetoCmkObj.DoActive(PrinterGDS.DO_save_param_zone);
							if (toReadDoActiveRes)
							{
								doActiveResOk = tmpfBritetoCmkObj.DevReadDoActiveRes_DoSaveParamZone(ref doActiveResState);
							}
						}
						succ = true;
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Passes the shared printer and its helpers to GetBritetoCfgCom.
		/// </summary>
		public static bool GetTheBritetoCfgCom(int tmpfNumKeyType, ref string tmpfBritetoCfgCom, ref string tmpfTip1)
		{
			bool result = false;
			result = GlobalDevBriteto.GetBritetoCfgCom(tmpfNumKeyType, ref tmpfBritetoCfgCom, GlobalDevBriteto.MY_PriObj, GlobalDevBriteto.MY_BritetoGDS, GlobalDevBriteto.MY_BritetoCmdKey, ref tmpfTip1);
			return result;
		}
		/// <summary>
		/// Reads the same bt_mode key as GetBritetoCfgBt and reports the opposite value. Apart from
		/// that it follows the getter pattern of GetBritetoCfgBt.
		/// </summary>
		public static bool GetBritetoCfgCom(int tmpfNumKeyType, ref string tmpfBritetoCfgCom, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfBritetoCfgCom = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_bt_mode, ref value);
							// Only 1 maps to 0. Every other value maps to 1, so 0 gives 1 and 2
							// also gives 1.
							if (value == 1)
							{
								value = 0;
							}
							else
							{
								value = 1;
							}
							tmpfBritetoCfgCom = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Baud rate is a 32-bit numeric key, so this getter answers only for CV_NumKey_Int32,
		/// while the other serial getters use CV_NumKey_Int08. It otherwise follows the getter
		/// pattern of GetBritetoCfgBt.
		/// </summary>
		public static bool GetComBaudRate(int tmpfNumKeyType, ref string tmpfComBaudRate, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfComBaudRate = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				int value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int32)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_uart_baudrate, ref value);
							tmpfComBaudRate = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Setter pattern shared by the Set methods below. The text is parsed, as int here and as
		/// byte for the 8-bit keys, and written to the current Area. For models in
		/// FTN_DevReadSetKeyRes, the device's reply to the write is read afterwards. setKeyResState
		/// is not examined, so true means only that the write and the optional reply read finished
		/// without an exception. A parse failure such as "115200x" lands in the catch and returns
		/// false with the handler's tip.
		/// </summary>
		public static bool SetComBaudRate(int tmpfNumKeyType, string tmpfComBaudRate, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				bool toDoReSetParaVar = false;
				bool toDoCheckDevReturn = false;
				int setKeyResState = GlobalConstVar.CSKRState_Fail;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				short paraKey = 0;
				int paraValue = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int32)
						{
							if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + GlobalDevBriteto.ModelName + ","))
							{
								toDoCheckDevReturn = true;
							}
							paraKey = Command_Key.PARA_uart_baudrate;
							paraValue = int.Parse(tmpfComBaudRate);
							tmpfBritetoCmkObj.SetVal((byte)GlobalDevBriteto.Area, paraKey, paraValue);
							if (toDoCheckDevReturn)
							{
								tmpfBritetoCmkObj.DevReadSetKeyRes(paraKey, toDoReSetParaVar, ref setKeyResState);
							}
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Reads the 8-bit key uart_databits, following the getter pattern of GetBritetoCfgBt.
		/// </summary>
		public static bool GetComDataBit(int tmpfNumKeyType, ref string tmpfComDataBit, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfComDataBit = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_uart_databits, ref value);
							tmpfComDataBit = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Writes the 8-bit key uart_databits, following the setter pattern of SetComBaudRate.
		/// byte.Parse rejects values outside 0 to 255, such as "300", and the catch then returns
		/// false.
		/// </summary>
		public static bool SetComDataBit(int tmpfNumKeyType, string tmpfComDataBit, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				bool toDoReSetParaVar = false;
				bool toDoCheckDevReturn = false;
				int setKeyResState = GlobalConstVar.CSKRState_Fail;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				short paraKey = 0;
				byte paraValue = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + GlobalDevBriteto.ModelName + ","))
							{
								toDoCheckDevReturn = true;
							}
							paraKey = Command_Key.PARA_uart_databits;
							paraValue = byte.Parse(tmpfComDataBit);
							tmpfBritetoCmkObj.SetVal((byte)GlobalDevBriteto.Area, paraKey, paraValue);
							if (toDoCheckDevReturn)
							{
								tmpfBritetoCmkObj.DevReadSetKeyRes(paraKey, toDoReSetParaVar, ref setKeyResState);
							}
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Reads the 8-bit key uart_stopbits, following the getter pattern of GetBritetoCfgBt.
		/// </summary>
		public static bool GetComStopBit(int tmpfNumKeyType, ref string tmpfComStopBit, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfComStopBit = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_uart_stopbits, ref value);
							tmpfComStopBit = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Writes the 8-bit key uart_stopbits, following the setter pattern of SetComBaudRate. The
		/// text must parse as a byte.
		/// </summary>
		public static bool SetComStopBit(int tmpfNumKeyType, string tmpfComStopBit, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				bool toDoReSetParaVar = false;
				bool toDoCheckDevReturn = false;
				int setKeyResState = GlobalConstVar.CSKRState_Fail;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				short paraKey = 0;
				byte paraValue = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + GlobalDevBriteto.ModelName + ","))
							{
								toDoCheckDevReturn = true;
							}
							paraKey = Command_Key.PARA_uart_stopbits;
							paraValue = byte.Parse(tmpfComStopBit);
							tmpfBritetoCmkObj.SetVal((byte)GlobalDevBriteto.Area, paraKey, paraValue);
							if (toDoCheckDevReturn)
							{
								tmpfBritetoCmkObj.DevReadSetKeyRes(paraKey, toDoReSetParaVar, ref setKeyResState);
							}
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Reads the 8-bit key uart_parity, following the getter pattern of GetBritetoCfgBt.
		/// </summary>
		public static bool GetComParityCheck(int tmpfNumKeyType, ref string tmpfComParityCheck, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfComParityCheck = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_uart_parity, ref value);
							tmpfComParityCheck = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Writes the 8-bit key uart_parity, following the setter pattern of SetComBaudRate. The
		/// text must parse as a byte.
		/// </summary>
		public static bool SetComParityCheck(int tmpfNumKeyType, string tmpfComParityCheck, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				bool toDoReSetParaVar = false;
				bool toDoCheckDevReturn = false;
				int setKeyResState = GlobalConstVar.CSKRState_Fail;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				short paraKey = 0;
				byte paraValue = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + GlobalDevBriteto.ModelName + ","))
							{
								toDoCheckDevReturn = true;
							}
							paraKey = Command_Key.PARA_uart_parity;
							paraValue = byte.Parse(tmpfComParityCheck);
							tmpfBritetoCmkObj.SetVal((byte)GlobalDevBriteto.Area, paraKey, paraValue);
							if (toDoCheckDevReturn)
							{
								tmpfBritetoCmkObj.DevReadSetKeyRes(paraKey, toDoReSetParaVar, ref setKeyResState);
							}
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Reads the 8-bit key uart_flow_mode, following the getter pattern of GetBritetoCfgBt.
		/// </summary>
		public static bool GetComFlowControl(int tmpfNumKeyType, ref string tmpfComFlowControl, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfComFlowControl = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_uart_flow_mode, ref value);
							tmpfComFlowControl = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Writes the 8-bit key uart_flow_mode, following the setter pattern of SetComBaudRate. The
		/// text must parse as a byte.
		/// </summary>
		public static bool SetComFlowControl(int tmpfNumKeyType, string tmpfComFlowControl, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				bool toDoReSetParaVar = false;
				bool toDoCheckDevReturn = false;
				int setKeyResState = GlobalConstVar.CSKRState_Fail;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				short paraKey = 0;
				byte paraValue = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + GlobalDevBriteto.ModelName + ","))
							{
								toDoCheckDevReturn = true;
							}
							paraKey = Command_Key.PARA_uart_flow_mode;
							paraValue = byte.Parse(tmpfComFlowControl);
							tmpfBritetoCmkObj.SetVal((byte)GlobalDevBriteto.Area, paraKey, paraValue);
							if (toDoCheckDevReturn)
							{
								tmpfBritetoCmkObj.DevReadSetKeyRes(paraKey, toDoReSetParaVar, ref setKeyResState);
							}
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Reads the RJ45 baud-rate key, which is 32-bit like the serial one, so it answers only
		/// for CV_NumKey_Int32.
		/// </summary>
		public static bool GetRj45ComBaudRate(int tmpfNumKeyType, ref string tmpfComBaudRate, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfComBaudRate = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				int value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int32)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_RJ45_uart_baudrate, ref value);
							tmpfComBaudRate = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Writes the RJ45 baud-rate key from text parsed as int. Only CV_NumKey_Int32 leads to a
		/// write; any other key type returns false without writing.
		/// </summary>
		public static bool SetRj45ComBaudRate(int tmpfNumKeyType, string tmpfComBaudRate, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				bool toDoReSetParaVar = false;
				bool toDoCheckDevReturn = false;
				int setKeyResState = GlobalConstVar.CSKRState_Fail;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				short paraKey = 0;
				int paraValue = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int32)
						{
							if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + GlobalDevBriteto.ModelName + ","))
							{
								toDoCheckDevReturn = true;
							}
							paraKey = Command_Key.PARA_RJ45_uart_baudrate;
							paraValue = int.Parse(tmpfComBaudRate);
							tmpfBritetoCmkObj.SetVal((byte)GlobalDevBriteto.Area, paraKey, paraValue);
							if (toDoCheckDevReturn)
							{
								tmpfBritetoCmkObj.DevReadSetKeyRes(paraKey, toDoReSetParaVar, ref setKeyResState);
							}
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Reads the 8-bit RJ45 data-bits key, following the getter pattern of GetBritetoCfgBt.
		/// </summary>
		public static bool GetRj45ComDataBit(int tmpfNumKeyType, ref string tmpfComDataBit, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfComDataBit = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_RJ45_uart_databits, ref value);
							tmpfComDataBit = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Writes the 8-bit RJ45 data-bits key, following the setter pattern of SetComBaudRate.
		/// </summary>
		public static bool SetRj45ComDataBit(int tmpfNumKeyType, string tmpfComDataBit, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				bool toDoReSetParaVar = false;
				bool toDoCheckDevReturn = false;
				int setKeyResState = GlobalConstVar.CSKRState_Fail;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				short paraKey = 0;
				byte paraValue = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + GlobalDevBriteto.ModelName + ","))
							{
								toDoCheckDevReturn = true;
							}
							paraKey = Command_Key.PARA_RJ45_uart_databits;
							paraValue = byte.Parse(tmpfComDataBit);
							tmpfBritetoCmkObj.SetVal((byte)GlobalDevBriteto.Area, paraKey, paraValue);
							if (toDoCheckDevReturn)
							{
								tmpfBritetoCmkObj.DevReadSetKeyRes(paraKey, toDoReSetParaVar, ref setKeyResState);
							}
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Reads the 8-bit RJ45 stop-bits key, following the getter pattern of GetBritetoCfgBt.
		/// </summary>
		public static bool GetRj45ComStopBit(int tmpfNumKeyType, ref string tmpfComStopBit, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfComStopBit = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_RJ45_uart_stopbits, ref value);
							tmpfComStopBit = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Writes the 8-bit RJ45 stop-bits key, following the setter pattern of SetComBaudRate.
		/// </summary>
		public static bool SetRj45ComStopBit(int tmpfNumKeyType, string tmpfComStopBit, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				bool toDoReSetParaVar = false;
				bool toDoCheckDevReturn = false;
				int setKeyResState = GlobalConstVar.CSKRState_Fail;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				short paraKey = 0;
				byte paraValue = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + GlobalDevBriteto.ModelName + ","))
							{
								toDoCheckDevReturn = true;
							}
							paraKey = Command_Key.PARA_RJ45_uart_stopbits;
							paraValue = byte.Parse(tmpfComStopBit);
							tmpfBritetoCmkObj.SetVal((byte)GlobalDevBriteto.Area, paraKey, paraValue);
							if (toDoCheckDevReturn)
							{
								tmpfBritetoCmkObj.DevReadSetKeyRes(paraKey, toDoReSetParaVar, ref setKeyResState);
							}
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Reads the 8-bit RJ45 parity key, following the getter pattern of GetBritetoCfgBt.
		/// </summary>
		public static bool GetRj45ComParityCheck(int tmpfNumKeyType, ref string tmpfComParityCheck, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfComParityCheck = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_RJ45_uart_parity, ref value);
							tmpfComParityCheck = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Writes the 8-bit RJ45 parity key, following the setter pattern of SetComBaudRate.
		/// </summary>
		public static bool SetRj45ComParityCheck(int tmpfNumKeyType, string tmpfComParityCheck, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				bool toDoReSetParaVar = false;
				bool toDoCheckDevReturn = false;
				int setKeyResState = GlobalConstVar.CSKRState_Fail;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				short paraKey = 0;
				byte paraValue = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + GlobalDevBriteto.ModelName + ","))
							{
								toDoCheckDevReturn = true;
							}
							paraKey = Command_Key.PARA_RJ45_uart_parity;
							paraValue = byte.Parse(tmpfComParityCheck);
							tmpfBritetoCmkObj.SetVal((byte)GlobalDevBriteto.Area, paraKey, paraValue);
							if (toDoCheckDevReturn)
							{
								tmpfBritetoCmkObj.DevReadSetKeyRes(paraKey, toDoReSetParaVar, ref setKeyResState);
							}
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Reads the 8-bit RJ45 flow-mode key, following the getter pattern of GetBritetoCfgBt.
		/// </summary>
		public static bool GetRj45ComFlowControl(int tmpfNumKeyType, ref string tmpfComFlowControl, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfComFlowControl = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_RJ45_uart_flow_mode, ref value);
							tmpfComFlowControl = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Writes the 8-bit RJ45 flow-mode key, following the setter pattern of SetComBaudRate.
		/// </summary>
		public static bool SetRj45ComFlowControl(int tmpfNumKeyType, string tmpfComFlowControl, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				bool toDoReSetParaVar = false;
				bool toDoCheckDevReturn = false;
				int setKeyResState = GlobalConstVar.CSKRState_Fail;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				short paraKey = 0;
				byte paraValue = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + GlobalDevBriteto.ModelName + ","))
							{
								toDoCheckDevReturn = true;
							}
							paraKey = Command_Key.PARA_RJ45_uart_flow_mode;
							paraValue = byte.Parse(tmpfComFlowControl);
							tmpfBritetoCmkObj.SetVal((byte)GlobalDevBriteto.Area, paraKey, paraValue);
							if (toDoCheckDevReturn)
							{
								tmpfBritetoCmkObj.DevReadSetKeyRes(paraKey, toDoReSetParaVar, ref setKeyResState);
							}
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Reads into a local variable first, so tmpfBritetoCfgWifi is always assigned, and is
		/// empty when the read fails.
		/// </summary>
		public static bool GetTheBritetoCfgWifi(ref string tmpfBritetoCfgWifi, ref string tmpfTip1)
		{
			bool result = false;
			string britetoCfgWifi = "";
			result = GlobalDevBriteto.GetBritetoCfgWifi(GlobalConstVar.CV_NumKey_Int08, ref britetoCfgWifi, GlobalDevBriteto.MY_PriObj, GlobalDevBriteto.MY_BritetoGDS, GlobalDevBriteto.MY_BritetoCmdKey, ref tmpfTip1);
			tmpfBritetoCfgWifi = britetoCfgWifi;
			return result;
		}
		/// <summary>
		/// Reads the 8-bit WifiSwitch key from the current Area, following the getter pattern of
		/// GetBritetoCfgBt.
		/// </summary>
		public static bool GetBritetoCfgWifi(int tmpfNumKeyType, ref string tmpfBritetoCfgWifi, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfBritetoCfgWifi = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_WifiSwitch, ref value);
							tmpfBritetoCfgWifi = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Like GetTheBritetoCfgWifi, it reads into a local variable first and then copies the
		/// value, which is empty on failure.
		/// </summary>
		public static bool GetTheBritetoCfgEthernet(ref string tmpfBritetoCfgEthernet, ref string tmpfTip1)
		{
			bool result = false;
			string britetoCfgEthernet = "";
			result = GlobalDevBriteto.GetBritetoCfgEthernet(GlobalConstVar.CV_NumKey_Int08, ref britetoCfgEthernet, GlobalDevBriteto.MY_PriObj, GlobalDevBriteto.MY_BritetoGDS, GlobalDevBriteto.MY_BritetoCmdKey, ref tmpfTip1);
			tmpfBritetoCfgEthernet = britetoCfgEthernet;
			return result;
		}
		/// <summary>
		/// Reads the 8-bit EthernetSwitch key from the current Area, following the getter pattern
		/// of GetBritetoCfgBt.
		/// </summary>
		public static bool GetBritetoCfgEthernet(int tmpfNumKeyType, ref string tmpfBritetoCfgEthernet, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfBritetoCfgEthernet = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_EthernetSwitch, ref value);
							tmpfBritetoCfgEthernet = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Reads the 8-bit key feed_after_power_on, following the getter pattern of
		/// GetBritetoCfgBt.
		/// </summary>
		public static bool GetFeedAfterPowerOn(int tmpfNumKeyType, ref string tmpfFeedAfterPowerOn, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfFeedAfterPowerOn = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_feed_after_power_on, ref value);
							tmpfFeedAfterPowerOn = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Writes the 8-bit key feed_after_power_on, following the setter pattern of
		/// SetComBaudRate.
		/// </summary>
		public static bool SetFeedAfterPowerOn(int tmpfNumKeyType, string tmpfFeedAfterPowerOn, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				bool toDoReSetParaVar = false;
				bool toDoCheckDevReturn = false;
				int setKeyResState = GlobalConstVar.CSKRState_Fail;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				short paraKey = 0;
				byte paraValue = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + GlobalDevBriteto.ModelName + ","))
							{
								toDoCheckDevReturn = true;
							}
							paraKey = Command_Key.PARA_feed_after_power_on;
							paraValue = byte.Parse(tmpfFeedAfterPowerOn);
							tmpfBritetoCmkObj.SetVal((byte)GlobalDevBriteto.Area, paraKey, paraValue);
							if (toDoCheckDevReturn)
							{
								tmpfBritetoCmkObj.DevReadSetKeyRes(paraKey, toDoReSetParaVar, ref setKeyResState);
							}
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Reads the 8-bit key act_after_cover_in, following the getter pattern of GetBritetoCfgBt.
		/// </summary>
		public static bool GetTPHClosedMode(int tmpfNumKeyType, ref string tmpfTPHClosedMode, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfTPHClosedMode = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_act_after_cover_in, ref value);
							tmpfTPHClosedMode = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Writes the 8-bit key act_after_cover_in, following the setter pattern of SetComBaudRate.
		/// </summary>
		public static bool SetTPHClosedMode(int tmpfNumKeyType, string tmpfTPHClosedMode, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				bool toDoReSetParaVar = false;
				bool toDoCheckDevReturn = false;
				int setKeyResState = GlobalConstVar.CSKRState_Fail;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				short paraKey = 0;
				byte paraValue = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + GlobalDevBriteto.ModelName + ","))
							{
								toDoCheckDevReturn = true;
							}
							paraKey = Command_Key.PARA_act_after_cover_in;
							paraValue = byte.Parse(tmpfTPHClosedMode);
							tmpfBritetoCmkObj.SetVal((byte)GlobalDevBriteto.Area, paraKey, paraValue);
							if (toDoCheckDevReturn)
							{
								tmpfBritetoCmkObj.DevReadSetKeyRes(paraKey, toDoReSetParaVar, ref setKeyResState);
							}
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Reads the 8-bit key print_mode, following the getter pattern of GetBritetoCfgBt.
		/// </summary>
		public static bool GetPrintModeOrRibbonSw(int tmpfNumKeyType, ref string tmpfPrintModeOrRibbonSw, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfPrintModeOrRibbonSw = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte value = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, Command_Key.PARA_print_mode, ref value);
							tmpfPrintModeOrRibbonSw = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Writes the 8-bit key print_mode, following the setter pattern of SetComBaudRate.
		/// </summary>
		public static bool SetPrintModeOrRibbonSw(int tmpfNumKeyType, string tmpfPrintModeOrRibbonSw, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				bool toDoReSetParaVar = false;
				bool toDoCheckDevReturn = false;
				int setKeyResState = GlobalConstVar.CSKRState_Fail;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				short paraKey = 0;
				byte paraValue = 0;
				try
				{
					try
					{
						if (!isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + GlobalDevBriteto.ModelName + ","))
							{
								toDoCheckDevReturn = true;
							}
							paraKey = Command_Key.PARA_print_mode;
							paraValue = byte.Parse(tmpfPrintModeOrRibbonSw);
							tmpfBritetoCmkObj.SetVal((byte)GlobalDevBriteto.Area, paraKey, paraValue);
							if (toDoCheckDevReturn)
							{
								tmpfBritetoCmkObj.DevReadSetKeyRes(paraKey, toDoReSetParaVar, ref setKeyResState);
							}
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Unlike the other getters, this one opens the port only when tmpfToOpenPort is true, so
		/// with false the caller must already hold it open. It otherwise follows the getter
		/// pattern.
		/// </summary>
		public static bool GetCodepage(int tmpfNumKeyType, ref string tmpfCodepage, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1, bool tmpfToOpenPort)
		{
			tmpfCodepage = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte value = 0;
				// The key number is turned into text here and parsed back to a short at each use,
				// which gives the same number.
				string codepageKey = Command_Key.PARA_character_code_page.ToString();
				try
				{
					try
					{
						if (tmpfToOpenPort && !isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							tmpfBritetoCmkObj.GetVal((byte)GlobalDevBriteto.Area, short.Parse(codepageKey), ref value);
							tmpfCodepage = value.ToString();
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Can unlock parameters before the write and save the parameter zone after it, both
		/// through the methods above and on the same objects. The port is already open by then, so
		/// those calls leave it open. The reply is read when tmpfToReadSetKeyRes is set or the
		/// model is in FTN_DevReadSetKeyRes.
		/// </summary>
		public static bool SetCodepage(int tmpfNumKeyType, string tmpfCodepage, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1, bool tmpfToOpenPort, bool tmpfToDounlockpara, bool tmpfToReadSetKeyRes)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				bool toDoReSetParaVar = false;
				bool toDoCheckDevReturn = false;
				int setKeyResState = GlobalConstVar.CSKRState_Fail;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				byte codepageValue = 0;
				string codepageKey = Command_Key.PARA_character_code_page.ToString();
				try
				{
					try
					{
						if (tmpfToOpenPort && !isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						// DOUnlockPara and DoSaveParamZone each start by clearing tmpfTip1, so a
						// tip left by the unlock is wiped by the save.
						if (tmpfToDounlockpara)
						{
							GlobalDevBriteto.DOUnlockPara(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCmkObj, ref tmpfTip1);
						}
						if (tmpfNumKeyType == GlobalConstVar.CV_NumKey_Int08)
						{
							if (tmpfToReadSetKeyRes)
							{
								toDoCheckDevReturn = true;
							}
							else if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + GlobalDevBriteto.ModelName + ","))
							{
								toDoCheckDevReturn = true;
							}
							codepageValue = byte.Parse(tmpfCodepage);
							tmpfBritetoCmkObj.SetVal((byte)GlobalDevBriteto.Area, short.Parse(codepageKey), codepageValue);
							if (toDoCheckDevReturn)
							{
								tmpfBritetoCmkObj.DevReadSetKeyRes(short.Parse(codepageKey), toDoReSetParaVar, ref setKeyResState);
							}
							succ = true;
						}
						// The save step runs even when the key type did not match and nothing was
						// written.
						if (tmpfToDounlockpara)
						{
							GlobalDevBriteto.DoSaveParamZone(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCmkObj, ref tmpfTip1);
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Runs numbered command CMD0142040006 with the value placed in the DevID slot, its length
		/// in the StatusId slot, and Smid set to 1. Example: "1" is passed with a length of 1. The
		/// result is simply whether the command ran. A null value throws at Length before anything
		/// is sent.
		/// </summary>
		public static bool SetFlashAfterCut(bool tmpfToOpenPort, string tmpfValue_FlashAfterCut)
		{
			bool result = false;
			string tmpfCmdNo = GlobalConstVar.CV_CMD0142040006;
			bool toOpenPort = tmpfToOpenPort;
			bool doneIs = false;
			int tmpfCallBritetoSmid = 1;
			string tmpfCallBritetoDevID = tmpfValue_FlashAfterCut;
			int tmpfCalStatusId = tmpfValue_FlashAfterCut.Length;
			string tmpfCalBritetoGetValKey = "";
			int tmpfCmdRetryCount = 0;
			string tmpfCalBritetoName = "";
			int tmpfCmdOutDataSendBritetoLength = 0;
			string tmpfCmdOutDataSendBriteto = "";
			int tmpfCmdOutDataReadBritetoLength = 0;
			string tmpfCmdOutFileReadingFileName = "";
			int tmpfCmdOutFileWriting = 0;
			int tmpfCmdOutDataFileReadingResult = 0;
			string tmpfCmdOutDataFileReading = "";
			int tmpfCmdOutDataFileReadingLength = 0;
			string tmpfCmdOutDataForVariableParamAllValue = "";
			int tmpfCmdOutDataForVariableParamCount = 0;
			string tmpfECTStr = "";
			int tmpfCmdOutDataForVariableParamLength = 0;
			string tmpfCmdOutDataReadBriteto = "";
			int tmpfECTId = 0;
			string tmpfECTSubStr = "";
			int tmpfECTSubId = 0;
			GlobalCmdsVar.Cmds_BritetoExecuteCmdByNo(tmpfCmdNo, toOpenPort, ref doneIs, tmpfCallBritetoSmid, tmpfCallBritetoDevID, tmpfCalStatusId, tmpfCalBritetoGetValKey, tmpfCmdRetryCount, tmpfCalBritetoName, tmpfCmdOutDataSendBritetoLength, tmpfCmdOutDataSendBriteto, tmpfCmdOutDataReadBritetoLength, tmpfCmdOutFileReadingFileName, tmpfCmdOutFileWriting, ref tmpfCmdOutDataFileReadingResult, ref tmpfCmdOutDataFileReading, ref tmpfCmdOutDataFileReadingLength, ref tmpfCmdOutDataForVariableParamAllValue, ref tmpfCmdOutDataForVariableParamCount, ref tmpfECTStr, ref tmpfCmdOutDataForVariableParamLength, ref tmpfCmdOutDataReadBriteto, ref tmpfECTId, ref tmpfECTSubStr, ref tmpfECTSubId);
			result = doneIs;
			return result;
		}
		/// <summary>
		/// Sends the fixed machine-code query built from a hex string, waits CWaitTimeBeforeRead01,
		/// and needs exactly eight bytes back, which Byte2Str_Char_1 turns into text. Any other
		/// count returns false with an empty value and no tip. The port is opened only when
		/// tmpfToOpenPort is true.
		/// </summary>
		public static bool GetBritetoMachineCode(ref string tmpfDevReturnValue, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1, bool tmpfToOpenPort)
		{
			tmpfDevReturnValue = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				string cmdHexStr = "";
				int hexadecimalStrNum = 0;
				byte[] cmd = null;
				byte[] received = null;
				int expectLen = 0;
				int receivedLen = 0;
				try
				{
					try
					{
						if (tmpfToOpenPort && !isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						cmdHexStr = GlobalCommands.GetCommandHexStr_BritetoMachineCode_Get__01_ZZZGETMACH();
						hexadecimalStrNum = GlobalCmnVar.GetHexadecimalStrNum(cmdHexStr);
						cmd = GlobalCmnVar.HexadecimalStr2Bytes(cmdHexStr, hexadecimalStrNum);
						tmpfBritetoObj.WriteData(cmd, cmd.Length);
						GlobalCmnVar.DoSleep(GlobalConstVar.CWaitTimeBeforeRead01);
						expectLen = 8;
						received = new byte[expectLen];
						receivedLen = tmpfBritetoObj.ReadData(ref received, 0, received.Length);
						// Seven bytes, or a reply longer than eight, count as failure. ReadData is
						// asked for exactly eight bytes.
						if (receivedLen == 8)
						{
							tmpfDevReturnValue = GlobalCmnVar.Byte2Str_Char_1(received, 0, received.Length);
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Encodes the code with gb2312, writes each byte as a two-digit hex pair separated by
		/// spaces, pads with 00 pairs, and puts the result into the {0} slot of the set-command
		/// template before sending it. Padding counts the characters of the input, not the encoded
		/// bytes. Example: "AB12" with MaxLen 8 gives four pairs plus four 00 pairs. No reply is
		/// read, so true means only that the write returned.
		/// </summary>
		public static bool SetBritetoMachineCode(string tmpfBritetoMachineCode_Str, int tmpfBritetoMachineCode_MaxLen, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1, bool tmpfToOpenPort)
		{
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				int padCount = 0;
				string codeHexStr = "";
				byte[] bytes = null;
				string cmdHexStr = "";
				int hexadecimalStrNum = 0;
				byte[] cmd = null;
				try
				{
					try
					{
						if (tmpfToOpenPort && !isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						bytes = Encoding.GetEncoding("gb2312").GetBytes(tmpfBritetoMachineCode_Str);
						codeHexStr = "";
						for (int i = 0; i < bytes.Length; i++)
						{
							codeHexStr = codeHexStr + " " + GlobalCmnVar.IntToHexStr(bytes[i], 2);
						}
						codeHexStr = codeHexStr.Trim();
						// When the input is longer than MaxLen, padCount is negative. Nothing is
						// then padded or cut, and the whole encoded string is sent.
						padCount = tmpfBritetoMachineCode_MaxLen - tmpfBritetoMachineCode_Str.Length;
						if (tmpfBritetoMachineCode_Str.Length < tmpfBritetoMachineCode_MaxLen)
						{
							for (int j = 0; j < padCount; j++)
							{
								codeHexStr += " 00";
							}
						}
						codeHexStr = codeHexStr.Trim();
						cmdHexStr = GlobalCommands.GetCommandHexStr_BritetoMachineCode_Set__01_ZZZSETMACH();
						cmdHexStr = GlobalCmnVar.StringFullReplace(cmdHexStr, "{0}", codeHexStr);
						hexadecimalStrNum = GlobalCmnVar.GetHexadecimalStrNum(cmdHexStr);
						cmd = GlobalCmnVar.HexadecimalStr2Bytes(cmdHexStr, hexadecimalStrNum);
						tmpfBritetoObj.WriteData(cmd, cmd.Length);
						succ = true;
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Same exchange as GetBritetoMachineCode, using the serial-number query template. Exactly
		/// eight bytes must come back.
		/// </summary>
		public static bool GetBritetoSn(ref string tmpfDevReturnValue, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj, ref string tmpfTip1, bool tmpfToOpenPort)
		{
			tmpfDevReturnValue = "";
			tmpfTip1 = "";
			bool result;
			if (tmpfBritetoObj == null)
			{
				result = false;
			}
			else
			{
				bool isPortOpen = tmpfBritetoObj.IsPortOpen;
				bool toClosePort = false;
				string exceptionMsg = "";
				bool toDoShowMsg = false;
				bool succ = false;
				string cmdHexStr = "";
				int hexadecimalStrNum = 0;
				byte[] cmd = null;
				byte[] received = null;
				int expectLen = 0;
				int receivedLen = 0;
				try
				{
					try
					{
						if (tmpfToOpenPort && !isPortOpen)
						{
							toClosePort = true;
							tmpfBritetoObj.OpenPort();
						}
						cmdHexStr = GlobalCommands.GetCommandHexStr_BritetoSn_Get__01_P1_A();
						hexadecimalStrNum = GlobalCmnVar.GetHexadecimalStrNum(cmdHexStr);
						cmd = GlobalCmnVar.HexadecimalStr2Bytes(cmdHexStr, hexadecimalStrNum);
						tmpfBritetoObj.WriteData(cmd, cmd.Length);
						GlobalCmnVar.DoSleep(GlobalConstVar.CWaitTimeBeforeRead01);
						expectLen = 8;
						received = new byte[expectLen];
						receivedLen = tmpfBritetoObj.ReadData(ref received, 0, received.Length);
						if (receivedLen == 8)
						{
							tmpfDevReturnValue = GlobalCmnVar.Byte2Str_Char_1(received, 0, received.Length);
							succ = true;
						}
					}
					finally
					{
						if (toClosePort)
						{
							tmpfBritetoObj.ClosePort();
						}
					}
				}
				catch (Exception ex)
				{
					GlobalCmnVar.TempLog(ex.Message);
					GlobalDevBriteto.MyCurrentProvider.ExceptionHandler.GetProcessExceptionMsg(GlobalDevBriteto.M_ProcessExceptionMsgParaObj, ex, ref exceptionMsg, ref toDoShowMsg);
					if (!toDoShowMsg)
					{
						tmpfTip1 = exceptionMsg;
					}
				}
				result = succ;
			}
			return result;
		}
		/// <summary>
		/// Sums bytes 0 to 253 of the 256-byte block, so the buffer must hold at least 254 bytes.
		/// The largest possible sum, 254 * 255 = 64770, fits in 16 bits. Callers store it low byte
		/// first in position 254 and the high byte in 255. Example: a sum of 300 is stored as 44
		/// and 1.
		/// </summary>
		public static int CreateCKSum_CmdHex12Hex62(byte[] tmpf_dataReceived)
		{
			int ckSum = 0;
			for (int i = 0; i < 254; i++)
			{
				ckSum += (int)tmpf_dataReceived[i];
			}
			return ckSum;
		}
		/// <summary>
		/// Fetches the settings block. It sends the two-byte read command, waits, and reads into
		/// tmpf_dataReceived, which must hold at least 256 bytes. The block is accepted only when
		/// byte 0 is 120 and bytes 254 and 255 match CreateCKSum_CmdHex12Hex62. A failed open sets
		/// only the message. A bad header or checksum closes the port and also sets
		/// tmpf_ToDoCloseFrom, and a good block closes the port with tmpf_DataOkIsY set.
		/// </summary>
		public static void GetDataFromDev_CmdHex12Hex62(BasePrinter tmpfBritetoObj, ref byte[] tmpf_dataReceived, ref string tmpf_DlgMsg, ref bool tmpf_DataOkIsY, ref bool tmpf_ToDoCloseFrom)
		{
			tmpf_DlgMsg = "";
			tmpf_DataOkIsY = false;
			tmpf_ToDoCloseFrom = false;
			byte[] cmd = new byte[2];
			cmd[0] = 18;
			cmd[1] = 98;
			tmpfBritetoObj.OpenPort(true);
			if (!tmpfBritetoObj.IsPortOpen)
			{
				tmpf_DlgMsg = GlobalLang_ResourceMine.connectFailure;
			}
			else
			{
				tmpfBritetoObj.WriteData(cmd, cmd.Length);
				// TCP/IP ports get 1000 ms to answer before the read; other ports get 200 ms.
				Thread.Sleep((tmpfBritetoObj.PortType == "TCPIP") ? 1000 : 200);
				int receivedLen = tmpfBritetoObj.ReadData(ref tmpf_dataReceived);
				// A reply whose check bytes are still zero and that is shorter than 256 bytes is
				// treated as cut short. After 100 ms, a second read is appended at position
				// receivedLen. Example: 200 bytes on the first read and 56 on the second fill the
				// block.
				if (tmpf_dataReceived[254] == 0 && tmpf_dataReceived[255] == 0 && receivedLen != 256)
				{
					Thread.Sleep(100);
					byte[] moreData = new byte[256];
					int moreLen = tmpfBritetoObj.ReadData(ref moreData);
					for (int i = 0; i < moreLen; i++)
					{
						tmpf_dataReceived[receivedLen + i] = moreData[i];
					}
				}
				int ckSum = GlobalDevBriteto.CreateCKSum_CmdHex12Hex62(tmpf_dataReceived);
				if (tmpf_dataReceived[0] != 120)
				{
					tmpf_DlgMsg = GlobalLang_ResourceMine.ReadDataNotSucess;
					tmpfBritetoObj.ClosePort();
					tmpf_ToDoCloseFrom = true;
				}
				else if (tmpf_dataReceived[254] != (byte)(ckSum % 256) || tmpf_dataReceived[255] != (byte)(ckSum / 256))
				{
					tmpf_DlgMsg = GlobalLang_ResourceMine.CheckCodeMismatched;
					tmpfBritetoObj.ClosePort();
					tmpf_ToDoCloseFrom = true;
				}
				else
				{
					tmpf_DataOkIsY = true;
					tmpfBritetoObj.ClosePort();
				}
			}
		}
		/// <summary>
		/// Decodes the block into tmpf_DevData using the offsets that DevData itself holds, so the
		/// block and the DevData must use the same layout. Two-byte fields are little-endian, low
		/// byte first. Example: ShutdownTime bytes 44 and 1 give 1 * 256 + 44 = 300.
		/// </summary>
		public static void DataReceivedToVar_CmdHex12Hex62(BasePrinter tmpfBritetoObj, byte[] tmpf_dataReceived, ref DevData tmpf_DevData, bool tmpf_IsProgramType, int tmpf_InternatCharSet_HighIdx)
		{
			byte pairingValue = 0;
			bool readProgramType = false;
			byte[] btNameBytes = new byte[16];
			for (int i = 0; i < 16; i++)
			{
				// The Bluetooth name takes 16 bytes and the password 4 bytes, both decoded with
				// the system default code page. Zero padding in those bytes is decoded along with
				// the rest.
				btNameBytes[i] = tmpf_dataReceived[tmpf_DevData.M_Pos_BtName + i];
			}
			tmpf_DevData.BtName = Encoding.Default.GetString(btNameBytes);
			byte[] btPwdBytes = new byte[4];
			for (int j = 0; j < 4; j++)
			{
				btPwdBytes[j] = tmpf_dataReceived[tmpf_DevData.M_Pos_BtPwd + j];
			}
			tmpf_DevData.BtPwd = Encoding.Default.GetString(btPwdBytes);
			pairingValue = tmpf_dataReceived[tmpf_DevData.M_Pos_BtSimplePairing];
			if (pairingValue == 1)
			{
				tmpf_DevData.BtSimplePairing = true;
			}
			else
			{
				tmpf_DevData.BtSimplePairing = false;
			}
			// The codepage byte is passed as decimal text to the printer's GetCodeTableIndex, and
			// what that call returns is stored.
			tmpf_DevData.Codepage = tmpfBritetoObj.GetCodeTableIndex("", tmpf_dataReceived[tmpf_DevData.M_Pos_Codepage].ToString());
			// Character-set indexes above tmpf_InternatCharSet_HighIdx are replaced by "0".
			// Example: with a high index of 15, a stored 20 becomes "0" and 15 stays "15".
			if ((int)tmpf_dataReceived[tmpf_DevData.M_Pos_InternatCharSet] <= tmpf_InternatCharSet_HighIdx)
			{
				tmpf_DevData.InternatCharSet = tmpf_dataReceived[tmpf_DevData.M_Pos_InternatCharSet].ToString();
			}
			else
			{
				tmpf_DevData.InternatCharSet = 0.ToString();
			}
			tmpf_DevData.StandBy = tmpf_dataReceived[tmpf_DevData.M_Pos_StandBy].ToString();
			tmpf_DevData.ShutdownTime = ((int)tmpf_dataReceived[tmpf_DevData.M_Pos_ShutdownTime + 1] * 256 + (int)tmpf_dataReceived[tmpf_DevData.M_Pos_ShutdownTime]).ToString();
			tmpf_DevData.PrintDensity = tmpf_dataReceived[tmpf_DevData.M_Pos_PrintDensity].ToString();
			// Both branches set readProgramType, so ProgramType is read whatever
			// tmpf_IsProgramType says.
			if (tmpf_IsProgramType)
			{
				readProgramType = true;
			}
			else
			{
				readProgramType = true;
			}
			if (readProgramType)
			{
				tmpf_DevData.ProgramType = tmpf_dataReceived[tmpf_DevData.M_Pos_ProgramType].ToString();
			}
			tmpf_DevData.FeedPaperAfterLid = tmpf_dataReceived[tmpf_DevData.M_Pos_FeedPaperAfterLid].ToString();
			tmpf_DevData.FeedAfterLocation = ((int)tmpf_dataReceived[tmpf_DevData.M_Pos_FeedAfterLocation] + (int)tmpf_dataReceived[tmpf_DevData.M_Pos_FeedAfterLocation + 1] * 256).ToString();
			tmpf_DevData.FirstPageFeed = ((int)tmpf_dataReceived[tmpf_DevData.M_Pos_FirstPageFeed] + (int)tmpf_dataReceived[tmpf_DevData.M_Pos_FirstPageFeed + 1] * 256).ToString();
			tmpf_DevData.PaperType = tmpf_dataReceived[tmpf_DevData.M_Pos_PaperType].ToString();
			tmpf_DevData.Photoelectric = tmpf_dataReceived[tmpf_DevData.M_Pos_Photoelectric].ToString();
		}
		/// <summary>
		/// Rewrites the checksum bytes in place, so edits made by the VarToDataReceived methods are
		/// covered. It then sends the two-byte write command, waits 50 ms, and sends the whole
		/// block. Success or failure comes back only through the message.
		/// </summary>
		public static void SetDataToDev_CmdHex12Hex63(BasePrinter tmpfBritetoObj, ref byte[] tmpf_dataReceived, ref string tmpf_DlgMsg)
		{
			tmpf_DlgMsg = "";
			try
			{
				bool writeOk = false;
				byte[] cmd = new byte[2];
				cmd[0] = 18;
				cmd[1] = 99;
				int ckSum = GlobalDevBriteto.CreateCKSum_CmdHex12Hex62(tmpf_dataReceived);
				// Same split as in GetDataFromDev_CmdHex12Hex62: the low byte of the sum goes to
				// 254 and the high byte to 255, so a sum of 300 is stored as 44 and 1.
				tmpf_dataReceived[254] = (byte)(ckSum % 256);
				tmpf_dataReceived[255] = (byte)(ckSum / 256);
				if (!tmpfBritetoObj.IsPortOpen)
				{
					tmpfBritetoObj.OpenPort();
				}
				writeOk = tmpfBritetoObj.WriteData(cmd, cmd.Length);
				if (!writeOk)
				{
					tmpf_DlgMsg = GlobalLang_ResourceMine.SettingsFailure;
				}
				else
				{
					Thread.Sleep(50);
					writeOk = tmpfBritetoObj.WriteData(tmpf_dataReceived, tmpf_dataReceived.Length);
					if (!writeOk)
					{
						tmpf_DlgMsg = GlobalLang_ResourceMine.SettingsFailure;
					}
					else
					{
						tmpf_DlgMsg = GlobalLang_ResourceMine.SettingsSuccess;
					}
				}
			}
			finally
			{
				// Closes the port whenever it is open, even if the caller had opened it before the
				// call. Exceptions still reach the caller after the close.
				if (tmpfBritetoObj.IsPortOpen)
				{
					tmpfBritetoObj.ClosePort();
				}
			}
		}
		/// <summary>
		/// Writes exactly 16 bytes at M_Pos_BtName: the default-code-page bytes of the name, cut at
		/// 16 and zero-filled after. Example: a 7-byte name is followed by 9 zero bytes. The
		/// checksum is not updated here; SetDataToDev_CmdHex12Hex63 does that.
		/// </summary>
		public static void VarToDataReceived_BtName_CmdHex12Hex63(ref byte[] tmpf_dataReceived, ref DevData tmpf_DevData, bool tmpf_IsProgramType, string tmpfBtName)
		{
			byte[] bytes = Encoding.Default.GetBytes(tmpfBtName);
			for (int i = 0; i < 16; i++)
			{
				if (i < bytes.Length)
				{
					tmpf_dataReceived[tmpf_DevData.M_Pos_BtName + i] = bytes[i];
				}
				else
				{
					tmpf_dataReceived[tmpf_DevData.M_Pos_BtName + i] = 0;
				}
			}
		}
		/// <summary>
		/// Writes six bytes at M_Pos_BtPwd. The password's bytes are cut or zero-filled the same
		/// way as the name's.
		/// </summary>
		public static void VarToDataReceived_BtPwd_CmdHex12Hex63(ref byte[] tmpf_dataReceived, ref DevData tmpf_DevData, bool tmpf_IsProgramType, string tmpfBtPwd)
		{
			byte[] bytes = Encoding.Default.GetBytes(tmpfBtPwd);
			for (int i = 0; i < 6; i++)
			{
				if (i < bytes.Length)
				{
					tmpf_dataReceived[tmpf_DevData.M_Pos_BtPwd + i] = bytes[i];
				}
				else
				{
					tmpf_dataReceived[tmpf_DevData.M_Pos_BtPwd + i] = 0;
				}
			}
		}
		/// <summary>
		/// Stores 1 for true and 0 for false. DataReceivedToVar_CmdHex12Hex62 reads only 1 back as
		/// true.
		/// </summary>
		public static void VarToDataReceived_BtSimplePairing_CmdHex12Hex63(ref byte[] tmpf_dataReceived, ref DevData tmpf_DevData, bool tmpf_IsProgramType, bool tmpfBtSimplePairing)
		{
			byte pairingValue = 0;
			if (tmpfBtSimplePairing)
			{
				pairingValue = 1;
			}
			else
			{
				pairingValue = 0;
			}
			tmpf_dataReceived[tmpf_DevData.M_Pos_BtSimplePairing] = pairingValue;
		}
		/// <summary>
		/// Starts from the printer's QueryProtocol answer as text. When the current printer profile
		/// allows asking the device, it replaces that answer by reading the protocol key, with a
		/// numeric key or a string key depending on the profile, and maps the reply onto
		/// Permission_Set_ProtocolType of GlobalCmnDalnerixVar.CurrBriteto. The method returns true
		/// on every path, so callers must look at the profile fields or the string rather than the
		/// result.
		/// </summary>
		public static bool GetSetOfProtocolType(ref string tmpfProtocolType)
		{
			bool result = false;
			// Worked out before any call, so the helper opens and later closes the port only if it
			// was closed at this moment.
			bool tmpfToOpenPort = !MY_PriObj.IsPortOpen;
			bool succ = false;
			// QueryProtocol runs whatever the permission. Its answer stays in the output when the
			// profile does not allow asking the device or uses neither key type.
			tmpfProtocolType = MY_PriObj.QueryProtocol().ToString();
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_QueryProtocolType == GlobalConstVar.CV_Permission_Set_QueryProtocolType_02_ByQryFormDevIsY)
			{
				if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey)
				{
					// A failed numeric read clears tmpfProtocolType, so the QueryProtocol text is
					// lost on that path.
					succ = GlobalDevBriteto.GetSetOfProtocolType_IntKey(MY_PriObj, MY_BritetoGDS, MY_BritetoCmdKey, tmpfToOpenPort, ref tmpfProtocolType);
					if (succ)
					{
						GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolStateType = GlobalConstVar.CV_Permission_Set_ProtocolStateType_01_GetIsY;
						if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolValueType == GlobalConstVar.CV_ProtocolValueType_01)
						{
							// Numeric answers are mapped by value type. With ValueType_01, "1"
							// maps to the Cpcl constant and anything else to Zpl. With
							// ValueType_02, "0" maps to Cpcl and anything else to Esc. Example: an
							// answer of "2" maps to Zpl under type 01 and to Esc under type 02.
							if (tmpfProtocolType == "1")
							{
								GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_03_Cpcl;
							}
							else
							{
								GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_04_Zpl;
							}
						}
						else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolValueType == GlobalConstVar.CV_ProtocolValueType_02)
						{
							if (tmpfProtocolType == "0")
							{
								GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_03_Cpcl;
							}
							else
							{
								GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_00_Esc;
							}
						}
					}
				}
				else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType02_StrKey)
				{
					succ = GlobalDevBriteto.GetSetOfProtocolType_StrKey(MY_PriObj, MY_BritetoGDS, MY_BritetoCmdKey, tmpfToOpenPort, ref tmpfProtocolType);
					if (succ)
					{
						GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolStateType = GlobalConstVar.CV_Permission_Set_ProtocolStateType_01_GetIsY;
						// TSC and TSPL both map to the TSPL constant. The CPCL and ESC strings,
						// which GetSetOfProtocolType_StrKey also accepts, reach the Unknown branch
						// here.
						if (tmpfProtocolType == GlobalConstVar.CProtocolStr_Tsc || tmpfProtocolType == GlobalConstVar.CProtocolStr_Tspl)
						{
							GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_01_Tspl;
						}
						else if (tmpfProtocolType == GlobalConstVar.CProtocolStr_Zpl)
						{
							GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_04_Zpl;
						}
						else if (tmpfProtocolType == GlobalConstVar.CProtocolStr_Epl)
						{
							GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_05_Epl;
						}
						else
						{
							GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_99_Unknown;
						}
					}
				}
			}
			result = true;
			return result;
		}
		/// <summary>
		/// Builds a numeric-key get command for the protocol key in the current area, sends it,
		/// waits CWaitTimeBeforeRead02, and reads one byte. The answer is that byte as decimal
		/// text. There is no catch: exceptions reach the caller after the finally has closed any
		/// port opened here.
		/// </summary>
		public static bool GetSetOfProtocolType_IntKey(BasePrinter tmpfPriObj, PrinterGDS tmpfBritetoGDS, Command_Key tmpfBritetoCmdKey, bool tmpfToOpenPort, ref string tmpfProtocolType)
		{
			bool result = false;
			bool toClosePort = false;
			DevData devData = new DevData();
			devData.InitTempData();
			string cmdHexStr = "";
			byte area = 1;
			int hexadecimalStrNum = 0;
			byte[] cmd = null;
			tmpfProtocolType = "";
			try
			{
				if (tmpfToOpenPort)
				{
					tmpfPriObj.OpenPort();
					toClosePort = true;
				}
				area = GlobalDevBriteto.GetTheArea();
				cmdHexStr = GlobalDevBriteto.GetCommandHexStrOfIK_GetVal_Byte(area, GlobalConstKeyIVar.CV_IK_PARA_protocol);
				hexadecimalStrNum = GlobalCmnVar.GetHexadecimalStrNum(cmdHexStr);
				cmd = GlobalCmnVar.HexadecimalStr2Bytes(cmdHexStr, hexadecimalStrNum);
				tmpfPriObj.WriteData(cmd, 0, cmd.Length);
				Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead02);
				devData.Temp_ReadReturnByteNum = tmpfPriObj.ReadData(ref devData.Temp_AryByteOne01, 0, 1);
				if (devData.Temp_ReadReturnByteNum > 0)
				{
					tmpfProtocolType = devData.Temp_AryByteOne01[0].ToString();
					result = true;
				}
			}
			finally
			{
				if (toClosePort)
				{
					tmpfPriObj.ClosePort();
				}
			}
			return result;
		}
		/// <summary>
		/// Sends a getval request for the ppl key as ASCII text and reads up to ten bytes. The
		/// reply is accepted only when it exactly equals one of the six protocol strings. Anything
		/// else, including a reply with trailing characters, leaves tmpfProtocolType unchanged and
		/// returns false. Exceptions reach the caller after the finally.
		/// </summary>
		public static bool GetSetOfProtocolType_StrKey(BasePrinter tmpfPriObj, PrinterGDS tmpfBritetoGDS, Command_Key tmpfBritetoCmdKey, bool tmpfToOpenPort, ref string tmpfProtocolType)
		{
			bool result = false;
			bool toClosePort = false;
			try
			{
				if (tmpfToOpenPort)
				{
					tmpfPriObj.OpenPort();
					toClosePort = true;
				}
				string cmdStr = string.Concat(new string[]
				{
					PrinterGDS.Begin_CMD,
					"getval ",
					PrinterGDS.PARA_ppl,
					PrinterGDS.CMD_End
				});
				tmpfPriObj.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdStr), 0, cmdStr.Length);
				byte[] received = new byte[10];
				int receivedLen = tmpfPriObj.ReadDataUtilEOF(received, 0, (byte)0, received.Length);
				// When the buffer's last byte is zero, one received byte is dropped before
				// decoding, as in GetCutOpNum.
				string protocolStr = Encoding.Default.GetString(received, 0, (received[received.Length - 1] == 0) ? (receivedLen - 1) : receivedLen);
				if (protocolStr == GlobalConstVar.CProtocolStr_Tsc || protocolStr == GlobalConstVar.CProtocolStr_Tspl)
				{
					tmpfProtocolType = protocolStr;
					result = true;
				}
				else if (protocolStr == GlobalConstVar.CProtocolStr_Zpl)
				{
					tmpfProtocolType = protocolStr;
					result = true;
				}
				else if (protocolStr == GlobalConstVar.CProtocolStr_Epl)
				{
					tmpfProtocolType = protocolStr;
					result = true;
				}
				else if (protocolStr == GlobalConstVar.CProtocolStr_Cpcl)
				{
					tmpfProtocolType = protocolStr;
					result = true;
				}
				else if (protocolStr == GlobalConstVar.CProtocolStr_Esc)
				{
					tmpfProtocolType = protocolStr;
					result = true;
				}
			}
			finally
			{
				if (toClosePort)
				{
					tmpfPriObj.ClosePort();
				}
			}
			return result;
		}
		/// <summary>
		/// Fills the IK get-value template from GlobalCommands: byte 15 gets the area, bytes 16 and
		/// 17 get the key's low byte and then its high byte, and byte 18 gets 1. The bytes are then
		/// turned back into a hex string. The template must encode to at least 19 bytes. Example:
		/// key 0x0123 in area 1 puts 1, 0x23, 0x01 and 1 into bytes 15 to 18.
		/// </summary>
		public static string GetCommandHexStrOfIK_GetVal_Byte(byte tmpfArea, short tmpfIkey)
		{
			string result;
			string cmdStr = "";
			string hexStr = "";
			cmdStr = GlobalCommands.GetCommandStr_IK_GetVal_Byte();
			byte[] bytes = Encoding.GetEncoding("gb2312").GetBytes(cmdStr);
			bytes[15] = tmpfArea;
			bytes[16] = (byte)(tmpfIkey & 255);
			bytes[17] = (byte)((tmpfIkey & 65280) >> 8);
			bytes[18] = 1;
			hexStr = GlobalCmnVar.Bytes2HexadecimalStr(bytes);
			result = hexStr;
			return result;
		}
		/// <summary>
		/// Writes the whole array to the shared printer from offset 0 and returns the printer's
		/// write result.
		/// </summary>
		public static bool MyWriteData(byte[] tmpfPByte1, int tmpfPByteLen1)
		{
			bool result = false;
			result = GlobalDevBriteto.MY_PriObj.WriteData(tmpfPByte1, 0, tmpfPByte1.Length);
			return result;
		}
		/// <summary>
		/// Wraps each callback in a delegate, keeps the delegate in its static CBFun field, and
		/// registers a function pointer for it with GlobalCmdsVar. Calling DoRegIo again replaces
		/// the delegates with new ones and registers new pointers.
		/// </summary>
		public static void DoRegIo()
		{
			GlobalDevBriteto.CBFunWriteData = new GlobalDevBriteto.TCBFunWriteData(GlobalDevBriteto.MyWriteData);
			IntPtr functionPointerForDelegate = Marshal.GetFunctionPointerForDelegate(GlobalDevBriteto.CBFunWriteData);
			GlobalCmdsVar.Cmds_RegIoWriteData(functionPointerForDelegate);
			GlobalDevBriteto.CBFunReadData = new GlobalDevBriteto.TCBFunReadData(GlobalDevBriteto.MyReadData);
			IntPtr functionPointerForDelegate2 = Marshal.GetFunctionPointerForDelegate(GlobalDevBriteto.CBFunReadData);
			GlobalCmdsVar.Cmds_RegIoReadData(functionPointerForDelegate2);
			GlobalDevBriteto.CBFunReadBuf = new GlobalDevBriteto.TCBFunReadBuf(GlobalDevBriteto.MyReadBuf);
			IntPtr functionPointerForDelegate3 = Marshal.GetFunctionPointerForDelegate(GlobalDevBriteto.CBFunReadBuf);
			GlobalCmdsVar.Cmds_RegIoReadBuf(functionPointerForDelegate3);
			GlobalDevBriteto.CBFunIsPortOpen = new GlobalDevBriteto.TCBFunIsPortOpen(GlobalDevBriteto.MyIsPortOpen);
			IntPtr functionPointerForDelegate4 = Marshal.GetFunctionPointerForDelegate(GlobalDevBriteto.CBFunIsPortOpen);
			GlobalCmdsVar.Cmds_RegIoIsPortOpen(functionPointerForDelegate4);
			GlobalDevBriteto.CBFunOpenPort = new GlobalDevBriteto.TCBFunOpenPort(GlobalDevBriteto.MyOpenPort);
			IntPtr functionPointerForDelegate5 = Marshal.GetFunctionPointerForDelegate(GlobalDevBriteto.CBFunOpenPort);
			GlobalCmdsVar.Cmds_RegIoOpenPort(functionPointerForDelegate5);
			GlobalDevBriteto.CBFunClosePort = new GlobalDevBriteto.TCBFunClosePort(GlobalDevBriteto.MyClosePort);
			IntPtr functionPointerForDelegate6 = Marshal.GetFunctionPointerForDelegate(GlobalDevBriteto.CBFunClosePort);
			GlobalCmdsVar.Cmds_RegIoClosePort(functionPointerForDelegate6);
		}
		/// <summary>
		/// Reads up to tmpfPIn_ExpectLen bytes at offset 0 with thread waiting off. The count goes
		/// to tmpfPOut_ActualLen, and the return is true whenever ReadData returns.
		/// </summary>
		public static bool MyReadData(byte[] tmpfPOut_RecvBuf, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen)
		{
			bool result = false;
			bool isThreadWaiting = false;
			isThreadWaiting = false;
			tmpfPOut_ActualLen = GlobalDevBriteto.MY_PriObj.ReadData(tmpfPOut_RecvBuf, 0, tmpfPIn_ExpectLen, isThreadWaiting);
			result = true;
			return result;
		}
		/// <summary>
		/// Reads into the caller's buffer at the given offset. The count is reported through
		/// tmpfPOut_ActualLen, and true comes back whenever ReadData returns.
		/// </summary>
		public static bool MyReadBuf(byte[] tmpfPOut_RecvBuf, int tmpfPIn_Offset, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen, int tmpfPIn_RetryTimes, int tmpfPIn_SleepMilliseconds)
		{
			bool result = false;
			tmpfPOut_ActualLen = GlobalDevBriteto.MY_PriObj.ReadData(ref tmpfPOut_RecvBuf, tmpfPIn_Offset, tmpfPIn_ExpectLen);
			result = true;
			return result;
		}
		public static bool MyIsPortOpen()
		{
			bool result = false;
			result = GlobalDevBriteto.MY_PriObj.IsPortOpen;
			return result;
		}
		/// <summary>
		/// The state records which path ran: _03_OriginalIsOk when the port was already open, and
		/// _01_Succ after OpenPort has been called. The bool result is what says whether the port
		/// is actually open now.
		/// </summary>
		public static bool MyOpenPort(ref int tmpfPOut_State1)
		{
			bool result = false;
			tmpfPOut_State1 = GlobalConstVar.CV_PortOpenState_00_Unknown;
			if (!GlobalDevBriteto.MY_PriObj.IsPortOpen)
			{
				GlobalDevBriteto.MY_PriObj.OpenPort();
				result = GlobalDevBriteto.MY_PriObj.IsPortOpen;
				tmpfPOut_State1 = GlobalConstVar.CV_PortOpenState_01_Succ;
			}
			else
			{
				result = GlobalDevBriteto.MY_PriObj.IsPortOpen;
				tmpfPOut_State1 = GlobalConstVar.CV_PortOpenState_03_OriginalIsOk;
			}
			return result;
		}
		/// <summary>
		/// Always calls ClosePort and returns true. The state tells whether the port was open
		/// before the call (_01_Succ) or already closed (_03_OriginalIsOk).
		/// </summary>
		public static bool MyClosePort(ref int tmpfPOut_State1)
		{
			bool result = false;
			tmpfPOut_State1 = GlobalConstVar.CV_PortCloseState_00_Unknown;
			bool isPortOpen = false;
			isPortOpen = GlobalDevBriteto.MY_PriObj.IsPortOpen;
			GlobalDevBriteto.MY_PriObj.ClosePort();
			result = true;
			if (isPortOpen)
			{
				tmpfPOut_State1 = GlobalConstVar.CV_PortCloseState_01_Succ;
			}
			else
			{
				tmpfPOut_State1 = GlobalConstVar.CV_PortCloseState_03_OriginalIsOk;
			}
			return result;
		}
		/// <summary>
		/// Both the Succ and the NeedRestart states count as success. Every other state, including
		/// Fail, does not.
		/// </summary>
		public static bool CheckSetKeyResStateSucc(int tmpfSKRState)
		{
			bool result = false;
			if (tmpfSKRState == GlobalConstVar.CSKRState_Succ || tmpfSKRState == GlobalConstVar.CSKRState_NeedRestart)
			{
				result = true;
			}
			return result;
		}
		/// <summary>
		/// Picks the message from OemTC.Dev_SetOkTipType. Any type not listed falls back to
		/// SettingsSuccess, the same text as SuccNow.
		/// </summary>
		public static void ShowDevSetOkTip()
		{
			if (GlobalCmnDalnerixVar.OemTC.Dev_SetOkTipType == GlobalConstVar.DevSetOkTipType_SuccNow)
			{
				GlobalCmnVar.ShowDefMsg(GlobalLang_ResourceMine.SettingsSuccess);
			}
			else if (GlobalCmnDalnerixVar.OemTC.Dev_SetOkTipType == GlobalConstVar.DevSetOkTipType_SuccWaitRestart)
			{
				GlobalCmnVar.ShowDefMsg(GlobalLang_ResourceMine.SetOKRestaring);
			}
			else if (GlobalCmnDalnerixVar.OemTC.Dev_SetOkTipType == GlobalConstVar.DevSetOkTipType_SuccNeedRestart)
			{
				GlobalCmnVar.ShowDefMsg(GlobalLang_ResourceMine.SavingSettingOK);
			}
			else
			{
				GlobalCmnVar.ShowDefMsg(GlobalLang_ResourceMine.SettingsSuccess);
			}
		}
		/// <summary>
		/// Reads wifi_version through PrinterGDS. The port is opened only when tmpfToOpenPort is
		/// set and the port was closed, and it is closed only under that same condition. Exceptions
		/// reach the caller.
		/// </summary>
		public static string GetWifiProgramVer(ref bool tmpfResSuccIsY, bool tmpfToOpenPort, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCmkObj)
		{
			string result = "";
			bool isPortOpen = tmpfBritetoObj.IsPortOpen;
			try
			{
				if (tmpfToOpenPort && !tmpfBritetoObj.IsPortOpen)
				{
					tmpfBritetoObj.OpenPort();
				}
				result = tmpfBritetoGdsObj.GetVal(PrinterGDS.PARA_wifi_version);
			}
			finally
			{
				if (tmpfToOpenPort && !isPortOpen && tmpfBritetoObj.IsPortOpen)
				{
					tmpfBritetoObj.ClosePort();
				}
			}
			return result;
		}
		/// <summary>
		/// True when the version text starts with "V", as in "V1.2". An empty string gives false,
		/// and null throws at Length.
		/// </summary>
		public static bool ByCmdOrOther__01_TP808_WifiVer_01__HiIsY(string tmpfValue_WifiProgramVer)
		{
			bool result = false;
			if (tmpfValue_WifiProgramVer.Length > 0 && tmpfValue_WifiProgramVer.Substring(0, 1) == "V")
			{
				result = true;
			}
			return result;
		}
		/// <summary>
		/// These are the callback signatures that DoRegIo registers. SizeParamIndex names the
		/// parameter that holds the array length for marshalling: here the second parameter, in
		/// TCBFunReadData the expected length (index 1), and in TCBFunReadBuf the expected length
		/// (index 2, after the offset). The [In] and [Out] marks on the read buffers make the
		/// marshaller copy the filled bytes back to the native caller.
		/// </summary>
		public delegate bool TCBFunWriteData([MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] tmpfPByte1, int tmpfPByteLen1);
		public delegate bool TCBFunReadData([In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] [Out] byte[] tmpfPOut_RecvBuf, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen);
		public delegate bool TCBFunReadBuf([In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] [Out] byte[] tmpfPOut_RecvBuf, int tmpfPIn_Offset, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen, int tmpfPIn_RetryTimes, int tmpfPIn_SleepMilliseconds);
		public delegate bool TCBFunIsPortOpen();
		public delegate bool TCBFunOpenPort(ref int tmpfPOut_State1);
		public delegate bool TCBFunClosePort(ref int tmpfPOut_State1);
	}
}
