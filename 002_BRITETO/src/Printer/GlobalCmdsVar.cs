/*
 * Binds the exports of BritetoCommandsDll.dll, which is found under GlobalUtilityVar.GBasePath, to
 * static delegate fields and wraps each one in a static method that the rest of the program calls.
 * LoadCmdsDll (through DoCreate) loads the library once, looks up each export by name with
 * CmdsDllInvoke and stores the resulting delegates. FreeCmdsDll (through DoDestory) nulls those
 * fields and then releases the library. Every wrapper checks its delegate for null first, so
 * before loading or after freeing a call does nothing and returns a fixed default such as false,
 * 0, or an unchanged or empty string. Text travels as UTF-16 StringBuilder buffers whose capacity
 * sets how much the native side may write back, and all state is static and shared by the whole
 * process.
 */
using System.Runtime.InteropServices;
using System;
namespace BRITETO.Printer
{
	/// <summary>
	/// BritetoCommandsDll.dll的全域變數
	/// </summary>
	public class GlobalCmdsVar
	{

		/// <summary>
		/// Every export is declared StdCall. Only the delegates that carry text add
		/// CharSet.Unicode, so their StringBuilder arguments are marshaled as UTF-16 buffers. This
		/// delegate and CmdsUnInit take nothing and return nothing, so they need no CharSet.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void Delegate_CmdsInit();
		/// <summary>
		/// Null until Action_LoadCmdsFunctions fills it, and null again after FreeCmdsDll; every
		/// wrapper tests exactly this state before it calls into the library.
		/// </summary>
		public static Delegate_CmdsInit The_Delegate_CmdsInit;
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void Delegate_CmdsUnInit();
		public static Delegate_CmdsUnInit The_Delegate_CmdsUnInit;
		/// <summary>
		/// The name goes in as a StringBuilder buffer, which the native side receives as a wide
		/// string.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_SetPrinterDefName(System.Text.StringBuilder tmpfPrinterDefName);
		public static Delegate_Cmds_SetPrinterDefName The_Delegate_Cmds_SetPrinterDefName;
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_SetPrinterBasName(System.Text.StringBuilder tmpfPrinterBasName);
		public static Delegate_Cmds_SetPrinterBasName The_Delegate_Cmds_SetPrinterBasName;
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_SetToolType(System.Text.StringBuilder tmpfToolType);
		public static Delegate_Cmds_SetToolType The_Delegate_Cmds_SetToolType;
        /// <summary>
        /// Shares its parameter name with Delegate_Cmds_SetToolType but is bound to its own export,
        /// Cmds_SetOemCo.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate void Delegate_Cmds_SetOemCo(System.Text.StringBuilder tmpfToolType);
        public static Delegate_Cmds_SetOemCo The_Delegate_Cmds_SetOemCo;
        /// <summary>
        /// The ref bool uses the default four-byte BOOL marshaling, so a flag written by the native
        /// side reaches the caller's variable while the path text goes into the buffer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_GetOcBasePath(ref bool tmpfRes, System.Text.StringBuilder tmpfOcBasePath);
		public static Delegate_Cmds_GetOcBasePath The_Delegate_Cmds_GetOcBasePath;
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_GetOcBaseUserDefined01Path(ref bool tmpfRes, System.Text.StringBuilder tmpfPath);
		public static Delegate_Cmds_GetOcBaseUserDefined01Path The_Delegate_Cmds_GetOcBaseUserDefined01Path;
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_TrySetAppToReady();
		public static Delegate_Cmds_TrySetAppToReady The_Delegate_Cmds_TrySetAppToReady;
		/// <summary>
		/// Declared with CharSet.Unicode although it has no string parameter; the returned bool is
		/// read as a four-byte BOOL.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_GetAppIsReady();
		public static Delegate_Cmds_GetAppIsReady The_Delegate_Cmds_GetAppIsReady;
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void Delegate_Cmds_DoAfterInitPara_SetPermission();
		public static Delegate_Cmds_DoAfterInitPara_SetPermission The_Delegate_Cmds_DoAfterInitPara_SetPermission;
		/// <summary>
		/// Returns a plain int type code. When nothing is bound, the wrapper substitutes
		/// GlobalConstVar.CV_Ethernet_GetType_00_Unknown.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate int Delegate_Cmds_GetPermission_Ethernet_GetType();
		public static Delegate_Cmds_GetPermission_Ethernet_GetType The_Delegate_Cmds_GetPermission_Ethernet_GetType;
		/// <summary>
		/// Takes a buffer plus an offset and a length describing it. One count comes back through
		/// the ref int and another through the return value.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate int Delegate_Cmds_GetCommandHexStr_Ethernet_Get(System.Text.StringBuilder tmpfP_Buffer, int tmpfBufOffset, int tmpfBufLen, ref int tmpfBufExpectLen);
		public static Delegate_Cmds_GetCommandHexStr_Ethernet_Get The_Delegate_Cmds_GetCommandHexStr_Ethernet_Get;
		/// <summary>
		/// Takes one input text and six outputs: five text buffers, plus a flag returned through
		/// ref bool.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_GetCommandResult_Ethernet_Get(System.Text.StringBuilder tmpfP_CmdRes, System.Text.StringBuilder tmpfP_EthVer, System.Text.StringBuilder tmpfP_EthIp, System.Text.StringBuilder tmpfP_EthSubnetmask, System.Text.StringBuilder tmpfP_EthGateway, System.Text.StringBuilder tmpfP_EthMac, ref bool tmpfDhcpIsY);
		public static Delegate_Cmds_GetCommandResult_Ethernet_Get The_Delegate_Cmds_GetCommandResult_Ethernet_Get;
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_TransformBritetoName(System.Text.StringBuilder tmpfP_BritetoNIn, System.Text.StringBuilder tmpfP_BritetoNOut);
		public static Delegate_Cmds_TransformBritetoName The_Delegate_Cmds_TransformBritetoName;
		/// <summary>
		/// Returns an int for the given permission number and also reports a bool and a description
		/// text.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate int Delegate_Cmds_GetPermissionByNo(System.Text.StringBuilder tmpfP_PmsNo, ref bool tmpfRes, System.Text.StringBuilder tmpfP_PmsDesc);
		public static Delegate_Cmds_GetPermissionByNo The_Delegate_Cmds_GetPermissionByNo;
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_SetPermissionByNo(System.Text.StringBuilder tmpfPIn_PmsNo, int tmpfPIn_PmsRes);
		public static Delegate_Cmds_SetPermissionByNo The_Delegate_Cmds_SetPermissionByNo;
		/// <summary>
		/// Each RegIo export takes one IntPtr that the wrappers hand over unchanged. Whatever it
		/// points to has to stay valid for as long as the native side may call it.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_RegIoWriteData(IntPtr tmpfCallBackFunWriteData);
		public static Delegate_Cmds_RegIoWriteData The_Delegate_Cmds_RegIoWriteData;
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_RegIoIsPortOpen(IntPtr tmpfCallBackFunIsPortOpen);
		public static Delegate_Cmds_RegIoIsPortOpen The_Delegate_Cmds_RegIoIsPortOpen;
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_RegIoOpenPort(IntPtr tmpfCallBackFunOpenPort);
		public static Delegate_Cmds_RegIoOpenPort The_Delegate_Cmds_RegIoOpenPort;
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_RegIoClosePort(IntPtr tmpfCallBackFunClosePort);
		public static Delegate_Cmds_RegIoClosePort The_Delegate_Cmds_RegIoClosePort;
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_RegIoReadData(IntPtr tmpfCallBackFunReadData);
		public static Delegate_Cmds_RegIoReadData The_Delegate_Cmds_RegIoReadData;
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_RegIoReadBuf(IntPtr tmpfCallBackFunReadBuf);
		public static Delegate_Cmds_RegIoReadBuf The_Delegate_Cmds_RegIoReadBuf;
		/// <summary>
		/// A byte array reaches native code as a pointer to its first element, without a length of
		/// its own, so the int count is the only size the native side is given.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_WriteData(byte[] tmpfPByte1, int tmpfPByteLen1);
		public static Delegate_Cmds_WriteData The_Delegate_Cmds_WriteData;
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_ReadData(byte[] tmpfPOut_RecvBuf, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen);
		public static Delegate_Cmds_ReadData The_Delegate_Cmds_ReadData;
		/// <summary>
		/// Besides the buffer and the lengths, the caller supplies a start offset, a retry count
		/// and a sleep interval in milliseconds, all forwarded unchanged.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_ReadBuf(byte[] tmpfPOut_RecvBuf, int tmpfPIn_Offset, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen, int tmpfPIn_RetryTimes, int tmpfPIn_SleepMilliseconds);
		public static Delegate_Cmds_ReadBuf The_Delegate_Cmds_ReadBuf;

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_IsPortOpen();
		public static Delegate_Cmds_IsPortOpen The_Delegate_Cmds_IsPortOpen;
		/// <summary>
		/// Both port calls report an extra int state through ref in addition to their bool result.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_OpenPort(ref int tmpfPOut_State1);
		public static Delegate_Cmds_OpenPort The_Delegate_Cmds_OpenPort;
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_ClosePort(ref int tmpfPOut_State1);
		public static Delegate_Cmds_ClosePort The_Delegate_Cmds_ClosePort;
		/// <summary>
		/// Takes a key type, a key name with its length, an area and a command type. The hex text
		/// lands in the output buffer and its length in the ref int.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate int Delegate_Cmds_GetCommandHexStr_ByKey_WithArea(int tmpfIn_KeyType, System.Text.StringBuilder tmpfPIn_KeyName, int tmpfPIn_KeyNameLen, int tmpfIn_Area, int tmpfIn_CmdType1, System.Text.StringBuilder tmpfPOut_CommandHexStr, ref int tmpfPOut_CommandHexStrLen);
		public static Delegate_Cmds_GetCommandHexStr_ByKey_WithArea The_Delegate_Cmds_GetCommandHexStr_ByKey_WithArea;
		/// <summary>
		/// Takes a flag for opening the port, the key data, a try count and a wait per try. It
		/// returns reply text in a buffer, its length through ref int, and a completion flag
		/// through ref bool.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_BritetoExecuteCmd_GetVal(ref bool tmpfPOut_IsDone, bool tmpfToOpenPort, int tmpfIn_KeyType, System.Text.StringBuilder tmpfPIn_KeyName, int tmpfPIn_KeyNameLen, int tmpfIn_Area, int tmpfIn_CmdType1, int tmpfIn_TryTimeMax, int tmpfIn_WaitTimeOfPerTry, System.Text.StringBuilder tmpfPOut_ResStr, ref int tmpfPOut_ResStrLen);
		public static Delegate_Cmds_BritetoExecuteCmd_GetVal The_Delegate_Cmds_BritetoExecuteCmd_GetVal;
		/// <summary>
		/// Carries five input parameter slots and five output command slots, each text paired with
		/// its own length. An int count goes in and another int count comes back through ref.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_BritetoExecuteCmdByNo(System.Text.StringBuilder tmpfCmdNo, bool tmpfToOpenPort, ref bool tmpfPOut_IsDone, int tmpfPIn_ParaNum, System.Text.StringBuilder tmpfPIn_Para1Str, int tmpfPIn_Para1StrLen, System.Text.StringBuilder tmpfPIn_Para2Str, int tmpfPIn_Para2StrLen, System.Text.StringBuilder tmpfPIn_Para3Str, int tmpfPIn_Para3StrLen, System.Text.StringBuilder tmpfPIn_Para4Str, int tmpfPIn_Para4StrLen, System.Text.StringBuilder tmpfPIn_Para5Str, int tmpfPIn_Para5StrLen, ref int tmpfPOut_CmdNum, System.Text.StringBuilder tmpfPOut_Cmd1Str, ref int tmpfPOut_Cmd1StrLen, System.Text.StringBuilder tmpfPOut_Cmd2Str, ref int tmpfPOut_Cmd2StrLen, System.Text.StringBuilder tmpfPOut_Cmd3Str, ref int tmpfPOut_Cmd3StrLen, System.Text.StringBuilder tmpfPOut_Cmd4Str, ref int tmpfPOut_Cmd4StrLen, System.Text.StringBuilder tmpfPOut_Cmd5Str, ref int tmpfPOut_Cmd5StrLen);
		public static Delegate_Cmds_BritetoExecuteCmdByNo The_Delegate_Cmds_BritetoExecuteCmdByNo;
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate bool Delegate_Cmds_ShowForm(System.Text.StringBuilder tmpfPIn_FormName);
		public static Delegate_Cmds_ShowForm The_Delegate_Cmds_ShowForm;
		/// <summary>
		/// These three debug settings are bound separately, by Action_LoadCmdsFunctions_02.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_SetIsDebug(bool tmpfIsDebug);
		public static Delegate_Cmds_SetIsDebug The_Delegate_Cmds_SetIsDebug;
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_SetBaseDbgPath(System.Text.StringBuilder tmpfBaseDbgPath);
		public static Delegate_Cmds_SetBaseDbgPath The_Delegate_Cmds_SetBaseDbgPath;
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate void Delegate_Cmds_SetLogFile(System.Text.StringBuilder tmpfBaseDbgPath);
		public static Delegate_Cmds_SetLogFile The_Delegate_Cmds_SetLogFile;




		/// <summary>
		/// Startup entry point that only loads. A second call does not reload, because LoadCmdsDll
		/// checks CmdsDllHLoadIsY.
		/// </summary>
		public static void DoCreate()
		{
			LoadCmdsDll();
		}
		/// <summary>
		/// Counterpart of DoCreate. It releases the library only if it was loaded.
		/// </summary>
		public static void DoDestory()
		{
			FreeCmdsDll();
		}
		/// <summary>
		/// Full path of the library, rebuilt on every LoadCmdsDll call from
		/// GlobalUtilityVar.GBasePath and GlobalUtilityVar.GDirectorySeparator.
		/// </summary>
		public static string CmdsDllFile = "";
		/// <summary>
		/// True only between a completed LoadCmdsDll and the next FreeCmdsDll. It keeps both of
		/// them from acting twice.
		/// </summary>
		public static bool CmdsDllHLoadIsY = false;
		/// <summary>
		/// Module handle from GlobalCmnVar.LoadLibrary, which CmdsDllInvoke reads for every export
		/// lookup.
		/// </summary>
		public static IntPtr CmdsDllH;
		/// <summary>
		/// Example: with GBasePath "app/" and separator "/", the path becomes
		/// app/Briteto/BritetoDll/BritetoCommandsDll.dll. If that file is missing, nothing is bound
		/// and every wrapper returns its default.
		/// </summary>
		public static void LoadCmdsDll()
		{
			//load DLL Common
			CmdsDllFile = GlobalUtilityVar.GBasePath + "Briteto" + GlobalUtilityVar.GDirectorySeparator + "BritetoDll" + GlobalUtilityVar.GDirectorySeparator + "BritetoCommandsDll.dll";
			// The single & evaluates File.Exists even when the library is already loaded. The
			// block runs only when it is not loaded yet and the file is present.
			if (CmdsDllHLoadIsY == false & System.IO.File.Exists(CmdsDllFile) == true)
			{
				CmdsDllH = GlobalCmnVar.LoadLibrary(CmdsDllFile);
				// Binding runs before the flag is set. If a lookup throws, the exception leaves
				// LoadCmdsDll with CmdsDllHLoadIsY still false, while the delegates bound up to
				// that point stay in their fields.
				Action_LoadCmdsFunctions();
				CmdsDllHLoadIsY = true;
			}
		}
		public static void FreeCmdsDll()
		{
			// Does nothing when the library was never loaded or has already been freed.
			if (CmdsDllHLoadIsY == true)
			{
				// The delegate fields are cleared before the library is released, so the wrappers
				// skip their calls afterwards and a later LoadCmdsDll binds them again.
				foreach (System.Reflection.FieldInfo tmpField in typeof(GlobalCmdsVar).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
				{
					// Only fields whose type derives from Delegate are cleared, which covers every
					// The_Delegate_ field. CmdsDllFile, CmdsDllHLoadIsY and CmdsDllH are left to
					// the following lines.
					if (typeof(Delegate).IsAssignableFrom(tmpField.FieldType))
					{
						tmpField.SetValue(null, null);
					}
				}
				GlobalCmnVar.FreeLibrary(CmdsDllH);
				// Resetting the flag lets a later DoCreate load the library and bind every export
				// again.
				CmdsDllHLoadIsY = false;
			}
		}
		/// <summary>
		/// Looks up tmpf_APIName in the loaded module and wraps the address as a delegate of type
		/// tmpf_t; the caller then casts it to the concrete type. If the lookup yields IntPtr.Zero,
		/// Marshal.GetDelegateForFunctionPointer throws ArgumentNullException rather than returning
		/// null.
		/// </summary>
		public static Delegate CmdsDllInvoke(string tmpf_APIName, Type tmpf_t)
		{
			IntPtr pDll;
            object functionPtr;
            Delegate functionDelegate;
			pDll = GlobalCmnVar.GetProcAddress(CmdsDllH, tmpf_APIName);
			functionPtr = Marshal.GetDelegateForFunctionPointer(pDll, tmpf_t);
			functionDelegate = (Delegate)functionPtr;
			return (functionDelegate);
		}
		/// <summary>
		/// Has an effect only after LoadCmdsDll has bound the export, so it belongs after DoCreate.
		/// </summary>
		public static void CmdsInit()
		{
			if (The_Delegate_CmdsInit != null)
			{
				The_Delegate_CmdsInit();
			}
		}
		/// <summary>
		/// Once FreeCmdsDll has run, this field is null and the call does nothing. To reach the
		/// library it has to come before DoDestory.
		/// </summary>
		public static void CmdsUnInit()
		{
			if (The_Delegate_CmdsUnInit != null)
			{
				The_Delegate_CmdsUnInit();
			}
		}
		/// <summary>
		/// Binds the init and uninit exports and Cmds_SetPrinterDefName, then hands the rest to the
		/// _01 and _02 groups. Each field is looked up only while it is still null, so the
		/// Cmds_SetPrinterDefName check in _01 finds it already set and does no second lookup.
		/// </summary>
		private static void Action_LoadCmdsFunctions()
		{
			int tmpLastErr = 0;
			//BritetoCommandsDll.dll
			if (The_Delegate_CmdsInit == null)
			{
				The_Delegate_CmdsInit = (Delegate_CmdsInit)CmdsDllInvoke("CmdsInit", typeof(Delegate_CmdsInit));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_CmdsUnInit == null)
			{
				The_Delegate_CmdsUnInit = (Delegate_CmdsUnInit)CmdsDllInvoke("CmdsUnInit", typeof(Delegate_CmdsUnInit));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_SetPrinterDefName == null)
			{
				The_Delegate_Cmds_SetPrinterDefName = (Delegate_Cmds_SetPrinterDefName)CmdsDllInvoke("Cmds_SetPrinterDefName", typeof(Delegate_Cmds_SetPrinterDefName));
				tmpLastErr = Marshal.GetLastWin32Error();
			}

			Action_LoadCmdsFunctions_01();
			Action_LoadCmdsFunctions_02();
			Action_LoadCmdsFunctions_Test();
		}


		/// <summary>
		/// Copies the name into a buffer with capacity 255 and passes it in. The buffer's text
		/// after the call is not returned, and with no bound export the name is simply dropped.
		/// </summary>
		public static void Cmds_SetPrinterDefName(string tmpfPrinterDefName)
		{
			if ((The_Delegate_Cmds_SetPrinterDefName != null))
			{
				var p1 = new System.Text.StringBuilder(255);
				p1.Append(tmpfPrinterDefName);
				The_Delegate_Cmds_SetPrinterDefName(p1);
                _ = p1.ToString();
            }
		}
		/// <summary>
		/// Same pattern as Cmds_SetPrinterDefName, for the base name.
		/// </summary>
		public static void Cmds_SetPrinterBasName(string tmpfPrinterBasName)
		{
			if ((The_Delegate_Cmds_SetPrinterBasName != null))
			{
				var p1 = new System.Text.StringBuilder(255);
				p1.Append(tmpfPrinterBasName);
				The_Delegate_Cmds_SetPrinterBasName(p1);
				_ = p1.ToString();
			}
		}
		/// <summary>
		/// Same pattern as Cmds_SetPrinterDefName, passing the tool type string.
		/// </summary>
		public static void Cmds_SetToolType(string tmpfToolType)
		{
			if ((The_Delegate_Cmds_SetToolType != null))
			{
				var p1 = new System.Text.StringBuilder(255);
				p1.Append(tmpfToolType);
				The_Delegate_Cmds_SetToolType(p1);
				_ = p1.ToString();
			}
		}
        /// <summary>
        /// Same pattern again, for the Cmds_SetOemCo export.
        /// </summary>
        public static void Cmds_SetOemCo(string tmpfToolType)
        {
            if ((The_Delegate_Cmds_SetOemCo != null))
            {
                var p1 = new System.Text.StringBuilder(255);
                p1.Append(tmpfToolType);
                The_Delegate_Cmds_SetOemCo(p1);
                _ = p1.ToString();
            }
        }
        /// <summary>
        /// Raw form, where the caller owns the buffer and its capacity bounds what the native side
        /// may write. When the export is missing, tmpfRes and the buffer are left as they came in.
        /// </summary>
        public static void Call__Cmds_GetOcBasePath(ref bool tmpfRes, System.Text.StringBuilder tmpfOcBasePath)
		{
			if ((The_Delegate_Cmds_GetOcBasePath != null))
			{
				The_Delegate_Cmds_GetOcBasePath(ref tmpfRes, tmpfOcBasePath);
			}
		}
		/// <summary>
		/// Seeds the buffer with the incoming path, so if nothing is bound the caller gets the same
		/// text back. A null input becomes an empty string, because StringBuilder.Append ignores
		/// null. Example: an unbound export with "abc" in gives "abc" out, and tmpfRes is
		/// untouched.
		/// </summary>
		public static void Cmds_GetOcBasePath(ref bool tmpfRes, ref string tmpfOcBasePath)
		{
			int buffer_size = 256;
			System.Text.StringBuilder p1 = new System.Text.StringBuilder(buffer_size);
			p1.Append(tmpfOcBasePath);
			Call__Cmds_GetOcBasePath(ref tmpfRes, p1);
			tmpfOcBasePath = p1.ToString();
		}

		/// <summary>
		/// Raw form for the user-defined path, with the same buffer rules as
		/// Call__Cmds_GetOcBasePath.
		/// </summary>
		public static void Call__Cmds_GetOcBaseUserDefined01Path(ref bool tmpfRes, System.Text.StringBuilder tmpfPath)
		{
			if ((The_Delegate_Cmds_GetOcBaseUserDefined01Path != null))
			{
				The_Delegate_Cmds_GetOcBaseUserDefined01Path(ref tmpfRes, tmpfPath);
			}
		}
		/// <summary>
		/// Seeds and reads back a 256-capacity buffer, like Cmds_GetOcBasePath.
		/// </summary>
		public static void Cmds_GetOcBaseUserDefined01Path(ref bool tmpfRes, ref string tmpfPath)
		{
			int buffer_size = 256;
			System.Text.StringBuilder p1 = new System.Text.StringBuilder(buffer_size);
			p1.Append(tmpfPath);
			Call__Cmds_GetOcBaseUserDefined01Path(ref tmpfRes, p1);
			tmpfPath = p1.ToString();
		}
		/// <summary>
		/// Reports no result, so the caller learns the outcome only through Cmds_GetAppIsReady.
		/// </summary>
		public static void Cmds_TrySetAppToReady()
		{
			if ((The_Delegate_Cmds_TrySetAppToReady != null))
			{
				The_Delegate_Cmds_TrySetAppToReady();
			}
		}
		/// <summary>
		/// Returns false both when the native side answers false and when the export is not bound.
		/// </summary>
		public static bool Cmds_GetAppIsReady()
		{
			bool tmpRes;
			tmpRes = false;
			if ((The_Delegate_Cmds_GetAppIsReady != null))
			{
				tmpRes = The_Delegate_Cmds_GetAppIsReady();
			}
			return (tmpRes);
		}
		/// <summary>
		/// Does nothing until the export is bound.
		/// </summary>
		public static void Cmds_DoAfterInitPara_SetPermission()
		{
			if ((The_Delegate_Cmds_DoAfterInitPara_SetPermission != null))
			{
				The_Delegate_Cmds_DoAfterInitPara_SetPermission();
			}
		}
		/// <summary>
		/// Starts from the unknown-type constant, so an unloaded library yields
		/// CV_Ethernet_GetType_00_Unknown.
		/// </summary>
		public static int Cmds_GetPermission_Ethernet_GetType()
		{
			int tmp_ResType;

			tmp_ResType = GlobalConstVar.CV_Ethernet_GetType_00_Unknown;
			if ((The_Delegate_Cmds_GetPermission_Ethernet_GetType != null))
			{
				tmp_ResType = The_Delegate_Cmds_GetPermission_Ethernet_GetType();
			}
			return (tmp_ResType);
		}

		/// <summary>
		/// Returns 0 and leaves tmpfBufExpectLen untouched when unbound.
		/// </summary>
		public static int Call__Cmds_GetCommandHexStr_Ethernet_Get(System.Text.StringBuilder tmpfP_Buffer, int tmpfBufOffset, int tmpfBufLen, ref int tmpfBufExpectLen)
		{
			if ((The_Delegate_Cmds_GetCommandHexStr_Ethernet_Get != null))
			{
				return (The_Delegate_Cmds_GetCommandHexStr_Ethernet_Get(tmpfP_Buffer, tmpfBufOffset, tmpfBufLen, ref tmpfBufExpectLen));
			}
			return (0);
		}
		/// <summary>
		/// Passes a fresh 256-capacity buffer with offset 0 and length 256, then returns only the
		/// buffer text. Both the int result and the ref count are dropped, and an unbound export
		/// gives an empty string.
		/// </summary>
		public static string Cmds_GetCommandHexStr_Ethernet_Get()
		{
			int buffer_size = 256;
			System.Text.StringBuilder p1 = new System.Text.StringBuilder(buffer_size);
			int tmpBufExpectLen = 0;
			string tmpRes;
			Call__Cmds_GetCommandHexStr_Ethernet_Get(p1, 0, buffer_size, ref tmpBufExpectLen);	//回傳欲收到的資料長度
			tmpRes = p1.ToString();
			return (tmpRes);
		}



		/// <summary>
		/// Returns false and leaves every buffer and tmpfDhcpIsY unchanged when unbound.
		/// </summary>
		public static bool Call__Cmds_GetCommandResult_Ethernet_Get(System.Text.StringBuilder tmpfP_CmdRes, System.Text.StringBuilder tmpfP_EthVer, System.Text.StringBuilder tmpfP_EthIp,
		System.Text.StringBuilder tmpfP_EthSubnetmask, System.Text.StringBuilder tmpfP_EthGateway,
		System.Text.StringBuilder tmpfP_EthMac, ref bool tmpfDhcpIsY)
		{
			if ((The_Delegate_Cmds_GetCommandResult_Ethernet_Get != null))
			{
				return (The_Delegate_Cmds_GetCommandResult_Ethernet_Get(tmpfP_CmdRes, tmpfP_EthVer, tmpfP_EthIp, tmpfP_EthSubnetmask, tmpfP_EthGateway, tmpfP_EthMac, ref tmpfDhcpIsY));
			}
			return (false);
		}
		/// <summary>
		/// Only the command text goes in, through a buffer that grows to fit it. The five ref
		/// strings are always overwritten from their 256-capacity buffers, so with no bound export
		/// they all come back empty, while tmpfDhcpIsY keeps its value.
		/// </summary>
		public static bool Cmds_GetCommandResult_Ethernet_Get(string tmpfP_CmdRes, ref string tmpfP_EthVer, ref string tmpfP_EthIp, ref string tmpfP_EthSubnetmask,
			ref string tmpfP_EthGateway, ref string tmpfP_EthMac, ref bool tmpfDhcpIsY)
		{
			bool tmpfRes;
			int buffer_size = 256;
			System.Text.StringBuilder p1 = new System.Text.StringBuilder();
			System.Text.StringBuilder op_EthVer = new System.Text.StringBuilder(buffer_size);
			System.Text.StringBuilder op_EthIp = new System.Text.StringBuilder(buffer_size);
			System.Text.StringBuilder op_EthSubnetmask = new System.Text.StringBuilder(buffer_size);
			System.Text.StringBuilder op_EthGateway = new System.Text.StringBuilder(buffer_size);
			System.Text.StringBuilder op_EthMac = new System.Text.StringBuilder(buffer_size);

			tmpfRes = false;
			p1.Append(tmpfP_CmdRes);
			tmpfRes = Call__Cmds_GetCommandResult_Ethernet_Get(p1, op_EthVer, op_EthIp, op_EthSubnetmask, op_EthGateway, op_EthMac, ref tmpfDhcpIsY);
			tmpfP_EthVer = op_EthVer.ToString();
			tmpfP_EthIp = op_EthIp.ToString();
			tmpfP_EthSubnetmask = op_EthSubnetmask.ToString();
			tmpfP_EthGateway = op_EthGateway.ToString();
			tmpfP_EthMac = op_EthMac.ToString();
			return (tmpfRes);
		}








		/// <summary>
		/// Returns false with the output buffer untouched when unbound.
		/// </summary>
		public static bool Call__Cmds_TransformBritetoName(System.Text.StringBuilder tmpfP_BritetoNIn,
		System.Text.StringBuilder tmpfP_BritetoNOut)
		{
			if ((The_Delegate_Cmds_TransformBritetoName != null))
			{
				return (The_Delegate_Cmds_TransformBritetoName(tmpfP_BritetoNIn, tmpfP_BritetoNOut));
			}
			return (false);
		}
		/// <summary>
		/// The input buffer grows to fit the name. The 256-capacity output always replaces
		/// tmpfP_BritetoNOut, which gives an empty string when nothing is bound.
		/// </summary>
		public static bool Cmds_TransformBritetoName(string tmpfP_BritetoNIn, ref string tmpfP_BritetoNOut)
		{
			bool tmpfRes;
			int buffer_size = 256;
			System.Text.StringBuilder p1 = new System.Text.StringBuilder();
			System.Text.StringBuilder op_BritetoNOut = new System.Text.StringBuilder(buffer_size);
			tmpfRes = false;
			p1.Append(tmpfP_BritetoNIn);
			tmpfRes = Call__Cmds_TransformBritetoName(p1, op_BritetoNOut);
			tmpfP_BritetoNOut = op_BritetoNOut.ToString();
			return (tmpfRes);
		}


		/// <summary>
		/// Returns 0 and leaves tmpfRes and the description buffer unchanged when unbound.
		/// </summary>
		public static int Call__Cmds_GetPermissionByNo(System.Text.StringBuilder tmpfP_PmsNo, ref bool tmpfRes, System.Text.StringBuilder tmpfP_PmsDesc)
		{
			if ((The_Delegate_Cmds_GetPermissionByNo != null))
			{
				return (The_Delegate_Cmds_GetPermissionByNo(tmpfP_PmsNo, ref tmpfRes, tmpfP_PmsDesc));
			}
			return (0);
		}
		/// <summary>
		/// The description buffer holds 1024 characters, larger than the 256 used elsewhere. Its
		/// text always overwrites tmpfP_PmsDesc, even when no call was made.
		/// </summary>
		public static int Cmds_GetPermissionByNo(string tmpfP_PmsNo, ref bool tmpfRes, ref string tmpfP_PmsDesc)
		{
			int tmpRes = 0;
			int buffer_size = 1024;
			System.Text.StringBuilder p1 = new System.Text.StringBuilder();
			System.Text.StringBuilder op_PmsDesc = new System.Text.StringBuilder(buffer_size);
			p1.Append(tmpfP_PmsNo);
			tmpRes = Call__Cmds_GetPermissionByNo(p1, ref tmpfRes, op_PmsDesc);
			tmpfP_PmsDesc = op_PmsDesc.ToString();
			return (tmpRes);
		}

		/// <summary>
		/// Keeps only the int result; the flag and the description go into locals that are then
		/// dropped. With no bound export the result is 0.
		/// </summary>
		public static int GetPmsByNo(string tmpfPmsNo)
		{
			string tmf_PmsNo = tmpfPmsNo;
			bool fBool = false;
			string f1 = "";
			int tmpRes = 0;
			tmpRes = Cmds_GetPermissionByNo(tmf_PmsNo, ref fBool, ref f1);
			return tmpRes;
		}



		/// <summary>
		/// Returns false when unbound; the int value is forwarded unchanged.
		/// </summary>
		public static bool Call__Cmds_SetPermissionByNo(System.Text.StringBuilder tmpfPIn_PmsNo, int tmpfPIn_PmsRes)
		{
			if ((The_Delegate_Cmds_SetPermissionByNo != null))
			{
				return (The_Delegate_Cmds_SetPermissionByNo(tmpfPIn_PmsNo, tmpfPIn_PmsRes));
			}
			return (false);
		}
		/// <summary>
		/// Wraps the number in a buffer and forwards the value. Only the bool comes back.
		/// </summary>
		public static bool Cmds_SetPermissionByNo(string tmpfPIn_PmsNo, int tmpfPIn_PmsRes)
		{
			bool tmpRes = false;
			System.Text.StringBuilder p1 = new System.Text.StringBuilder();

			p1.Append(tmpfPIn_PmsNo);
			tmpRes = Call__Cmds_SetPermissionByNo(p1, tmpfPIn_PmsRes);
			return (tmpRes);
		}




		/// <summary>
		/// Forwards the pointer when bound and silently skips otherwise; no result tells the caller
		/// which happened.
		/// </summary>
		public static void Call__Cmds_RegIoWriteData(IntPtr tmpfCallBackFunWriteData)
		{
			if ((The_Delegate_Cmds_RegIoWriteData != null))
			{
				The_Delegate_Cmds_RegIoWriteData(tmpfCallBackFunWriteData);
			}
		}
		/// <summary>
		/// Each public RegIo method passes straight through to its Call__ counterpart with no extra
		/// work.
		/// </summary>
		public static void Cmds_RegIoWriteData(IntPtr tmpfCallBackFunWriteData)
		{
			Call__Cmds_RegIoWriteData(tmpfCallBackFunWriteData);
		}

		/// <summary>
		/// Same null-guarded forwarding as Call__Cmds_RegIoWriteData, for the port-open check.
		/// </summary>
		public static void Call__Cmds_RegIoIsPortOpen(IntPtr tmpfCallBackFunIsPortOpen)
		{
			if ((The_Delegate_Cmds_RegIoIsPortOpen != null))
			{
				The_Delegate_Cmds_RegIoIsPortOpen(tmpfCallBackFunIsPortOpen);
			}
		}
		public static void Cmds_RegIoIsPortOpen(IntPtr tmpfCallBackFunIsPortOpen)
		{
			Call__Cmds_RegIoIsPortOpen(tmpfCallBackFunIsPortOpen);
		}

		/// <summary>
		/// Same null-guarded forwarding, for the open-port callback.
		/// </summary>
		public static void Call__Cmds_RegIoOpenPort(IntPtr tmpfCallBackFunOpenPort)
		{
			if ((The_Delegate_Cmds_RegIoOpenPort != null))
			{
				The_Delegate_Cmds_RegIoOpenPort(tmpfCallBackFunOpenPort);
			}
		}
		public static void Cmds_RegIoOpenPort(IntPtr tmpfCallBackFunOpenPort)
		{
			Call__Cmds_RegIoOpenPort(tmpfCallBackFunOpenPort);
		}

		/// <summary>
		/// Same null-guarded forwarding, for the close-port callback.
		/// </summary>
		public static void Call__Cmds_RegIoClosePort(IntPtr tmpfCallBackFunClosePort)
		{
			if ((The_Delegate_Cmds_RegIoClosePort != null))
			{
				The_Delegate_Cmds_RegIoClosePort(tmpfCallBackFunClosePort);
			}
		}
		public static void Cmds_RegIoClosePort(IntPtr tmpfCallBackFunClosePort)
		{
			Call__Cmds_RegIoClosePort(tmpfCallBackFunClosePort);
		}

		/// <summary>
		/// Same null-guarded forwarding, for the read-data callback.
		/// </summary>
		public static void Call__Cmds_RegIoReadData(IntPtr tmpfCallBackFunReadData)
		{
			if ((The_Delegate_Cmds_RegIoReadData != null))
			{
				The_Delegate_Cmds_RegIoReadData(tmpfCallBackFunReadData);
			}
		}
		public static void Cmds_RegIoReadData(IntPtr tmpfCallBackFunReadData)
		{
			Call__Cmds_RegIoReadData(tmpfCallBackFunReadData);
		}

		/// <summary>
		/// Same null-guarded forwarding, for the read-buffer callback.
		/// </summary>
		public static void Call__Cmds_RegIoReadBuf(IntPtr tmpfCallBackFunReadBuf)
		{
			if ((The_Delegate_Cmds_RegIoReadBuf != null))
			{
				The_Delegate_Cmds_RegIoReadBuf(tmpfCallBackFunReadBuf);
			}
		}
		public static void Cmds_RegIoReadBuf(IntPtr tmpfCallBackFunReadBuf)
		{
			Call__Cmds_RegIoReadBuf(tmpfCallBackFunReadBuf);
		}



		/// <summary>
		/// Returns false when unbound. The array and the count are forwarded as given, so the count
		/// must not exceed the array's length.
		/// </summary>
		public static bool Call__Cmds_WriteData(byte[] tmpfPByte1, int tmpfPByteLen1)
		{
			if ((The_Delegate_Cmds_WriteData != null))
			{
				return (The_Delegate_Cmds_WriteData(tmpfPByte1, tmpfPByteLen1));
			}
			return (false);
		}
		public static bool Cmds_WriteData(byte[] tmpfPByte1, int tmpfPByteLen1)
		{
			return (Call__Cmds_WriteData(tmpfPByte1, tmpfPByteLen1));
		}


		/// <summary>
		/// The ref on the array is not forwarded: the delegate receives the same array object, so
		/// the caller's reference is never replaced and data written natively lands in that array.
		/// Returns false with tmpfPOut_ActualLen untouched when unbound.
		/// </summary>
		public static bool Call__Cmds_ReadData(ref byte[] tmpfPOut_RecvBuf, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen)
		{
			if ((The_Delegate_Cmds_ReadData != null))
			{
				return (The_Delegate_Cmds_ReadData(tmpfPOut_RecvBuf, tmpfPIn_ExpectLen, ref tmpfPOut_ActualLen));
			}
			return (false);
		}
		/// <summary>
		/// Straight pass-through to Call__Cmds_ReadData.
		/// </summary>
		public static bool Cmds_ReadData(ref byte[] tmpfPOut_RecvBuf, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen)
		{
			return (Call__Cmds_ReadData(ref tmpfPOut_RecvBuf, tmpfPIn_ExpectLen, ref tmpfPOut_ActualLen));
		}

		/// <summary>
		/// Same array handling as Call__Cmds_ReadData. Offset, expected length, retry count and
		/// sleep time are forwarded unchanged, and false is returned when unbound.
		/// </summary>
		public static bool Call__Cmds_ReadBuf(ref byte[] tmpfPOut_RecvBuf, int tmpfPIn_Offset, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen, int tmpfPIn_RetryTimes, int tmpfPIn_SleepMilliseconds)
		{
			if ((The_Delegate_Cmds_ReadBuf != null))
			{
				return (The_Delegate_Cmds_ReadBuf(tmpfPOut_RecvBuf, tmpfPIn_Offset, tmpfPIn_ExpectLen, ref tmpfPOut_ActualLen, tmpfPIn_RetryTimes, tmpfPIn_SleepMilliseconds));
			}
			return (false);
		}
		/// <summary>
		/// Straight pass-through to Call__Cmds_ReadBuf.
		/// </summary>
		public static bool Cmds_ReadBuf(ref byte[] tmpfPOut_RecvBuf, int tmpfPIn_Offset, int tmpfPIn_ExpectLen, ref int tmpfPOut_ActualLen, int tmpfPIn_RetryTimes, int tmpfPIn_SleepMilliseconds)
		{
			return (Call__Cmds_ReadBuf(ref tmpfPOut_RecvBuf, tmpfPIn_Offset, tmpfPIn_ExpectLen, ref tmpfPOut_ActualLen, tmpfPIn_RetryTimes, tmpfPIn_SleepMilliseconds));
		}


		/// <summary>
		/// A false result means either that the export reported false or that it is not bound.
		/// </summary>
		public static bool Call__Cmds_IsPortOpen()
		{
			if ((The_Delegate_Cmds_IsPortOpen != null))
			{
				return (The_Delegate_Cmds_IsPortOpen());
			}
			return (false);
		}
		public static bool Cmds_IsPortOpen()
		{
			return (Call__Cmds_IsPortOpen());
		}


		/// <summary>
		/// Returns false with tmpfPOut_State1 untouched when unbound.
		/// </summary>
		public static bool Call__Cmds_OpenPort(ref int tmpfPOut_State1)
		{
			if ((The_Delegate_Cmds_OpenPort != null))
			{
				return (The_Delegate_Cmds_OpenPort(ref tmpfPOut_State1));
			}
			return (false);
		}
		public static bool Cmds_OpenPort(ref int tmpfPOut_State1)
		{
			return (Call__Cmds_OpenPort(ref tmpfPOut_State1));
		}


		/// <summary>
		/// Returns false with tmpfPOut_State1 untouched when unbound.
		/// </summary>
		public static bool Call__Cmds_ClosePort(ref int tmpfPOut_State1)
		{
			if ((The_Delegate_Cmds_ClosePort != null))
			{
				return (The_Delegate_Cmds_ClosePort(ref tmpfPOut_State1));
			}
			return (false);
		}
		public static bool Cmds_ClosePort(ref int tmpfPOut_State1)
		{
			return (Call__Cmds_ClosePort(ref tmpfPOut_State1));
		}

		/// <summary>
		/// Returns 0 with the buffer and the length untouched when unbound.
		/// </summary>
		public static int Call__Cmds_GetCommandHexStr_ByKey_WithArea(
			int tmpfIn_KeyType,
			System.Text.StringBuilder tmpfPIn_KeyName, int tmpfPIn_KeyNameLen,
			int tmpfIn_Area, int tmpfIn_CmdType1,
			System.Text.StringBuilder tmpfPOut_CommandHexStr, ref int tmpfPOut_CommandHexStrLen)
		{
			if ((The_Delegate_Cmds_GetCommandHexStr_ByKey_WithArea != null))
			{
				return (The_Delegate_Cmds_GetCommandHexStr_ByKey_WithArea(tmpfIn_KeyType, tmpfPIn_KeyName, tmpfPIn_KeyNameLen, tmpfIn_Area, tmpfIn_CmdType1, tmpfPOut_CommandHexStr, ref tmpfPOut_CommandHexStrLen));
			}
			return (0);
		}

		/// <summary>
		/// tmpfPIn_KeyNameLen is forwarded as given rather than taken from the string, so the
		/// caller must keep it in step with tmpfPIn_KeyName. The hex text comes back through a
		/// 256-capacity buffer and always replaces tmpfPOut_CommandHexStr.
		/// </summary>
		public static int Cmds_GetCommandHexStr_ByKey_WithArea(int tmpfIn_KeyType, string tmpfPIn_KeyName,
			int tmpfPIn_KeyNameLen, int tmpfIn_Area, int tmpfIn_CmdType1,
			ref string tmpfPOut_CommandHexStr, ref int tmpfPOut_CommandHexStrLen)
		{
			int tmpRes = 0;
			int buffer_size = 256;
			System.Text.StringBuilder p1 = new System.Text.StringBuilder();
			System.Text.StringBuilder op_CommandHexStr = new System.Text.StringBuilder(buffer_size);
			p1.Append(tmpfPIn_KeyName);
			tmpRes = Call__Cmds_GetCommandHexStr_ByKey_WithArea(tmpfIn_KeyType, p1,
				tmpfPIn_KeyNameLen, tmpfIn_Area, tmpfIn_CmdType1,
				op_CommandHexStr, ref tmpfPOut_CommandHexStrLen);
			tmpfPOut_CommandHexStr = op_CommandHexStr.ToString();
			return (tmpRes);
		}



		/// <summary>
		/// Returns false with IsDone, the buffer and the length untouched when unbound.
		/// </summary>
		public static bool Call__Cmds_BritetoExecuteCmd_GetVal(ref bool tmpfPOut_IsDone, bool tmpfToOpenPort, int tmpfIn_KeyType,
			System.Text.StringBuilder tmpfPIn_KeyName, int tmpfPIn_KeyNameLen, int tmpfIn_Area, int tmpfIn_CmdType1,
			int tmpfIn_TryTimeMax, int tmpfIn_WaitTimeOfPerTry,
			System.Text.StringBuilder tmpfPOut_ResStr, ref int tmpfPOut_ResStrLen)
		{
			if ((The_Delegate_Cmds_BritetoExecuteCmd_GetVal != null))
			{
				return (The_Delegate_Cmds_BritetoExecuteCmd_GetVal(ref tmpfPOut_IsDone, tmpfToOpenPort, tmpfIn_KeyType,
					tmpfPIn_KeyName, tmpfPIn_KeyNameLen, tmpfIn_Area,
					tmpfIn_CmdType1, tmpfIn_TryTimeMax, tmpfIn_WaitTimeOfPerTry, tmpfPOut_ResStr, ref tmpfPOut_ResStrLen));
			}

			return (false);
		}
		/// <summary>
		/// Same buffer pattern as Cmds_GetCommandHexStr_ByKey_WithArea, but the result is a bool,
		/// and IsDone, the try count and the per-try wait are threaded through. The key name length
		/// again comes from the caller, not from the string.
		/// </summary>
		public static bool Cmds_BritetoExecuteCmd_GetVal(ref bool tmpfPOut_IsDone, bool tmpfToOpenPort, int tmpfIn_KeyType,
			string tmpfPIn_KeyName, int tmpfPIn_KeyNameLen, int tmpfIn_Area,
			int tmpfIn_CmdType1, int tmpfIn_TryTimeMax, int tmpfIn_WaitTimeOfPerTry,
			ref string tmpfPOut_ResStr, ref int tmpfPOut_ResStrLen)
		{
			bool tmpRes = false;
			int buffer_size = 256;
			System.Text.StringBuilder p1 = new System.Text.StringBuilder();
			System.Text.StringBuilder op_ResStr = new System.Text.StringBuilder(buffer_size);
			p1.Append(tmpfPIn_KeyName);
			tmpRes = Call__Cmds_BritetoExecuteCmd_GetVal(ref tmpfPOut_IsDone, tmpfToOpenPort, tmpfIn_KeyType, p1, tmpfPIn_KeyNameLen, tmpfIn_Area,
				tmpfIn_CmdType1, tmpfIn_TryTimeMax, tmpfIn_WaitTimeOfPerTry, op_ResStr, ref tmpfPOut_ResStrLen);
			tmpfPOut_ResStr = op_ResStr.ToString();
			return (tmpRes);
		}

		/// <summary>
		/// Returns false when unbound, leaving every ref value and output buffer as passed in.
		/// </summary>
		public static bool Call__Cmds_BritetoExecuteCmdByNo(System.Text.StringBuilder tmpfCmdNo, bool tmpfToOpenPort, ref bool tmpfPOut_IsDone,
			int tmpfPIn_ParaNum,
			System.Text.StringBuilder tmpfPIn_Para1Str, int tmpfPIn_Para1StrLen,
			System.Text.StringBuilder tmpfPIn_Para2Str, int tmpfPIn_Para2StrLen,
			System.Text.StringBuilder tmpfPIn_Para3Str, int tmpfPIn_Para3StrLen,
			System.Text.StringBuilder tmpfPIn_Para4Str, int tmpfPIn_Para4StrLen,
			System.Text.StringBuilder tmpfPIn_Para5Str, int tmpfPIn_Para5StrLen,
			ref int tmpfPOut_CmdNum, System.Text.StringBuilder tmpfPOut_Cmd1Str, ref int tmpfPOut_Cmd1StrLen,
			System.Text.StringBuilder tmpfPOut_Cmd2Str, ref int tmpfPOut_Cmd2StrLen,
			System.Text.StringBuilder tmpfPOut_Cmd3Str, ref int tmpfPOut_Cmd3StrLen,
			System.Text.StringBuilder tmpfPOut_Cmd4Str, ref int tmpfPOut_Cmd4StrLen,
			System.Text.StringBuilder tmpfPOut_Cmd5Str, ref int tmpfPOut_Cmd5StrLen)
		{
			if ((The_Delegate_Cmds_BritetoExecuteCmdByNo != null))
			{
				return (The_Delegate_Cmds_BritetoExecuteCmdByNo(tmpfCmdNo, tmpfToOpenPort, ref tmpfPOut_IsDone, tmpfPIn_ParaNum,
					tmpfPIn_Para1Str, tmpfPIn_Para1StrLen,
					tmpfPIn_Para2Str, tmpfPIn_Para2StrLen,
					tmpfPIn_Para3Str, tmpfPIn_Para3StrLen,
					tmpfPIn_Para4Str, tmpfPIn_Para4StrLen,
					tmpfPIn_Para5Str, tmpfPIn_Para5StrLen,
					ref tmpfPOut_CmdNum, tmpfPOut_Cmd1Str, ref tmpfPOut_Cmd1StrLen,
					tmpfPOut_Cmd2Str, ref tmpfPOut_Cmd2StrLen,
					tmpfPOut_Cmd3Str, ref tmpfPOut_Cmd3StrLen,
					tmpfPOut_Cmd4Str, ref tmpfPOut_Cmd4StrLen,
					tmpfPOut_Cmd5Str, ref tmpfPOut_Cmd5StrLen));
			}
			return (false);
		}
		/// <summary>
		/// Every input string, used or not, goes into its own buffer sized to fit it, and null ones
		/// become empty. All five outputs get 256-capacity buffers. Example: tmpfPIn_ParaNum 2 with
		/// Para3 to Para5 null sends two filled buffers and three empty ones, and each length is
		/// forwarded exactly as the caller gave it.
		/// </summary>
		public static bool Cmds_BritetoExecuteCmdByNo(string tmpfCmdNo, bool tmpfToOpenPort, ref bool tmpfPOut_IsDone,
			int tmpfPIn_ParaNum,
			string tmpfPIn_Para1Str, int tmpfPIn_Para1StrLen,
			string tmpfPIn_Para2Str, int tmpfPIn_Para2StrLen,
			string tmpfPIn_Para3Str, int tmpfPIn_Para3StrLen,
			string tmpfPIn_Para4Str, int tmpfPIn_Para4StrLen,
			string tmpfPIn_Para5Str, int tmpfPIn_Para5StrLen,
			ref int tmpfPOut_CmdNum, ref string tmpfPOut_Cmd1Str, ref int tmpfPOut_Cmd1StrLen,
			ref string tmpfPOut_Cmd2Str, ref int tmpfPOut_Cmd2StrLen,
			ref string tmpfPOut_Cmd3Str, ref int tmpfPOut_Cmd3StrLen,
			ref string tmpfPOut_Cmd4Str, ref int tmpfPOut_Cmd4StrLen,
			ref string tmpfPOut_Cmd5Str, ref int tmpfPOut_Cmd5StrLen)
		{
			bool tmpRes = false;
			int buffer_size = 256;
			System.Text.StringBuilder p1_tmpfCmdNo = new System.Text.StringBuilder();
			System.Text.StringBuilder p2_tmpfPIn_Para1Str = new System.Text.StringBuilder();
			System.Text.StringBuilder p3_tmpfPIn_Para2Str = new System.Text.StringBuilder();
			System.Text.StringBuilder p4_tmpfPIn_Para3Str = new System.Text.StringBuilder();
			System.Text.StringBuilder p5_tmpfPIn_Para4Str = new System.Text.StringBuilder();
			System.Text.StringBuilder p6_tmpfPIn_Para5Str = new System.Text.StringBuilder();
			System.Text.StringBuilder op_Cmd1Str = new System.Text.StringBuilder(buffer_size);
			System.Text.StringBuilder op_Cmd2Str = new System.Text.StringBuilder(buffer_size);
			System.Text.StringBuilder op_Cmd3Str = new System.Text.StringBuilder(buffer_size);
			System.Text.StringBuilder op_Cmd4Str = new System.Text.StringBuilder(buffer_size);
			System.Text.StringBuilder op_Cmd5Str = new System.Text.StringBuilder(buffer_size);
			p1_tmpfCmdNo.Append(tmpfCmdNo);
			p2_tmpfPIn_Para1Str.Append(tmpfPIn_Para1Str);
			p3_tmpfPIn_Para2Str.Append(tmpfPIn_Para2Str);
			p4_tmpfPIn_Para3Str.Append(tmpfPIn_Para3Str);
			p5_tmpfPIn_Para4Str.Append(tmpfPIn_Para4Str);
			p6_tmpfPIn_Para5Str.Append(tmpfPIn_Para5Str);
			tmpRes = Call__Cmds_BritetoExecuteCmdByNo(p1_tmpfCmdNo, tmpfToOpenPort, ref tmpfPOut_IsDone, tmpfPIn_ParaNum,
				p2_tmpfPIn_Para1Str, tmpfPIn_Para1StrLen,
				p3_tmpfPIn_Para2Str, tmpfPIn_Para2StrLen,
				p4_tmpfPIn_Para3Str, tmpfPIn_Para3StrLen,
				p5_tmpfPIn_Para4Str, tmpfPIn_Para4StrLen,
				p6_tmpfPIn_Para5Str, tmpfPIn_Para5StrLen,
				ref tmpfPOut_CmdNum, op_Cmd1Str, ref tmpfPOut_Cmd1StrLen,
				op_Cmd2Str, ref tmpfPOut_Cmd2StrLen,
				op_Cmd3Str, ref tmpfPOut_Cmd3StrLen,
				op_Cmd4Str, ref tmpfPOut_Cmd4StrLen,
				op_Cmd5Str, ref tmpfPOut_Cmd5StrLen);
			// The output strings are taken from the buffers regardless of tmpRes or
			// tmpfPOut_CmdNum, so unused or unwritten slots come back as empty strings.
			tmpfPOut_Cmd1Str = op_Cmd1Str.ToString();
			tmpfPOut_Cmd2Str = op_Cmd2Str.ToString();
			tmpfPOut_Cmd3Str = op_Cmd3Str.ToString();
			tmpfPOut_Cmd4Str = op_Cmd4Str.ToString();
			tmpfPOut_Cmd5Str = op_Cmd5Str.ToString();
			return (tmpRes);
		}

		/// <summary>
		/// Returns false when unbound.
		/// </summary>
		public static bool Call__Cmds_ShowForm(System.Text.StringBuilder tmpfPIn_FormName)
		{
			if ((The_Delegate_Cmds_ShowForm != null))
			{
				return (The_Delegate_Cmds_ShowForm(tmpfPIn_FormName));
			}
			return (false);
		}
		/// <summary>
		/// Passes the form name in a buffer sized to fit it; only the bool comes back.
		/// </summary>
		public static bool Cmds_ShowForm(string tmpfPIn_FormName)
		{
			bool tmpRes = false;
			System.Text.StringBuilder p1 = new System.Text.StringBuilder();
			p1.Append(tmpfPIn_FormName);
			tmpRes = Call__Cmds_ShowForm(p1);
			return (tmpRes);
		}


		/// <summary>
		/// Binds the path, readiness, permission, port, data-transfer and command exports, each
		/// through CmdsDllInvoke with the export's name and guarded by the same null test.
		/// </summary>
		private static void Action_LoadCmdsFunctions_01()
		{
			int tmpLastErr = 0;

			//BritetoCommandsDll.dll
			if (The_Delegate_Cmds_SetPrinterDefName == null)
			{
				// On the normal path Action_LoadCmdsFunctions has already bound this export, so
				// the lookup runs only if the field is still null here.
				The_Delegate_Cmds_SetPrinterDefName = (Delegate_Cmds_SetPrinterDefName)CmdsDllInvoke("Cmds_SetPrinterDefName", typeof(Delegate_Cmds_SetPrinterDefName));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_SetPrinterBasName == null)
			{
				The_Delegate_Cmds_SetPrinterBasName = (Delegate_Cmds_SetPrinterBasName)CmdsDllInvoke("Cmds_SetPrinterBasName", typeof(Delegate_Cmds_SetPrinterBasName));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_SetToolType == null)
			{
				The_Delegate_Cmds_SetToolType = (Delegate_Cmds_SetToolType)CmdsDllInvoke("Cmds_SetToolType", typeof(Delegate_Cmds_SetToolType));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
            if (The_Delegate_Cmds_SetOemCo == null)
            {
                The_Delegate_Cmds_SetOemCo = (Delegate_Cmds_SetOemCo)CmdsDllInvoke("Cmds_SetOemCo", typeof(Delegate_Cmds_SetOemCo));
                tmpLastErr = Marshal.GetLastWin32Error();
            }
            if (The_Delegate_Cmds_GetOcBasePath == null)
			{
				The_Delegate_Cmds_GetOcBasePath = (Delegate_Cmds_GetOcBasePath)CmdsDllInvoke("Cmds_GetOcBasePath", typeof(Delegate_Cmds_GetOcBasePath));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_GetOcBaseUserDefined01Path == null)
			{
				The_Delegate_Cmds_GetOcBaseUserDefined01Path = (Delegate_Cmds_GetOcBaseUserDefined01Path)CmdsDllInvoke("Cmds_GetOcBaseUserDefined01Path", typeof(Delegate_Cmds_GetOcBaseUserDefined01Path));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_TrySetAppToReady == null)
			{
				The_Delegate_Cmds_TrySetAppToReady = (Delegate_Cmds_TrySetAppToReady)CmdsDllInvoke("Cmds_TrySetAppToReady", typeof(Delegate_Cmds_TrySetAppToReady));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_GetAppIsReady == null)
			{
				The_Delegate_Cmds_GetAppIsReady = (Delegate_Cmds_GetAppIsReady)CmdsDllInvoke("Cmds_GetAppIsReady", typeof(Delegate_Cmds_GetAppIsReady));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_DoAfterInitPara_SetPermission == null)
			{
				The_Delegate_Cmds_DoAfterInitPara_SetPermission = (Delegate_Cmds_DoAfterInitPara_SetPermission)CmdsDllInvoke("Cmds_DoAfterInitPara_SetPermission", typeof(Delegate_Cmds_DoAfterInitPara_SetPermission));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_GetPermission_Ethernet_GetType == null)
			{
				The_Delegate_Cmds_GetPermission_Ethernet_GetType = (Delegate_Cmds_GetPermission_Ethernet_GetType)CmdsDllInvoke("Cmds_GetPermission_Ethernet_GetType", typeof(Delegate_Cmds_GetPermission_Ethernet_GetType));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_GetCommandHexStr_Ethernet_Get == null)
			{
				The_Delegate_Cmds_GetCommandHexStr_Ethernet_Get = (Delegate_Cmds_GetCommandHexStr_Ethernet_Get)CmdsDllInvoke("Cmds_GetCommandHexStr_Ethernet_Get", typeof(Delegate_Cmds_GetCommandHexStr_Ethernet_Get));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_GetCommandResult_Ethernet_Get == null)
			{
				The_Delegate_Cmds_GetCommandResult_Ethernet_Get = (Delegate_Cmds_GetCommandResult_Ethernet_Get)CmdsDllInvoke("Cmds_GetCommandResult_Ethernet_Get", typeof(Delegate_Cmds_GetCommandResult_Ethernet_Get));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_TransformBritetoName == null)
			{
				The_Delegate_Cmds_TransformBritetoName = (Delegate_Cmds_TransformBritetoName)CmdsDllInvoke("Cmds_TransformBritetoName", typeof(Delegate_Cmds_TransformBritetoName));
				tmpLastErr = Marshal.GetLastWin32Error();
			}


			if (The_Delegate_Cmds_GetPermissionByNo == null)
			{
				The_Delegate_Cmds_GetPermissionByNo = (Delegate_Cmds_GetPermissionByNo)CmdsDllInvoke("Cmds_GetPermissionByNo", typeof(Delegate_Cmds_GetPermissionByNo));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_SetPermissionByNo == null)
			{
				The_Delegate_Cmds_SetPermissionByNo = (Delegate_Cmds_SetPermissionByNo)CmdsDllInvoke("Cmds_SetPermissionByNo", typeof(Delegate_Cmds_SetPermissionByNo));
				tmpLastErr = Marshal.GetLastWin32Error();
			}

			if (The_Delegate_Cmds_RegIoWriteData == null)
			{
				The_Delegate_Cmds_RegIoWriteData = (Delegate_Cmds_RegIoWriteData)CmdsDllInvoke("Cmds_RegIoWriteData", typeof(Delegate_Cmds_RegIoWriteData));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_RegIoIsPortOpen == null)
			{
				The_Delegate_Cmds_RegIoIsPortOpen = (Delegate_Cmds_RegIoIsPortOpen)CmdsDllInvoke("Cmds_RegIoIsPortOpen", typeof(Delegate_Cmds_RegIoIsPortOpen));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_RegIoOpenPort == null)
			{
				The_Delegate_Cmds_RegIoOpenPort = (Delegate_Cmds_RegIoOpenPort)CmdsDllInvoke("Cmds_RegIoOpenPort", typeof(Delegate_Cmds_RegIoOpenPort));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_RegIoClosePort == null)
			{
				The_Delegate_Cmds_RegIoClosePort = (Delegate_Cmds_RegIoClosePort)CmdsDllInvoke("Cmds_RegIoClosePort", typeof(Delegate_Cmds_RegIoClosePort));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_RegIoReadData == null)
			{
				The_Delegate_Cmds_RegIoReadData = (Delegate_Cmds_RegIoReadData)CmdsDllInvoke("Cmds_RegIoReadData", typeof(Delegate_Cmds_RegIoReadData));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_RegIoReadBuf == null)
			{
				The_Delegate_Cmds_RegIoReadBuf = (Delegate_Cmds_RegIoReadBuf)CmdsDllInvoke("Cmds_RegIoReadBuf", typeof(Delegate_Cmds_RegIoReadBuf));
				tmpLastErr = Marshal.GetLastWin32Error();
			}

			if (The_Delegate_Cmds_WriteData == null)
			{
				The_Delegate_Cmds_WriteData = (Delegate_Cmds_WriteData)CmdsDllInvoke("Cmds_WriteData", typeof(Delegate_Cmds_WriteData));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_ReadData == null)
			{
				The_Delegate_Cmds_ReadData = (Delegate_Cmds_ReadData)CmdsDllInvoke("Cmds_ReadData", typeof(Delegate_Cmds_ReadData));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_ReadBuf == null)
			{
				The_Delegate_Cmds_ReadBuf = (Delegate_Cmds_ReadBuf)CmdsDllInvoke("Cmds_ReadBuf", typeof(Delegate_Cmds_ReadBuf));
				tmpLastErr = Marshal.GetLastWin32Error();
			}


			if (The_Delegate_Cmds_IsPortOpen == null)
			{
				The_Delegate_Cmds_IsPortOpen = (Delegate_Cmds_IsPortOpen)CmdsDllInvoke("Cmds_IsPortOpen", typeof(Delegate_Cmds_IsPortOpen));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_OpenPort == null)
			{
				The_Delegate_Cmds_OpenPort = (Delegate_Cmds_OpenPort)CmdsDllInvoke("Cmds_OpenPort", typeof(Delegate_Cmds_OpenPort));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_ClosePort == null)
			{
				The_Delegate_Cmds_ClosePort = (Delegate_Cmds_ClosePort)CmdsDllInvoke("Cmds_ClosePort", typeof(Delegate_Cmds_ClosePort));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_GetCommandHexStr_ByKey_WithArea == null)
			{
				The_Delegate_Cmds_GetCommandHexStr_ByKey_WithArea = (Delegate_Cmds_GetCommandHexStr_ByKey_WithArea)CmdsDllInvoke("Cmds_GetCommandHexStr_ByKey_WithArea", typeof(Delegate_Cmds_GetCommandHexStr_ByKey_WithArea));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_BritetoExecuteCmd_GetVal == null)
			{
				The_Delegate_Cmds_BritetoExecuteCmd_GetVal = (Delegate_Cmds_BritetoExecuteCmd_GetVal)CmdsDllInvoke("Cmds_BritetoExecuteCmd_GetVal", typeof(Delegate_Cmds_BritetoExecuteCmd_GetVal));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_BritetoExecuteCmdByNo == null)
			{
				The_Delegate_Cmds_BritetoExecuteCmdByNo = (Delegate_Cmds_BritetoExecuteCmdByNo)CmdsDllInvoke("Cmds_BritetoExecuteCmdByNo", typeof(Delegate_Cmds_BritetoExecuteCmdByNo));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_ShowForm == null)
			{
				The_Delegate_Cmds_ShowForm = (Delegate_Cmds_ShowForm)CmdsDllInvoke("Cmds_ShowForm", typeof(Delegate_Cmds_ShowForm));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
		}

		/// <summary>
		/// Forwards the flag when bound; default bool marshaling sends it as a four-byte BOOL.
		/// </summary>
		public static void Cmds_SetIsDebug(bool tmpfIsDebug)
		{
			if ((The_Delegate_Cmds_SetIsDebug != null))
			{
				The_Delegate_Cmds_SetIsDebug(tmpfIsDebug);
			}
		}
		/// <summary>
		/// Same buffer pattern as Cmds_SetPrinterDefName. The path text is not read back.
		/// </summary>
		public static void Cmds_SetBaseDbgPath(string tmpfBaseDbgPath)
		{
			if ((The_Delegate_Cmds_SetBaseDbgPath != null))
			{
				var p1 = new System.Text.StringBuilder(255);
				p1.Append(tmpfBaseDbgPath);
				The_Delegate_Cmds_SetBaseDbgPath(p1);
				p1.ToString();
			}
		}
		/// <summary>
		/// Same buffer pattern, passing the log file text, which is not read back.
		/// </summary>
		public static void Cmds_SetLogFile(string tmpfLogFile)
		{
			if ((The_Delegate_Cmds_SetLogFile != null))
			{
				var p1 = new System.Text.StringBuilder(255);
				p1.Append(tmpfLogFile);
				The_Delegate_Cmds_SetLogFile(p1);
				p1.ToString();
			}
		}


		/// <summary>
		/// Binds the three debug-related exports after the _01 group, with the same null guard on
		/// each field.
		/// </summary>
		private static void Action_LoadCmdsFunctions_02()
		{
			int tmpLastErr = 0;


			if (The_Delegate_Cmds_SetIsDebug == null)
			{
				The_Delegate_Cmds_SetIsDebug = (Delegate_Cmds_SetIsDebug)CmdsDllInvoke("Cmds_SetIsDebug", typeof(Delegate_Cmds_SetIsDebug));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_SetBaseDbgPath == null)
			{
				The_Delegate_Cmds_SetBaseDbgPath = (Delegate_Cmds_SetBaseDbgPath)CmdsDllInvoke("Cmds_SetBaseDbgPath", typeof(Delegate_Cmds_SetBaseDbgPath));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
			if (The_Delegate_Cmds_SetLogFile == null)
			{
				The_Delegate_Cmds_SetLogFile = (Delegate_Cmds_SetLogFile)CmdsDllInvoke("Cmds_SetLogFile", typeof(Delegate_Cmds_SetLogFile));
				tmpLastErr = Marshal.GetLastWin32Error();
			}
		}


		private static void Action_LoadCmdsFunctions_Test()
		{
		}
	}
}
