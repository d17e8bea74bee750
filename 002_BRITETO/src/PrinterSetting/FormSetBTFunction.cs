/*
 * Shows and changes a printer's Bluetooth settings. Tab A holds the name (txtLymc), password and
 * simple-pairing fields with per-field and combined Get/Set buttons; tab B holds multi-link,
 * applets, mask, version, restore and update. The constructor runs InitLanguage, which sets texts,
 * works out the M_ToGet/M_ToSet permission pairs and fills three Obj_Ult_BritetoParaManage row
 * lists. SetShow_FormWidthOrOther then lays those rows out and sizes the form. On Load, Init1
 * picks the name key and reset flag before Action_DoRead fills the controls from the device. Each
 * read or write branches on CurrBriteto.Permission_Set_All_GetAndSetType and on comma-delimited
 * model-name lists, and M_BtSetFailed carries write failures back to the click handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;



namespace BRITETO.PrinterSetting
{
	public partial class FormSetBTFunction : Form
	{
		
		/// <summary>
		/// The device every read and write goes through; the constructor builds pg and
		/// m_DevIKeyCmds on this same object, so all three talk to one port.
		/// </summary>
		private BasePrinter printer;
		/// <summary>
		/// PrinterGDS wrapper over printer, used for the string-key reads and writes, for DoActive
		/// actions, and for every path taken by models in IsbtnSetBTFunctionUseGDS.
		/// </summary>
		private PrinterGDS pg;
		/// <summary>
		/// Command_Key wrapper over printer, used for numeric-key reads and writes (GetVal, SetVal,
		/// GetNumKey) and for DoActive in the NumKey set paths.
		/// </summary>
		private Command_Key m_DevIKeyCmds;
		
		/// <summary>
		/// Model name copied once at construction; it is the name passed to ContainsBritetoName for
		/// the update and restore rows, while other checks read printer.ModelName directly.
		/// </summary>
		private string M_BritetoName = "";
		
		
		/// <summary>
		/// Area byte passed to every Command_Key read and write. The constructor replaces this
		/// default with the factory or customer area, and set paths send PARA_unlock_para first
		/// when it is the factory area.
		/// </summary>
		private byte M_Area = (byte)GlobalConstVar.Area_1_Customer;
		
		/// <summary>
		/// Values written for the applets choice on FTN_XiaoChenXi_Type1 models; the read side
		/// compares the device byte with Value_BtSmallApp_Open only, so any byte other than 1
		/// selects Off.
		/// </summary>
		private byte Value_BtSmallApp_Open = 1;
		private byte Value_BtSmallApp_Close = 0;
		
		/// <summary>
		/// Tip text for the name field, rebuilt from empty on every InitLanguage and then copied
		/// into txtTip_Lymc.
		/// </summary>
		private string M_Tip_Lymc = "";
		
		
		/// <summary>
		/// Copied from the permission in Init1, after which Init1 checks it against the printer's
		/// language list.
		/// </summary>
		private int M_InternatCharSet_HighIdx = 0;
		
		/// <summary>
		/// Key used for the name in NumKey mode. Init1 replaces this default with PARA_bt_name for
		/// models in FTN_BtName_CmdStyle__01_104_IsY.
		/// </summary>
		private short M_PARA_bt_name = Command_Key.PARA_bt_name_HM_A400;
		
		/// <summary>
		/// Set to true in Init1 for listed models and never reset to false. Per-field set buttons
		/// pass it to their Action_Set method so the reset is sent right after that write, while
		/// Action_DoWrite_BtInfo sends one reset after all writes.
		/// </summary>
		private bool M_Bt_NeedToSendResetrinterCmdWhenSet = false;
		
		/// <summary>
		/// Cleared by each set click handler before the write and set to true by the catch in
		/// Action_SetBtName, Action_SetBtPwd and Action_SetBtSimplePairing. The handler checks it
		/// afterwards and returns without a success message. In a combined write, one failed field
		/// suppresses the message but the later fields are still written.
		/// </summary>
		private bool M_BtSetFailed = false;
		
		
		
		
		
		
		
		/// <summary>
		/// Three row lists, one per panel. Each row carries a title, a height, a visibility flag
		/// and its controls, and SetShow_FormWidthOrOther passes each list a starting top and gets
		/// back the panel height.
		/// </summary>
		private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlA = new Obj_Ult_BritetoParaManage();
		private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlB = new Obj_Ult_BritetoParaManage();
		private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlRestoreOrOther = new Obj_Ult_BritetoParaManage();
		
		/// <summary>
		/// Permission pairs per setting, recomputed by InitLanguage. A row is hidden only when both
		/// flags of its pair are false, and the read and write actions test the matching flag
		/// before touching the device.
		/// </summary>
		private bool M_ToGet_BtApplets = true;
		private bool M_ToSet_BtApplets = true;
		private bool M_ToGet_BtMask = true;
		private bool M_ToSet_BtMask = true;
		private bool M_ToGet_BtMultiLink = true;
		private bool M_ToSet_BtMultiLink = true;
		private bool M_ToGet_BtVer = true;
		private bool M_ToSet_BtVer = false;
		private bool M_ToGet_BtRestorePara = true;
		private bool M_ToSet_BtRestorePara = true;
		private bool M_ToGet_BtOtaModeFwUpd = true;
		private bool M_ToSet_BtOtaModeFwUpd = true;
		private bool M_ToGet_BtName = true;
		private bool M_ToSet_BtName = true;
		private bool M_ToGet_BtPwd = true;
		private bool M_ToSet_BtPwd = true;
		private bool M_ToGet_BtSimplePairing = true;
		private bool M_ToSet_BtSimplePairing = true;
		
		/// <summary>
		/// Position records read by InitFControlPosSetPos and the two Get*ControlTopByIndex
		/// helpers. Index 0 is the control whose stored top starts the stack, and
		/// InitFControlPosSetPos reads indexes 0 to 3, so LtFControlPos needs at least four entries
		/// before it runs.
		/// </summary>
		private List<ControlPos> LtFControlPos = new List<ControlPos>();
		private List<ControlPos> LtSControlPos = new List<ControlPos>();

		/// <summary>
		/// InitializeComponent must run first because InitLanguage reads control heights and writes
		/// control texts, and InitLanguage must run before SetShow_FormWidthOrOther because the
		/// layout uses the rows InitLanguage builds. InitLanguage may also query the device for the
		/// manufacturer id, so construction can already use the port.
		/// </summary>
		public FormSetBTFunction(BasePrinter pr)
		{
			InitializeComponent();
			printer = pr;
			pg = new PrinterGDS(pr);
			m_DevIKeyCmds = new Command_Key(printer);
			// Chooses the area from GlobalConst.IsFactory, overriding the field's customer-area
			// default.
			M_Area = (byte)(GlobalConst.IsFactory ? GlobalConstVar.Area_0_Factory : GlobalConstVar.Area_1_Customer);
			M_BritetoName = printer.ModelName;

			InitLanguage();
			
			SetShow_FormWidthOrOther();
		}



		

		/// <summary>
		/// Runs four model-list membership tests on printer.ModelName into res, each overwriting
		/// the last; it returns nothing and writes no field.
		/// </summary>
		public void Test_FTN()
		{
			bool res = false;
			// Wrapping the name in commas makes Contains match only a whole entry of a list
			// written with commas around every entry, so ",A40," is not found inside ",A400,".
			res = GlobalConst.NIsbtnSetBT_MultiLink.Contains("," + printer.ModelName + ",");
			
			res = GlobalConst.FTN_N_DuoLianJie_0.Contains("," + printer.ModelName + ",");
			res = GlobalConst.FTN_XiaoChenXi_Type1.Contains("," + printer.ModelName + ",");
			res = GlobalConst.IsbtnSetBTFunction_Q21BT.Contains("," + printer.ModelName + ",");
		}

		/// <summary>
		/// Returns txtLymc.MaxLength as it was on entry and then, if the max-length type is known,
		/// sets MaxLength from GetBtNameValueMaxLen. InitLanguage applies the same MaxLength before
		/// it calls this, so the number it formats into the tip is the limit the text box uses.
		/// </summary>
		private int GetLymcMaxLength()
		{
			int res = 0;
			res = txtLymc.MaxLength;
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtName_ValueMaxLenType != GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType00_Unknown)
			{
				txtLymc.MaxLength = GlobalCmnDalnerixVar.CurrBriteto.GetBtNameValueMaxLen();
			}
			return res;
		}

		/// <summary>
		/// Sets all control texts, works out each M_ToGet/M_ToSet pair from permissions and model
		/// lists, rebuilds the three row lists, and enables or disables controls to match. The
		/// manufacturer-id step near the end can override the simple-pairing enabled state, and
		/// SetShow1 runs last because it reads the per-field button states set above.
		/// </summary>
		public void InitLanguage()
		{
			bool con = false;
			
			string TmpStr = "";
			Obj_Ult_BritetoPara opp = null;
			
			string manuId = "";
			bool gz1 = false;
			string SendDataToBriteto = "";
			bool VisibleIsY = false;
			bool VisibleIsY2 = false;
			
			this.Text = GlobalLangVar.SLang_All_00210091_16;
			




			// In debug mode tab A stays visible whatever the permission; otherwise the permission
			// alone decides.
			VisibleIsY = true;
			if (GlobalUtilityVar.GIsDebug == false)
			{
				if (GlobalCmnDalnerixVar.CurrBriteto.Permission_FormSetBTFunction_tabpA_Visible_IsY == false)
				{
					VisibleIsY = false;
				}
			}
			if (VisibleIsY == false)
			{
				GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpA, false);
			}

			VisibleIsY2 = true;
			// Tab B is hidden only when both hold: the model is in the list and the program is not
			// in factory mode.
			if (GlobalConst.FTN_FormSetBTFunction_tabpB__Visible_WhenNotFty02_IsY.Contains("," + printer.ModelName + ",") == true
				&& (GlobalDalnerixVar.IsFactory == false))
			{
				VisibleIsY2 = false;
			}
			if (VisibleIsY2 == false)
			{
				GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpB, false);
			}




			tabpA.Text = GlobalLangVar.SLang_All_00210091_16;







			tabpB.Text = GlobalLangVar.SLang_All_00210091_16;
			// Factory mode on a listed model adds the factory suffix to the tab B title.
			if (GlobalConst.FTN_FormSetBTFunction_tabpB__Text__WhenFty02.Contains("," + printer.ModelName + ",") == true
				&& GlobalDalnerixVar.IsFactory == true)
			{
				tabpB.Text = tabpB.Text + GlobalLangVar.GetLang_Factory02();
			}




			// Each list is cleared before rows are added, so calling InitLanguage again does not
			// duplicate rows. Row order here is the display order that LtBritetoPara_DoCtlVisible lays
			// out.
			M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_Clear();
			
			// The name's read and write flags move together: the permission gives both true or
			// both false.
			M_ToGet_BtName = true;
			M_ToSet_BtName = true;
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtName_GetAndSetIsY == false)
			{
				M_ToGet_BtName = false;
				M_ToSet_BtName = false;
			}
			else
			{
				M_ToGet_BtName = true;
				M_ToSet_BtName = true;
			}
			opp = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_Add(opp);
			
			opp.VisibleIsY = true;
			opp.TheTitle = GlobalLangVar.SLang_All_00210129_12;
			// Each row's height comes from the designer height of its main control, which is what
			// the row list uses to stack rows when laying out.
			opp.TheHeight = txtLymc.Height;
			opp.LtCtl_Clear();
			opp.LtCtl_Add(labelLymc);
			opp.LtCtl_Add(txtLymc);
			opp.LtCtl_Add(txtTip_Lymc);
			if ((M_ToGet_BtName == false) && (M_ToSet_BtName == false))
			{
				opp.VisibleIsY = false;
			}
			




			M_ToGet_BtPwd = true;
			M_ToSet_BtPwd = true;
			// Three cases: type 01 allows read and write, type 02 allows read only, and any other
			// value allows neither, which also hides the row below.
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtPwd_GetAndSetIsY == GlobalConstVar.CV_Permission_Set_BtPwd_GetAndSetType_01_RIsYWIsY)
			{
				M_ToGet_BtPwd = true;
				M_ToSet_BtPwd = true;
			}
			else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtPwd_GetAndSetIsY == GlobalConstVar.CV_Permission_Set_BtPwd_GetAndSetType_02_RIsYWIsN)
			{
				M_ToGet_BtPwd = true;
				M_ToSet_BtPwd = false;
			}
			else
			{
				M_ToGet_BtPwd = false;
				M_ToSet_BtPwd = false;
			}
			opp = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_Add(opp);
			
			opp.VisibleIsY = true;
			opp.TheTitle = GlobalLangVar.SLang_All_00210129_23;
			opp.TheHeight = txtPassword.Height;
			opp.LtCtl_Clear();
			opp.LtCtl_Add(lblPassword);
			opp.LtCtl_Add(txtPassword);
			opp.LtCtl_Add(lblTip_Password);
			if ((M_ToGet_BtPwd == false) && (M_ToSet_BtPwd == false))
			{
				opp.VisibleIsY = false;
			}
			





			M_ToGet_BtSimplePairing = true;
			M_ToSet_BtSimplePairing = true;
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtSimplePairing_GetAndSetIsY == false)
			{
				M_ToGet_BtSimplePairing = false;
				M_ToSet_BtSimplePairing = false;
			}
			else
			{
				M_ToGet_BtSimplePairing = true;
				M_ToSet_BtSimplePairing = true;
			}
			opp = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_Add(opp);
			
			opp.VisibleIsY = true;
			opp.TheTitle = GlobalLangVar.SLang_All_00210129_14;
			opp.TheHeight = chkSimplePairing.Height;
			opp.LtCtl_Clear();
			opp.LtCtl_Add(chkSimplePairing);
			if ((M_ToGet_BtSimplePairing == false) && (M_ToSet_BtSimplePairing == false))
			{
				opp.VisibleIsY = false;
			}


			// Button row with no title; its visibility is never cleared here, so Get/Set stay in
			// the layout even when all three fields are hidden, and SetShow1 decides whether they
			// are enabled.
			opp = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_Add(opp);
			
			opp.VisibleIsY = true;
			opp.TheTitle = "";
			opp.TheHeight = btnGet.Height;
			opp.LtCtl_Clear();
			opp.LtCtl_Add(btnGet);
			opp.LtCtl_Add(btnSet);






			M_ObjUltBritetoParaManage_pnlB.LtBritetoPara_Clear();
			
			M_ToGet_BtMultiLink = true;
			M_ToSet_BtMultiLink = true;
			// A model in FTN_N_DuoLianJie_0 gets neither read nor write for multi-link; every
			// other model gets both.
			if (GlobalConst.FTN_N_DuoLianJie_0.Contains("," + printer.ModelName + ",") == false)
			{
				M_ToGet_BtMultiLink = true;
				M_ToSet_BtMultiLink = true;
			}
			else
			{
				M_ToGet_BtMultiLink = false;
				M_ToSet_BtMultiLink = false;
			}
			opp = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlB.LtBritetoPara_Add(opp);
			
			opp.VisibleIsY = true;
			opp.TheTitle = GlobalLangVar.SLang_All_00210129_16;
			opp.TheHeight = grpDuoLianJie.Height;
			opp.LtCtl_Clear();
			opp.LtCtl_Add(grpDuoLianJie);
			if ((M_ToGet_BtMultiLink == false) && (M_ToSet_BtMultiLink == false))
			{
				opp.VisibleIsY = false;
			}




			// The applets row is never hidden here; its M_ToGet/M_ToSet flags are set further
			// down, and only the group's Enabled state follows them.
			opp = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlB.LtBritetoPara_Add(opp);
			
			opp.VisibleIsY = true;
			opp.TheTitle = GlobalLangVar.SLang_All_00210129_18;
			opp.TheHeight = grpBtApplets.Height;
			opp.LtCtl_Clear();
			opp.LtCtl_Add(grpBtApplets);




			opp = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlB.LtBritetoPara_Add(opp);
			
			opp.VisibleIsY = true;
			opp.TheTitle = GlobalLangVar.SLang_All_00210129_19;
			opp.TheHeight = grpBtMask.Height;
			opp.LtCtl_Clear();
			opp.LtCtl_Add(grpBtMask);
			
			// The mask flags are set after the row is added, which works because opp still refers
			// to the row just added and its VisibleIsY can still be changed.
			if (GlobalConst.FTN_BtMask_SupportStyle__02_IsN.Contains("," + printer.ModelName + ",") == true)
			{
				M_ToGet_BtMask = false;
				M_ToSet_BtMask = false;
			}
			else
			{
				M_ToGet_BtMask = true;
				M_ToSet_BtMask = true;
			}
			if ((M_ToGet_BtMask == false) && (M_ToSet_BtMask == false))
			{
				opp.VisibleIsY = false;
			}



			// This row holds btnSetMask, which writes multi-link, applets and mask together; it is
			// never hidden here.
			opp = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlB.LtBritetoPara_Add(opp);
			
			opp.VisibleIsY = true;
			opp.TheTitle = GlobalLangVar.SLang_All_00210102_16;
			opp.TheHeight = btnSetMask.Height;
			opp.LtCtl_Clear();
			opp.LtCtl_Add(btnSetMask);





			




			M_ObjUltBritetoParaManage_pnlRestoreOrOther.LtBritetoPara_Clear();
			
			M_ToGet_BtOtaModeFwUpd = true;
			M_ToSet_BtOtaModeFwUpd = true;
			// A model in FTN_BtOtaModeFwUpd_SupportStyle__02_IsN hides the update row; whether
			// btnIntoUpdate is enabled is decided separately further down.
			if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BtOtaModeFwUpd_SupportStyle__02_IsN) == true)
			{
				M_ToGet_BtOtaModeFwUpd = false;
				M_ToSet_BtOtaModeFwUpd = false;
			}
			else
			{
				M_ToGet_BtOtaModeFwUpd = true;
				M_ToSet_BtOtaModeFwUpd = true;
			}
			opp = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlRestoreOrOther.LtBritetoPara_Add(opp);
			
			opp.VisibleIsY = true;
			opp.TheTitle = GlobalLangVar.SLang_All_00210129_53; 
			opp.TheHeight = btnIntoUpdate.Height;
			opp.LtCtl_Clear();
			opp.LtCtl_Add(btnIntoUpdate);
			if ((M_ToGet_BtOtaModeFwUpd == false) && (M_ToSet_BtOtaModeFwUpd == false))
			{
				opp.VisibleIsY = false;
			}




			M_ToGet_BtVer = true;
			M_ToSet_BtVer = false;
			// The version can only be read, never written, so the row is hidden only when the
			// permission denies reading (type 04).
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0102080001__Bt_Ver_GetAndSet_Type == GlobalConstVar.CV_PmsRes_Bt_Ver_GetAndSet_04_RIsN_WIsN)
			{
				M_ToGet_BtVer = false;
				M_ToSet_BtVer = false;
			}
			else
			{
				M_ToGet_BtVer = true;
				M_ToSet_BtVer = false;
			}
			opp = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlRestoreOrOther.LtBritetoPara_Add(opp);
			
			opp.VisibleIsY = true;
			opp.TheTitle = GlobalLangVar.SLang_All_00210129_54;
			opp.TheHeight = btnGetVer.Height;
			opp.LtCtl_Clear();
			opp.LtCtl_Add(btnGetVer);
			if ((M_ToGet_BtVer == false) && (M_ToSet_BtVer == false))
			{
				opp.VisibleIsY = false;
			}






			M_ToGet_BtRestorePara = true;
			M_ToSet_BtRestorePara = true;
			if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BtRestorePara_SupportStyle__02_IsN) == true)
			{
				M_ToGet_BtRestorePara = false;
				M_ToSet_BtRestorePara = false;
			}
			else
			{
				M_ToGet_BtRestorePara = true;
				M_ToSet_BtRestorePara = true;
			}
			opp = new Obj_Ult_BritetoPara();
			M_ObjUltBritetoParaManage_pnlRestoreOrOther.LtBritetoPara_Add(opp);
			
			opp.VisibleIsY = true;
			opp.TheTitle = GlobalLangVar.SLang_All_00210129_55;
			opp.TheHeight = btnRestorePara.Height;
			opp.LtCtl_Clear();
			opp.LtCtl_Add(btnRestorePara);
			if ((M_ToGet_BtRestorePara == false) && (M_ToSet_BtRestorePara == false))
			{
				opp.VisibleIsY = false;
			}




			TmpStr = "";
			// In debug or programmer mode each tip starts with the setting's title and a
			// separator, so the tip names the setting it belongs to.
			if ((GlobalUtilityVar.GIsDebug == true) || (GlobalUtilityVar.GSwitchProgrammer == true))
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_All_00210129_16 + GlobalLangVar.SLang_All_00010002_11;
			}
			// The multi-link tip and group are disabled together when neither read nor write is
			// allowed; the tip text differs in the final support message.
			if ((M_ToGet_BtMultiLink == false) && (M_ToSet_BtMultiLink == false))
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010005_11 + GlobalLangVar.SLang_Pos_00010003_11;
				lblDuoLianJie_Tip1.Text = TmpStr;
				con = false;
				lblDuoLianJie_Tip1.Enabled = con;
				grpDuoLianJie.Enabled = con;
				con = false;
			}
			else
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010005_11 + GlobalLangVar.SLang_Pos_00010004_11;
				lblDuoLianJie_Tip1.Text = TmpStr;
				con = true;
				lblDuoLianJie_Tip1.Enabled = con;
				grpDuoLianJie.Enabled = con;
				con = false;
			}
			
			TmpStr = "";
			if ((GlobalUtilityVar.GIsDebug == true) || (GlobalUtilityVar.GSwitchProgrammer == true))
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_All_00210129_18 + GlobalLangVar.SLang_All_00010002_11;
			}
			// Applets support depends only on the model list, and this is where M_ToGet_BtApplets
			// and M_ToSet_BtApplets are set for Action_DoRead and btnSetMask.
			if (GlobalConst.FTN_BtApplets_SupportStyle__02_IsN.Contains("," + printer.ModelName + ",") == true)
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010003_11;
				txtSupport_BtApplets.Text = TmpStr;
				grpBtApplets.Enabled = false;
				M_ToGet_BtApplets = false;
				M_ToSet_BtApplets = false;
			}
			else
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010004_11;
				txtSupport_BtApplets.Text = TmpStr;
				grpBtApplets.Enabled = true;
				M_ToGet_BtApplets = true;
				M_ToSet_BtApplets = true;
			}







			TmpStr = "";
			if ((GlobalUtilityVar.GIsDebug == true) || (GlobalUtilityVar.GSwitchProgrammer == true))
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_All_00210129_19 + GlobalLangVar.SLang_All_00010002_11;
			}
			if ((M_ToGet_BtMask == false) && (M_ToSet_BtMask == false))
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010003_11;
				txtSupport_BtMask.Text = TmpStr;
				grpBtMask.Enabled = false;
			}
			else
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010004_11;
				txtSupport_BtMask.Text = TmpStr;
				grpBtMask.Enabled = true;
			}







			btnIntoUpdate.Text = GlobalLangVar.SLang_Pos_00010029_11;
			
			// This enables or disables the update button from its own model list, independent of
			// the flags that decide whether its row is shown.
			if (GlobalConst.FTN_FormSetBTFunction_btnIntoUpdate_Enabled__02_IsN.Contains("," + printer.ModelName + ",") == true)
			{
				btnIntoUpdate.Enabled = false;
			}
			else
			{
				btnIntoUpdate.Enabled = true;
			}
			




			TmpStr = "";
			if ((GlobalUtilityVar.GIsDebug == true) || (GlobalUtilityVar.GSwitchProgrammer == true))
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_All_00210129_54 + GlobalLangVar.SLang_All_00010002_11;
			}
			if ((M_ToGet_BtVer == false) && (M_ToSet_BtVer == false))
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010003_11;
				txtSupport_BtGetVer.Text = TmpStr;
				btnGetVer.Enabled = false;
			}
			else
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010004_11;
				txtSupport_BtGetVer.Text = TmpStr;
				btnGetVer.Enabled = true;
			}



			labelLymc.Text = GlobalLangVar.SLang_Pos_00010031_11;
			btnSetBtName.Text = GlobalLangVar.SLang_Pos_00010024_11;
			btnGetBtName.Text = GlobalLangVar.SLang_Pos_00030002_11;
			
			lblPassword.Text = GlobalLangVar.SLang_Pos_00010032_11;
			// The password tip takes the fixed maximum length constant in place of the format's
			// {0}.
			lblTip_Password.Text = string.Format(GlobalLangVar.SLang_Pos_00010033_11, GlobalConst.BT_Permission_Set_Password_ValueMaxLen04);
			btnSetBtPwd.Text = GlobalLangVar.SLang_Pos_00010024_11;
			btnGetBtPwd.Text = GlobalLangVar.SLang_Pos_00030002_11;
			
			chkSimplePairing.Text = GlobalLangVar.SLang_Pos_00010034_11;
			btnSetBtSimplePairing.Text = GlobalLangVar.SLang_Pos_00010024_11;
			btnGetBtSimplePairing.Text = GlobalLangVar.SLang_Pos_00030002_11;

			grpDuoLianJie.Text = GlobalLangVar.SLang_All_00210129_15;
			
			TmpStr = "";
			TmpStr = GlobalLangVar.SLang_Pos_00030002_11;
			TmpStr = TmpStr + "(" + GlobalLangVar.SLang_All_00210129_15 + ")";
			btnGetBtDuoLianJie.Text = TmpStr;



			TmpStr = "";
			if ((GlobalUtilityVar.GIsDebug == true) || (GlobalUtilityVar.GSwitchProgrammer == true))
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_All_00210129_23 + GlobalLangVar.SLang_All_00010002_11;
			}
			// Three display states follow the password flags from above: read-write enables all
			// controls; read-only keeps only Get; otherwise everything is disabled and the text is
			// cleared.
			if ((M_ToGet_BtPwd == true) && (M_ToSet_BtPwd == true))
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010004_11;
				txtTip_Password.Text = TmpStr;
				txtPassword.Enabled = true;
				btnSetBtPwd.Enabled = true;
				btnGetBtPwd.Enabled = true;
			}
			else if ((M_ToGet_BtPwd == true) && (M_ToSet_BtPwd == false))
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010004_12;
				txtTip_Password.Text = TmpStr;
				txtPassword.Enabled = false;
				btnSetBtPwd.Enabled = false;
				btnGetBtPwd.Enabled = true;
			}
			else
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010003_11;
				txtTip_Password.Text = TmpStr;
				txtPassword.Enabled = false;
				txtPassword.Text = "";
				btnSetBtPwd.Enabled = false;
				btnGetBtPwd.Enabled = false;
			}



			TmpStr = "";
			if ((GlobalUtilityVar.GIsDebug == true) || (GlobalUtilityVar.GSwitchProgrammer == true))
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_All_00210129_14 + GlobalLangVar.SLang_All_00010002_11;
			}
			// When simple pairing is not allowed the checkbox is also unchecked; the allowed
			// branch leaves its checked state as it was.
			if ((M_ToGet_BtSimplePairing == false) && (M_ToSet_BtSimplePairing == false))
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010003_11;
				chkSimplePairing.Enabled = false;
				chkSimplePairing.Checked = false;
				btnSetBtSimplePairing.Enabled = false;
				btnGetBtSimplePairing.Enabled = false;
			}
			else
			{
				TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010004_11;
				chkSimplePairing.Enabled = true;
				btnSetBtSimplePairing.Enabled = true;
				btnGetBtSimplePairing.Enabled = true;
			}
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtSimplePairing_GetAndSetTip1Type == GlobalConstVar.CV_Permission_Set_BtSimplePairing_GetAndSetTip1Type_01_IsY)
			{
				TmpStr = TmpStr + " (" + GlobalLangVar.SLang_All_00010026_32 + ")";
			}
			txtTip_SimplePairing.Text = TmpStr;
			
			// For this permission the manufacturer id is read from the device. If that read
			// succeeds, a Dalnerix id enables read and write and any other id leaves only read
			// enabled, overriding the state set above. If the read fails, the earlier state stays.
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0101000001_ManuId_Type == GlobalConstVar.CV_PmsRes_0101000001_ManuId_Type_01_IsY)
			{
				gz1 = GlobalDevBriteto.GetManuId(ref manuId, printer, pg, m_DevIKeyCmds, ref SendDataToBriteto);
				if (gz1 == true)
				{
					if (manuId == GlobalConstVar.CV_ManuId_Value_01_Dalnerix)
					{
						chkSimplePairing.Enabled = true;
						btnSetBtSimplePairing.Enabled = true;
						btnGetBtSimplePairing.Enabled = true;
					}
					else
					{
						chkSimplePairing.Enabled = false;
						btnSetBtSimplePairing.Enabled = false;
						btnGetBtSimplePairing.Enabled = true;
					}
				}
			}

			// An unknown name max-length type is replaced with type 02 before MaxLength is applied
			// below.
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtName_ValueMaxLenType == GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType00_Unknown)
			{
				GlobalCmnDalnerixVar.CurrBriteto.SetValue__Permission_Set_BtName_ValueMaxLenType(GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType02_SanShi);
			}

			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtName_ValueMaxLenType != GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType00_Unknown)
			{
				txtLymc.MaxLength = GlobalCmnDalnerixVar.CurrBriteto.GetBtNameValueMaxLen();
			}

			M_Tip_Lymc = "";
			if ((GlobalUtilityVar.GIsDebug == true) || (GlobalUtilityVar.GSwitchProgrammer == true))
			{
				M_Tip_Lymc = M_Tip_Lymc + GlobalLangVar.SLang_All_00210129_12 + GlobalLangVar.SLang_All_00010002_11;
			}
			// When the name can be neither read nor written the field is emptied and disabled; the
			// "not supported" wording is added to the tip only in debug or programmer mode.
			if ((M_ToGet_BtName == false) && (M_ToSet_BtName == false))
			{
				if ((GlobalUtilityVar.GIsDebug == true) || (GlobalUtilityVar.GSwitchProgrammer == true))
				{
					M_Tip_Lymc = M_Tip_Lymc + GlobalLangVar.SLang_Pos_00010003_11;
				}
				txtLymc.Enabled = false;
				txtLymc.Text = "";
				btnSetBtName.Enabled = false;
				btnGetBtName.Enabled = false;
			}
			else
			{
				// The value type picks which message template gets the maximum length put in place
				// of "{0}"; any other type adds no length text to the tip.
				if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtName_ValueType == GlobalConstVar.CV_Permission_Set_BtName_ValueType01_ASC2From033To126)
				{
					M_Tip_Lymc = M_Tip_Lymc + GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210063_11, "{0}", GetLymcMaxLength().ToString()) + " ";
				}
				else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtName_ValueType == GlobalConstVar.CV_Permission_Set_BtName_ValueType02_Other01)
				{
					M_Tip_Lymc = M_Tip_Lymc + GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210009_11, "{0}", GetLymcMaxLength().ToString()) + " ";
				}
				if ((GlobalUtilityVar.GIsDebug == true) || (GlobalUtilityVar.GSwitchProgrammer == true))
				{
					M_Tip_Lymc = M_Tip_Lymc + GlobalLangVar.SLang_Pos_00010004_11 + " ";
				}
				// Trim removes the single space added after each part, so the tip ends without
				// trailing blanks.
				M_Tip_Lymc = M_Tip_Lymc.Trim();
				txtLymc.Enabled = true;
				btnSetBtName.Enabled = true;
				btnGetBtName.Enabled = true;
			}
			// The suffix is added after the Trim, so it follows the last word with no space.
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtName_GetAndSetTip1Type == GlobalConstVar.CV_Permission_Set_BtName_GetAndSetTip1Type_01_IsY)
			{
				M_Tip_Lymc = M_Tip_Lymc + "(" + GlobalLangVar.SLang_All_00210087_11 + ")";
			}
			txtTip_Lymc.Text = M_Tip_Lymc;
			
			
			
			
			
			
			
			grpParaBtAppOrOther.Text = GlobalLangVar.SLang_All_00210091_11;
			rdbLFD.Text = GlobalLangVar.SLang_All_00010004_11;
			rdbLFE.Text = GlobalLangVar.SLang_All_00010005_11;

			grpBtApplets.Text = GlobalLangVar.SLang_All_00210129_18;
			rdoBtAppletsOn.Text = GlobalLangVar.SLang_All_00010004_11;
			rdoBtAppletsOff.Text = GlobalLangVar.SLang_All_00010005_11;
			
			




			grpBtMask.Text = GlobalLangVar.SLang_All_00210129_19;
			lblBtMask.Text = GlobalLangVar.SLang_All_00210377_11;
			btnSetMask.Text = GlobalLangVar.SLang_All_00210102_16;



			btnGetVer.Text = GlobalLangVar.SLang_All_00210129_54;
			btnRestorePara.Text = GlobalLangVar.SLang_All_00210129_55;



			btnGet.Text = GlobalLangVar.SLang_All_00210102_11;
			btnSet.Text = GlobalLangVar.SLang_All_00210102_16;






			// Done last so the combined Get/Set buttons reflect every per-field button state set
			// above.
			SetShow1();
			



		}



		/// <summary>
		/// Called from Load before any read. The printer's language list must have exactly
		/// Permission_InternatCharSet_HighIdx + 1 entries, for example 20 entries for index 19;
		/// otherwise the exception leaves Load before any device read.
		/// </summary>
		public void Init1()
		{
			string[] str = printer.GetInternetLanguage();
			M_InternatCharSet_HighIdx = GlobalCmnDalnerixVar.CurrBriteto.Permission_InternatCharSet_HighIdx;
			if ((str.Length - 1) != GlobalCmnDalnerixVar.CurrBriteto.Permission_InternatCharSet_HighIdx)
			{
				throw new Exception("ERRNO:20200621_133801");
			}
			
			// Picks which name key the NumKey read and write paths use for this model.
			if (GlobalConst.FTN_BtName_CmdStyle__01_104_IsY.Contains("," + printer.ModelName + ",") == true)
			{
				M_PARA_bt_name = Command_Key.PARA_bt_name;
			}
			else
			{
				M_PARA_bt_name = Command_Key.PARA_bt_name_HM_A400;
			}




			// Only a listed model switches the reset flag on; it stays false otherwise.
			if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_Bt_NeedToSendResetrinterCmdWhenSet) == true)
			{
				M_Bt_NeedToSendResetrinterCmdWhenSet = true;
			}
		}

		/// <summary>
		/// Only when the debug check passes, colors the multi-link and applets radios with the
		/// before-read color. The read code switches them to the after-read color, so a radio still
		/// in the first color was not reached by a read.
		/// </summary>
		private void Init_ForeColorToRead_Before1()
		{
			if (GlobalUtilityVar.IsDbgF1OfRealIsY() == false)
			{
				return;
			}
			
			rdbLFD.ForeColor = GlobalConstVar.Color_Temp_Read_Before1;
			rdbLFE.ForeColor = GlobalConstVar.Color_Temp_Read_Before1;
			rdoBtAppletsOn.ForeColor = GlobalConstVar.Color_Temp_Read_Before1;
			rdoBtAppletsOff.ForeColor = GlobalConstVar.Color_Temp_Read_Before1;
		}





		/// <summary>
		/// Disables the combined buttons so SetShow1 can re-enable each one only if some per-field
		/// button allows it.
		/// </summary>
		private void SetShow1_SetAllEnabledToN()
		{
			btnGet.Enabled = false;
			btnSet.Enabled = false;
		}
		/// <summary>
		/// Derives the combined Get and Set buttons from the per-field ones: Get is enabled if any
		/// field's Get is, Set if any field's Set is. It is called again from Action_GetBtName when
		/// a device read makes the name read-only.
		/// </summary>
		private void SetShow1()
		{
			SetShow1_SetAllEnabledToN();
			if (btnGetBtName.Enabled == true
				|| btnGetBtPwd.Enabled == true
				|| btnGetBtSimplePairing.Enabled == true)
			{
				btnGet.Enabled = true;
			}
			if (btnSetBtName.Enabled == true
				|| btnSetBtPwd.Enabled == true
				|| btnSetBtSimplePairing.Enabled == true)
			{
				btnSet.Enabled = true;
			}
		}







		/// <summary>
		/// Sizes the form from the row layout, and only outside debug and programmer mode. The
		/// width is tabcA.Left * 2 + tabcA.Width, giving equal margins, for example Left 6 and
		/// Width 500 give 512.
		/// </summary>
		private void SetShow_FormWidthOrOther()
		{
			int MaxWidth = 0;
			
			if (GlobalUtilityVar.GIsDebug == false)
			{
				MaxWidth = tabcA.Left * 2 + tabcA.Width;
				this.Width = MaxWidth;
			}
			
			int TheClientHeight = 0;
			
			int p04Max = 0;
			int pnlB_Height = 0;
			int pnlB_Giro_Temp = 0;
			int pnlRestoreOrOther_Height = 0;
			int pnlRestoreOrOther_Giro_Temp = 0;
			int pnlA_Height = 0;
			int pnlA_Giro_Temp = 0;

			// Each row list is laid out starting at the designer top of its first control and
			// returns the height it used in the ref argument.
			M_ObjUltBritetoParaManage_pnlB.LtBritetoPara_DoCtlVisible(grpDuoLianJie.Top, ref pnlB_Height);
			M_ObjUltBritetoParaManage_pnlRestoreOrOther.LtBritetoPara_DoCtlVisible(btnIntoUpdate.Top, ref pnlRestoreOrOther_Height);
			M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_DoCtlVisible(txtLymc.Top, ref pnlA_Height);

			if (GlobalUtilityVar.GIsDebug == false && GlobalUtilityVar.GSwitchProgrammer == false)
			{
				// Client height is the taller of the two tabs plus the tab title height. For
				// example, a tab B group at top 10 with height 200 puts pnlRestoreOrOther at 216;
				// if that panel is 60 high, tab B needs 282. If tab A needs 150, 282 is used.
				p04Max = 0;

				grpParaBtAppOrOther.Height = pnlB_Height;
				
				
				pnlRestoreOrOther.Height = pnlRestoreOrOther_Height;
				// The restore panel is moved 6 pixels below the resized group, so hidden rows in
				// the group pull it up.
				pnlRestoreOrOther.Top = grpParaBtAppOrOther.Top + grpParaBtAppOrOther.Height + 6;
				
				
				pnlB_Giro_Temp = pnlRestoreOrOther.Top + pnlRestoreOrOther.Height + 6;
				pnlA_Giro_Temp = pnlA_Height;
				
				p04Max = pnlB_Giro_Temp;
				if (pnlA_Giro_Temp > p04Max)
				{
					p04Max = pnlA_Giro_Temp;
				}
				TheClientHeight = p04Max;
				
				TheClientHeight = TheClientHeight + GlobalConstVar.C_Pagec_TabTitleHeight;

				this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, TheClientHeight);
			}
		}


		/// <summary>
		/// Init1 has to run before the reads because they depend on M_PARA_bt_name; it can throw
		/// and stop the load.
		/// </summary>
		private void FormSetBTFunction_Load(object sender, EventArgs e)
		{
			Init1();
			Init_ForeColorToRead_Before1();
			Action_DoRead();
		}

		/// <summary>
		/// Reads all supported settings into the controls when the form loads and when btnGetBtAll
		/// is clicked. An open failure is ignored and the reads are still tried, each catching its
		/// own errors. The port is closed at the end only if it was closed before this ran.
		/// </summary>
		private void Action_DoRead()
		{
			bool hasOpenPort = printer.IsPortOpen;
			try
			{
				if (!hasOpenPort) printer.OpenPort();
			}
			catch
			{
			}

			DevData tmpfDevData = null;

			try
			{
				tmpfDevData = new DevData();
				// Only the name read fetches from the device; password and pairing pass false. In
				// Cmd01Key mode one buffer read fills all three controls, so the two later calls
				// skip the device; in NumKey and StrKey modes the flag is not used and each field
				// is read on its own.
				Action_GetBtName(printer, ref tmpfDevData, true);
				Action_GetBtPwd(printer, ref tmpfDevData, false);
				Action_GetBtSimplePairing(printer, ref tmpfDevData, false, false);
				
				
				// GDS models read mask, multi-link and applets by string key; the mask is shown in
				// upper case.
				if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
				{
					if (M_ToGet_BtMask)
					{
						string bt_svcmask = pg.GetVal(PrinterGDS.PARA_bt_svcmask);
						txtBtMask.Text = bt_svcmask.ToUpper();
					}

					
					Action_GetBtDuoLianJie(printer, ref tmpfDevData);
					
					if (M_ToGet_BtApplets)
					{
						rdoBtAppletsOn.ForeColor = GlobalConstVar.Color_Temp_Read_Before1;
						rdoBtAppletsOff.ForeColor = GlobalConstVar.Color_Temp_Read_Before1;
						string text;
						text = pg.GetVal(PrinterGDS.PARA_bt_randomaddr);
						// Any value other than "enable", including an empty one, selects Off.
						if (text == "enable")
						{
							rdoBtAppletsOn.Checked = true;
						}
						else
						{
							rdoBtAppletsOff.Checked = true;
						}
						rdoBtAppletsOn.ForeColor = GlobalConstVar.Color_Temp_Read_After1;
						rdoBtAppletsOff.ForeColor = GlobalConstVar.Color_Temp_Read_After1;
					}
				}
				else if (GlobalConst.SetBTFunction_T260.Contains("," + printer.ModelName + ","))
				{
					try
					{

						Action_GetBtDuoLianJie(printer, ref tmpfDevData);
						
						if (M_ToGet_BtMask)
						{
							txtBtMask.Text = m_DevIKeyCmds.GetVal(M_Area, Command_Key.PARA_bt_svcmask, 8);
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}

				
				// This check runs after, and apart from, the GDS and T260 branches. For a model
				// also in the GDS list, the small-app value read here replaces the radio choice
				// made from bt_randomaddr.
				if (GlobalConst.FTN_XiaoChenXi_Type1.Contains("," + printer.ModelName + ","))
				{
					if (M_ToGet_BtApplets)
					{
						try
						{
							rdoBtAppletsOn.ForeColor = GlobalConstVar.Color_Temp_Read_Before1;
							rdoBtAppletsOff.ForeColor = GlobalConstVar.Color_Temp_Read_Before1;
							byte btSmallApp = 0;
							// If the read does not succeed the radios keep their current choice,
							// but their color still changes to the after-read color.
							if (Action_ReadBtSmallApp_ByIKey(ref btSmallApp) == true)
							{
								if (btSmallApp == Value_BtSmallApp_Open)
								{
									rdoBtAppletsOn.Checked = true;
								}
								else
								{
									rdoBtAppletsOff.Checked = true;
								}
							}
							rdoBtAppletsOn.ForeColor = GlobalConstVar.Color_Temp_Read_After1;
							rdoBtAppletsOff.ForeColor = GlobalConstVar.Color_Temp_Read_After1;
						}
						catch (Exception)
						{
							GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_Pos_00010028_11 + GlobalCmnVar.MyNewLine
								+ GlobalLangVar.SLang_Pos_00010027_11);
						}
					}
				}

			}
			finally
			{
				// Frees the shared DevData even if a read above threw.
				GlobalCmnVar.FreeObj(tmpfDevData);
			}

			try
			{
				if ((!hasOpenPort) && printer.IsPortOpen) printer.ClosePort();
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// Reads the Bluetooth name into txtLymc by the mode the permission selects; failures are
		/// caught and shown, not passed to the caller. In Cmd01Key mode a device read happens only
		/// when tmpfGetFromDevIsY is true, and it also fills the password and pairing controls from
		/// the same buffer.
		/// </summary>
		private void Action_GetBtName(BasePrinter tmpfBritetoObj, ref DevData tmpfDevDt, bool tmpfGetFromDevIsY)
		{
			string ReadDataErrType = "";
			bool dealWithResIsOk = false;
			bool gz1 = false;
			
			if (M_ToGet_BtName == true)
			{
				try
				{
					if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey)
					{
						// NumKey reads up to 31 bytes under the name key chosen in Init1.
						txtLymc.Text = m_DevIKeyCmds.GetVal(M_Area, M_PARA_bt_name, 31);
					}
					else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType02_StrKey)
					{
						string tmpVal = pg.GetVal(PrinterGDS.PARA_bt_name, GlobalConstVar.CV_BtName_StrKeyByPrinterGDS_MaxLen150);
						// For models in BTNameWithMAC, a name longer than 5 characters whose fifth
						// character from the end is "-" loses its last 5 characters:
						// "Printer-1A2B" has length 12, Substring(7,1) is "-", so "Printer" is
						// kept. Other names pass through whole.
						txtLymc.Text = tmpVal.Substring(0, ((GlobalConst.BTNameWithMAC.Contains("," + tmpfBritetoObj.ModelName + ",") == true && tmpVal.Length > 5 && tmpVal.Substring(tmpVal.Length - 5, 1) == "-") ? (tmpVal.Length - 5) : tmpVal.Length));
						// Then every StrKey name is cut to 10 characters, so "ABCDEFGHIJKL" shows
						// as "ABCDEFGHIJ".
						txtLymc.Text = txtLymc.Text.Substring(0, (txtLymc.Text.Length > 10 ? 10 : txtLymc.Text.Length));
					}
					else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType05_Cmd01Key)
					{
						
						if (tmpfGetFromDevIsY == true)
						{
							// The shared 256-byte buffer is zeroed first so nothing from an
							// earlier read is left in it.
							GlobalCmnVar.ZeroBytesMemory(ref tmpfDevDt.Temp_AryByte256Len01);
							GlobalDevBriteto.GetDataFromDev_CmdHex12Hex62(tmpfBritetoObj, ref tmpfDevDt.Temp_AryByte256Len01, ref ReadDataErrType, ref dealWithResIsOk, ref gz1);
							if (dealWithResIsOk == true)
							{
								GlobalDevBriteto.DataReceivedToVar_CmdHex12Hex62(tmpfBritetoObj, tmpfDevDt.Temp_AryByte256Len01, ref tmpfDevDt,
									GlobalCmnDalnerixVar.CurrBriteto.Permission_IsProgramType, GlobalCmnDalnerixVar.CurrBriteto.Permission_InternatCharSet_HighIdx);
								txtLymc.Text = tmpfDevDt.BtName;
								txtPassword.Text = tmpfDevDt.BtPwd;
								chkSimplePairing.Checked = tmpfDevDt.BtSimplePairing;
								
								// When the tip permission is set and the device reports a program
								// type other than the default, the name becomes read-only: the
								// text box and Set are disabled and SetShow1 recomputes the
								// combined buttons.
								if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtName_GetAndSetTip1Type == GlobalConstVar.CV_Permission_Set_BtName_GetAndSetTip1Type_01_IsY
									&& tmpfDevDt.ProgramType != GlobalConstVar.CV_Express_Default)
								{
									txtLymc.Enabled = false;
									btnSetBtName.Enabled = false;
									btnGetBtName.Enabled = true;
									SetShow1();
								}
							}
						}
					}
				}
				catch
				{
					GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_Pos_00010028_11 + GlobalCmnVar.MyNewLine + GlobalLangVar.SLang_Pos_00010031_12);
				}
			}
		}



		/// <summary>
		/// Reads the password by the selected mode, with the same error handling as the name read.
		/// NumKey takes 4 bytes and StrKey up to 150. Cmd01Key fetches the whole buffer and so also
		/// overwrites the name and pairing controls.
		/// </summary>
		private void Action_GetBtPwd(BasePrinter tmpfBritetoObj, ref DevData tmpfDevDt, bool tmpfGetFromDevIsY)
		{
			string ReadDataErrType = "";
			bool dealWithResIsOk = false;
			bool gz1 = false;
			
			if (M_ToGet_BtPwd == true)
			{
				try
				{
					if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey)
					{
						txtPassword.Text = m_DevIKeyCmds.GetVal(M_Area, Command_Key.PARA_bt_pwd, 4);
					}
					else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType02_StrKey)
					{
						txtPassword.Text = pg.GetVal(PrinterGDS.PARA_bt_pwd, GlobalConstVar.CV_BtPwd_StrKeyByPrinterGDS_MaxLen150);
					}
					else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType05_Cmd01Key)
					{
						
						if (tmpfGetFromDevIsY == true)
						{
							GlobalCmnVar.ZeroBytesMemory(ref tmpfDevDt.Temp_AryByte256Len01);
							GlobalDevBriteto.GetDataFromDev_CmdHex12Hex62(tmpfBritetoObj, ref tmpfDevDt.Temp_AryByte256Len01, ref ReadDataErrType, ref dealWithResIsOk, ref gz1);
							if (dealWithResIsOk == true)
							{
								GlobalDevBriteto.DataReceivedToVar_CmdHex12Hex62(tmpfBritetoObj, tmpfDevDt.Temp_AryByte256Len01, ref tmpfDevDt,
									GlobalCmnDalnerixVar.CurrBriteto.Permission_IsProgramType, GlobalCmnDalnerixVar.CurrBriteto.Permission_InternatCharSet_HighIdx);
								txtLymc.Text = tmpfDevDt.BtName;
								txtPassword.Text = tmpfDevDt.BtPwd;
								chkSimplePairing.Checked = tmpfDevDt.BtSimplePairing;
							}
						}
					}
				}
				catch
				{
					GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_Pos_00010028_11 + GlobalCmnVar.MyNewLine + GlobalLangVar.SLang_Pos_00010032_12);
				}
			}
		}



		
		/// <summary>
		/// Reads the simple-pairing flag into chkSimplePairing. There is no StrKey branch, so in
		/// that mode the checkbox is left as it was. In NumKey mode tmpfToOpenPort is replaced by
		/// false, so the port has to be open already.
		/// </summary>
		private void Action_GetBtSimplePairing(BasePrinter tmpfBritetoObj, ref DevData tmpfDevDt, bool tmpfGetFromDevIsY, bool tmpfToOpenPort)
		{
			string ReadDataErrType = "";
			bool dealWithResIsOk = false;
			bool gz1 = false;
			
			bool toOpenPort = tmpfToOpenPort;
			bool cmd_isRight = false;
			bool res = false;
			int CmdsKeyType = GlobalConstVar.CVCmds_KeyType_00_Unknown;
			string KeyName = "";
			int KeyNameLen = 0;
			int Area = 0;
			int TheCmdType = 0;
			int CmdLen = 0;
			int TimeOut = 0;
			string DevResInfo = "";
			int DevErrNum = 0;
			
			if (M_ToGet_BtSimplePairing == true)
			{
				try
				{
					if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey)
					{
						toOpenPort = false;
						res = false;
						cmd_isRight = false;
						
						CmdsKeyType = GlobalConstVar.CVCmds_KeyType_01_NumKey;
						KeyName = GlobalConstKeyName.CV_KeyName_bt_need_pwd;
						KeyNameLen = KeyName.Length;
						Area = M_Area;
						TheCmdType = GlobalConstVar.CVCmds_IKeyCmdType_01_Byte;
						CmdLen = 100;
						TimeOut = GlobalConstVar.CV_BritetoExecuteCmd_TimeOut_10Sec;
						DevResInfo = "";
						DevErrNum = 0;
						// The checkbox changes only when both the call and the command result
						// report success; otherwise it keeps its value.
						res = GlobalCmdsVar.Cmds_BritetoExecuteCmd_GetVal(ref cmd_isRight, toOpenPort, CmdsKeyType,
							KeyName, KeyNameLen, Area, TheCmdType, CmdLen, TimeOut,
							ref DevResInfo, ref DevErrNum);
						if (res == true)
						{
							if (cmd_isRight == true)
							{
								// Value type 02 treats "1" as enabled. Every other type inverts
								// that: "1" unchecks and any other reply, such as "0", checks.
								if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtSimplePairing_ValueType == GlobalConstVar.CV_BtSimplePairing_ValueType_02_1IsY)
								{
									chkSimplePairing.Checked = (DevResInfo == "1" ? true : false);
								}
								else
								{
									chkSimplePairing.Checked = (DevResInfo == "1" ? false : true);
								}
							}
						}
					}
					else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType05_Cmd01Key)
					{
						
						if (tmpfGetFromDevIsY == true)
						{
							GlobalCmnVar.ZeroBytesMemory(ref tmpfDevDt.Temp_AryByte256Len01);
							GlobalDevBriteto.GetDataFromDev_CmdHex12Hex62(tmpfBritetoObj, ref tmpfDevDt.Temp_AryByte256Len01, ref ReadDataErrType, ref dealWithResIsOk, ref gz1);
							if (dealWithResIsOk == true)
							{
								GlobalDevBriteto.DataReceivedToVar_CmdHex12Hex62(tmpfBritetoObj, tmpfDevDt.Temp_AryByte256Len01, ref tmpfDevDt,
									GlobalCmnDalnerixVar.CurrBriteto.Permission_IsProgramType, GlobalCmnDalnerixVar.CurrBriteto.Permission_InternatCharSet_HighIdx);
								txtLymc.Text = tmpfDevDt.BtName;
								txtPassword.Text = tmpfDevDt.BtPwd;
								chkSimplePairing.Checked = tmpfDevDt.BtSimplePairing;
							}
						}
					}
				}
				catch
				{
					GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_Pos_00010028_11 + GlobalCmnVar.MyNewLine + GlobalLangVar.SLang_Pos_00010034_11);
				}
			}
		}



		/// <summary>
		/// Reads multi-link into the radios: GDS models by string, T260 models by numeric key;
		/// other models leave the radios unchanged. An "enable" string or a numeric 1 selects
		/// rdbLFD, anything else rdbLFE.
		/// </summary>
		private void Action_GetBtDuoLianJie(BasePrinter tmpfBritetoObj, ref DevData tmpfDevDt)
		{
			bool cmd_right = false;
			bool toOpenPort = false;
			int key_type = (int)(GlobalConstVar.CV_NumKey_Int08);
			byte i_return_val = 0;
			if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
			{
				if (M_ToGet_BtMultiLink)
				{
					string bt_multiconn = pg.GetVal(PrinterGDS.PARA_bt_multiconn);
					if (bt_multiconn == "enable")
					{
						rdbLFD.Checked = true;
					}
					else
					{
						rdbLFE.Checked = true;
					}
				}
			}
			else if (GlobalConst.SetBTFunction_T260.Contains("," + printer.ModelName + ","))
			{
				if (M_ToGet_BtMultiLink)
				{
					rdbLFD.ForeColor = GlobalConstVar.Color_Temp_Read_Before1;
					rdbLFE.ForeColor = GlobalConstVar.Color_Temp_Read_Before1;
					key_type = GlobalConstVar.CV_NumKey_Int08;
					// i_return_val starts at 0, so if this call does not change it rdbLFE is
					// selected; the choice is made from i_return_val alone.
					m_DevIKeyCmds.GetNumKey(key_type, ref cmd_right, toOpenPort, M_Area, Command_Key.PARA_bt_multiconn, ref i_return_val);
					
					rdbLFD.ForeColor = GlobalConstVar.Color_Temp_Read_After1;
					rdbLFE.ForeColor = GlobalConstVar.Color_Temp_Read_After1;

					if (i_return_val == 1)
					{
						rdbLFD.Checked = true;
					}
					else
					{
						rdbLFE.Checked = true;
					}
				}
			}
		}
		
		/// <summary>
		/// Shared Click handler for btnGetVer, btnRestorePara, btnIntoUpdate and btnSetMask,
		/// dispatched by comparing sender. It opens the port if needed, shows any exception in a
		/// message box, and in finally closes the port only if it was closed on entry.
		/// </summary>
		private void Do(object sender, EventArgs e)
		{
			bool isOpen = printer.IsPortOpen;
			string sTmpMsg = "";
			bool TipMode03IsOn = false;
			string txtTmpValue = "";
			int SendDataNum = 0;
			byte[] SendData = null;
			
			try
			{
				if (!isOpen) printer.OpenPort();
				// Message starts as a fixed 4-byte template. The raw-command branches below
				// overwrite bytes 2 and 3 and write the same array, so each write carries only the
				// values just set.
				byte[] Message; byte[] TmpArray; byte[] TmpByte = { (byte)18, (byte)66, 0, 0 }; Message = TmpByte;
				
				if (sender == btnGetVer)
				{
					if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
					{
						// For GDS models the version string is appended to the BTVersion label;
						// IKey-style models read 12 bytes from area 1, not M_Area; any other model
						// gets no message.
						System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.BTVersion + pg.GetVal(PrinterGDS.PARA_bt_get_version));
					}
					else if (GlobalConst.FTN_BtVer_CmdRStyle__02_IKey.Contains("," + printer.ModelName + ","))
					{
						System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.BTVersion +
							m_DevIKeyCmds.GetVal((byte)1, Command_Key.PARA_bt_ver, 12));
					}
				}
				else if (sender == btnRestorePara)
				{
					TipMode03IsOn = false;
					if (TipMode03IsOn == false)
					{
						// Permission types 01 and 02 each send a hex-string command built by
						// GetCommandHexStr_Bt_RestorePara, converted to bytes, and set
						// TipMode03IsOn so the fallback below is skipped.
						if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0102090001__Bt_RestorePara_Type == GlobalConstVar.CV_PmsRes_0102090001__Bt_RestorePara_01_UTILITIES_RRestBt_IsY)
						{
							txtTmpValue = GlobalCommands.GetCommandHexStr_Bt_RestorePara(GlobalConstVar.CV_Bt_RestorePara_CmdType_02_UTILITIES_RRestBt);
							
							SendDataNum = GlobalCmnVar.GetHexadecimalStrNum(txtTmpValue);
							SendData = GlobalCmnVar.HexadecimalStr2Bytes(txtTmpValue, SendDataNum);
							printer.WriteData(SendData, SendData.Length);
							TipMode03IsOn = true;
							MessageBox.Show(PrinterConfigure.ResourceMine.SavingSettingOK);
						}
						else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0102090001__Bt_RestorePara_Type == GlobalConstVar.CV_PmsRes_0102090001__Bt_RestorePara_02_Do_BtParaReset_IsY)
						{
							txtTmpValue = GlobalCommands.GetCommandHexStr_Bt_RestorePara(GlobalConstVar.CV_Bt_RestorePara_CmdType_01_DO_bt_para_reset);
							
							SendDataNum = GlobalCmnVar.GetHexadecimalStrNum(txtTmpValue);
							SendData = GlobalCmnVar.HexadecimalStr2Bytes(txtTmpValue, SendDataNum);
							printer.WriteData(SendData, SendData.Length);
							TipMode03IsOn = true;
							
							sTmpMsg = "";
							sTmpMsg = sTmpMsg + GlobalLangVar.SLang_All_00210129_52;
							sTmpMsg = sTmpMsg + GlobalLangVar.SLang_All_00210081_11;
							MessageBox.Show(sTmpMsg);
						}
					}

					// Fallback when neither permission type applies: GDS models send the reset
					// action, and RS-listed models then send a printer reset and get a different
					// message in place of the saved-settings one.
					if (TipMode03IsOn == false)
					{
						if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
						{
							pg.DoActive(PrinterGDS.DO_bt_para_reset);
							if (GlobalConst.IsbtnSetBTFunctionRS.Contains("," + printer.ModelName + ",") == false)
							{
								MessageBox.Show(PrinterConfigure.ResourceMine.SavingSettingOK);
							}
						}
						if (GlobalConst.IsbtnSetBTFunctionRS.Contains("," + printer.ModelName + ",") == true && sender != btnGetVer)
						{
							pg.DoActive(PrinterGDS.DO_reset_printer);
							MessageBox.Show(PrinterConfigure.ResourceMine.ivheus2f9);
						}
					}
					TipMode03IsOn = false;
				}
				else if (sender == btnIntoUpdate)
				{
					// Update mode uses the GDS action for GDS models and a raw 3-byte write
					// otherwise; the same message follows either way.
					if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
					{
						pg.DoActive(PrinterGDS.DO_bt_enter_ota);
					}
					else
					{
						
						Message = new byte[]{0x1B, 0x1B, 0xA};
						printer.WriteData(Message, Message.Length);
					}
					System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.r8u2s94f);
				}
				else if (sender == btnSetMask)
				{
					// In the factory area, parameters are unlocked before any of the writes below.
					if (M_Area == GlobalConstVar.Area_0_Factory)
					{
						pg.DoActive(PrinterGDS.PARA_unlock_para);
					}
					
					if (M_ToSet_BtMultiLink == true)
					{
						// rdbLFD checked writes "enable" or 1, rdbLFE writes "disable" or 0;
						// models in neither list get the raw 4-byte command with byte 3 set to
						// 0x01 or 0x00.
						if (rdbLFD.Checked)
						{
							if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
							{
								pg.SetVal(PrinterGDS.PARA_bt_multiconn, "enable");
							}
							else if (GlobalConst.SetBTFunction_T260.Contains("," + printer.ModelName + ","))
							{
								m_DevIKeyCmds.SetVal(M_Area, Command_Key.PARA_bt_multiconn, 1);
							}
							else
							{
								
								Message[2] = 0x4D; Message[3] = 0x01;
								printer.WriteData(Message, Message.Length);
							}
						}
						else
						{
							if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
							{
								pg.SetVal(PrinterGDS.PARA_bt_multiconn, "disable");
							}
							else if (GlobalConst.SetBTFunction_T260.Contains("," + printer.ModelName + ","))
							{
								m_DevIKeyCmds.SetVal(M_Area, Command_Key.PARA_bt_multiconn, 0);
							}
							else
							{
								
								Message[2] = 0x4D; Message[3] = 0x00;
								printer.WriteData(Message, Message.Length);
							}
						}
					}
					
					if (M_ToSet_BtApplets == true)
					{
						// FTN_XiaoChenXi_Type1 models store applets under the small-app key with
						// the Open/Close field values; other models use bt_randomaddr or the raw
						// command.
						if (GlobalConst.FTN_XiaoChenXi_Type1.Contains("," + printer.ModelName + ","))
						{
							if (rdoBtAppletsOn.Checked)
							{
								m_DevIKeyCmds.SetVal(M_Area, Command_Key.PARA_bt_small_app, Value_BtSmallApp_Open);
							}
							else
							{
								m_DevIKeyCmds.SetVal(M_Area, Command_Key.PARA_bt_small_app, Value_BtSmallApp_Close);
							}
						}
						else
						{
							if (rdoBtAppletsOn.Checked)
							{
								if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
								{
									pg.SetVal(PrinterGDS.PARA_bt_randomaddr, "enable");
								}
								else
								{
									
									Message[2] = 0x52; Message[3] = 0x01;
									printer.WriteData(Message, Message.Length);
								}
							}
							else
							{
								if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
								{
									pg.SetVal(PrinterGDS.PARA_bt_randomaddr, "disable");
								}
								else
								{
									
									Message[2] = 0x52; Message[3] = 0x00;
									printer.WriteData(Message, Message.Length);
								}
							}
						}
					}
					
					// A blank mask is not written. Only GDS and T260 models are handled; other
					// models never write the mask.
					if (M_ToSet_BtMask == true && txtBtMask.Text.Trim() != "")
					{
						if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
						{
							pg.SetVal(PrinterGDS.PARA_bt_svcmask, txtBtMask.Text, false);
						}
						else if (GlobalConst.SetBTFunction_T260.Contains("," + printer.ModelName + ","))
						{
							// The mask's ASCII bytes go into a zero-filled 8-byte array, cut at 8:
							// "001F" fills 4 bytes and leaves 4 zeros; a 10-character mask keeps
							// its first 8.
							TmpArray = new byte[8];
							byte[] temp = System.Text.Encoding.ASCII.GetBytes(txtBtMask.Text);
							Array.Copy(temp, 0, TmpArray, 0, (temp.Length > TmpArray.Length ? TmpArray.Length : temp.Length));
							m_DevIKeyCmds.SetVal(M_Area, Command_Key.PARA_bt_svcmask, TmpArray);
						}
					}
					
					// Non-RS models optionally save the parameter zone and then show one of two
					// success messages; RS models reset the printer and show SettingsSuccess.
					if (!GlobalConst.IsbtnSetBTFunctionRS.Contains("," + printer.ModelName + ","))
					{
						if (GlobalConst.IsbtnSetBTFunctionSave.Contains("," + printer.ModelName + ","))
						{
							pg.DoActive(PrinterGDS.DO_save_param_zone);
						}
						if (GlobalConst.IsbtnSetBTFunctionSave_Tip1.Contains("," + printer.ModelName + ","))
						{
							MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
						}
						else
						{
							MessageBox.Show(PrinterConfigure.ResourceMine.SavingSettingOK);
						}
					}
					else
					{
						pg.DoActive(PrinterGDS.DO_reset_printer);
						MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				if (!isOpen && printer.IsPortOpen) printer.ClosePort();
			}
		}



		/// <summary>
		/// Left-pads the mask with zeros to 4 characters when the field loses focus: "1F" becomes
		/// "001F" and empty becomes "0000". Text of 4 or more characters after trimming is left
		/// exactly as typed.
		/// </summary>
		private void txtMask_Leave(object sender, EventArgs e)
		{
			string TmpTxt = txtBtMask.Text.Trim();
			if (TmpTxt.Length < 4)
			{
				txtBtMask.Text = "0000".Substring(0, 4 - TmpTxt.Length) + TmpTxt;
			}
		}
		


		/// <summary>
		/// Places entry 0 from its stored visibility, left and top, stacks entries 1 to 3 under it
		/// with GetFControlTopByIndex, and sets the form height to the bottom of the last visible
		/// entry plus 12 + 26 pixels. If no entry is visible the height stays as it was.
		/// </summary>
		private void InitFControlPosSetPos()
		{
			
			ControlPos tmpCp = null;

			LtFControlPos[0].CtlControl.Visible = LtFControlPos[0].CtlVisible;
			LtFControlPos[0].CtlControl.Left = LtFControlPos[0].CtlLeft;
			LtFControlPos[0].CtlControl.Top = LtFControlPos[0].CtlTop;
			for (int i = 1; i <= 3; i++)
			{
				LtFControlPos[i].CtlControl.Top = GetFControlTopByIndex(i);
			}
			
			tmpCp = GetLastVisibleControl(LtFControlPos);
			if (tmpCp != null)
			{
				this.Height = tmpCp.CtlControl.Top + tmpCp.CtlControl.Height + 12 + 26;
			}
		}

		/// <summary>
		/// Sets Visible on every listed control to the same value.
		/// </summary>
		private void InitControlVisible(List<ControlPos> tmpLtControlPos, bool tmpVisible)
		{
			for (int i = 0; i <= tmpLtControlPos.Count - 1; i++)
			{
				tmpLtControlPos[i].CtlControl.Visible = tmpVisible;
			}
		}

		/// <summary>
		/// Scans from the end so the first visible control found is the lowest in the list; returns
		/// null when none is visible.
		/// </summary>
		private ControlPos GetLastVisibleControl(List<ControlPos> tmpLtControlPos)
		{
			ControlPos tmpCp = null;

			for (int i = tmpLtControlPos.Count - 1; i >= 0; i--)
			{
				if (tmpLtControlPos[i].CtlControl.Visible == true)
				{
					tmpCp = tmpLtControlPos[i];
					break;
				}
			}
			return tmpCp;
		}

		/// <summary>
		/// Top for entry idx: entry 0's bottom if its stored flag is visible, plus 6, plus each
		/// visible entry 1..idx-1's height and 6*(i-1). For entry 0 at top 10 and height 30, entry
		/// 1 height 40 and entry 2 height 50, idx 3 gives 40, 46, 86, then 86+50+6 = 142.
		/// </summary>
		private int GetFControlTopByIndex(int idx)
		{
			int Res = 0;

			if (LtFControlPos[0].CtlVisible == true)
			{
				Res += LtFControlPos[0].CtlTop + LtFControlPos[0].CtlControl.Height;
			}

			Res += 6;
			for (int i = 1; i < idx; i++)
			{
				if (LtFControlPos[i].CtlVisible == true)
				{
					Res += LtFControlPos[i].CtlControl.Height + (6 * (i - 1));
				}
			}

			return Res;
		}
		/// <summary>
		/// Same stacking as GetFControlTopByIndex but starting at 20, using each control's actual
		/// Visible, with 12*(i-1) spacing. Entry 0 at top 10 and height 30 visible gives 20+40+6 =
		/// 66 for idx 1, and an entry 1 of height 25 gives 91 for idx 2.
		/// </summary>
		private int GetSControlTopByIndex(int idx)
		{
			int Res = 20;
			ControlPos tmpCp = null;

			tmpCp = LtSControlPos[0];
			if (tmpCp.CtlControl.Visible == true)
			{
				Res += tmpCp.CtlTop + tmpCp.CtlControl.Height;
			}

			Res += 6;
			for (int i = 1; i < idx; i++)
			{
				tmpCp = LtSControlPos[i];
				if (tmpCp.CtlControl.Visible == true)
				{
					Res += tmpCp.CtlControl.Height + (12 * (i - 1));
				}
			}

			return Res;
		}
		/// <summary>
		/// Setting Handled drops any typed character the permission's number check rejects.
		/// </summary>
		private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (GlobalCmnDalnerixVar.CurrBriteto.CharIsOkForBtPwd_Number(e.KeyChar) == false)
			{
				e.Handled = true;
			}
		}




		
		/// <summary>
		/// Writes txtLymc to the device by the selected mode. The flags let a per-field click
		/// unlock, save and reset around this one write, while Action_DoWrite_BtInfo passes false
		/// and does those steps once around all writes. Errors are caught, shown and recorded in
		/// M_BtSetFailed.
		/// </summary>
		private void Action_SetBtName(BasePrinter tmpfBritetoObj, ref DevData tmpfDevDt, bool tmpfGetFromDevIsY, bool tmpfSetToDevIsY,
			bool tmpfUnlockPara, bool tmpfDOSaveParamZone, bool tmpfNeedToSendResetrinterCmdWhenSet)
		{
			bool needToODR = false;
			bool isBritetoOpen = false;
			
			string ReadDataErrType = "";
			bool dealWithResIsOk = false;
			bool gz1 = false;
			string SendDataToBriteto = "";
			
			if (M_ToSet_BtName == true)
			{
				try
				{
					// The inner finally closes the port only if this method opened it. The outer
					// catch then shows any failure and marks it, so the caller can skip its
					// success message.
					try
					{
						isBritetoOpen = tmpfBritetoObj.IsPortOpen;
						if (!isBritetoOpen)
						{
							needToODR = true;
							tmpfBritetoObj.OpenPort();
						}
						
						if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey)
						{
							
							int tmpfDealWithKeyVuleTip = GlobalConstVar.CSKRState_Fail;
							bool tmpfSaveParamZone04Res = false;
							bool tmpfSaveParamZone04Tip = false;
							int tmpfSaveParamZone04Tip_DeReINum = 0;
							
							if (tmpfUnlockPara && M_Area == GlobalConstVar.Area_0_Factory)
							{
								pg.DoActive(PrinterGDS.PARA_unlock_para);
							}
							// NumKey writes the trimmed name, up to 31 bytes, under the key chosen
							// in Init1; StrKey below writes the text untrimmed.
							m_DevIKeyCmds.SetVal(M_Area, M_PARA_bt_name, txtLymc.Text.Trim(), false, GlobalConstVar.CV_BtName_NumKeyByCommands_MaxLen31);
							if (tmpfDOSaveParamZone)
							{
								// The read-back of the save result runs only when
								// tmpfSaveParamZone04Res is true, and this method sets it to
								// false.
								m_DevIKeyCmds.DoActive(PrinterGDS.DO_save_param_zone);
								if (tmpfSaveParamZone04Res)
								{
									tmpfSaveParamZone04Tip = m_DevIKeyCmds.DevReadDoActiveRes_DoSaveParamZone(ref tmpfSaveParamZone04Tip_DeReINum);
								}

							}
							if (tmpfNeedToSendResetrinterCmdWhenSet)
							{
								m_DevIKeyCmds.DoActive(Command_Key.DO_reset_printer);
							}
						}
						else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType02_StrKey)
						{
							pg.SetVal(PrinterGDS.PARA_bt_name, txtLymc.Text, false);
						}
						else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType05_Cmd01Key)
						{
							if (tmpfGetFromDevIsY == true)
							{
								GlobalCmnVar.ZeroBytesMemory(ref tmpfDevDt.Temp_AryByte256Len01);
								
								// Cmd01Key is a read-modify-write: the whole buffer is read,
								// decoded, the new name is encoded into it and the buffer is sent
								// back. The password and pairing bytes come from the device and
								// are not taken from the other controls.
								GlobalDevBriteto.GetDataFromDev_CmdHex12Hex62(tmpfBritetoObj, ref tmpfDevDt.Temp_AryByte256Len01, ref ReadDataErrType, ref dealWithResIsOk, ref gz1);
								if (dealWithResIsOk == true)
								{
									GlobalCmnVar.DoSleep(100);
									
									GlobalDevBriteto.DataReceivedToVar_CmdHex12Hex62(tmpfBritetoObj, tmpfDevDt.Temp_AryByte256Len01, ref tmpfDevDt,
										GlobalCmnDalnerixVar.CurrBriteto.Permission_IsProgramType, GlobalCmnDalnerixVar.CurrBriteto.Permission_InternatCharSet_HighIdx);
									GlobalDevBriteto.VarToDataReceived_BtName_CmdHex12Hex63(ref tmpfDevDt.Temp_AryByte256Len01, ref tmpfDevDt,
										GlobalCmnDalnerixVar.CurrBriteto.Permission_IsProgramType, txtLymc.Text);
									if (tmpfSetToDevIsY == true)
									{
										GlobalDevBriteto.SetDataToDev_CmdHex12Hex63(tmpfBritetoObj, ref tmpfDevDt.Temp_AryByte256Len01, ref SendDataToBriteto);
									}
								}
							}
						}
					}
					finally
					{
						if (needToODR && (!isBritetoOpen) && tmpfBritetoObj.IsPortOpen) tmpfBritetoObj.ClosePort();
					}
				}
				catch (Exception ex)
				{
					M_BtSetFailed = true;
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Only when the check type is 01, encodes the name with Encoding.Default and rejects it if
		/// any byte is above 128. In a Western code page "é" is 0xE9 = 233 and fails, while plain
		/// ASCII passes. An empty name and other check types pass.
		/// </summary>
		private bool Action_CheckBtName(ref string tmpfTip)
		{
			bool res = false;

			
			tmpfTip = "";
			
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtName_ValueTypeWhenBeforeSetCheck == GlobalConstVar.CV_Permission_Set_BtName_ValueTypeWhenBeforeSetCheck01_Byte000To128)
			{
				string tTxt = txtLymc.Text;
				byte[] tTxtByte = System.Text.Encoding.Default.GetBytes(tTxt);
				for (int i = 0; i < tTxtByte.Length; i++)
				{
					if (tTxtByte[i] < 0 || tTxtByte[i] > 128)
					{
						tmpfTip = PrinterConfigure.ResourceMine.BTNameError;
						return false;
					}
				}
			}

			res = true;
			return res;
		}




		/// <summary>
		/// Validates the name first and stops, showing the tip if there is one; otherwise writes
		/// with unlock, save and the model's reset flag. It then shows the wait-for-restart message
		/// for listed models, or the plain success message.
		/// </summary>
		private void btnSetBtName_Click(object sender, EventArgs e)
		{
			bool res = false;
			string tip = "";

			res = Action_CheckBtName(ref tip);
			if (res == false)
			{
				if (string.IsNullOrEmpty(tip) == false)
				{
					GlobalCmnVar.ShowDefMsg(tip);
				}
				return;
			}
			
			DevData tmpfDevDt = null;
			try
			{
				tmpfDevDt = new DevData();
				M_BtSetFailed = false;
				Action_SetBtName(printer, ref tmpfDevDt, true, true, true, true, M_Bt_NeedToSendResetrinterCmdWhenSet);
				if (M_BtSetFailed == true)
				{
					return;
				}
				if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_Bt_TipWhenSetSucc__WaitBritetoToRestart) == true)
				{
					GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00210097_14);
				}
				else
				{
					GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00210097_12);
				}
			}
			finally
			{
				GlobalCmnVar.FreeObj(tmpfDevDt);
			}
		}

		/// <summary>
		/// Returns false with a message if the 4-length rule is on and the trimmed password is not
		/// exactly BT_Permission_Set_Password_ValueMaxLen04 long: "12 " trims to "12". With check
		/// type 01 it also fails on any Encoding.Default byte above 128.
		/// </summary>
		private bool CheckData_BtPwd(ref string tmpfErrInfo)
		{
			bool Res = true;
			tmpfErrInfo = "";
			
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtPwd_ValueLen4IsY)
			{
				if ((txtPassword.Text.Trim().Length) != GlobalConst.BT_Permission_Set_Password_ValueMaxLen04)
				{
					tmpfErrInfo = PrinterConfigure.ResourceMine.BTPWD4Len;
					Res = false;
					return Res;
				}
			}
			
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck == GlobalConstVar.CV_Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck01_Byte000To128)
			{
				string tTxt = txtPassword.Text;
				byte[] tTxtByte = System.Text.Encoding.Default.GetBytes(tTxt);
				for (int i = 0; i < tTxtByte.Length; i++)
				{
					if (tTxtByte[i] < 0 || tTxtByte[i] > 128)
					{
						tmpfErrInfo = PrinterConfigure.ResourceMine.BTPWDeError;
						Res = false;
						return Res;
					}
				}
			}

			return Res;
		}

		
		/// <summary>
		/// Like Action_SetBtName but for txtPassword. The value is checked first, and a failed
		/// check with a message shows it and returns before any port or device access.
		/// </summary>
		private void Action_SetBtPwd(BasePrinter tmpfBritetoObj, ref DevData tmpfDevDt, bool tmpfGetFromDevIsY, bool tmpfSetToDevIsY,
			bool tmpfUnlockPara, bool tmpfDOSaveParamZone, bool tmpfNeedToSendResetrinterCmdWhenSet)
		{
			bool needToODR = false;
			bool isBritetoOpen = false;
			
			string ReadDataErrType = "";
			bool dealWithResIsOk = false;
			bool gz1 = false;
			string SendDataToBriteto = "";

			bool toSendCmd = false;
			string tmpCheckDataErrInfo = "";
			
			if (M_ToSet_BtPwd == true)
			{
				toSendCmd = CheckData_BtPwd(ref tmpCheckDataErrInfo);
				if (toSendCmd == false && tmpCheckDataErrInfo != "")
				{
					System.Windows.Forms.MessageBox.Show(tmpCheckDataErrInfo);
					return;
				}
			}
			
			if (M_ToSet_BtPwd == true)
			{
				try
				{
					try
					{
						isBritetoOpen = tmpfBritetoObj.IsPortOpen;
						if (!isBritetoOpen)
						{
							needToODR = true;
							tmpfBritetoObj.OpenPort();
						}
						
						bool TmpCanUseDevReadSetKeyRes = true;
						bool TmpIsToReadDevInfo = false;
						int TmpDealWithKeyVuleTip = GlobalConstVar.CSKRState_Fail;
						bool SaveParamZone04Res = false;
						bool SaveParamZone04Tip = false;
						int SaveParamZone04Tip_DeReINum = 0;
						
						if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey)
						{
							if (tmpfUnlockPara && M_Area == GlobalConstVar.Area_0_Factory)
							{
								pg.DoActive(PrinterGDS.PARA_unlock_para);
							}
							
							// NumKey writes the trimmed password, at most 4 bytes; StrKey writes
							// the text untrimmed.
							m_DevIKeyCmds.SetVal(M_Area, Command_Key.PARA_bt_pwd, txtPassword.Text.Trim(), false, GlobalConstVar.CV_BtPwd_NumKeyByCommands_MaxLen4);
							
							if (TmpIsToReadDevInfo)
							{
								m_DevIKeyCmds.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, TmpCanUseDevReadSetKeyRes, ref TmpDealWithKeyVuleTip);
							}
							
							if (tmpfDOSaveParamZone)
							{
								m_DevIKeyCmds.DoActive(PrinterGDS.DO_save_param_zone);
								if (SaveParamZone04Res)
								{
									SaveParamZone04Tip = m_DevIKeyCmds.DevReadDoActiveRes_DoSaveParamZone(ref SaveParamZone04Tip_DeReINum);
								}

							}
							if (tmpfNeedToSendResetrinterCmdWhenSet)
							{
								m_DevIKeyCmds.DoActive(Command_Key.DO_reset_printer);
							}
						}
						else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType02_StrKey)
						{
							pg.SetVal(PrinterGDS.PARA_bt_pwd, txtPassword.Text, false);
						}
						else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType05_Cmd01Key)
						{
							if (tmpfGetFromDevIsY == true)
							{
								GlobalCmnVar.ZeroBytesMemory(ref tmpfDevDt.Temp_AryByte256Len01);
								
								GlobalDevBriteto.GetDataFromDev_CmdHex12Hex62(tmpfBritetoObj, ref tmpfDevDt.Temp_AryByte256Len01, ref ReadDataErrType, ref dealWithResIsOk, ref gz1);
								if (dealWithResIsOk == true)
								{
									GlobalCmnVar.DoSleep(100);
									
									GlobalDevBriteto.DataReceivedToVar_CmdHex12Hex62(tmpfBritetoObj, tmpfDevDt.Temp_AryByte256Len01, ref tmpfDevDt,
										GlobalCmnDalnerixVar.CurrBriteto.Permission_IsProgramType, GlobalCmnDalnerixVar.CurrBriteto.Permission_InternatCharSet_HighIdx);
									GlobalDevBriteto.VarToDataReceived_BtPwd_CmdHex12Hex63(ref tmpfDevDt.Temp_AryByte256Len01, ref tmpfDevDt,
										GlobalCmnDalnerixVar.CurrBriteto.Permission_IsProgramType, txtPassword.Text);
									if (tmpfSetToDevIsY == true)
									{
										GlobalDevBriteto.SetDataToDev_CmdHex12Hex63(tmpfBritetoObj, ref tmpfDevDt.Temp_AryByte256Len01, ref SendDataToBriteto);
									}
								}
							}
						}
					}
					finally
					{
						if (needToODR && (!isBritetoOpen) && tmpfBritetoObj.IsPortOpen) tmpfBritetoObj.ClosePort();
					}
				}
				catch (Exception ex)
				{
					M_BtSetFailed = true;
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Per-field password write with unlock, save and the model's reset flag, followed by the
		/// same success messages as the name button.
		/// </summary>
		private void btnSetBtPwd_Click(object sender, EventArgs e)
		{
			DevData tmpfDevDt = null;
			try
			{
				tmpfDevDt = new DevData();
				M_BtSetFailed = false;
				Action_SetBtPwd(printer, ref tmpfDevDt, true, true, true, true, M_Bt_NeedToSendResetrinterCmdWhenSet);
				if (M_BtSetFailed == true)
				{
					return;
				}
				if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_Bt_TipWhenSetSucc__WaitBritetoToRestart) == true)
				{
					GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00210097_14);
				}
				else
				{
					GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00210097_12);
				}
			}
			finally
			{
				GlobalCmnVar.FreeObj(tmpfDevDt);
			}
		}

		
		/// <summary>
		/// Writes chkSimplePairing with the same value mapping as the read: for value type 02
		/// checked is 1, for any other type checked is 0. There is no StrKey branch, so in that
		/// mode nothing is written.
		/// </summary>
		private void Action_SetBtSimplePairing(BasePrinter tmpfBritetoObj, ref DevData tmpfDevDt, bool tmpfGetFromDevIsY, bool tmpfSetToDevIsY,
			bool tmpfUnlockPara, bool tmpfDOSaveParamZone, bool tmpfNeedToSendResetrinterCmdWhenSet)
		{
			bool needToODR = false;
			bool isBritetoOpen = false;
			
			string ReadDataErrType = "";
			bool dealWithResIsOk = false;
			bool gz1 = false;
			string SendDataToBriteto = "";
			
			if (M_ToSet_BtSimplePairing == true)
			{
				try
				{
					try
					{
						isBritetoOpen = tmpfBritetoObj.IsPortOpen;
						if (!isBritetoOpen)
						{
							needToODR = true;
							tmpfBritetoObj.OpenPort();
						}
						
						if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey)
						{
							
							bool tmpfCanUseDevReadSetKeyRes = true, tmpfIsToReadDevInfo = false;
							int tmpfDealWithKeyVuleTip = GlobalConstVar.CSKRState_Fail;
							bool tmpfSaveParamZone04Res = false;
							bool tmpfSaveParamZone04Tip = false;
							int tmpfSaveParamZone04Tip_DeReINum = 0;
							
							if (tmpfUnlockPara && M_Area == GlobalConstVar.Area_0_Factory)
							{
								pg.DoActive(PrinterGDS.PARA_unlock_para);
							}
							
							if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtSimplePairing_ValueType == GlobalConstVar.CV_BtSimplePairing_ValueType_02_1IsY)
							{
								m_DevIKeyCmds.SetVal(M_Area, Command_Key.PARA_bt_need_pwd, (byte)(chkSimplePairing.Checked ? 1 : 0));
							}
							else
							{
								m_DevIKeyCmds.SetVal(M_Area, Command_Key.PARA_bt_need_pwd, (byte)(chkSimplePairing.Checked ? 0 : 1));
							}
							
							if (tmpfIsToReadDevInfo)
							{
								m_DevIKeyCmds.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, tmpfCanUseDevReadSetKeyRes, ref tmpfDealWithKeyVuleTip);
							}
							
							if (tmpfDOSaveParamZone)
							{
								m_DevIKeyCmds.DoActive(PrinterGDS.DO_save_param_zone);
								if (tmpfSaveParamZone04Res)
								{
									tmpfSaveParamZone04Tip = m_DevIKeyCmds.DevReadDoActiveRes_DoSaveParamZone(ref tmpfSaveParamZone04Tip_DeReINum);
								}

							}
							if (tmpfNeedToSendResetrinterCmdWhenSet)
							{
								m_DevIKeyCmds.DoActive(Command_Key.DO_reset_printer);
							}
						}
						else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType05_Cmd01Key)
						{
							if (tmpfGetFromDevIsY == true)
							{
								GlobalCmnVar.ZeroBytesMemory(ref tmpfDevDt.Temp_AryByte256Len01);
								
								GlobalDevBriteto.GetDataFromDev_CmdHex12Hex62(tmpfBritetoObj, ref tmpfDevDt.Temp_AryByte256Len01, ref ReadDataErrType, ref dealWithResIsOk, ref gz1);
								if (dealWithResIsOk == true)
								{
									GlobalCmnVar.DoSleep(100);
									
									GlobalDevBriteto.DataReceivedToVar_CmdHex12Hex62(tmpfBritetoObj, tmpfDevDt.Temp_AryByte256Len01, ref tmpfDevDt,
										GlobalCmnDalnerixVar.CurrBriteto.Permission_IsProgramType, GlobalCmnDalnerixVar.CurrBriteto.Permission_InternatCharSet_HighIdx);
									GlobalDevBriteto.VarToDataReceived_BtSimplePairing_CmdHex12Hex63(ref tmpfDevDt.Temp_AryByte256Len01, ref tmpfDevDt,
										GlobalCmnDalnerixVar.CurrBriteto.Permission_IsProgramType, chkSimplePairing.Checked);
									if (tmpfSetToDevIsY == true)
									{
										GlobalDevBriteto.SetDataToDev_CmdHex12Hex63(tmpfBritetoObj, ref tmpfDevDt.Temp_AryByte256Len01, ref SendDataToBriteto);
									}
								}
							}
						}
					}
					finally
					{
						if (needToODR && (!isBritetoOpen) && tmpfBritetoObj.IsPortOpen) tmpfBritetoObj.ClosePort();
					}
				}
				catch (Exception ex)
				{
					M_BtSetFailed = true;
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Per-field pairing write with unlock, save and the model's reset flag, followed by the
		/// same success messages as the name button.
		/// </summary>
		private void btnSetBtSimplePairing_Click(object sender, EventArgs e)
		{
			DevData tmpfDevDt = null;
			try
			{
				tmpfDevDt = new DevData();
				M_BtSetFailed = false;
				Action_SetBtSimplePairing(printer, ref tmpfDevDt, true, true, true, true, M_Bt_NeedToSendResetrinterCmdWhenSet);
				if (M_BtSetFailed == true)
				{
					return;
				}
				if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_Bt_TipWhenSetSucc__WaitBritetoToRestart) == true)
				{
					GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00210097_14);
				}
				else
				{
					GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00210097_12);
				}
			}
			finally
			{
				GlobalCmnVar.FreeObj(tmpfDevDt);
			}
		}

		/// <summary>
		/// Opens the port here if it is closed and reads the name from the device. Any exception,
		/// including from OpenPort, ends silently, and the port is closed only if this handler
		/// opened it.
		/// </summary>
		private void btnGetBtName_Click(object sender, EventArgs e)
		{
			bool needToODR = false;
			bool isBritetoOpen = false;
			DevData tmpfDevDt = null;

			try
			{
				try
				{
					tmpfDevDt = new DevData();
					isBritetoOpen = printer.IsPortOpen;
					if (!isBritetoOpen)
					{
						needToODR = true;
						printer.OpenPort();
					}
					Action_GetBtName(printer, ref tmpfDevDt, true);
				}
				finally
				{
					GlobalCmnVar.FreeObj(tmpfDevDt);
					if (needToODR && (!isBritetoOpen) && printer.IsPortOpen) printer.ClosePort();
				}
			}
			catch
			{
			}
		}

		private void btnGetBtPwd_Click(object sender, EventArgs e)
		{
			bool needToODR = false;
			bool isBritetoOpen = false;
			DevData tmpfDevDt = null;

			try
			{
				try
				{
					tmpfDevDt = new DevData();
					isBritetoOpen = printer.IsPortOpen;
					if (!isBritetoOpen)
					{
						needToODR = true;
						printer.OpenPort();
					}
					Action_GetBtPwd(printer, ref tmpfDevDt, true);
				}
				finally
				{
					GlobalCmnVar.FreeObj(tmpfDevDt);
					if (needToODR && (!isBritetoOpen) && printer.IsPortOpen) printer.ClosePort();
				}
			}
			catch
			{
			}
		}

		private void btnGetBtSimplePairing_Click(object sender, EventArgs e)
		{
			bool needToODR = false;
			bool isBritetoOpen = false;
			DevData tmpfDevDt = null;

			try
			{
				try
				{
					tmpfDevDt = new DevData();
					isBritetoOpen = printer.IsPortOpen;
					if (!isBritetoOpen)
					{
						needToODR = true;
						printer.OpenPort();
					}
					Action_GetBtSimplePairing(printer, ref tmpfDevDt, true, false);
				}
				finally
				{
					GlobalCmnVar.FreeObj(tmpfDevDt);
					if (needToODR && (!isBritetoOpen) && printer.IsPortOpen) printer.ClosePort();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Only for name value type 01 are typed characters filtered, by
		/// CharIsOkForBtName_ASC2From033To126; other types accept any key.
		/// </summary>
		private void txtLymc_KeyPress(object sender, KeyPressEventArgs e)
		{
			
			if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtName_ValueType == GlobalConstVar.CV_Permission_Set_BtName_ValueType01_ASC2From033To126)
			{
				if (GlobalCmnDalnerixVar.CurrBriteto.CharIsOkForBtName_ASC2From033To126(e.KeyChar) == false)
				{
					e.Handled = true;
				}
			}
			
		}

		/// <summary>
		/// Reads the small-app byte by numeric key, letting the command call open the port. It
		/// returns true with the parsed value only when both the call and the command result
		/// succeed. byte.Parse throws on a non-numeric or out-of-range reply, which the caller's
		/// catch turns into a message.
		/// </summary>
		private bool Action_ReadBtSmallApp_ByIKey(ref byte tmpfRes)
		{
			bool Res = false;

			bool CmdIsRight = false;
			bool ToOpenPort = false;
			int TheKeyType = GlobalConstVar.CVCmds_KeyType_00_Unknown;
			string TheKeyName = "";
			int TheKeyNameLen = 0;
			int SeleArea = 0;
			int TheCmdType = 0;
			int CmdLen = 0;
			int TimeOut = 0;
			string DevResInfo = "";
			int DevErrNum = 0;

			
			Res = false;
			
			CmdIsRight = false;
			// Unlike the simple-pairing read, this call asks Cmds_BritetoExecuteCmd_GetVal to open the
			// port itself.
			ToOpenPort = true;
			TheKeyType = GlobalConstVar.CVCmds_KeyType_01_NumKey;
			TheKeyName = GlobalConstKeyName.CV_KeyName_bt_small_app;
			TheKeyNameLen = TheKeyName.Length;
			SeleArea = M_Area;
			TheCmdType = GlobalConstVar.CVCmds_IKeyCmdType_01_Byte;
			CmdLen = 100;
			TimeOut = GlobalConstVar.CV_BritetoExecuteCmd_TimeOut_10Sec;
			DevResInfo = "";
			DevErrNum = 0;
			Res = GlobalCmdsVar.Cmds_BritetoExecuteCmd_GetVal(ref CmdIsRight, ToOpenPort, TheKeyType,
				TheKeyName, TheKeyNameLen, SeleArea, TheCmdType, CmdLen, TimeOut,
				ref DevResInfo, ref DevErrNum);
			if (Res == true)
			{
				if (CmdIsRight == true)
				{
					tmpfRes = byte.Parse(DevResInfo);
					return true;
				}
			}
			return false;
		}





		/// <summary>
		/// Reads only the fields whose per-field Get button is enabled, each with device fetch on.
		/// In Cmd01Key mode the buffer can be read up to three times, and each read refills all
		/// three controls. Errors are swallowed.
		/// </summary>
		private void Action_DoRead_BtInfo()
		{
			bool needToODR = false;
			
			bool isBritetoOpen = false;
			DevData tmpfDevDt = null;

			try
			{
				try
				{
					tmpfDevDt = new DevData();
					isBritetoOpen = printer.IsPortOpen;
					if (!isBritetoOpen)
					{
						needToODR = true;
						printer.OpenPort();
					}
					if (btnGetBtName.Enabled == true)
					{
						Action_GetBtName(printer, ref tmpfDevDt, true);
					}
					if (btnGetBtPwd.Enabled == true)
					{
						Action_GetBtPwd(printer, ref tmpfDevDt, true);
					}
					if (btnGetBtSimplePairing.Enabled == true)
					{
						Action_GetBtSimplePairing(printer, ref tmpfDevDt, true, false);
					}
					
				}
				finally
				{
					GlobalCmnVar.FreeObj(tmpfDevDt);
					
					if (needToODR && (!isBritetoOpen) && printer.IsPortOpen) printer.ClosePort();
				}
			}
			catch
			{
			}
		}

		private void btnGet_Click(object sender, EventArgs e)
		{
			Action_DoRead_BtInfo();
		}

		/// <summary>
		/// Only the name is checked here; the password is checked inside Action_SetBtPwd.
		/// </summary>
		private bool Action_Check_BtInfo(ref string tmpfTip)
		{
			bool res = true;

			
			tmpfTip = "";
			
			if (btnSetBtName.Enabled == true)
			{
				res = Action_CheckBtName(ref tmpfTip);
				if (res == false) return res;
			}



			return res;
		}


		/// <summary>
		/// Combined write behind btnSet: validates, unlocks once in NumKey mode, writes each field
		/// whose Set button is enabled with per-field unlock, save and reset off, then saves once
		/// and resets once if the model needs it. Field failures set M_BtSetFailed but the
		/// following fields are still written.
		/// </summary>
		private void Action_DoWrite_BtInfo()
		{
			bool res = false;
			string tip = "";
			DevData tmpfDevDt = null;
			

			
			res = Action_Check_BtInfo(ref tip);
			if (res == false)
			{
				if (string.IsNullOrEmpty(tip) == false)
				{
					GlobalCmnVar.ShowDefMsg(tip);
				}
				return;
			}
			

			try
			{
				tmpfDevDt = new DevData();

				if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey)
				{
					GlobalDevBriteto.DOUnlockPara(printer, pg, m_DevIKeyCmds, ref tip);
				}


				if (btnSetBtName.Enabled == true)
				{
					Action_SetBtName(printer, ref tmpfDevDt, true, true, false, false, false);
				}
				if (btnSetBtPwd.Enabled == true)
				{
					Action_SetBtPwd(printer, ref tmpfDevDt, true, true, false, false, false);
				}
				if (btnSetBtSimplePairing.Enabled == true)
				{
					Action_SetBtSimplePairing(printer, ref tmpfDevDt, true, true, false, false, false);
				}


				if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey)
				{
					GlobalDevBriteto.DoSaveParamZone(printer, pg, m_DevIKeyCmds, ref tip);
				}

				if (M_Bt_NeedToSendResetrinterCmdWhenSet)
				{
					m_DevIKeyCmds.DoActive(Command_Key.DO_reset_printer);
				}

			}
			finally
			{
				GlobalCmnVar.FreeObj(tmpfDevDt);
			}
		}

		/// <summary>
		/// Shows the wait-for-restart message for listed models and then goes on; a model in the
		/// restart-needed list gets that message and returns. Otherwise the plain success message
		/// follows, so a model in only the first list sees two messages.
		/// </summary>
		private void btnSet_Click(object sender, EventArgs e)
		{
			
			M_BtSetFailed = false;
			Action_DoWrite_BtInfo();
			if (M_BtSetFailed == true)
			{
				return;
			}

			if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_Bt_TipWhenSetSucc__WaitBritetoToRestart) == true)
			{
				GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00210097_14);
			}
			if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_Bt_TipWhenSetSucc__PleaseToRestartBriteto) == true)
			{
				GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00210097_13);
				return;
			}
			GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00210097_12);
		}


		/// <summary>
		/// Reads only multi-link, opening the port if needed; read errors are shown, while open and
		/// close errors are ignored.
		/// </summary>
		private void btnGetBtDuoLianJie_Click(object sender, EventArgs e)
		{
			DevData tmpfDevData = null;

			bool hasOpenPort = printer.IsPortOpen;
			try
			{
				if (!hasOpenPort) printer.OpenPort();
			}
			catch
			{
			}

			try
			{
				try
				{
					tmpfDevData = new DevData();
					Action_GetBtDuoLianJie(printer, ref tmpfDevData);
				}
				finally
				{
					GlobalCmnVar.FreeObj(tmpfDevData);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

			try
			{
				if ((!hasOpenPort) && printer.IsPortOpen) printer.ClosePort();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Repeats the load-time read without running Init1 again, so the name key and reset flag
		/// from the first load still apply.
		/// </summary>
		private void btnGetBtAll_Click(object sender, EventArgs e)
		{
			
			Action_DoRead();
		}








	}
}
