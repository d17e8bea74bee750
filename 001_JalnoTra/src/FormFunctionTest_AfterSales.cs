/*
 * Lists the configured printers and builds a printer object for the selected entry. It then
 * enables, hides and lays out each operation button according to the model name and port type
 * taken from the list text. Most operation buttons go through Do, which checks the selection,
 * rebuilds the printer object when portChanged is set, and corrects model names from firmware
 * queries. Do then runs the connection and name checks, opens the matching dialog or writes raw
 * commands, and closes the ports in a finally block. Action_FWUpdate follows the same path to
 * choose one of many firmware update types from ordered model lists. Whenever the selection
 * changes, the selected model is pushed into several global holders, and later code reads those
 * globals rather than the list control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.IO.Ports;
using System.IO;
using System.Reflection;
using System.Text;
using BRITETO.ControlsInfo.Res;
using BRITETO;
using BRITETO.Printer;
using BRITETO.ProvideBase;
using BRITETO.EntLib.Ports;
using BRITETO.PrinterSetting;
using BRITETO.Printer.Settings;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace JalnoTra
{
	/// <summary>
	/// The main function-test window. Designer fields and InitializeComponent are kept at the end
	/// of the class, and all behaviour is wired through the event handlers declared in between.
	/// </summary>
	public class FormFunctionTest_AfterSales : Form
	{
		[DllImport("kernel32.dll")]
		public static extern int WinExec(string exeName, int operType);

		/// <summary>
		/// Used only by FormFunctionTest_FormClosed to relaunch helper processes with the "Open"
		/// verb; the last argument 0 is the Win32 hide-window show command, so the relaunched
		/// process gets no visible window.
		/// </summary>
		[DllImport("shell32.dll")]
		public static extern int ShellExecute(IntPtr hwnd, StringBuilder lpszOp, StringBuilder lpszFile, StringBuilder lpszParams, StringBuilder lpszDir, int FsShowCmd);

		/// <summary>
		/// Model name wrapped in commas, for example ",ABC,", so that a Contains test against a
		/// list whose entries are wrapped the same way matches whole names only.
		/// CheckButtonRightsByPrinterType and its two helpers rebuild it from the list text, and Do
		/// and Action_FWUpdate overwrite it when firmware shows a variant model.
		/// </summary>
		private string strPrinterName = "";
		/// <summary>
		/// Passed into FormPrinterTest by Do together with the other role flags below.
		/// </summary>
		private bool isCustomer = true;
		/// <summary>
		/// Current printer object. SetCurrentPrinter replaces it whenever portChanged is true, and
		/// the font-download branch of Do can replace it again for one model list, so never cache
		/// it across calls.
		/// </summary>
		private BRITETO.Printer.BasePrinter printer = null;
		/// <summary>
		/// Rebuilt around the current printer on every pass through Do; the block-print and
		/// factory-setting branches send GDS commands through it.
		/// </summary>
		private BRITETO.Printer.PrinterGDS P_GDS = null;
		private BRITETO.Printer.PrinterGDS P_Key = null;
		/// <summary>
		/// True means the printer object no longer matches the list selection. It starts true so
		/// that the first action builds one, Act_PrinterListChanged sets it back to true, and
		/// SetCurrentPrinter or SetCurrentPort clear it.
		/// </summary>
		private bool portChanged = true;
		/// <summary>
		/// Role flags handed to the dialogs opened by Do; the printer-test dialog receives all four
		/// and the advanced-settings dialog receives the factory and dealer flags.
		/// </summary>
		private bool isFactory = false;
		private bool isDealer = false;
		private bool isTechnical = false;
		private bool isRAD = false;
		/// <summary>
		/// Copied from printer.SupportBidi on every pass through Do; image management and font
		/// download refuse to run when it is false.
		/// </summary>
		private bool isSupportBidi = false;
		/// <summary>
		/// Message texts loaded by setResouresPrinter from MyResources and reloaded after a culture
		/// change.
		/// </summary>
		private string choicePrinter = "";
		private string choiceCom = "";

		/// <summary>
		/// Secondary port built by SetCurrentPort. Do's finally block and the IO-test handler close
		/// it when it is open and switch off its asynchronous receive.
		/// </summary>
		private IPort currentPort = null;
		/// <summary>
		/// Receive buffer for DataReceivedAction; SetCurrentPort resets it to null so bytes from an
		/// earlier port are not mixed in.
		/// </summary>
		private byte[] dataReceived = null;
		/// <summary>
		/// Prefix placed before the event text in the port-error message built by portErrorAction.
		/// </summary>
		private string communicate = "";
		/// <summary>
		/// Set when FormFunctionTest_Load kills the matching helper process;
		/// FormFunctionTest_FormClosed relaunches only the processes whose flag is set.
		/// </summary>
		private bool _IsDALNERIX = false;
		private bool _IsKM = false;
		/// <summary>
		/// Guards the one-time capture of the first window size in Init1.
		/// CheckButtonRightsByPrinterType restores the captured size only once this is true, so
		/// selection changes before Init1 leave the size alone.
		/// </summary>
		private bool M_GetWidth_IsY = false;
		/// <summary>
		/// Outer and client sizes taken once, after Init1 has laid the form out; they are the base
		/// for every later resize on selection change.
		/// </summary>
		private int M_Width_OfOld = 0;
		private int M_Height_OfOld = 0;
		private int M_CWidth_OfOld = 0;
		private int M_CHeight_OfOld = 0;

		/// <summary>
		/// Bounds of grpBtnRgts saved by Init1. tabcMain, pnlMain_OpBtn and pnlMainB are given the
		/// same rectangle so that switching between these containers keeps the layout in place.
		/// </summary>
		private int M_tabcMain_Top = 0;
		private int M_tabcMain_Left = 0;
		private int M_tabcMain_Width = 0;
		private int M_tabcMain_Height = 0;
		/// <summary>
		/// Original tops from the designer. Act_SetPos_btnFWUpdate puts pnlToolA back at
		/// M_pnlToolA_Top whenever the tabbed layout is not used.
		/// </summary>
		private int M_btnFWUpdate_Top = 0;
		private int M_pnlToolA_Top = 0;

		/// <summary>
		/// Text shown in the status label by Action_SetToolStripStatusTip; in debug builds the
		/// timer copies it to the label again on every tick.
		/// </summary>
		private string toolStripStatusTip1 = "";
		/// <summary>
		/// Each SetVisible_ helper keeps an M_..._Visible mirror in step with its menu item.
		/// Reading the mirror gives the last value set, whereas a ToolStripItem reports Visible as
		/// false whenever its drop-down is not being shown.
		/// </summary>
		private void SetVisible_englishToolStripMenuItem(bool tmpVIsY)
		{
			M_englishToolStripMenuItem_Visible = tmpVIsY;
			this.englishToolStripMenuItem.Visible = tmpVIsY;
		}
		private void SetVisible_chineseToolStripMenuItem(bool tmpVIsY)
		{
			M_chineseToolStripMenuItem_Visible = tmpVIsY;
			this.chineseToolStripMenuItem.Visible = tmpVIsY;
		}
		private void SetVisible_chinesehToolStripMenuItem(bool tmpVIsY)
		{
			M_chinesehToolStripMenuItem_Visible = tmpVIsY;
			this.chinesehToolStripMenuItem.Visible = tmpVIsY;
		}
		private void SetVisible_PortugueseToolStripMenuItem(bool tmpVIsY)
		{
			M_PortugueseToolStripMenuItem_Visible = tmpVIsY;
			this.PortugueseToolStripMenuItem.Visible = tmpVIsY;
		}
		private void SetVisible_SpaishToolStripMenuItem(bool tmpVIsY)
		{
			M_SpaishToolStripMenuItem_Visible = tmpVIsY;
			this.SpaishToolStripMenuItem.Visible = tmpVIsY;
		}
		//-----
		private bool M_englishToolStripMenuItem_Visible = true;
		private bool M_chineseToolStripMenuItem_Visible = true;
		private bool M_chinesehToolStripMenuItem_Visible = true;
		private bool M_PortugueseToolStripMenuItem_Visible = true;
		private bool M_SpaishToolStripMenuItem_Visible = true;
		//
		private static string M_CBetaVerStr = GlobalDalnerixCfgVerOrOther.M_CBetaVerStr;
		//
		public void InitLanguage1()
		{
			mitemSetting.Text = GlobalLangVar.SLang_Pos_00010024_11; //"设置";
			mitemCfgSet.Text = GlobalLangVar.SLang_Pos_00010025_11; //"基本配置";
			mitemCheckBriteto.Text = GlobalLangVar.SLang_Pos_00010026_11; //"操作前，检查打印机型号";
			btnOpFwUpdate.Text = GlobalLangVar.SLang_All_00210030_11; //"固件升级(Op)";
			//
			if (GlobalUtilityVar.GIsDebug)
			{
				this.toolStripStatusTip1 = "";
				Action_SetToolStripStatusTip();
			}
			//
			tabpMain_OpBtn.Text = GlobalLangVar.SLang_All_00210222_11; //"操作按钮";
			tabpMain_Info.Text = GlobalLangVar.SLang_All_00210222_11;

			mitemTool.Text = GlobalLangVar.SLang_All_00210271_11; //"工具";
			// The two helper calls add the debug tag to the captions when the debug flag is on;
			// Init1 calls them again after making those items visible.
			InitLanguage1_mitemCommandsTest();
			mitemBritetoIoTest.Text = GlobalLangVar.SLang_All_00210269_11; //"Io测试功能";
			InitLanguage1_mitemUserDefinedA();
			//
			btnOfMainFm_PrintConfigInfo.Text = GlobalLangVar.SLang_All_00210337_11; //"打印配置信息";
			btnOfMainFm_PrintText.Text = GlobalLangVar.SLang_All_00210350_11; //"打印Demo";
			btnOfMainFm_btnStartLearn.Text = GlobalLangVar.SLang_All_00210338_11; //"学习标尺";
			btnOfMainFm_btnFrontLearn.Text = GlobalLangVar.SLang_All_00210339_11; //"向前学习";
			btnOfMainFm_btnFactorySetting.Text = GlobalLangVar.SLang_All_00210129_20; //"特殊功能";
			btnOfMainFm_btnHeadLength.Text = GlobalLangVar.SLang_All_00210169_11; //"求打印头长度"
		}
		/// <summary>
		/// Builds the caption of the user-defined-function item. When IsDbgF1OfRealIsY is true, the
		/// debug tag string is appended, so a tester can tell debug-only entries apart.
		/// </summary>
		public void InitLanguage1_mitemUserDefinedA()
		{
			string tmpLangStr = "";

			tmpLangStr = GlobalLangVar.SLang_All_00210352_11; //"用户指定的函数"

			if (GlobalUtilityVar.IsDbgF1OfRealIsY())
			{
				tmpLangStr = tmpLangStr + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr(); //"(TEST_f1Y)"
			}
		
			mitemUserDefinedA.Text = tmpLangStr;
		}
		/// <summary>
		/// Same caption scheme as InitLanguage1_mitemUserDefinedA, applied to the command-test menu
		/// item.
		/// </summary>
		public void InitLanguage1_mitemCommandsTest()
		{
			string tmpLangStr = "";

			tmpLangStr = GlobalLangVar.SLang_All_00210103_11; //"测试打印的命令"

			if (GlobalUtilityVar.IsDbgF1OfRealIsY())
			{
				tmpLangStr = tmpLangStr + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr(); //"(TEST_f1Y)"
			}
		
			mitemCommandsTest.Text = tmpLangStr;
		}
		//语种 - MyResources
		public void InitLanguage_MyResources()
		{
			GlobalLang_MyResources.HeadLength = MyResources.HeadLength;
			GlobalLang_MyResources.ReciveDataError = MyResources.ReciveDataError;
		}
		//语言
		public void Action_InitLanguage()
		{
			InitLanguage_MyResources();
            GlobalLang_MyResources.InitLanguage_MyResources();
            GlobalLang_ResourceMine.InitLanguage_ResourceMine();
            //
			GlobalLangVar.InitLanguage_ResourceMine_2();
			GlobalLangVar.InitLanguage();
			InitLanguage1();
			InitLanguage_btnMB2();
		}
		//Init
		public void Init1()
		{
			int tmpSetFormsize_CW = 0;
			int tmpSetFormsize_CH = 0;
			btnMore.Visible = false;
			if (GlobalUtilityVar.GIsDebug)
			{
				btnMore.Visible = true;
			}
			mitemSetting.Visible = GlobalCmnDalnerixVar.OemTC.MitemSetting_Visible;
			mitemCfgSet.Visible = GlobalCmnDalnerixVar.OemTC.MitemCfgSet_Visible;
			mitemCheckBriteto.Visible = GlobalCmnDalnerixVar.OemTC.MitemCheckBriteto_Visible;
			mitemCheckBriteto.Checked = true;
            //
            if (Act_GetIsFactory() && (GlobalCmnDalnerixVar.OemTC.MitemTool_VisibleIsY == 1))
            {
                mitemTool.Visible = true;
            }
            else
            {
                mitemTool.Visible = false;
            }

            if (Act_GetIsFactory() && (GlobalCmnDalnerixVar.OemTC.MitemCommandsTest_VisibleIsY == 1))
            {
                mitemCommandsTest.Visible = true;
            }
            else
            {
                mitemCommandsTest.Visible = false;
            }

            // The debug flag overrides the factory rule for the command-test item and re-applies
            // its caption so the debug tag shows.
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                mitemCommandsTest.Visible = true;
                InitLanguage1_mitemCommandsTest();
            }

            if (Act_GetIsFactory() && (GlobalCmnDalnerixVar.OemTC.MitemBritetoIoTest_VisibleIsY == 1))
            {
                mitemBritetoIoTest.Visible = true;
            }
            else
            {
                mitemBritetoIoTest.Visible = false;
            }

            mitemUserDefinedA.Visible = false;
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                mitemUserDefinedA.Visible = true;
                InitLanguage1_mitemUserDefinedA();
            }
            //
            M_btnFWUpdate_Top = btnFWUpdate.Top;
            M_pnlToolA_Top = pnlToolA.Top;
            Act_SetPos_btnFWUpdate();

			//
			if (GlobalUtilityVar.GIsDebug)
			{
				// The width repeats the group's left margin on the right as well; for example,
				// Left 10 and Width 400 give a client width of 420.
				tmpSetFormsize_CW = grpBtnRgts.Left + grpBtnRgts.Width + grpBtnRgts.Left;
				tmpSetFormsize_CH = btnFWUpdate.Top + btnFWUpdate.Height + 12 + statusStripA.Height;
			}
			//
			tabControlA.Visible = false;
			if (GlobalUtilityVar.GIsDebug)
			{
				this.FormBorderStyle = FormBorderStyle.Sizable;
				tabControlA.Visible = true;
				tabControlA.BringToFront();
				tabControlA.Left = tmpSetFormsize_CW;
				tabControlA.Top = this.ucPrinterListWithConfigure1.Top;
				tabControlA.Height = ClientSize.Height - tabControlA.Top - statusStripA.Height;
                //
                AddALineToRichTextBoxA("...");
                tmpSetFormsize_CW = grpBtnRgts.Left + grpBtnRgts.Width + grpBtnRgts.Left + tabControlA.Width;
                tmpSetFormsize_CH = this.Height;
                // CV_SetFormsize__02_CWH makes SetFormsize_When1 set ClientSize, so the width
                // computed above is the inner width and excludes the borders.
                SetFormsize_When1_Dbg(tmpSetFormsize_CW, tmpSetFormsize_CH, GlobalConstVar.CV_SetFormsize__02_CWH);
            }
            else
            {
                tmpSetFormsize_CW = grpBtnRgts.Left + grpBtnRgts.Width + grpBtnRgts.Left;
                // In normal builds the client height ends 12 pixels below pnlToolA plus the status
                // strip, as computed by GetHeightByRelative1_FormClientHeight_AfterSetPnlToolAPos.
                tmpSetFormsize_CH = GetHeightByRelative1_FormClientHeight_AfterSetPnlToolAPos();
                SetFormsize_When1_Normal(tmpSetFormsize_CW, tmpSetFormsize_CH, GlobalConstVar.CV_SetFormsize__02_CWH);
            }
			//
			if (M_GetWidth_IsY == false)
			{
				M_GetWidth_IsY = true;
				M_CWidth_OfOld = this.ClientSize.Width;
				M_CHeight_OfOld = this.ClientSize.Height;
				M_Width_OfOld = this.Width;
				M_Height_OfOld = this.Height;
			}
			//
			M_tabcMain_Top = grpBtnRgts.Top;
			M_tabcMain_Left = grpBtnRgts.Left;
			M_tabcMain_Width = grpBtnRgts.Width;
			M_tabcMain_Height = grpBtnRgts.Height;
			//
			tabcMain.Parent = this;
			tabcMain.Visible = false;
			tabcMain.Top = M_tabcMain_Top;
			tabcMain.Left = M_tabcMain_Left;
			tabcMain.Width = M_tabcMain_Width;
			tabcMain.Height = M_tabcMain_Height;
			//
			pnlMain_OpBtn.Parent = this;
			pnlMain_OpBtn.Visible = false;
			pnlMain_OpBtn.Top = M_tabcMain_Top;
			pnlMain_OpBtn.Left = M_tabcMain_Left;
			pnlMain_OpBtn.Width = M_tabcMain_Width;
			pnlMain_OpBtn.Height = M_tabcMain_Height;
			//
			if (GlobalCmnDalnerixVar.OemTC.M_MainFm_grpBtnRgts_SupportStyle == GlobalConstVar.CV_MainFm_grpBtnRgts_SupportStyle__02_IsN)
			{
				grpBtnRgts.Visible = false;
			}
			//
			pnlMainB.Visible = false;
			pnlMainB.Top = M_tabcMain_Top;
			pnlMainB.Left = M_tabcMain_Left;
			pnlMainB.Width = M_tabcMain_Width;
			pnlMainB.Height = M_tabcMain_Height;
			if (GlobalCmnDalnerixVar.OemTC.M_MainFm_pnlMainB_SupportStyle__Type == GlobalConstVar.CV_MainFm_pnlMainB_SupportStyle__01_IsY)
			{
				pnlMainB.Visible = true;
			}
			//
			if (Standard.company == OemCompany.ProtocolTestingToolA_Company)
			{
				FormMain_PtcTstA.CreateGFrmMain_PtcTstA();
				if (FormMain_PtcTstA.GCreateIs_OfFrmMain_PtcTstA == true)
				{
					FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.Parent = this;
					FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.BringToFront();
					FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.Top = 0;
					FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.Left = 0;
					FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.Width = ClientSize.Width;
					FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.Height = ClientSize.Height;
				}
			}
			else if (Standard.company == OemCompany.UpDataSpeedTest_Company)
			{
				FormMain_Udst.CreateGFrmMain_Udst();
				if (FormMain_Udst.GCreateIs_OfFrmMain_Udst == true)
				{
					FormMain_Udst.GFrmMain_Udst.pnlMain.Parent = this;
					FormMain_Udst.GFrmMain_Udst.pnlMain.BringToFront();
					FormMain_Udst.GFrmMain_Udst.pnlMain.Top = 0;
					FormMain_Udst.GFrmMain_Udst.pnlMain.Left = 0;
					FormMain_Udst.GFrmMain_Udst.pnlMain.Width = ClientSize.Width;
					FormMain_Udst.GFrmMain_Udst.pnlMain.Height = ClientSize.Height;
				}
			}
        }
		//==================================================================================================================================
		private void SetFormsize_When1_Normal(int tmpfW1, int tmpfH1, int tmpfType)
		{
			this.SetFormsize_When1(tmpfW1, tmpfH1, tmpfType);
		}
		private void SetFormsize_When1_Dbg(int tmpfW1, int tmpfH1, int tmpfType)
		{
			SetFormsize_When1(tmpfW1, tmpfH1, tmpfType);
		}
		/// <summary>
		/// CV_SetFormsize__02_CWH sets the client area, which excludes the title bar and borders,
		/// and CV_SetFormsize__01_WH sets the outer size. Any other type value leaves the size
		/// unchanged.
		/// </summary>
		private void SetFormsize_When1(int tmpfW1, int tmpfH1, int tmpfType)
		{
			//
			if (tmpfType == GlobalConstVar.CV_SetFormsize__02_CWH)
			{
				this.ClientSize = new Size(tmpfW1, tmpfH1);
				return;
			}
			//
			if (tmpfType == GlobalConstVar.CV_SetFormsize__01_WH)
			{
				this.Width = tmpfW1;
				this.Height = tmpfH1;
				return;
			}
		}
		/// <summary>
		/// Same two size modes as SetFormsize_When1; it is used whenever a printer selection or a
		/// pnlMainB relayout changes the size.
		/// </summary>
		private void SetFormsize_WhenSelectpriner(int tmpfW1, int tmpfH1, int tmpfType)
		{
            if (tmpfType == GlobalConstVar.CV_SetFormsize__02_CWH)
            {
                this.ClientSize = new Size(tmpfW1, tmpfH1);
                return;
            }
            //
            if (tmpfType == GlobalConstVar.CV_SetFormsize__01_WH)
            {
                this.Width = tmpfW1;
                this.Height = tmpfH1;
                return;
            }
        }
		//
		public int GetHeightByRelative1_FormClientHeight_AfterSetPnlToolAPos()
		{
			int tempHeight = 0;

            tempHeight = pnlToolA.Top + pnlToolA.Height + 12 + statusStripA.Height;

			return tempHeight;
		}
		//
		public bool Action_CheckSetCurrentPrinter(bool tmpfShowMsgIsY)
		{
			bool Act_CheckSetCurrentPrinter = false;
			//
			if (!ucPrinterListWithConfigure1.SelectedPrinter())
			{
				if (tmpfShowMsgIsY == true)
				{
					MessageBox.Show(this.choicePrinter);
				}
				return Act_CheckSetCurrentPrinter;
			}
			if (portChanged == true)
			{
				SetCurrentPrinter();
			}
			//
			if (GlobalDevBriteto.MYPriObjIsNull())
			{
				GlobalDevBriteto.MY_SetPrinter(printer);
			}
			//
			Act_CheckSetCurrentPrinter = true;
			return Act_CheckSetCurrentPrinter;
		}
		//
		private void SetChoiceToolStripMenuItem_Visible_AllLangToN()
		{
			SetChoiceToolStripMenuItem_Visible_AllLang(false);
		}
		private void SetChoiceToolStripMenuItem_Visible_AllLang(bool tmpfVisible)
		{
			choiceToolStripMenuItem.Visible = tmpfVisible;
			SetVisible_englishToolStripMenuItem(tmpfVisible);
			SetVisible_chineseToolStripMenuItem(tmpfVisible);
			SetVisible_chinesehToolStripMenuItem(tmpfVisible);
			SetVisible_PortugueseToolStripMenuItem(tmpfVisible);
			SetVisible_SpaishToolStripMenuItem(tmpfVisible);
		}
        //==================================================================================================================
        BRITETO.Printer.Obj_Ult_ManageDynamicA M_Obj_Ult_ManageDynamicA_MB = new Obj_Ult_ManageDynamicA();
		//
		public FormFunctionTest_AfterSales()
		{
			InitializeComponent();
			// Removes the language prefix from the designer title before any version text is
			// appended.
			this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);
			//
			bool IsDebug_ByTest = false;
			//===测试时-关掉
			if (GlobalUtilityVar.GIsDebug && printer != null)
			{
				printer.Get_iWhichProtocol_01_Temp();
			}
			//
			string tmpCurrentCulture_Name = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
			//
			GlobalLangVar.MY_CurCulture = tmpCurrentCulture_Name;
			//
			setResouresPrinter();
			Action_InitLanguage();
			// CurrentCulture sets this back to true just before it closes the form after a
			// language change.
			Program.isRun = false;
			// From here on every change of selection in the printer list goes through
			// Act_PrinterListChanged.
			ucPrinterListWithConfigure1.PrinterListChanged += new EventHandler(PrinterListChanged);
			//
			GlobalDevBriteto.MY_ucPrinterListWithConfigure1 = ucPrinterListWithConfigure1;
			//
			IsInDesighMode();
			//
			string tmpStrA2 = "";
			//
			if (IsDebug_ByTest == false)
			{
                if (Standard.company == OemCompany.ProtocolTestingToolA_Company)
                {
                    IsDebug_ByTest = true;
                    tmpStrA2 = "";
                    tmpStrA2 = GlobalUtilityVar.GetLangDStr("协议测试工具") + " " + GetVersion_1(); //"协议测试工具";
                    this.Text = tmpStrA2;
                }
                else if (Standard.company == OemCompany.UpDataSpeedTest_Company)
				{
					IsDebug_ByTest = true;
					tmpStrA2 = "";
					tmpStrA2 = GlobalUtilityVar.GetLangDStr("USB上行速度测试工具") + " " + GetVersion_1(); //"USB上行速度测试工具";
					this.Text = tmpStrA2;
				}
                else if (Standard.company == OemCompany.RallaBex)
                {
                    IsDebug_ByTest = true;
                    tmpStrA2 = "";
                    tmpStrA2 = GlobalLangVar.SLang_All_002311273_11 + " " + GetVersion_1();
                    this.Text = tmpStrA2;
                }
            }
            //
            if (IsDebug_ByTest == false)
			{
                // The standalone title is the standalone suffix, the function-test label, an
                // optional " For " plus the OEM name, and then the version label and version, each
                // part separated by " -- ".
                if (GlobalCmnDalnerixVar.OemTC.StandAloneEditionIsY)
                {
                    tmpStrA2 += GlobalLangVar.SLang_All_00210171_20; //"-单机版";
					//
                    tmpStrA2 += " -- " + GlobalLangVar.SLang_All_00210170_11; //"打印机功能测试";
					//
					if (!String.IsNullOrEmpty(GlobalCmnDalnerixVar.OemTC.BritetoNameForStandAlone))
					{
						tmpStrA2 += " For " + GlobalCmnDalnerixVar.OemTC.BritetoNameForStandAlone;
					}
					tmpStrA2 += " -- " + GlobalLangVar.SLang_All_00210171_21 + GetVersion_1(); //"版本:"

                    this.Text = tmpStrA2;
                    IsDebug_ByTest = true;
                }
            }
			
			if (IsDebug_ByTest == false)
			{
                // When the executable name matches, the designer title is followed directly by the
                // version, then the optional beta suffix, then the factory-mode tag in
                // parentheses.
                if (GlobalUtilityVar.GExeFileNameWithoutExt == "DALNERIX.Utility")
                {
                    tmpStrA2 = "";
                    tmpStrA2 += this.Text;
                    //
                    tmpStrA2 += GetVersion_1();

                    if ((Standard.BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory) && (String.IsNullOrEmpty(M_CBetaVerStr) == false))
                    {
                        tmpStrA2 = tmpStrA2 + "." + M_CBetaVerStr;
                    }

                    if (Act_GetIsFactory() && (Standard.company == OemCompany.BRITETO) && (Standard.BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory))
                    {
                        tmpStrA2 = tmpStrA2 + " (" + GlobalLangVar.GetSLang_FactoryMode() + ")";
                    }
                    this.Text = tmpStrA2;
                }
                else
                {
                    this.Text = this.Text + GetVersion_1();
                }

                // Passing false leaves the title unchanged; FormFunctionTest_Load calls the method
                // again with true, and the title is replaced for the three listed OEM companies.
                SetFormFunctionTestText(false);
				IsDebug_ByTest = true;
			}
			//
			menuStrip1.Visible = true;
			btnChangeLange.Visible = false;
			menuStrip1.Visible = false;
			btnFWUpt.Visible = false;
            //
            SetVisible_PortugueseToolStripMenuItem(false);
			SetVisible_SpaishToolStripMenuItem(false);
            //
            Init1();
			//==============
			//===测试时-关掉
			if (GlobalUtilityVar.GIsDebug && printer != null)
			{
				printer.Get_iWhichProtocol_01_Temp();
			}
		}
		//
		private void Test_LangVisibleSetOrOther()
		{
			//
			if ((M_englishToolStripMenuItem_Visible == false) && GlobalUtilityVar.IsDbgF1OfRealIsY())
			{
				//
				SetVisible_englishToolStripMenuItem(true);
				englishToolStripMenuItem.Text = GlobalLangVar.SLang_All_00210181_11 + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr(); //"English"
			}
            //
            if ((M_chineseToolStripMenuItem_Visible == false) && GlobalUtilityVar.IsDbgF1OfRealIsY())
			{
				//
				SetVisible_chineseToolStripMenuItem(true);
				chineseToolStripMenuItem.Text = GlobalLangVar.SLang_All_00210181_12 + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr(); //"简体中文"
			}
			//
            if ((M_chinesehToolStripMenuItem_Visible == false) && GlobalUtilityVar.IsDbgF1OfRealIsY())
			{
				//
				SetVisible_chinesehToolStripMenuItem(true);
				chinesehToolStripMenuItem.Text = GlobalLangVar.SLang_All_00210181_13 + "(TEST_ISDBGF1OFREALISY)"; //"繁體中文(... - 显示)"
			}
			//
			if ((M_PortugueseToolStripMenuItem_Visible == false) && GlobalUtilityVar.IsDbgF1OfRealIsY())
			{
				//
				SetVisible_PortugueseToolStripMenuItem(true);
				PortugueseToolStripMenuItem.Text = GlobalLangVar.SLang_All_00210181_17 + "(TEST_x 葡萄牙语)" + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr(); //"葡萄牙语(... - 显示)"
			}
			//
            if ((M_SpaishToolStripMenuItem_Visible == false) && GlobalUtilityVar.IsDbgF1OfRealIsY())
			{
				//
				SetVisible_SpaishToolStripMenuItem(true);
				SpaishToolStripMenuItem.Text = GlobalLangVar.SLang_All_00210181_14 + "(TEST_x 西班牙语)" + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr(); //"西班牙语(... - 显示)"
			}
		}
		//
		public void SetFormFunctionTestText(bool tmpfSetIs)
		{
			//
			string strVersion = "";
			//
			if (tmpfSetIs == true)
			{
				strVersion = GetVersion_1();
				if (Standard.company == OemCompany.WELTENORPosBillPrinter)
				{
					this.Text = GlobalLangVar.SLang_Pos_00020002_11 + @" For Pos" + " -- " + GlobalLangVar.SLang_Pos_00020003_11 + strVersion;
				}
				else if (Standard.company == OemCompany.DALNERIXForPOS_Company)
				{
					this.Text = GlobalLangVar.SLang_Pos_00020002_11 + " -- " + "DALNERIX" + @" For Pos" + " -- " + GlobalLangVar.SLang_Pos_00020003_11 + strVersion;
				}
				else if (Standard.company == OemCompany.DALNERIXPrinter_Company)
				{
					this.Text = GlobalLangVar.SLang_Pos_00020002_11 + " -- " + "DALNERIX" + @" -- " + GlobalLangVar.SLang_Pos_00020003_11 + strVersion;
				}
			}
		}
		//
		public FormFunctionTest_AfterSales(string[] args)
			: this()
		{
			//===测试时-关掉
			if (GlobalUtilityVar.GIsDebug && printer != null)
			{
				printer.Get_iWhichProtocol_01_Temp();
			}
			//===测试时-关掉
			if (GlobalUtilityVar.GIsDebug && printer != null)
			{
				printer.Get_iWhichProtocol_01_Temp();
			}
		}
		/// <summary>
		/// The OEM version string wins when configured. Otherwise DALNERIX builds use the version
		/// for their printer-list style, and everything else falls back to the assembly version.
		/// </summary>
		private string GetVersion_1()
		{
			string getVersion = "";
			bool tmpStateIsDone = false;
			//
			if (!tmpStateIsDone)
			{
				if (GlobalCmnDalnerixVar.OemTC.M_Version_State == GlobalConstVar.CV_Version_State__01_OemCo)
				{
					getVersion = GlobalCmnDalnerixVar.OemTC.M_Version_Str;
					tmpStateIsDone = true;
				}
			}
			//
			if (!tmpStateIsDone)
			{
				if (Standard.company == OemCompany.BRITETO)
				{
					if (Standard.BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory)
					{
						getVersion = GlobalDalnerixCfgVerOrOther.Version_DalnerixFactory;
						tmpStateIsDone = true;
					}
					else if (Standard.BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__02_DalnerixPosPrts)
					{
						getVersion = GlobalDalnerixCfgVerOrOther.Version_DalnerixPosPrts;
						tmpStateIsDone = true;
					}
				}
			}
			//
			if (!tmpStateIsDone)
			{
				getVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			}
			//
			return getVersion;
		}
		//
		private void ReadBritetoBasicInfo(ref bool tmpfResSuccIsY, BasePrinter tmpfBritetoObj, bool tmpfToOpenPort, ref string tmpfMsgForShow, ref string tmpfBritetoMachineCode_Str, ref bool tmpfBritetoMachineCode_SuccIsY, ref bool tmpfBritetoMachineCode_SameIsY)
		{
			tmpfResSuccIsY = true;
			//-
			tmpfMsgForShow = "";
			//
			tmpfBritetoMachineCode_Str = "";
			tmpfBritetoMachineCode_SuccIsY = false;
			tmpfBritetoMachineCode_SameIsY = false;
			//---
			bool tempState = false;
			//
			string tempReadStr = "";
			string tempOleStr = "";
			//
			bool tmpStateRes_GetBritetoMachineCode = false;
			//
			string tmpPrinterModelName_Mac_TrueTypeFont_HM_A400 = GlobalDalnerixVar.PrinterBasName;
			//---
			try
			{
				if (tmpfToOpenPort)
				{
					tmpfBritetoObj.OpenPort();
				}

				//
				if (GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName, GlobalConst.FTN_BritetoMachineCode_ToDoGet__01_IsY))
				{
					// This passes the member printer, not tmpfBritetoObj. The two are the same object
					// only when called from Do.
					tempState = GlobalDevBriteto.GetBritetoMachineCode(ref tempReadStr, printer, null, null, ref tempOleStr, tmpStateRes_GetBritetoMachineCode);
					if (tempState)
					{
						// The trimmed code is returned to the caller even when it does not match
						// any expected value.
						tempReadStr = tempReadStr.Trim();
						tmpfBritetoMachineCode_Str = tempReadStr;
						tmpfBritetoMachineCode_SuccIsY = true;
					}
					//
					if (tmpPrinterModelName_Mac_TrueTypeFont_HM_A400 == GlobalPrintConst.GetBas__CModelName_HM_A400())
                    {
						if ((tempReadStr == GlobalPrintConst.GetMachineCode1_CModelName_HM_A400()) || (String.IsNullOrEmpty(tempReadStr)) || (!tempState))
						{
							tmpfResSuccIsY = true; //机型同
							tmpfBritetoMachineCode_SameIsY = true;
							GlobalDalnerixVar.PrinterBasName__01 = GlobalPrintConst.GetBas__CModelName_HM_A400();
						}
						else if (!String.IsNullOrEmpty(tempReadStr))
						{
							tmpfResSuccIsY = true;
							tmpfBritetoMachineCode_SameIsY = true;
							GlobalDalnerixVar.PrinterBasName__01 = GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3();
						}
					}
				}
			}
			finally
			{
				// The port is closed only when this method opened it, so a port the caller already
				// had open stays open; an exception still propagates after the close.
				if (tmpfToOpenPort)
				{
					tmpfBritetoObj.ClosePort();
				}
			}
		}
		/// <summary>
		/// Runs ReadBritetoBasicInfo and then, for listed models, reapplies per-model parameters,
		/// because the read may have changed PrinterBasName__01.
		/// </summary>
		private void Action_DoForAll(ref bool tmpfResSuccIsY, BasePrinter tmpfBritetoObj, bool tmpfToOpenPort, ref string tmpfMsgForShow, ref string tmpfBritetoMachineCode_Str, ref bool tmpfBritetoMachineCode_SuccIsY, ref bool tmpfBritetoMachineCode_SameIsY)
		{
			tmpfResSuccIsY = true;
			//
			ReadBritetoBasicInfo(ref tmpfResSuccIsY, tmpfBritetoObj, tmpfToOpenPort, ref tmpfMsgForShow, ref tmpfBritetoMachineCode_Str, ref tmpfBritetoMachineCode_SuccIsY, ref tmpfBritetoMachineCode_SameIsY);
            //
            if (GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName, GlobalConst.FTN_DoAfterInitPara_1__When_DoForAll))
			{
				GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
			}
		}
		//
		private void Do(object sender, EventArgs e)
		{
			string tmpModelNameOld = "";
			//===测试时-关掉
			bool IsDebug_MySet_DevBritetoIsOk = true;
			bool ResState_DoForAllIsSucc = false;
			string tmpMsgForShow = "";
			bool tmpBritetoMachineCode_SuccIsY = false;
			bool tmpBritetoMachineCode_SameIsY = false;
			string tmpStr = "";

			//===测试时-关掉
			if (GlobalUtilityVar.GIsDebug && printer != null)
			{
				printer.Get_iWhichProtocol_01_Temp();
			}
			//===测试时-关掉
			if (GlobalUtilityVar.GIsDebug)
			{
				// The debug prompt lets a tester skip the CanClaimPort check below.
				if (GlobalCmnVar.ShowDefQry("Set DevBritetoIsOk To False?"))
				{
					IsDebug_MySet_DevBritetoIsOk = false;
				}
			}
			// Two nested try blocks: the inner catch hands any exception to the exception handler,
			// and the outer finally closes the ports on every exit, early returns included.
			try
			{
			try
			{
				if (!ucPrinterListWithConfigure1.SelectedPrinter())
				{
					MessageBox.Show(this.choicePrinter);
					return;
				}
                //
                if (portChanged == true)
                {
                    // The printer is rebuilt only when the list selection changed since the last
                    // build; otherwise the existing object and its state are reused.
                    SetCurrentPrinter();
                }
                if (printer != null)
                {
                    //TP585系列
                    if (GlobalConst.TP585L_NewVersion.Contains(strPrinterName))
                    {
                        byte[] getKey = new byte[] { 27, 28, 38, 32, 86, 49, 32, 103, 101, 116, 107, 101, 121, 13, 10, 0x00, 0x6e, 0x00, 0x01 };
                        printer.WriteData(getKey, 0, getKey.Length);
                        Thread.Sleep(100);
                        byte[] result1 = new byte[2];
                        //
                        int n = printer.ReadData(ref result1);
                        if (n == 0)
                        {
                            btnManageImage.Enabled = false;
                            btnDownloadImageFMode.Enabled = true;
                        }
                    }
                    //
                    printer.ReadOldData();
                }
                //
                int tmpReadTimeout_DoByTest_1 = printer.ReadTimeout;
                GlobalUtilityVar.TempLog(tmpReadTimeout_DoByTest_1.ToString());
                //
				string sel = ucPrinterListWithConfigure1.lstPrinter.SelectedValue.ToString().Trim();
				DataRow dr = ucPrinterListWithConfigure1.dtPrinters.Select("ID='" + sel + "'")[0];
                //
				isSupportBidi = printer.SupportBidi;
				if (IsDebug_MySet_DevBritetoIsOk)
				{
					if (!printer.CanClaimPort)
					{
						MessageBox.Show(choiceCom);
						return;
					}
				}

				//
				if (printer != null)
				{
					// Renames the model from its firmware version: CheckVersionESC("2.00.00")
					// returning false selects the "-F" variant and true selects the base name. The
					// printer, GlobalDevBriteto and strPrinterName are all updated, so the list
					// tests later in this call use the corrected name. Button rights are not
					// recomputed here.
					if (printer.ModelName == "ELDATRO i9")
					{
						GlobalConst.Isi9Cut = !printer.CheckVersionESC("2.00.00");
					}
					if (printer.ModelName == "TP809" || printer.ModelName == "TP809-F")
					{
						if (!printer.CheckVersionESC("2.00.00"))
						{
							printer.ModelName = "TP809-F";
							GlobalDevBriteto.ModelName = "TP809-F";
							strPrinterName = ",TP809-F,"; //更新
						}
						else
						{
							printer.ModelName = "TP809";
							GlobalDevBriteto.ModelName = "TP809";
							strPrinterName = ",TP809,"; //更新
						}
					}
					if (printer.ModelName == "TP80BE" || printer.ModelName == "TP80BE-F")
					{
						if (!printer.CheckVersionESC("2.00.00"))
						{
							printer.ModelName = "TP80BE-F";
							GlobalDevBriteto.ModelName = "TP80BE-F";
							strPrinterName = ",TP80BE-F,"; //更新
						}
						else
						{
							printer.ModelName = "TP80BE";
							GlobalDevBriteto.ModelName = "TP80BE";
							strPrinterName = ",TP80BE,"; //更新
						}
					}
					// Three connection switches pick the variant: only network gives the first
					// name, the two wireless switches without network give the "-W" name, and all
					// three give the third name. Any other combination keeps the name as it was.
					if (GlobalConst.PrinterType_TP80NS.Contains("," + GlobalDevBriteto.ModelName + ","))
					{
						bool WIFIstate = printer.GetConnectPort(Command_Key.PARA_bt_mode);
						bool BTstate = printer.GetConnectPort(Command_Key.PARA_WifiSwitch);
						bool NETstate = printer.GetConnectPort(Command_Key.PARA_NetSwitch);
						if (WIFIstate == false && BTstate == false && NETstate == true)
						{
							printer.ModelName = "TP80NL";
							GlobalDevBriteto.ModelName = "TP80NL";
							strPrinterName = ",TP80NL,"; //更新
							GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80NL";
							GlobalDalnerixVar.PrinterBasName = "TP80NL";
						}
						else if (WIFIstate == true && BTstate == true && NETstate == false)
						{
							printer.ModelName = "TP80NL-W";
							GlobalDevBriteto.ModelName = "TP80NL-W";
							strPrinterName = ",TP80NL-W,"; //更新
							GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80NL-W";
							GlobalDalnerixVar.PrinterBasName = "TP80NL-W";
						}
						else if (WIFIstate == true && BTstate == true && NETstate == true)
						{
							printer.ModelName = "TP80NS";
							GlobalDevBriteto.ModelName = "TP80NS";
							strPrinterName = ",TP80NS,"; //更新
							GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80NS";
							GlobalDalnerixVar.PrinterBasName = "TP80NS";
						}
					}

                    //
                    GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
				}
				//
				P_GDS = new BRITETO.Printer.PrinterGDS(printer);
				// IsGDS is used by the block-print fallback and the factory-setting branch.
				bool IsGDS = FormPrinterTest_OrSubFormMainA.GetIsGDS(printer.ModelName);
				if (GlobalDevBriteto.MYPriObjIsNull())
				{
					GlobalDevBriteto.MY_SetPrinter(printer);
				}
				//
				if (GlobalConst.FTN_CheckCnt.Contains("," + GlobalDevBriteto.ModelName + ",") && GlobalCmnDalnerixVar.OemTC.IsSupportCntTest && GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs)
				{
					bool tmpA_Res_CheckCnt_Is = false;
					string tmpA_Res_CheckCnt_MsgForShow = "";
					bool tmpA_Res_PrintIsY = true;
                    //
                    tmpA_Res_CheckCnt_Is = GlobalDevBriteto.GetConnectTest(ref tmpA_Res_CheckCnt_MsgForShow, tmpA_Res_PrintIsY);
                    if (!String.IsNullOrEmpty(tmpA_Res_CheckCnt_MsgForShow))
                    {
                        GlobalCmnVar.ShowDefMsg(tmpA_Res_CheckCnt_MsgForShow);
                        if (!GlobalUtilityVar.GIsDebug)
                        {
                            return;
                        }
                    }
                    if (tmpA_Res_CheckCnt_Is == false)
                    {
                        if (GlobalUtilityVar.GIsDebug)
                        {
                            if (GlobalCmnVar.ShowDefQry("test - continue or return,return?")) //"继续还是返回？\r\n"
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                }
				if (GlobalConst.FTN_CheckDevBritetoName.Contains("," + GlobalDevBriteto.ModelName + ",") && GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs)
				{
					if (!GlobalDevBriteto.CheckDevBritetoName())
                    {
						return;
					}
				}
				//
				tmpModelNameOld = printer.ModelName;
				// The machine code is read with its own open and close only when the port is
				// currently closed; an open port is left as it is.
				bool tmpIsCurBritetoNeedCheckMachineCode = !printer.IsPortOpen;
				Action_DoForAll(ref ResState_DoForAllIsSucc, printer, tmpIsCurBritetoNeedCheckMachineCode, ref tmpMsgForShow, ref tmpStr, ref tmpBritetoMachineCode_SuccIsY, ref tmpBritetoMachineCode_SameIsY);
				// On failure the message is shown. The parameter-setting button for listed models
				// and the debug flag both let the call continue; every other case returns.
				if (ResState_DoForAllIsSucc == false)
				{
					if (String.IsNullOrEmpty(tmpMsgForShow) == false)
					{
						GlobalCmnVar.ShowDefMsg(tmpMsgForShow);
					}
					//
					if ((sender == btnParameterSetting) && (GlobalCmnVar.ContainsBritetoName(tmpModelNameOld, GlobalConst.FTN_BritetoMachineCode_NotExiWhen__DoForAllSuccIsN_And_btnParameterSetting)))
					{
					}
					else
					{
						if (!GlobalUtilityVar.IsDbgF1OfRealIsY())
						{
							return;
						}
					}
				}
                //
                if (sender == btnPrinterTest)
                {
                    FormPrinterTest fpt = new FormPrinterTest(printer, strPrinterName);
                    fpt.IsFactory = isFactory;
                    fpt.IsCustomer = isCustomer;
                    fpt.IsRAD = isRAD;
                    fpt.IsTechnical = isTechnical;
                    fpt.ShowDialog();
                }
                else if (sender == btnAdvancedSettings)
                {
                    // The dialog receives the protocol set by SetCurrentPrinter (TSPL or ESC from
                    // the model list), not a value queried from the device.
                    FormAdvancedSettings fas = new FormAdvancedSettings(printer, strPrinterName, printer.iWhichProtocol);
                    fas.IsFactory = isFactory;
                    fas.IsDealer = isDealer;
                    fas.ShowDialog();
                }
                else
                {
                    //===测试时-关掉
                    if (GlobalUtilityVar.GIsDebug && printer != null)
                    {
                        printer.Get_iWhichProtocol_01_Temp();
                    }
                    // The protocol is queried from the device here, replacing the TSPL/ESC default
                    // set in SetCurrentPrinter. Printer Test and Advanced Settings skip this because
                    // they open their own forms.
                    printer.iWhichProtocol = printer.QueryProtocol();
                    //===测试时-关掉
                    if (GlobalUtilityVar.GIsDebug && printer != null)
                    {
                        printer.Get_iWhichProtocol_01_Temp();
                    }
                    if (sender == btnComplexTest)
                    {
                        // This flag is cleared before the combined-test dialog opens;
                        // FormPrintText2 presumably reads it.
                        Program.isBRITETOPrinterTest = false;
                        FormPrintText2 fptest = new FormPrintText2(Program.isUS);
                        fptest.SetPrinter(printer);

                        fptest.ShowDialog();
                    }
                    else if (sender == btnManageImage)
                    {
                        // Image management needs a two-way port and a non-TSPL protocol.
                        if (!isSupportBidi)
                        {
                            MessageBox.Show(MyResources.JustSupportComPort);
                            return;
                        }
                        if (printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL)
                        {
                            MessageBox.Show(MyResources.NoTSPLFunction);
                            return;
                        }
                        // For listed models in ESC mode, the protocol field and the device are
                        // switched to STAR with a fixed 4-byte command before the dialog, and
                        // switched back with a matching command afterwards; tempWhich keeps the
                        // original protocol for that restore.
                        int tempWhich = printer.iWhichProtocol;
                        if (GlobalConst.StarProtocol.Contains(strPrinterName) && printer.iWhichProtocol == BasePrinter.ESC_PROTOCOL)
                        {
                            if (!printer.IsPortOpen)
                            {
                                printer.OpenPort();
                            }
                            //===测试时-关掉
                            if (GlobalUtilityVar.GIsDebug && printer != null)
                            {
                                printer.Get_iWhichProtocol_01_Temp();
                            }
                            printer.iWhichProtocol = BasePrinter.STAR_PROTOCOL;
                            //===测试时-关掉
                            if (GlobalUtilityVar.GIsDebug && printer != null)
                            {
                                printer.Get_iWhichProtocol_01_Temp();
                            }
                            //
                            byte[] code1 = new byte[] { 0x1b, 0x1b, 0x80, 0x01 };
                            printer.WriteData(code1, 4);
                        }
                        FormManageImages manageImages = new FormManageImages();
                        manageImages.SetPrinter(printer, false, printer.iWhichProtocol);
                        manageImages.ShowDialog();
                        // The restore runs only when the original protocol was ESC.
                        if (GlobalConst.StarProtocol.Contains(strPrinterName) && tempWhich == BasePrinter.ESC_PROTOCOL)
                        {
                            if (!printer.IsPortOpen)
                            {
                                printer.OpenPort();
                            }
                            //===测试时-关掉
                            if (GlobalUtilityVar.GIsDebug && printer != null)
                            {
                                printer.Get_iWhichProtocol_01_Temp();
                            }
                            printer.iWhichProtocol = BasePrinter.ESC_PROTOCOL;
                            //===测试时-关掉
                            if (GlobalUtilityVar.GIsDebug && printer != null)
                            {
                                printer.Get_iWhichProtocol_01_Temp();
                            }
                            //
                            byte[] code1 = new byte[] { 0x1b, 0x1b, 0x80, 0x00 };
                            printer.WriteData(code1, 4);
                        }
                    }
                    else if (sender == btnDownloadImageFMode)
                    {
                        // Flash-mode download needs ESC; the message names TSPL or STAR according
                        // to the current protocol.
                        if (printer.iWhichProtocol != BasePrinter.ESC_PROTOCOL)
                        {
                            MessageBox.Show(printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL ? MyResources.NoTSPLFunction : MyResources.NoSTARFunction);
                            return;
                        }
                        FormDownloadImages fdi = new FormDownloadImages(printer, true, printer.iWhichProtocol, 100000000);
                        fdi.ShowDialog();
                    }
                    else if (sender == btnFontDownload)
                    {
                        // Resets the font download type for the model before any of the paths
                        // below selects a dialog.
                        GlobalCmnDalnerixVar.CurrBriteto.ContainsSet_FontDownloadType_000(printer.ModelName, false);
                        //
                        if (GlobalConst.IsGDS.Contains(strPrinterName))
                        {
                            if (printer != null)
                            {
                                printer.OpenPort();
                            }
                            FormDownloadFonts fdFont = new FormDownloadFonts(printer, "DownloadGDSFont");
                            fdFont.ShowDialog();
                            return;
                        }
                        if (GlobalConst.YivMox2.Contains(strPrinterName) || GlobalConst.YivMox2.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.ThePrinterDefNameForDifferenceFunction + ","))
                        {
                            int rlen2 = 0;
                            // For this sub-list the printer object is rebuilt from the list
                            // settings, replacing the field, so the rest of Do and its finally
                            // block use the new object. A version query is written, followed by a
                            // 20 ms wait.
                            if (GlobalConst.FormConfigurationPrinting_TP582.Contains(strPrinterName))
                            {
                                printer = BRITETO.Printer.PrinterUtility.CreatePrinterObject(ucPrinterListWithConfigure1.GetCurrentPrinterType());
                                printer.SetPortsettings(ucPrinterListWithConfigure1.GetCurrentPortSettings());
                                bool tmpIsOpenPort582 = printer.IsPortOpen;
                                if (!tmpIsOpenPort582)
                                {
                                    printer.OpenPort();
                                }
                                byte[] array = new byte[]
                                    {
                                        0x1b, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x76, 0x61, 0x6c, 0x20, 0x22, 0x70,
                                        0x72, 0x69, 0x6e, 0x74, 0x65, 0x72, 0x5f, 0x76, 0x65, 0x72, 0x73, 0x69, 0x6f, 0x6e, 0x22, 0x0d, 0x0a
                                    };
                                printer.WriteData(array, array.Length);
                                System.Threading.Thread.Sleep(20);
                                // The loop runs once: i starts at 256, so num2 is min(256, 1024) =
                                // 256 and up to 256 bytes are read; i then drops to -768 and the
                                // loop ends. rlen2 is the byte count returned.
                                for (int i = 0x100; i > 0; i -= 0x400)
                                {
                                    int num2 = (i > 0x400) ? 0x400 : i;
                                    byte[] buffer = new byte[num2];
                                    rlen2 = printer.ReadDataS(ref buffer, 0, num2, true);
                                }
                            }
                            // A reply with bytes, or a model outside the sub-list, leads to the
                            // special font dialog after GlobalConst.Idlft is set.
                            if ((rlen2 != 0) || (!GlobalConst.FormConfigurationPrinting_TP582.Contains(strPrinterName)))
                            {
                                if (printer != null)
                                {
                                    printer.OpenPort();
                                }
                                GlobalConst.Idlft = true;
                                FormDownloadFonts fdFont = new FormDownloadFonts(printer, "ghtybn");
                                fdFont.ShowDialog();
                                return;
                            }
                        }
                        // On COM, models in this list can download fonts only when the list text
                        // contains "115200", as checked by Act_LtT_Contains115200.
                        if (printer.PortType == "COM" && GlobalConst.COMDownloadFontOnly115200.Contains(strPrinterName) && !Act_LtT_Contains115200())
                        {
                            MessageBox.Show(MyResources.Set115200);
                            return;
                        }
                        if (!isSupportBidi)
                        {
                            MessageBox.Show(MyResources.JustSupportComPort);
                            return;
                        }
                        if (printer.PortType != "TCPIP")
                        {
                            // Non-TCP ports get a 1000 ms read timeout for the download;
                            // SetCurrentPrinter had set 500 ms.
                            printer.ReadTimeout = 1000;
                        }
                        // ESC and CPCL use the standard font dialog.
                        if (printer.iWhichProtocol == BasePrinter.ESC_PROTOCOL || printer.iWhichProtocol == BasePrinter.CPCL_PROTOCOL)
                        {
                            FormDownloadFonts fdFont = new FormDownloadFonts(printer);
                            fdFont.ShowDialog();
                        }
                        else if (printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL)
                        {
                            //
                            int tempWhich2 = printer.iWhichProtocol;
                            if (GlobalConst.StarProtocol.Contains(strPrinterName))
                            {
                                if (!printer.IsPortOpen)
                                {
                                    printer.OpenPort();
                                }
                                //===测试时-关掉
                                if (GlobalUtilityVar.GIsDebug && printer != null)
                                {
                                    printer.Get_iWhichProtocol_01_Temp();
                                }
                                printer.iWhichProtocol = BasePrinter.ESC_PROTOCOL;
                                //===测试时-关掉
                                if (GlobalUtilityVar.GIsDebug && printer != null)
                                {
                                    printer.Get_iWhichProtocol_01_Temp();
                                }
                                //
                                byte[] code1 = new byte[] { 0x1b, 0x1b, 0x80, 0x00 };
                                printer.WriteData(code1, 4);
                            }
                            //
                            FormDownloadFonts fdFont = new FormDownloadFonts(printer);
                            fdFont.ShowDialog();
                            //
                            if (tempWhich2 == GlobalConstVar.STAR_PROTOCOL)
                            {
                                if (!printer.IsPortOpen)
                                {
                                    printer.OpenPort();
                                }
                                //===测试时-关掉
                                if (GlobalUtilityVar.GIsDebug && printer != null)
                                {
                                    printer.Get_iWhichProtocol_01_Temp();
                                }
                                printer.iWhichProtocol = BasePrinter.STAR_PROTOCOL;
                                //===测试时-关掉
                                if (GlobalUtilityVar.GIsDebug && printer != null)
                                {
                                    printer.Get_iWhichProtocol_01_Temp();
                                }
                                //
                                byte[] code1 = new byte[] { 0x1b, 0x1b, 0x80, 0x01 };
                                printer.WriteData(code1, 4);
                            }
                        }
                        else
                        {
                            // Any other protocol gets download type 005 and the dialog variant
                            // chosen by the third constructor argument.
                            GlobalCmnDalnerixVar.CurrBriteto.ContainsSet_FontDownloadType_005(printer.ModelName, false);
                            //---
                            FormDownloadFonts fdFont = new FormDownloadFonts(printer, "", true);
                            fdFont.ShowDialog();
                        }
                    }
                    else if (sender == btnCodePageSetting)
                    {
                        // The code page dialog is refused for TSPL and told which protocol is
                        // active.
                        if (printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL)
                        {
                            MessageBox.Show(MyResources.NoTSPLFunction);
                            return;
                        }
                        FormCodeTableSetting ctS = new FormCodeTableSetting();
                        ctS.SetPrinter(printer);
                        ctS.WhichProtocol = printer.iWhichProtocol;
                        ctS.ShowDialog();
                    }
                    else if (sender == btnOpFwUpdate)
                    {
                        BRITETO.Printer.FormDownOpFirmware tmpFrm = new BRITETO.Printer.FormDownOpFirmware(printer);
                        // The operation firmware dialog always uses the DFU file type with OTA
                        // commands in every packet.
                        tmpFrm.FileType = GlobalConstVar.CV_DownFileType_Dfu_WithDoOtaInPacket;
                        tmpFrm.ShowDialog();
                    }
                    else if (sender == btnOfMainFm_PrintConfigInfo)
                    {
                        // The config-info print goes through the shared helper with a GDS object
                        // built for this printer and the GDS flag for its model.
                        BRITETO.Printer.PrinterGDS tmpPGDS2 = FormPrinterTest_OrSubFormMainA.CreatePrinterGDS(printer);
                        FormPrinterTest_OrSubFormMainA.Action_Do_btnPrintConfigInfo(true, printer, tmpPGDS2, printer.ModelName, FormPrinterTest_OrSubFormMainA.GetIsGDS(printer.ModelName), false, false);
                    }
                    else if (sender == btnOfMainFm_PrintText)
                    {
                        FormPrinterTest_OrSubFormMainA.Action_Do_btnPrintConfigInfo(printer);
                    }
                    else if (sender == btnOfMainFm_btnStartLearn)
                    {
                        BRITETO.Printer.PrinterGDS tmpPGDS2 = FormPrinterTest_OrSubFormMainA.CreatePrinterGDS(printer);
                        FormAdvancedSettings_OrSubFormMainA.Action_Do_btnStartLearn(false, printer, tmpPGDS2, "," + printer.ModelName + ",", FormPrinterTest_OrSubFormMainA.GetIsGDS(printer.ModelName), false, false, true);
                    }
                    else if (sender == btnOfMainFm_btnFrontLearn)
                    {
                        bool tmpA_Res_StateIsSucc = false;
                        bool tmpA_Res_DevlsY = false;
                        string tmpA_Res_MsgForShow = "";
                        //
                        if (GlobalCmnVar.ShowDefQry(GlobalLangVar.SLang_All_00210090_11)) //"是否进行向前学习?\r\n"
                        {
                            tmpA_Res_StateIsSucc = GlobalDevBriteto.DoFrontLearn(ref tmpA_Res_DevlsY, printer, null, null, ref tmpA_Res_MsgForShow);
                            if (tmpA_Res_StateIsSucc == true)
                            {
                                MessageBox.Show(MyResources.CodePageOK);
                            }
                        }
                    }
                    else if (sender == btnOfMainFm_btnFactorySetting)
                    {
                        BRITETO.Printer.PrinterGDS tmpPGDS2 = FormAdvancedSettings_OrSubFormMainA.CreatePrinterGDS(printer);
                        FormAdvancedSettings_OrSubFormMainA.Action_Do_btnFactorySetting(false, printer, tmpPGDS2, "," + printer.ModelName + ",", FormAdvancedSettings_OrSubFormMainA.GetIsGDS(printer.ModelName), false, false, false);
                    }
                    else if (sender == btnOfMainFm_btnHeadLength)
                    {
                        decimal tempHeadLen = 0.0m;
                        string tempHeadLenStr = "";
                        string tmpModelName2 = "," + printer.ModelName + ",";
                        // The head-length text is shown only when the helper returned one.
                        GlobalDevBriteto.GetHeadLength(ref tempHeadLen, ref tempHeadLenStr, tmpModelName2, GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction());
                        if (!String.IsNullOrEmpty(tempHeadLenStr))
                        {
                            MessageBox.Show(tempHeadLenStr);
                        }
                    }
                    else if (sender == btnBlockPrint)
                    {
                        // Block print resolves in stages: the first matching model rule writes its
                        // command. The model name is comma-wrapped for the list tests.
                        string tmpModelName2 = "," + printer.ModelName + ",";
                        //
                        bool tmpA_Res_StateIsSucc = false;
                        string tmpA_Res_CmdsTypeName = "";
                        bool tmpA_Res_StateIsDone = false;
                        bool tmpA_btnBlockPrint_specialCode = true;
                        //
                        if (GlobalConst.printerType_IsTP80K.Contains(tmpModelName2))
						{
							Command_Key key_pt80kxx = new BRITETO.Printer.Command_Key(printer);
							//
							byte[] getKey_pt80kxx = new byte[] { 27, 28, 38, 32, 86, 49, 32, 103, 101, 116, 107, 101, 121, 13, 10, 0x01, 0x8a, 0x00, 0x06 };
							printer.WriteData(getKey_pt80kxx, getKey_pt80kxx.Length);
							Thread.Sleep(100);
							byte[] result_pt80kxx = new byte[6];
							int n = printer.ReadData(ref result_pt80kxx);
							//
							byte[] getKey_pt80kxx_2 = new byte[] { 27, 28, 38, 32, 86, 49, 32, 103, 101, 116, 107, 101, 121, 13, 10, 0x01, 0x84, 0x00, 0x06 };
							printer.WriteData(getKey_pt80kxx_2, getKey_pt80kxx_2.Length);
							Thread.Sleep(100);
							int n2 = printer.ReadData(ref result_pt80kxx);
							//
							if (n == 0 && n2 == 0)
							{
								tmpA_btnBlockPrint_specialCode = false;
							}
						}
						//
						if (GlobalConst.IsbtnBlockPrint_PT568.Contains(tmpModelName2))
						{
							byte[] getKeyX1 = new byte[] { 27, 28, 112, 114, 105, 110, 116, 95, 116, 101, 115, 116, 13, 10 };
							printer.WriteData(getKeyX1, getKeyX1.Length);
							return;
						}
                        //
						if (!tmpA_Res_StateIsDone)
						{
                            tmpA_Res_StateIsSucc = GlobalDalnerixFuncFTN.GetFTNIsByModelName(GlobalCmnDalnerixVar.ModelName2ModelName(tmpModelName2), GlobalConstVar.CFTNNo_BlockPrint_CmdType01, ref tmpA_Res_CmdsTypeName);
							if (tmpA_Res_StateIsSucc == true)
							{
								P_GDS.DoActive(PrinterGDS.DO_tph_test_page);
								tmpA_Res_StateIsDone = true;
							}
						}
						//
						if (!tmpA_Res_StateIsDone)
						{
                            tmpA_Res_StateIsSucc = GlobalDalnerixFuncFTN.GetFTNIsByModelName(GlobalCmnDalnerixVar.ModelName2ModelName(tmpModelName2), GlobalConstVar.CFTNNo_BlockPrint_CmdType02_Do_block_2, ref tmpA_Res_CmdsTypeName);
							if ((tmpA_Res_StateIsSucc == true) && (tmpA_btnBlockPrint_specialCode == false))
							{
								byte[] gdsArr1 = PrinterGDS.GetDoActiveCMD(PrinterGDS.DO_block_2);
								printer.WriteData(gdsArr1, gdsArr1.Length);
								tmpA_Res_StateIsDone = true;
							}
							//
							if (tmpA_btnBlockPrint_specialCode == true && (GlobalConst.printerType_IsTP80K.Contains(tmpModelName2)))
							{
								byte[] blockFullCut_v1_1 = new byte[] { 27, 28, 38, 32, 86, 49, 32, 100, 111, 32, 34, 98, 108, 111, 99, 107, 95, 116, 101, 115, 116, 95, 112, 114, 105, 110, 116, 34, 13, 10 };
								printer.WriteData(blockFullCut_v1_1, blockFullCut_v1_1.Length);
								tmpA_Res_StateIsDone = true;
							}
							//
							tmpA_Res_StateIsSucc = GlobalDalnerixFuncFTN.GetFTNIsByModelName(GlobalCmnDalnerixVar.ModelName2ModelName(tmpModelName2), GlobalConstVar.CFTNNo_BlockTestPrint, ref tmpA_Res_CmdsTypeName);
							if (tmpA_Res_StateIsSucc == true)
							{
								byte[] gdsArr1_1 = PrinterGDS.GetDoActiveCMD(PrinterGDS.DO_block_test_print);
								printer.WriteData(gdsArr1_1, gdsArr1_1.Length);
								tmpA_Res_StateIsDone = true;
							}
							//
							if (GlobalConst.DOBlockTestPrint.Contains(tmpModelName2))
							{
								byte[] gdsArr1_2 = PrinterGDS.GetDoActiveCMD(PrinterGDS.DO_block_test_print);
								printer.WriteData(gdsArr1_2, gdsArr1_2.Length);
								tmpA_Res_StateIsDone = true;
							}
						}
						//
						if (!tmpA_Res_StateIsDone)
						{
							//
							if (IsGDS)
							{
								P_GDS.DoActive(PrinterGDS.DO_tph_test_page);
							}
							else
							{
								//
								if (GlobalConst.BlockPrint_T300PRO.Contains(tmpModelName2))
								{
									P_GDS.DoActive(PrinterGDS.DO_tph_test_page);
								}
								else if (GlobalConst.BlockPrint_T260.Contains(tmpModelName2) || (GlobalCmnDalnerixVar.CurrBriteto.Permission_0306000003__BlockTestPrint_CmdType == GlobalConstVar.CV_PmsRes_0306000003__BlockTestPrint_CmdType__01_Hex1B1B02_IsY))
                                {
                                    byte[] blockFullCut_T260 = new byte[] { 27, 27, 2 };
									printer.WriteData(blockFullCut_T260, blockFullCut_T260.Length);
								}
								else if (GlobalConst.BlockPrint_TOPWAY.Contains(tmpModelName2))
								{
                                    byte[] blockFullCut_TOPWAY = new byte[] { 27, 27, 1 };
									printer.WriteData(blockFullCut_TOPWAY, blockFullCut_TOPWAY.Length);
								}
								else
								{
									//
									if (!GlobalConst.IsbtnBlockPrint.Contains(tmpModelName2))
									{
										printer.btnBlockPrintCode();
										return;
									}
									//
									if (GlobalConst.ZPL_PrinterList.Contains(tmpModelName2))
									{
										// ZPL models get a one-line ZPL job encoded as ASCII.
										tmpStr = "^XA" + "~FAT,B" + "^XZ" + "\r\n";
										byte[] blockFullCut_ZPL = System.Text.Encoding.GetEncoding("ASCII").GetBytes(tmpStr);
										printer.WriteData(blockFullCut_ZPL, blockFullCut_ZPL.Length);
										return;
									}
									//
									byte[] blockFullCut_v1 = null;
									// The literal cases are the protocol numbers stored in
									// iWhichProtocol; case 0 picks among three sub-lists, and the
									// default uses the same 2-byte command as unlisted case-0
									// models.
									switch (printer.iWhichProtocol)
									{
										case 1:
											blockFullCut_v1 = new byte[] { 90, 90, 90, 68, 69, 78, 83, 73, 84, 89, 84, 83, 84, 13, 10 };
											break;
										case 0:
											if (GlobalConst.OIsbtnBlockPrint.Contains(tmpModelName2))
											{
												if (GlobalConst.IsbtnMPT725ParaSet.Contains(tmpModelName2))
												{
                                                    blockFullCut_v1 = new byte[] { 27, 27, 0x0a };
                                                }
                                                else if (GlobalConst.IsbtnBlockPrint_1278.Contains(tmpModelName2))
                                                {
                                                    blockFullCut_v1 = new byte[] { 18, 120 };
                                                }
                                                else
                                                {
                                                    blockFullCut_v1 = new byte[] { 27, 27, 0x04 };
                                                }
                                            }
                                            else
                                            {
                                                blockFullCut_v1 = new byte[] { 18, 86 };
                                            }
                                            break;
										case 2:
                                            blockFullCut_v1 = new byte[] { 27, 30, 123, 125, 3 };
                                            break;
										default:
                                            blockFullCut_v1 = new byte[] { 18, 86 };
                                            break;
									}

									//--
									if (blockFullCut_v1.Length == 2 && IsUseNewCMD(tmpModelName2))		//移到小条形码
									{
										blockFullCut_v1 = PrinterGDS.GetDoActiveCMD(PrinterGDS.DO_block_2);
									}

									printer.WriteData(blockFullCut_v1, blockFullCut_v1.Length);
								}
							}
						}
					}
					else if (sender == btnFactorySetting)
					{
						// The machine-code check is re-derived from the current port state,
						// because the earlier steps may have opened or closed the port.
						tmpIsCurBritetoNeedCheckMachineCode = !printer.IsPortOpen;
						FormAdvancedSettings_OrSubFormMainA.Action_Do_btnFactorySetting(tmpIsCurBritetoNeedCheckMachineCode, printer, P_GDS, printer.ModelName, IsGDS, false, false, false);
					}
				}
			}
			catch (Exception exc)
			{
				CurrentProvider.ExceptionHandler.ProcessException(this, exc);
			}
			}
			finally
			{
                // This runs on every exit and dereferences printer without a null test.
                int tmpReadTimeout_DoByTest_1 = printer.ReadTimeout;
                GlobalUtilityVar.TempLog(tmpReadTimeout_DoByTest_1.ToString());
                //
                if (sender != btnParameterSetting)
                {
                    try
                    {
                        if ((printer != null) && (printer.IsPortOpen == true))
                        {
                            printer.ClosePort();
                        }
                    }
                    catch (System.Exception ex)
                    {
                        BRITETO.Printer.GlobalCmnVar.TempLog(ex.Message);
                        throw new System.Exception(ex.Message + "(ERRNO:20210818_114500)");
                    }

                    try
                    {
                        if (currentPort != null)
                        {
                            if (currentPort.IsOpen)
                            {
                                currentPort.ClosePort();
                            }
                            currentPort.ReceiveDataAsync = false;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        BRITETO.Printer.GlobalCmnVar.TempLog(ex.Message);
                        throw new System.Exception(ex.Message + "(ERRNO:20210818_114802)");
                    }
                }
            }
			//===测试时-关掉
			if (GlobalUtilityVar.GIsDebug && printer != null)
			{
				printer.Get_iWhichProtocol_01_Temp();
			}
		}

		/// <summary>
		/// Decides whether a model uses the newer block command. Models in BlockCommand_New always
		/// do. Each of the other series returns the negation of CheckVersionESC for its threshold
		/// version string, and any other model returns false.
		/// </summary>
		private bool IsUseNewCMD(string PrinterName)
		{
			if (GlobalConst.BlockCommand_New.Contains(PrinterName))
			{
				return true;
			}
			if (GlobalConst.TP801_Serial.Contains(PrinterName))
			{
				return !printer.CheckVersionESC("1.04.19");
			}
			if (GlobalConst.CheckNewCMD_TP805.Contains(PrinterName))
			{
				return !printer.CheckVersionESC("1.04.25");
			}
			if (GlobalConst.CheckNewCMD_TP806.Contains(PrinterName))
			{
				return !printer.CheckVersionESC("1.04.25");
			}
			if (GlobalConst.TP809_Serial.Contains(PrinterName))
			{
				return !printer.CheckVersionESC("1.00.41");
			}
			return false;
		}
		//
		private void setResouresPrinter()
		{
			choicePrinter = MyResources.choicePrinter;
            choiceCom = MyResources.choiceCom;
            communicate = MyResources.communicate;
        }

		/// <summary>
		/// Builds the secondary port from the selected list settings, clears the receive buffer,
		/// hooks the error event and clears portChanged. Each call creates a new port object with
		/// its own handler.
		/// </summary>
		private void SetCurrentPort()
		{
			IPortSettings selectedPortSettings = ucPrinterListWithConfigure1.GetCurrentPortSettings();
			currentPort = PortUtility.CreatePortObjectFromPortSettins(selectedPortSettings);

			dataReceived = null;
			currentPort.Error += new EventHandler(port_ErrorReceived);
			//
			portChanged = false;
		}
		private void PrinterListChanged(object sender, EventArgs e)
		{
			Act_PrinterListChanged();
        }
        /// <summary>
        /// Handles a new list selection. It closes the old printer's port and marks the printer
        /// object stale, then recomputes the global model names, the port type and the button
        /// rights from the new list text. The two special OEM builds get a rebuilt printer straight
        /// away. Exceptions go to the exception handler.
        /// </summary>
        private void Act_PrinterListChanged()
        {
            //---
            //===测试时-关掉
            if (GlobalUtilityVar.GIsDebug && printer != null)
            {
                printer.Get_iWhichProtocol_01_Temp();
            }

            try
			{
				if (printer != null)
				{
					printer.ClosePort();
				}
				portChanged = true;
                //
				AddALineToRichTextBoxA("PrinterListChanged");
                //
                GlobalDevBriteto.InitPara_ModelName();
                GlobalCmnDalnerixVar.CurrBriteto.InitPara_TheModelName();
                //
				Act_SetModelName();
				Act_SetPortType();

				//设置按钮权限
				CheckButtonRightsByPrinterType();
				CheckButtonRightsByPrinterType__After();
				//========================================
				if (Standard.company == OemCompany.ProtocolTestingToolA_Company)
				{
					Action_CheckSetCurrentPrinter(false);
					FormMain_PtcTstA.GFrmMain_PtcTstA.SetPrinter(printer);
				}
				else if (Standard.company == OemCompany.UpDataSpeedTest_Company)
				{
					Action_CheckSetCurrentPrinter(false);
					FormMain_Udst.GFrmMain_Udst.SetPrinter(printer);
				}
				//TP585系列
				if (GlobalConst.TP585L_NewVersion.Contains(strPrinterName))
				{
					byte[] getKey = new byte[] { 27, 28, 38, 32, 86, 49, 32, 103, 101, 116, 107, 101, 121, 13, 10, 0x00, 0x6e, 0x00, 0x01 };
					printer.WriteData(getKey, 0, getKey.Length);
					Thread.Sleep(100);
					byte[] result1 = new byte[2];
					//
					int n = printer.ReadData(ref result1);
					if (n == 0)
					{
						btnManageImage.Enabled = false;
						btnDownloadImageFMode.Enabled = true;
					}
				}
			}
			catch (Exception exc)
			{
				CurrentProvider.ExceptionHandler.ProcessException(this, exc);
			}
			//===测试时-关掉
			if (GlobalUtilityVar.GIsDebug && printer != null)
			{
				printer.Get_iWhichProtocol_01_Temp();
			}
		}

        /// <summary>
        /// Creates the printer object for the current list entry and applies its port settings, the
        /// factory flag and the init flag. It sets a 500 ms read timeout except on TCPIP, refreshes
        /// the button rights, chooses TSPL or ESC from the model list, registers the printer
        /// globally and clears portChanged. It does not open the port.
        /// </summary>
        private void SetCurrentPrinter()
        {
            //
            string tmpPrinterDataFile = "";
            //
            bool tmpStateIsY1 = false;
            bool tmpStateIsY2 = false;
            string tmpStr = "";
            //
            tmpPrinterDataFile = ucPrinterListWithConfigure1.GetCurrentPrinterType();
            printer = BRITETO.Printer.PrinterUtility.CreatePrinterObject(tmpPrinterDataFile);
            printer.SetIsFactory1(GlobalConst.IsFactory);
            //---
            if (GlobalUtilityVar.GIsDebug)
            {
                tmpStateIsY1 = printer.currentPort_IsNull();
            }
            //---
            printer.SetPortsettings(ucPrinterListWithConfigure1.GetCurrentPortSettings());
            //---
            if (GlobalUtilityVar.GIsDebug)
            {
                tmpStateIsY1 = printer.currentPort_IsNull();
                tmpStateIsY2 = printer.currentPort_IsOpen();
            }
            //---
            printer.SetInitFlag(true);
            if (printer.PortType != "TCPIP")
            {
                printer.ReadTimeout = 500;
            }

            // The connection-test button is disabled for names in NIsHaveConnectTestPrinterList.
            ucPrinterListWithConfigure1.btnConnectTest.Enabled = !GlobalConst.NIsHaveConnectTestPrinterList.Contains(Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref tmpStr));
            //
            CheckButtonRightsByPrinterType();
            CheckButtonRightsByPrinterType__After();
            //
            printer.iWhichProtocol = GlobalConst.TSPL_PrinterList.Contains(strPrinterName) ? BasePrinter.TSPL_PROTOCOL : BasePrinter.ESC_PROTOCOL;
            GlobalDevBriteto.MY_SetPrinter(printer);
            portChanged = false;
        }
		/// <summary>
		/// Port events can arrive on another thread, so the work is marshalled to the UI thread
		/// through btnQuit.Invoke.
		/// </summary>
		private void printerDataReceived(BRITETO.EntLib.Ports.DataReceivedEventArgs args)
		{
			btnQuit.Invoke((MethodInvoker)delegate ()
			{
				DataReceivedAction(args.BytesReceived);
			});
		}
		/// <summary>
		/// Reads up to 16 bytes from currentPort. If the event carried no bytes, a new array with
		/// the length returned by the first read is filled from the temporary buffer. The first
		/// chunk is stored as dataReceived, and later chunks are copied into a combined array sized
		/// for both.
		/// </summary>
		private void DataReceivedAction(byte[] data)
		{
			byte[] temp = new byte[16];
			int ret = currentPort.ReadData(temp, 0, 16);
			if (data == null || data.Length == 0)
			{
				currentPort.ReadData(temp, 0, 16);
				data = new byte[ret];
				for (int i = 0; i < ret; i++)
				{
					data[i] = temp[i];
				}
			}
			if (dataReceived == null)
			{
				dataReceived = data;
			}
			else
			{
				byte[] tempArray = new byte[dataReceived.Length + data.Length];
				for (int i = 0; i < dataReceived.Length; i++)
				{
					tempArray[i] = dataReceived[i];
				}
				for (int i = 0; i < data.Length; i++)
				{
					tempArray[dataReceived.Length + i] = data[i];
				}
			}
		}
		/// <summary>
		/// Like the receive handler, marshals to the UI thread before reporting.
		/// </summary>
		private void port_ErrorReceived(object sender, EventArgs e)
		{
			btnQuit.Invoke((MethodInvoker)delegate ()
			{
				portErrorAction(e);
			});
		}
		/// <summary>
		/// Reports the error as a retry tip, with the communicate text followed by the event
		/// arguments' text.
		/// </summary>
		private void portErrorAction(EventArgs e)
		{
			CurrentProvider.ExceptionHandler.ProcessException(this,
				new ExceptionData(new Exception(), communicate + e.ToString(), ExceptionAction.TipsRetry));
		}
		private void btnQuit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Switches both thread cultures, records the culture name in both globals, reloads every
		/// string, refreshes the form, sets Program.isRun and closes the form.
		/// </summary>
		private void CurrentCulture(string culture)
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
			//
			GlobalConst.CurCulture = culture;
			GlobalLangVar.MY_CurCulture = culture;
			//
			Action_InitLanguage();
			setResouresPrinter();
			this.Refresh();
			Program.isRun = true;
			Close();
		}

		private void englishToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // The other language handlers pass fixed culture names; this one takes the English
            // name from GlobalConstVar.
            string culture = GlobalConstVar.Culture_en_US;
			CurrentCulture(culture);
		}

		private void chineseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string culture = "zh-CN";
			CurrentCulture(culture);
		}
		private void chinesehToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string culture = "zh-TW";
			CurrentCulture(culture);
		}
        //
        private void PortugueseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string culture = "pt-BR";
            CurrentCulture(culture);
        }
        private void SpaishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string culture = "es-VE";
            CurrentCulture(culture);
        }
        //
        private void btnChangeLange_Click(object sender, EventArgs e)
		{
			string culture;
			if (btnChangeLange.Text.Contains("繁"))
			{
				culture = "zh-TW";
			}
			else if (btnChangeLange.Text.Contains("English"))
			{
				culture = "en-US";
			}
			else
			{
				culture = "zh-CN";
			}
			CurrentCulture(culture);
		}

		private void helpDocumentationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The help window is opened with the UI culture name, not the formatting culture.
			string culureName = System.Threading.Thread.CurrentThread.CurrentUICulture.Name.ToString();
			FormPrinterTestHelp frm = new FormPrinterTestHelp(culureName);
			frm.Show();
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormPrinterTestAbout about = new FormPrinterTestAbout();
			about.Show();
		}

		/// <summary>
		/// Runs once the form is created. It sets the factory and DQA flags from the program type,
		/// defaults the culture, sets the final title, applies model names and button rights, kills
		/// the helper processes, and shows debug-only menus. It builds the printer object and runs
		/// the same key query as Do.
		/// </summary>
		private void FormFunctionTest_Load(object sender, EventArgs e)
		{
			//===测试时-关掉
			if (GlobalUtilityVar.GIsDebug && printer != null)
			{
				printer.Get_iWhichProtocol_01_Temp();
			}
			//
			GlobalConst.IsFactory = Program.ProgramType == "-Factory";
			GlobalConst.IsDQA = Program.ProgramType == "-DQA";
			//
			if (GlobalConst.CurCulture == "")
			{
				GlobalConst.CurCulture = Thread.CurrentThread.CurrentCulture.Name;
			}
			SetFormFunctionTestText(true);
			Act_SetIsFactory();
			Act_SetModelName();
			//
			CheckButtonRightsByPrinterType();
			CheckButtonRightsByPrinterType__After();
			//
			string tmpStr = "";
			ucPrinterListWithConfigure1.btnConnectTest.Enabled = !GlobalConst.NIsHaveConnectTestPrinterList.Contains(Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref tmpStr));
            //
            Process[] temp = Process.GetProcessesByName("DALNERIXServer").Concat(Process.GetProcessesByName("KMServer")).ToArray();
            foreach (Process p in temp)
            {
                if (p.ProcessName == "DALNERIXServer")
                {
                    _IsDALNERIX = true;
                    p.Kill();
                }
                if (p.ProcessName == "KMServer")
                {
                    _IsKM = true;
                    p.Kill();
                }
            }
            //
            if (GlobalUtilityVar.GIsDebug)
            {
                if (menuStrip1.Visible  == false)
                {
                    menuStrip1.Visible = true;
                }
            }
            //---
            bool tmpClientSizeIsSet = false;
            if (Standard.company == OemCompany.ProtocolTestingToolA_Company)
			{
				if (tmpClientSizeIsSet == false)
				{
					tmpClientSizeIsSet = true;
					Action_CheckSetCurrentPrinter(false);
					FormMain_PtcTstA.GFrmMain_PtcTstA.SetPrinter(printer);
				}
			}
			else if (Standard.company == OemCompany.UpDataSpeedTest_Company)
			{
				if (tmpClientSizeIsSet == false)
				{
					tmpClientSizeIsSet = true;
					Action_CheckSetCurrentPrinter(false);
					FormMain_Udst.GFrmMain_Udst.SetPrinter(printer);
				}
			}
			//---
			if (GlobalUtilityVar.GIsDebug)
			{
				GlobalDalnerixVar.DoTestAfterMainFormOk();
				GlobalDalnerixVar.ShowSetupWarn();
				//
				if (tmpClientSizeIsSet == false)
				{
					tmpClientSizeIsSet = true;
					Action_CheckSetCurrentPrinter(false);
				}
				GlobalCmnDalnerixVar.ShowFrmCommands(printer);
			}
			//
			testToolStripMenuItem.Visible = false;
			// The test menu is shown only when debug was requested in the command-line arguments,
			// which is a different check from GIsDebug.
			if (GlobalUtilityVar.GIsDbgInArgs == true)
			{
				testToolStripMenuItem.Visible = true;
			}
			//
			mitemTestA.Visible = false;
			if (GlobalUtilityVar.GIsDebug)
			{
				mitemTestA.Visible = true;
			}
			//===测试时-关掉
			if (GlobalUtilityVar.GIsDebug && printer != null)
			{
				printer.Get_iWhichProtocol_01_Temp();
			}
            //
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
			{
				Test_LangVisibleSetOrOther();
			}
			//
            if (GlobalUtilityVar.IsDbgF1OfRealIsY() && Standard.BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__02_DalnerixPosPrts)
            {
                GlobalCmnVar.ShowDefMsg("TEST - Dalnerix Pos (INFONO:20210818_090800)" + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr());
            }
            //
            //---
            if (portChanged == true)
            {
                SetCurrentPrinter();
            }
            if (printer != null)
            {
                //TP585系列
                if (GlobalConst.TP585L_NewVersion.Contains(strPrinterName))
                {
                    byte[] getKey = new byte[] { 27, 28, 38, 32, 86, 49, 32, 103, 101, 116, 107, 101, 121, 13, 10, 0x00, 0x6e, 0x00, 0x01 };
                    printer.WriteData(getKey, 0, getKey.Length);
                    Thread.Sleep(100);
                    byte[] result1 = new byte[2];
                    //
                    int n = printer.ReadData(ref result1);
                    if (n == 0)
                    {
                        btnManageImage.Enabled = false;
                        btnDownloadImageFMode.Enabled = true;
                    }
                }
            }
        }
		//
		private void Act_SetPos_btnFWUpdate()
		{
			pnlToolA.Visible = true;
			//
			if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConst.FTN_MainForm_tabcMainStyle__02_UseIsY))
			{
				pnlToolA.Top = tabcMain.Top + tabcMain.Height + 12;
			}
			else
			{
				pnlToolA.Top = M_pnlToolA_Top;
			}
			//
			btnFWUpt.Top = btnFWUpdate.Top;
			btnChangeLange.Top = btnFWUpdate.Top;
			btnQuit.Top = btnFWUpdate.Top;
			//
			btnOpFwUpdate.Parent = pnlToolA;
			btnOpFwUpdate.Top = btnFWUpdate.Top;
			btnOpFwUpdate.Left = btnFWUpdate.Left + btnFWUpdate.Width;
			btnOpFwUpdate.Height = btnFWUpdate.Height;
            btnOpFwUpdate.Visible = false; //原--不显示
		}
		/// <summary>
		/// Font download is disabled for names in NIsbtnFontDownload, or on COM for names in the
		/// COM exclusion list; in factory mode a model in the factory list is enabled again. The
		/// debug block only computes locals.
		/// </summary>
		private void Act_ChkButtonRightsByPrinterType_btnFontDownload(string tmpfDevPort)
		{
            bool tmpState_0401000000_Is = false;
            bool tmpState_0401000001_Is = false;
            btnFontDownload.Enabled = !GlobalConst.NIsbtnFontDownload.Contains(strPrinterName) && !((tmpfDevPort == "COM") && (GlobalConst.IsbtnFontDownload_COMNot.Contains(strPrinterName)));
			//
			if (GlobalUtilityVar.GIsDebug)
			{
                tmpState_0401000000_Is = GlobalConst.NIsbtnFontDownload.Contains(strPrinterName);
                tmpState_0401000001_Is = GlobalConst.IsbtnFontDownload_COMNot.Contains(strPrinterName);
                tmpState_0401000000_Is = !GlobalConst.NIsbtnFontDownload.Contains(strPrinterName);
                tmpState_0401000001_Is = !((tmpfDevPort == "COM") && (GlobalConst.IsbtnFontDownload_COMNot.Contains(strPrinterName)));
            }
			//
			if (!btnFontDownload.Enabled && GlobalConst.IsFactory)
			{
				btnFontDownload.Enabled = GlobalConst.IsbtnFontDownloadWhenIsFactory.Contains(strPrinterName);
			}
		}
       //
        private void Act_ChkButtonRightsByPrinterType_btnFWUpdate(string tmpfDevPort)
        {
            bool tmpDoProcIsSucc = false;
            string tmpStr = "";
            if (!tmpDoProcIsSucc && (tmpfDevPort == "USB") && GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConst.FTN_FormFunctionTest_btnFWUpdateEnabled_DevPortUSB__01_IsY))
            {
                btnFWUpdate.Enabled = true;
                tmpDoProcIsSucc = true;
            }
            //
            if (!tmpDoProcIsSucc && GlobalDalnerixFuncFTN.GetFTNIsByModelName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConstVar.CFTNNo_DFU_Type1_DfuFile, ref tmpStr) && GlobalConst.DFU_Command.Contains(strPrinterName) && tmpfDevPort == "USB")
            {
                btnFWUpdate.Enabled = true;
                tmpDoProcIsSucc = true;
            }
            //
            if (!tmpDoProcIsSucc)
            {
                if (tmpfDevPort == "COM" && GlobalConst.NotUpdateByCom.Contains(strPrinterName))
                {
                    btnFWUpdate.Enabled = false;
                    return;
                }
                if (((Act_Get_lstPrinter_Text_TrimIsN() != "") && ((GlobalConst.DFU_YModemCOM.Contains(strPrinterName)) || (GlobalConst.DFU_YModemUSB.Contains(strPrinterName)))) || (GlobalConst.DFU_YModemTCPIP.Contains(strPrinterName)))
                {
                    btnFWUpdate.Enabled = ((tmpfDevPort == "USB") && (GlobalConst.DFU_YModemUSB.Contains(strPrinterName))) || ((tmpfDevPort == "COM") && (GlobalConst.DFU_YModemCOM.Contains(strPrinterName))) || ((tmpfDevPort == GlobalConstVar.PortTypeB_ETH) && (GlobalConst.DFU_YModemTCPIP.Contains(strPrinterName)));
                    return;
                }

                btnFWUpdate.Enabled = !GlobalConst.NIsbtnDFU.Contains(strPrinterName);
            }
        }
        /// <summary>
        /// A per-model answer from CurrBriteto decides when one is given; otherwise the button is
        /// enabled unless the model is in NIsbtnManageImage.
        /// </summary>
        private void Act_ChkButtonRightsByPrinterType_btnManageImage(string tmpBritetoName, string tmpfDevPort)
        {
            bool tmpState_0401000000_Is = false;
            bool tmpDoProcIsSucc = false;
            bool tmpRes_StateIsSucc = false;
            bool tmpRes_EnabledIs = false;
            //
            if (!tmpDoProcIsSucc)
            {
                // A per-model setting from CurrBriteto takes precedence. The constant exclusion list
                // is used only when CurrBriteto gives no answer.
                GlobalCmnDalnerixVar.CurrBriteto.GetEnabledByBriteto_FormFunctionTest_btnManageImage(ref tmpRes_StateIsSucc, ref tmpRes_EnabledIs);
                if (tmpRes_StateIsSucc)
                {
                    tmpState_0401000000_Is = tmpRes_EnabledIs;
                    tmpDoProcIsSucc = true;
                }
            }
            //
            if (!tmpDoProcIsSucc)
            {
                tmpState_0401000000_Is = !GlobalConst.NIsbtnManageImage.Contains(strPrinterName);
                tmpDoProcIsSucc = true;
            }
            //
            btnManageImage.Enabled = tmpState_0401000000_Is;
        }
        /// <summary>
        /// Same precedence as image management, with one addition: in factory mode a model in the
        /// factory list is enabled even when the exclusion list disables it.
        /// </summary>
        private void Act_ChkButtonRightsByPrinterType_btnDownloadImageFMode(string tmpBritetoName, string tmpfDevPort)
        {
            bool tmpState_0401000000_Is = false;
            bool tmpDoProcIsSucc = false;
            bool tmpRes_StateIsSucc = false;
            bool tmpRes_EnabledIs = false;
            //
            if (!tmpDoProcIsSucc)
            {
                GlobalCmnDalnerixVar.CurrBriteto.GetEnabledByBriteto_FormFunctionTest_btnDownloadImageFMode(ref tmpRes_StateIsSucc, ref tmpRes_EnabledIs);
                if (tmpRes_StateIsSucc)
                {
                    tmpState_0401000000_Is = tmpRes_EnabledIs;
                    tmpDoProcIsSucc = true;
                }
            }
            //
            if (!tmpDoProcIsSucc)
            {
                tmpState_0401000000_Is = !GlobalConst.NIsbtnDownloadImageFMode.Contains(strPrinterName);
                if (GlobalConst.IsFactory && !tmpState_0401000000_Is)
                {
                    tmpState_0401000000_Is = GlobalConst.IsbtnDownloadImageFModeWhenIsFactory.Contains(strPrinterName);
                }
                tmpDoProcIsSucc = true;
            }
            //
            btnDownloadImageFMode.Enabled = tmpState_0401000000_Is;
        }
        /// <summary>
        /// The combined test is enabled for every model except those in the hide list.
        /// </summary>
        private void Act_ChkButtonRightsByPrinterType_btnComplexTest(string tmpBritetoName, string tmpfDevPort)
        {
            bool tmpUseIsY = true;
            //
            if (GlobalConst.FTN_MainFm_btnComplexTest_Visible__02_IsN.Contains(tmpBritetoName))
            {
                tmpUseIsY = false;
            }
            btnComplexTest.Enabled = tmpUseIsY;
        }
        //
        private void CheckButtonRightsByPrinterType()
		{
            string tmpPrinterDefName = "";
            //
            bool tmpDoProcIs = false;
			//
			strPrinterName = "," + Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref tmpPrinterDefName) + ",";
			//
			Act_ChkButtonRightsByPrinterType_btnFactorySetting();
			Act_ChkButtonRightsByPrinterType_btnBlockPrint();
            //--
            string tmpDevPort = "";
            // The port type is the second '|' field of the list text. An empty selection leaves it
            // empty, which avoids the index error in Act_LtT_GetBritetoPortType.
            if (Act_Get_lstPrinter_Text_TrimIsY().Length > 0)
			{
				tmpDevPort = Act_LtT_GetBritetoPortType(Act_Get_lstPrinter_Text_TrimIsN(), true);
			}
			//
			if (printer != null)
			{
				// CanCheckConnected is updated only when a printer object exists. Connect testing
				// is allowed unless the model is excluded, but two-way ports and the listed series
				// are always allowed.
				ucPrinterListWithConfigure1.CanCheckConnected = !GlobalConst.NIsHaveConnectTestPrinterList.Contains(strPrinterName) || printer.SupportBidi || GlobalConst.PPTII_Serial.Contains(strPrinterName);
			}
			//
			if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.CurrBriteto.TheModelName, GlobalConst.FTN_GetConnectTest_DoStyle__01_JustOpenPort))
			{
				// HotTrack colour on the connect-test button marks models whose connection test
				// only opens the port.
				ucPrinterListWithConfigure1.btnConnectTest.ForeColor = SystemColors.HotTrack;
			}
			else
			{
				ucPrinterListWithConfigure1.btnConnectTest.ForeColor = SystemColors.ControlText;
			}
			//---
			Act_ChkButtonRightsByPrinterType_btnFWUpdate(tmpDevPort);
			//
			Act_ChkButtonRightsByPrinterType_btnComplexTest(strPrinterName, tmpDevPort);
			Act_ChkButtonRightsByPrinterType_btnManageImage(strPrinterName, tmpDevPort);
			Act_ChkButtonRightsByPrinterType_btnFontDownload(tmpDevPort);
			Act_ChkButtonRightsByPrinterType_btnDownloadImageFMode(strPrinterName, tmpDevPort);
			//
			btnCodePageSetting.Enabled = !GlobalConst.NIsbtnCodePageSetting.Contains(strPrinterName);
			//---
			btnParameterSetting.Enabled = GlobalConst.IsbtnParameterSetting.Contains(strPrinterName);
			//---
			bool flag = IsAdvancedSettings();
			//--
			btnAdvancedSettings.Enabled = flag;
			//--
			btnPrinterTest.Enabled = !GlobalConst.NoAnyTest.Contains(strPrinterName);
			//--
			bool flag_2 = false;
            if (btnAdvancedSettings.Enabled)
            {
                flag_2 = IsAdvancedSettings_Part2();
            }
            else
            {
                flag_2 = IsAdvancedSettings_Part3();
            }
			//
			btnAdvancedSettings.Enabled = flag_2;

			//-----
			if (GlobalConst.FTN_MainFm__btnOfMainFm_PrintConfigInfo_Visible__01_IsY.Contains(strPrinterName))
			{
				btnOfMainFm_PrintConfigInfo.Visible = true;
			}
			else
			{
				btnOfMainFm_PrintConfigInfo.Visible = false;
			}
			//
			if (GlobalConst.FTN_MainFm__btnOfMainFm_PrintText_Visible__01_IsY.Contains(strPrinterName))
			{
				btnOfMainFm_PrintText.Visible = true;
			}
			else
			{
				btnOfMainFm_PrintText.Visible = false;
			}

			//
			if (GlobalConst.FTN_MainFm__btnOfMainFm_btnStartLearn_Visible__01_IsY.Contains(strPrinterName))
			{
				btnOfMainFm_btnStartLearn.Visible = true;
			}
			else
			{
				btnOfMainFm_btnStartLearn.Visible = false;
			}
			//
			if (GlobalConst.FTN_MainFm__btnOfMainFm_btnFrontLearn_Visible__01_IsY.Contains(strPrinterName))
			{
				btnOfMainFm_btnFrontLearn.Visible = true;
			}
			else
			{
				btnOfMainFm_btnFrontLearn.Visible = false;
			}
			//
			if (GlobalConst.FTN_MainFm__btnOfMainFm_btnFactorySetting_Visible__01_IsY.Contains(strPrinterName))
			{
				btnOfMainFm_btnFactorySetting.Visible = true;
			}
			else
			{
				btnOfMainFm_btnFactorySetting.Visible = false;
			}
			//
			if (GlobalConst.FTN_MainFm__btnOfMainFm_btnHeadLength_Visible__01_IsY.Contains(strPrinterName))
			{
				btnOfMainFm_btnHeadLength.Visible = true;
			}
			else
			{
				btnOfMainFm_btnHeadLength.Visible = false;
			}
			//---
			if (M_GetWidth_IsY)
			{
				if (tmpDoProcIs == false)
				{
					if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConst.FTN_MainForm_Size__02))
					{
						SetFormsize_WhenSelectpriner(M_Width_OfOld, M_Height_OfOld + 64, GlobalConstVar.CV_SetFormsize__01_WH);
					}
					else
					{
						SetFormsize_WhenSelectpriner(M_Width_OfOld, M_Height_OfOld, GlobalConstVar.CV_SetFormsize__01_WH);
					}
				}
			}
			//---
			if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConst.FTN_MainForm_tabcMainStyle__02_UseIsY))
			{
				tabcMain.Visible = true;
				tabcMain.Top = M_tabcMain_Top;
				tabcMain.Left = M_tabcMain_Left;
				tabcMain.Width = M_tabcMain_Width + 6;
				tabcMain.Height = M_tabcMain_Height + 32;
				grpBtnRgts.Parent = tabpMain_OpBtn;
				grpBtnRgts.Top = 0;
				grpBtnRgts.Left = 0;
				grpBtnRgts.Width = M_tabcMain_Width;
				grpBtnRgts.Height = M_tabcMain_Height;
                Act_SetPos_btnFWUpdate();
            }
			else
			{
				tabcMain.Visible = false;
				grpBtnRgts.Parent = this; //Form
				grpBtnRgts.Top = M_tabcMain_Top;
				grpBtnRgts.Left = M_tabcMain_Left;
				grpBtnRgts.Width = M_tabcMain_Width;
				grpBtnRgts.Height = M_tabcMain_Height;
                Act_SetPos_btnFWUpdate();
            }
			//
			rtxtMain_Info_Init();
			if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConst.FTN_rtxt_Fw__01_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket))
			{
				string tmpStr2 = "";

				tmpStr2 = "";
				tmpStr2 += GlobalUtilityVar.GetLangDStr("固件更新方式:"); //"固件更新方式:"
				tmpStr2 += GlobalUtilityVar.GetLangDStr("固件更新请求指令:") + "[0x1b][0x1c]& V1 do \"enter_ota\"" + GlobalUtilityVar.GetLangDStr("[回车][换行]"); //"固件更新请求指令:"
				rtxtMain_Info_AddALine(tmpStr2);
				//
				tmpStr2 = "";
				tmpStr2 += GlobalUtilityVar.GetLangDStr("分包大小:"); //"分包大小:"
				tmpStr2 += GlobalUtilityVar.GetLangDStr("通过指令从固件获取"); //"通过指令从固件获取"
				rtxtMain_Info_AddALine(tmpStr2);
				//
				tmpStr2 = "";
				tmpStr2 += GlobalUtilityVar.GetLangDStr("分包信息:"); //"分包信息:"
				tmpStr2 += GlobalUtilityVar.GetLangDStr("每个分包的前面有 [0x1b][0x1c] & V1 do \"ota\" 回车字符 换行字符 (共17个字节)");
				rtxtMain_Info_AddALine(tmpStr2);
                //
                tmpStr2 = "";
                tmpStr2 += GlobalUtilityVar.GetLangDStr("机型-票据打印机:"); //"机型-票据打印机:"
                tmpStr2 = tmpStr2 + "[" + GlobalPrintConst.GetDef__CModelName_1073() + "]" + "[TP585]" + "[" + GlobalPrintConst.GetDef__CModelName_1062() + "]";
                rtxtMain_Info_AddALine(tmpStr2);
                //
                tmpStr2 = "";
                tmpStr2 += GlobalUtilityVar.GetLangDStr("机型-便携打印机:"); //"机型-便携打印机:"
                tmpStr2 = tmpStr2 + "[]";
                rtxtMain_Info_AddALine(tmpStr2);
                //
                tmpStr2 = "";
                tmpStr2 += GlobalUtilityVar.GetLangDStr("机型-标签打印机:"); //"机型-标签打印机:"
                tmpStr2 = tmpStr2 + "[]";
                rtxtMain_Info_AddALine(tmpStr2);
                //
                tmpStr2 = "";
                tmpStr2 += GlobalUtilityVar.GetLangDStr("机型-其他打印机:"); //"机型-其他打印机:"
                tmpStr2 = tmpStr2 + "[]";
                rtxtMain_Info_AddALine(tmpStr2);
            }
        }
        //
        private void Act_ChkButtonRightsByPrinterType_btnFactorySetting()
        {
            string tmpStr = "";
            //
            bool tmpFlag = false;
            bool tmpDoProcIsSucc = false;
            bool tmpFactoryIs = true;
            //
            bool tmpRes_StateIsSucc = false;
            bool tmpState_0402030000_Is = false;
            bool tmpState_0402030001_Is = false;
            //
            strPrinterName = "," + Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref tmpStr) + ",";
            //
            if (!tmpDoProcIsSucc)
            {
                GlobalCmnDalnerixVar.CurrBriteto.GetVisibleByBriteto_FormAdvancedSettings_btnFactorySetting(ref tmpRes_StateIsSucc, ref tmpState_0402030000_Is);
                if (tmpRes_StateIsSucc == true)
                {
                    tmpDoProcIsSucc = true;
                    tmpState_0402030001_Is = tmpState_0402030000_Is;
                    //
                    if (tmpState_0402030001_Is)
                    {
                        btnFactorySetting.Enabled = true;
                    }
                    else
                    {
                        btnFactorySetting.Enabled = false;
                    }
                }
            }
            //
            if (!tmpDoProcIsSucc)
            {
                if (tmpFactoryIs && (GlobalCmnDalnerixVar.CurrBriteto.Permission_9902040302__FactorySetting_VisibleWhenFactory__Type == GlobalConstVar.CV_PmsRes_9902040302__FactorySetting_VisibleWhenFactory__01_IsY))
                {
                    tmpDoProcIsSucc = true;
                    btnFactorySetting.Enabled = true;
                    tmpState_0402030001_Is = true;
                }
            }
            //
            if (!tmpDoProcIsSucc)
            {
                if (GlobalConst.IsbtnFactorySetting.Contains(strPrinterName))
                {
                    btnFactorySetting.Enabled = true;
                    tmpFlag = true;
                    tmpState_0402030001_Is = true;
                }
                else
                {
                    btnFactorySetting.Enabled = false;
                    tmpState_0402030001_Is = false;
                }
                //
                if (!tmpFlag)
                {
                    if (GlobalConst.IsbtnFactorySetting_NoFact.Contains(strPrinterName))
                    {
                        btnFactorySetting.Enabled = true;
                        tmpState_0402030001_Is = true;
                    }
                    else
                    {
                        btnFactorySetting.Enabled = false;
                        tmpState_0402030001_Is = false;
                    }
                }
                //---
                if (!tmpState_0402030001_Is)
                {
                    if (GlobalDalnerixFuncFTN.GetFTNIsByModelName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConstVar.CFTNNo_IsbtnFactorySetting_NotFactory, ref tmpStr) == true)
                    {
                        btnFactorySetting.Enabled = true;
                        tmpState_0402030001_Is = true;
                    }
                }
            }

        }
        //
        private void Act_ChkButtonRightsByPrinterType_btnBlockPrint()
        {
            bool tmpFlag = false;
            bool tmpDoProcIsSucc = false;
            //
            string tmpPrinterDefName = "";
            //
            strPrinterName = "," + Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref tmpPrinterDefName) + ",";
            if (!tmpDoProcIsSucc)
            {
                if (GlobalConst.FTN_IsbtnBlockPrint_CodeStyle__02_Db.Contains(strPrinterName))
                {
                    tmpDoProcIsSucc = true;
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0306000001__BlockTestPrint_SupportStyle == GlobalConstVar.CV_PmsRes_0306000001__BlockTestPrint_SupportStyle__01_IsY)
                    {
                        btnBlockPrint.Enabled = true;
                    }
                    else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0306000001__BlockTestPrint_SupportStyle == GlobalConstVar.CV_PmsRes_0306000001__BlockTestPrint_SupportStyle__02_IsN)
                    {
                        btnBlockPrint.Enabled = false;
                    }
                    else
                    {
                        btnBlockPrint.Enabled = false;
                    }
                }
            }
            //
            if (!tmpDoProcIsSucc)
            {
                if (GlobalConst.IsbtnBlockPrint.Contains(strPrinterName))
                {
                    btnBlockPrint.Enabled = true;
                    tmpFlag = true;
                }
                else
                {
                    btnBlockPrint.Enabled = false;
                }
                //---
                if (!tmpFlag)
                {
                    if (GlobalConst.IsbtnBlockPrint_NoFactory.Contains(strPrinterName))
                    {
                        btnBlockPrint.Enabled = true;
                        return;
                    }
                    btnBlockPrint.Enabled = false;
                }
            }
        }
        //
        private bool IsAdvancedSettings_Part3()
        {
            bool flag = false;
            //
            bool tmpDoProcIsSucc = false;
            //---
            if (!tmpDoProcIsSucc)
            {
                if (GlobalConst.YesAnySet_OfSwitchProgrammer.Contains(strPrinterName) && GlobalUtilityVar.GSwitchProgrammer)
                {
                    flag = true;
                    tmpDoProcIsSucc = true;
                }
                else if (GlobalConst.YesAnySet_1.Contains(strPrinterName))
                {
                    flag = true;
                    tmpDoProcIsSucc = true;
                }
            }
            //
            return flag;
        }
        //
        private bool IsAdvancedSettings_Part2()
        {
            bool flag = false;
            //
            if (GlobalConst.NoAnySet.Contains(strPrinterName))
            {
                flag = false;
            }
            else
            {
                flag = true;
            }
            //
            return flag;
        }
        //
        private bool IsAdvancedSettings_Part1()
        {
            bool flag = false;
            if (!GlobalConst.NIsbtnHardwareInfo.Contains(strPrinterName))
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-Technical" || Program.ProgramType == "-DQA")
                {
                    flag = true;
                }
            }
            //
            if (GlobalConst.IsbtnSetingAD.Contains(strPrinterName))
            {
                flag = true;
            }
            //
            if (GlobalConst.FormSetting_PT562_Setting.Contains(strPrinterName))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnRFID.Contains(strPrinterName))
            {
                flag = true;
            }
            //
            if (GlobalConst.IsbtnSellPrint.Contains(strPrinterName))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnLabelStyleSetting.Contains(strPrinterName))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnDIPSetting.Contains(strPrinterName))
            {
                flag = true;
            }
            //
            if (GlobalConst.IsbtnSetPaperWidth.Contains(strPrinterName))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnEthernetSetting.Contains(strPrinterName))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnStartLearn.Contains(strPrinterName))
            {
                flag = true;
            }
            //--
            if (GlobalConst.IsbtnCLSLearnFlag.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnMaintenanceCounter.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnDownloadWebPage.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
            {
                flag = true;
            }
            //--
            if (!GlobalConst.NIsButtonIDSN.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
            {
                flag = true;
            }

            if (!GlobalConst.NIsbtnIDSN.Contains(strPrinterName))
            {
                if (Program.ProgramType == "-Dealer")
                {
                    flag = true;
                }
            }
            //
            if (GlobalConst.IsbtnUSBSetting.Contains(strPrinterName))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnTempletManage.Contains(strPrinterName))
            {
                flag = true;
            }

            //
            if (GlobalConst.IsbtnFactorySetting_NoFact.Contains(strPrinterName))
            {
                flag = true;
            }

            if (!GlobalConst.IsbtnFactorySetting.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
            {
                flag = true;
            }

            if (!GlobalConst.BoardDesi.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-DQA"))
            {
                flag = true;
            }
            //
            if (GlobalConst.IsbtnBlackMarkSetting.Contains(strPrinterName))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnSetManufactureID.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnSetSecretKey.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnSetManufactureDate.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
            {
                flag = true;
            }
            //
            if (GlobalConst.IsbtnU.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
            {
                flag = true;
            }
            //
            if (GlobalConst.IsbtnStandby.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnPrintBTName.Contains(strPrinterName))
            {
                flag = true;
            }
            //
            if (GlobalConst.IsbtnChangeTO.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnDLDefaultPrint.Contains(strPrinterName))
            {
                flag = true;
            }
            //
            if (GlobalConst.IsbtnDLEV.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnGeneralDL.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnMPT725ParaSet.Contains(strPrinterName))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnSetTPBT.Contains(strPrinterName))
            {
                flag = true;
            }

            //
            if (GlobalConst.IsbtnSetArabic.Contains(strPrinterName))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnSetEthernetMAC.Contains(strPrinterName) && (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA"))
            {
                flag = true;
            }
            //
            if (GlobalConst.IsbtnHeadLength.Contains(strPrinterName))
            {
                flag = true;
            }

            if (GlobalConst.IsbtnSetPrintDirection.Contains(strPrinterName))
            {
                flag = true;
            }
            //
            if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
            {
                flag = true;
            }
            //
            if (GlobalConst.IsbtnDFUByBT.Contains(strPrinterName))
            {
                flag = true; 
            }

            //
            if (GlobalConst.IsbtnSetLineDot.Contains(strPrinterName))
            {
                flag = true;
            }
            if (GlobalConst.IsbtnSetBTFunction.Contains(strPrinterName))
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA")
                {
                    flag = true;
                }
                else if (GlobalConst.FTN_IsbtnSetBTFunctionVisibleWhenNotFactoryStyle__01_IsY.Contains(strPrinterName))
                {
                    flag = true;
                }
            }
           
            //
            if (GlobalCmnDalnerixVar.CurrBriteto.GetFTN_btnWifiFwUpdate_VisibleIsY(strPrinterName, false))
            {
                flag = true;
            }
            //--
            return flag;
        }
        //
        private bool IsAdvancedSettings()
		{
			return IsAdvancedSettings_Part1();
		}

		private void btnFWUpdate_Click(object sender, EventArgs e)
		{
			Action_FWUpdate();
		}
        //========================================================================================================================
        //Action_FWUpdate
        private void Action_FWUpdate()
        {
            //===测试时-关掉
            bool IsDebug_MySet_DevBritetoIsOk = true;
            int tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_000;
            bool flagFail = false;
            //
            bool tmpDoProcIsSucc = false;
            //
            if (GlobalConst.IsbtnWriteMachineCode.Contains(strPrinterName))
            {
                if (MessageBox.Show(MyResources.ms1 + Environment.NewLine + MyResources.ms2, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }
            try
            {
                byte[] buffer = null;
                if (portChanged == true)
                {
                    SetCurrentPrinter();
                }
                //---
                IsDebug_MySet_DevBritetoIsOk = true;
                //===测试时-关掉
                if (GlobalUtilityVar.GIsDebug)
                {
                    if (GlobalCmnVar.ShowDefQry("Set DevBritetoIsOk To False?"))
                    {
                        IsDebug_MySet_DevBritetoIsOk = false;
                    }
                }

                if (IsDebug_MySet_DevBritetoIsOk)
                {
                    if (!printer.CanClaimPort)
                    {
                        MessageBox.Show(choiceCom);
                        return;
                    }
                }

                //
                if (printer != null)
                {
                    if (printer.ModelName == "ELDATRO i9")
                    {
                        GlobalConst.Isi9Cut = !printer.CheckVersionESC("2.00.00");
                    }
                    if (printer.ModelName == "TP809" || printer.ModelName == "TP809-F")
                    {
                        if (!printer.CheckVersionESC("2.00.00"))
                        {
                            printer.ModelName = "TP809-F";
                            GlobalDevBriteto.ModelName = "TP809-F";
                            strPrinterName = ",TP809-F,"; //更新
                        }
                        else
                        {
                            printer.ModelName = "TP809";
                            GlobalDevBriteto.ModelName = "TP809";
                            strPrinterName = ",TP809,"; //更新
                        }
                    }
                    if (printer.ModelName == "TP80BE" || printer.ModelName == "TP80BE-F")
                    {
                        if (!printer.CheckVersionESC("2.00.00"))
                        {
                            printer.ModelName = "TP80BE-F";
                            GlobalDevBriteto.ModelName = "TP80BE-F";
                            strPrinterName = ",TP80BE-F,"; //更新
                        }
                        else
                        {
                            printer.ModelName = "TP80BE";
                            GlobalDevBriteto.ModelName = "TP80BE";
                            strPrinterName = ",TP80BE,"; //更新
                        }
                    }
                    if (GlobalConst.PrinterType_TP80NS.Contains("," + GlobalDevBriteto.ModelName + ","))
                    {
                        bool WIFIstate = printer.GetConnectPort(Command_Key.PARA_bt_mode);
                        bool BTstate = printer.GetConnectPort(Command_Key.PARA_WifiSwitch);
                        bool NETstate = printer.GetConnectPort(Command_Key.PARA_NetSwitch);
                        if (WIFIstate == false && BTstate == false && NETstate == true)
                        {
                            printer.ModelName = "TP80NL";
                            GlobalDevBriteto.ModelName = "TP80NL";
                            strPrinterName = ",TP80NL,"; //更新
                            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80NL";
                            GlobalDalnerixVar.PrinterBasName = "TP80NL";
                        }
                        else if (WIFIstate == true && BTstate == true && NETstate == false)
                        {
                            printer.ModelName = "TP80NL-W";
                            GlobalDevBriteto.ModelName = "TP80NL-W";
                            strPrinterName = ",TP80NL-W,"; //更新
                            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80NL-W";
                            GlobalDalnerixVar.PrinterBasName = "TP80NL-W";
                        }
                        else if (WIFIstate == true && BTstate == true && NETstate == true)
                        {
                            printer.ModelName = "TP80NS";
                            GlobalDevBriteto.ModelName = "TP80NS";
                            strPrinterName = ",TP80NS,"; //更新
                            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80NS";
                            GlobalDalnerixVar.PrinterBasName = "TP80NS";
                        }
                    }

                    //
                    GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
                }

                //
                if (GlobalDevBriteto.MYPriObjIsNull())
                {
                    GlobalDevBriteto.MY_SetPrinter(printer);
                }
                //
                if (GlobalConst.FTN_CheckCnt.Contains("," + GlobalDevBriteto.ModelName + ",") && GlobalCmnDalnerixVar.OemTC.IsSupportCntTest && GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs)
                {
                    bool tmpA_Res_CheckCnt_Is = false;
                    string tmpA_Res_CheckCnt_MsgForShow = "";
                    bool tmpA_Res_PrintIsY = true;
                    //
                    tmpA_Res_CheckCnt_Is = GlobalDevBriteto.GetConnectTest(ref tmpA_Res_CheckCnt_MsgForShow, tmpA_Res_PrintIsY);
                    if (!String.IsNullOrEmpty(tmpA_Res_CheckCnt_MsgForShow))
                    {
                        GlobalCmnVar.ShowDefMsg(tmpA_Res_CheckCnt_MsgForShow);
                        return;
                    }
                    if (tmpA_Res_CheckCnt_Is == false)
                    {
                        return;
                    }
                }
                if (GlobalConst.FTN_CheckDevBritetoName.Contains("," + GlobalDevBriteto.ModelName + ",") && GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs)
                {
                    if (!GlobalDevBriteto.CheckDevBritetoName())
                    {
                        return;
                    }
                }
                if (printer != null)
                {
                    printer.ReadOldData();
                }
                GlobalUtilityVar.TempLog(printer.ReadTimeout.ToString());
                //
                tmpDoProcIsSucc = false;
                //
                if (!tmpDoProcIsSucc)
                {
                    if (GlobalConst.UpdateFirmwareBelviNo.Contains(strPrinterName))
                    {
                        tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_016;
                        tmpDoProcIsSucc = true;
                    }
                }
                //
                if (!tmpDoProcIsSucc)
                {
                    if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConst.FTN_BritetoFirmware_DownStyle__03_P1_A))
                    {
                        tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_015;
                        tmpDoProcIsSucc = true;
                    }
                }
                if (!tmpDoProcIsSucc)
                {
                    if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConst.UpdateFirmware_X1))
                    {
                        tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_014;
                        tmpDoProcIsSucc = true;
                    }
                }
                //
                if (!tmpDoProcIsSucc)  //--
                {
                    // A marker file at a fixed path on drive C, together with COM and one model
                    // name, selects type 001.
                    if ((tmpDoProcIsSucc == false) && (File.Exists("C:\\xx20190807083000__20201110_142501.txt") && printer.PortType == "COM" && ",HM-A300S,".Contains(strPrinterName)))
                    {
                        tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_001;
                        tmpDoProcIsSucc = true;
                    }
                    if (!tmpDoProcIsSucc)
                    {
                        if (GlobalConst.FTN_FirmwareUpdateType_001_WithDoOtaInPacket__01_COM.Contains(strPrinterName) && printer.PortType == "COM")
                        {
                            tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_001;
                            tmpDoProcIsSucc = true;
                        }
                    }
                    if (!tmpDoProcIsSucc)
                    {
                        if (GlobalConst.DFU_YModemUSB.Contains(strPrinterName) && printer.PortType == "USB")
                        {
                            tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_001;
                            tmpDoProcIsSucc = true;
                        }
                    }
                }
                //
                if (!tmpDoProcIsSucc)  //COM
                {
                    if (GlobalConst.DFU_YModemCOM.Contains(strPrinterName) && printer.PortType == "COM")
                    {
                        tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_002;
                        tmpDoProcIsSucc = true;
                    }
                }
                if (!tmpDoProcIsSucc)
                {
                    if (GlobalConst.UpdateLikeLM31.Contains(strPrinterName))
                    {
                        tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_001;
                        tmpDoProcIsSucc = true;
                    }
                }
                //
                if (!tmpDoProcIsSucc)
                {
                    if (GlobalConst.IsbtnGeneralDL.Contains(strPrinterName))
                    {
                        tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_003;
                        tmpDoProcIsSucc = true;
                    }
                }
                //
                if (!tmpDoProcIsSucc)  //--
                {
                    if (GlobalConst.DFU_HT100Mode.Contains(strPrinterName))
                    {
                        tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_004;
                        tmpDoProcIsSucc = true;
                    }
                }
                if (!tmpDoProcIsSucc)
                {
                    if (GlobalConst.DFU_MPT725.Contains(strPrinterName) && printer.PortType == "COM")
                    {
                        tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_005;
                        tmpDoProcIsSucc = true;
                    }
                }
                if (!tmpDoProcIsSucc)
                {
                    if (GlobalConst.DFU_YModem.Contains(strPrinterName))
                    {
                        tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_006;
                        tmpDoProcIsSucc = true;
                    }
                }
                if (!tmpDoProcIsSucc)
                {
                    if (GlobalConst.DFU_Command_NoCall.Contains(strPrinterName))
                    {
                        tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_007;
                        tmpDoProcIsSucc = true;
                    }
                }
                if (!tmpDoProcIsSucc)
                {
                    if (GlobalConst.DFU_Command.Contains(strPrinterName))
                    {
                        if (GlobalConst.FormConfigurationPrinting_Downkey_T3180.Contains(strPrinterName))
                        {
                            tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_012;
                        }
                        else
                        {
                            tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_008;
                        }
                        tmpDoProcIsSucc = true;
                    }
                }
                //
                if (!tmpDoProcIsSucc)  //--
                {
                    if (GlobalConst.PPTII_Serial.Contains(strPrinterName) && printer.PortType == "LPT")
                    {
                        tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_009;
                        tmpDoProcIsSucc = true;
                    }
                }
                //
                if (!tmpDoProcIsSucc)
                {
                    if (GlobalConst.UpdateFirmwareDfuBin.Contains(strPrinterName))
                    {
                        tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_101;
                        tmpDoProcIsSucc = true;
                    }
                }
                //
                if (!tmpDoProcIsSucc)
                {
                    if (GlobalConst.UpdateFirmwareBin.Contains(strPrinterName))
                    {
                        tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_012;
                        tmpDoProcIsSucc = true;
                    }
                }
                //
                if (!tmpDoProcIsSucc)
                {
                    // Any model that no rule matched gets type 013.
                    tmpFirUpdtTp = GlobalConstVar.FirmwareUpdateType_013;
                    tmpDoProcIsSucc = true;
                }
                //===测试时-开启
                if (GlobalUtilityVar.GIsDebug)
                {
                    // In debug builds a tester can override the chosen type through an input box,
                    // with the computed type as the default.
                    tmpFirUpdtTp = GlobalUtilityVar.Test_MyInputBox_GetTypeAsInt("SetFirmwareUpdateType:", "Title:Test - SetFirmwareUpdateType", tmpFirUpdtTp.ToString());
                }
                //
                if (tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_001)
                {
                    FormDFUUpdata dialog = new FormDFUUpdata(printer);
                    if (GlobalConst.YivDFUMox2.Contains(strPrinterName))
                    {
                        dialog.FileType = GlobalConstVar.CV_DownFileType_Dfu_WithDoOtaInPacket;
                    }
                    else
                    {
                        dialog.FileType = GlobalConstVar.CV_DownFileType__01_YMode;
                    }
                    dialog.ShowDialog();
                }
                else if (tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_002)
                {
                    FormDFUByYModem dialog = new FormDFUByYModem();
                    dialog.SetPrinter(printer);
                    dialog.ComSetting = Act_LtT_GetBritetoPortSetting(Act_Get_lstPrinter_Text_TrimIsN(), true);
                    dialog.ShowDialog();
                }
                else if (tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_003)
                {
                    // Type 003 opens the port only when it is closed and afterwards closes only
                    // what it opened.
                    bool isOpen = printer.IsPortOpen;
                    if (!isOpen)
                    {
                        printer.OpenPort();
                    }

                    FormGDL dialog = new FormGDL(printer);
                    dialog.ShowDialog();
                    if (!isOpen)
                    {
                        if (printer.IsPortOpen)
                        {
                            printer.ClosePort();
                        }
                    }
                }
                else if (tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_004)
                {
                    printer.OpenPort();
                    FormDownloadFonts fdFont = new FormDownloadFonts(printer, "HeadFile");
                    fdFont.ShowDialog();
                }
                else if (tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_005)
                {
                    FormDFUByYModem dialog = new FormDFUByYModem();
                    dialog.ComSetting = Act_LtT_GetBritetoPortSetting(Act_Get_lstPrinter_Text_TrimIsN(), true);
                    dialog.ShowDialog();
                }
                else if (tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_006)
                {
                    FormDFUByYModem dialog = new FormDFUByYModem();
                    dialog.ComSetting = Act_LtT_GetBritetoPortSetting(Act_Get_lstPrinter_Text_TrimIsN(), true);
                    dialog.ShowDialog();
                }
                else if (tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_007)
                {
                    // Type 007 writes a fixed 4-byte command and opens no dialog.
                    buffer = new byte[4] { 0x1d, 0x75, 0x55, 0xaa };
                    printer.OpenPort();
                    printer.WriteData(buffer, buffer.Length);
                }
                else if (tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_008)
                {
                    FormDFU dlg = new FormDFU(printer);
                    dlg.ShowDialog();
                }
                else if (tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_009)
                {
                    FormDFUUpdata dialog2 = new FormDFUUpdata(printer);
                    dialog2.ShowDialog();
                }
                else if (tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_101 || tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_010 || tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_011)
                {
                    if (tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_101)
                    {
                        //
                        PrinterGDS tmpA_GDS01C = new PrinterGDS(printer);
                        string tmpA_GDS01StrA = "";
                        // The device's update method is read through GDS, and any exception counts
                        // as an empty answer.
                        try
                        {
                            tmpA_GDS01StrA = tmpA_GDS01C.GetVal(PrinterGDS.PARA_update_method);
                        }
                        catch
                        {
                            tmpA_GDS01StrA = "";
                        }
                        // When the answer is neither DFU nor BIN, the user chooses. A cancelled
                        // choice keeps the unknown value, which is not "BIN", so the DFU dialog
                        // opens.
                        if (tmpA_GDS01StrA.ToUpper() != "DFU" && tmpA_GDS01StrA.ToUpper() != "BIN")
                        {
                            FormDownFirmwareSelType tmpA_FmTypeSelA1 = new FormDownFirmwareSelType();
                            tmpA_FmTypeSelA1.ShowDialog();
                            if (tmpA_FmTypeSelA1.Res_StateIsY)
                            {
                                if (tmpA_FmTypeSelA1.Res_DownFirmwareType == GlobalConstVar.CV_DownFirmware_001_DFU01)
                                {
                                    tmpA_GDS01StrA = "DFU";
                                }
                                else if (tmpA_FmTypeSelA1.Res_DownFirmwareType == GlobalConstVar.CV_DownFirmware_002_BIN01)
                                {
                                    tmpA_GDS01StrA = "BIN";
                                }
                                else
                                {
                                    tmpA_GDS01StrA = "DFU";
                                }
                            }
                        }
                        if (tmpA_GDS01StrA.ToUpper() == "BIN")
                        {
                            FormDFUUpdata dialog2 = new FormDFUUpdata(printer);
                            dialog2.FileType = GlobalConstVar.CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket;
                            dialog2.ShowDialog();
                        }
                        else
                        {
                            FormDFU dlg = new FormDFU(printer);
                            dlg.ShowDialog();
                        }
                        //
                    }
                }
                else if (tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_012)
                {
                    FormDFUUpdata dialog2 = new FormDFUUpdata(printer);
                    //
                    dialog2.FileType = GlobalConstVar.CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket;
                    dialog2.ShowDialog();
                }
                else if (tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_013)
                {
                    // Type 013 waits 500 ms and opens the DFU dialog with command sending turned
                    // off.
                    Thread.Sleep(500);
                    FormDFU dlg = new FormDFU(printer);
                    dlg.bSendCMD = false;
                    dlg.ShowDialog();
                }
                else if (tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_014)
                {
                    FormDFUUpdata dialog2 = new FormDFUUpdata(printer);
                    //
                    dialog2.FileType = GlobalConstVar.CV_DownFileType__02_Update_X1;
                    dialog2.ShowDialog();
                }
                else if (tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_015)
                {
                    Form_BritetoFirmware_DownStyle__01_P1_A dialog2 = new Form_BritetoFirmware_DownStyle__01_P1_A(printer, GlobalConstVar.CV_DownFileType__03_P1_A);
                    dialog2.ShowDialog();
                }
                else if (tmpFirUpdtTp == GlobalConstVar.FirmwareUpdateType_016)
                {
                    FormDownloadBelviNo fdFont = new FormDownloadBelviNo(printer);
                    fdFont.ShowDialog();
                }
			}
			catch (Exception ex)
			{
				// flagFail starts false on every call, so each exception is reported once.
				if (!flagFail)
				{
					CurrentProvider.ExceptionHandler.ProcessException(this, ex);
					flagFail = true;
				}
			}
			finally
            {
                // This runs on every exit, early returns included, so the port is always closed
                // after an update attempt.
                GlobalUtilityVar.TempLog(printer.ReadTimeout.ToString());
                printer.ClosePort();
            }
        }
        //
        private void btnFWUpt_Click(object sender, EventArgs e)
		{
			if (portChanged == true)
			{
				SetCurrentPrinter();
			}
			if (printer != null)
			{
				printer.OpenPort();
			}
			FormDFUUpdata dlg = new FormDFUUpdata(printer);
			dlg.FileType = "YMode";
			dlg.ShowDialog();
		}

		/// <summary>
		/// Relaunches the helper processes killed at load. For each flagged kind, the program path
		/// is read from the machine-wide Run key, and when that file exists the process is started
		/// hidden from its directory. Nothing happens when neither flag is set.
		/// </summary>
		private void FormFunctionTest_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (!_IsDALNERIX && !_IsKM)
			{
				return;
			}
			RegistryKey hkml = Registry.LocalMachine;
			RegistryKey software = hkml.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
			if (software != null)
			{
				if (_IsDALNERIX)
				{
					object StrDALNERIX = software.GetValue("HPRTYDYZSServer");
					if (StrDALNERIX != null)
					{
						string app_path = StrDALNERIX.ToString();
						if (File.Exists(app_path))
						{
							app_path = System.IO.Path.GetDirectoryName(app_path) + @"\";
							ShellExecute(IntPtr.Zero, new StringBuilder("Open"), new StringBuilder("DALNERIXServer"), new StringBuilder(""), new StringBuilder(app_path), 0);
						}
					}
				}
                //
				if (_IsKM)
				{
					object StrKM = software.GetValue("KMCustomerServer");
					if (StrKM != null)
					{
						string app_path = StrKM.ToString();
						if (File.Exists(app_path))
						{
							app_path = System.IO.Path.GetDirectoryName(app_path) + @"\";
							ShellExecute(IntPtr.Zero, new StringBuilder("Open"), new StringBuilder("KMServer"), new StringBuilder(""), new StringBuilder(app_path), 0);
						}
					}
				}
			}
		}
        //
        private string Act_Get_lstPrinter_Text_TrimIsY()
        {
            // Untrimmed and trimmed views of the printer list text; the trimmed form is used only
            // to test whether anything is selected.
            return Act_Get_lstPrinter_Text(true);
        }
        private string Act_Get_lstPrinter_Text_TrimIsN()
        {
            return Act_Get_lstPrinter_Text(false);
        }
        private string Act_Get_lstPrinter_Text(bool tmpfToTrimIs)
        {
            string tmpResStr = "";
            tmpResStr = ucPrinterListWithConfigure1.lstPrinter.Text;
            if (tmpfToTrimIs)
            {
                tmpResStr = tmpResStr.Trim();
            }
            return tmpResStr;
        }
        //--
        private bool Act_LtT_Contains115200()
        {
            return Act_Get_lstPrinter_Text(false).Contains("115200");
        }
        /// <summary>
        /// List text has the form "name|port type|port setting". This returns the name field, run
        /// through TransformBritetoName unless the model is listed as not needing it.
        /// tmpfPrinterDefName receives the name before that transform.
        /// </summary>
        private string Act_LtT_GetBritetoName(string tmpvSel, bool tmpfToTrimIs, ref string tmpfPrinterDefName)
        {
            string tmpResStr = "";
            string tmpInfo = "";
            //
            tmpResStr = tmpvSel.Split(new char[] { '|' })[0];
            if (tmpfToTrimIs)
            {
                tmpResStr = tmpResStr.Trim();
            }
            //--
            tmpfPrinterDefName = tmpResStr;
            tmpInfo = "TransformBritetoName____x before, BritetoName:" + tmpResStr + ", PrinterDefName____x:" + tmpfPrinterDefName;
            if (GlobalConst.NotNeedTransformModem.Contains(String.Format(",{0},", tmpResStr)) == false)
            {
                tmpResStr = GlobalDalnerixFuncFTN.TransformBritetoName(tmpResStr, GlobalConstVar.CV_TransBritetoNType_001);
            }
            if (GlobalUtilityVar.GIsDebug)
            {
                tmpInfo = tmpInfo + "    ,,TransformBritetoName____x after, BritetoName:" + tmpResStr + ", ID:20200814_103001";
                AddALineToRichTextBoxA(tmpInfo);
            }
            return tmpResStr;
        }
        /// <summary>
        /// Returns the second '|' field; text without a '|' makes the index throw, so callers test
        /// for empty text first.
        /// </summary>
        private string Act_LtT_GetBritetoPortType(string tmpvSel, bool tmpfToTrimIs)
        {
            string tmpResStr = "";
            tmpResStr = tmpvSel.Split(new char[] { '|' })[1];
            if (tmpfToTrimIs)
            {
                tmpResStr = tmpResStr.Trim();
            }
            return tmpResStr;
        }
        /// <summary>
        /// Returns the third '|' field, which holds the serial settings handed to the YModem
        /// dialogs.
        /// </summary>
        private string Act_LtT_GetBritetoPortSetting(string tmpvSel, bool tmpfToTrimIs)
        {
            string tmpResStr = "";
            tmpResStr = (tmpvSel.Split(new char[] { '|' })[2]);
            if (tmpfToTrimIs)
            {
                tmpResStr = tmpResStr.Trim();
            }
            return tmpResStr;
        }
        //===
        private void Act_SetModelName()
        {
            string tmpModelName = "";
            string tmpPrinterDefName = "";
            //
            tmpModelName = Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref tmpPrinterDefName);
            GlobalCmdsVar.Cmds_SetPrinterDefName(tmpPrinterDefName);
            if (GlobalConst.NotNeedTransformModem.Contains(String.Format(",{0},", tmpModelName)) == false)
            {
                GlobalCmdsVar.Cmds_SetPrinterBasName(GlobalDalnerixFuncFTN.TransformBritetoName(tmpModelName, GlobalConstVar.CV_TransBritetoNType_001));
            }
            GlobalCmdsVar.Cmds_DoAfterInitPara_SetPermission();
            //---
            if (GlobalUtilityVar.GIsDebug)
            {
                // In debug builds one model gets a status tip, and any other model clears it.
                if (tmpPrinterDefName == GlobalPrintConst.PMN_HM_T230)
                {
                    toolStripStatusTip1 = GlobalLangVar.SLang_All_00210060_11;
                    Action_SetToolStripStatusTip();
                }
                else
                {
                    toolStripStatusTip1 = "";
                    Action_SetToolStripStatusTip();
                }
            }
            //---
            string strBasBritetoName = Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref tmpPrinterDefName);
            //
            GlobalDalnerixVar.ModelName = strBasBritetoName;
            GlobalDalnerixVar.PrinterDefName = tmpPrinterDefName;
            GlobalDalnerixVar.PrinterBasName = strBasBritetoName;
            GlobalDalnerixVar.PrinterBasName__01 = strBasBritetoName;
            //---
            GlobalDalnerixVar.SetParaByPrintModelName(GlobalDalnerixVar.ModelName);
            //---
            GlobalDevBriteto.ModelName = tmpModelName;
            GlobalDevBriteto.DoAfterInitPara_ModelName();
            //---
            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = tmpModelName;
            GlobalCmnDalnerixVar.CurrBriteto.SetPrinterDefNameForDifferenceFunction(tmpPrinterDefName);
            GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
            GlobalCmnDalnerixVar.OemTC.SetParaByBritetoName(tmpModelName);
        }
        //
        private bool Act_GetIsFactory()
		{
			return (Program.ProgramType == "-Factory");
		}
		//======================================================================
		private void Act_SetIsFactory()
		{
			GlobalDalnerixVar.IsFactory = GlobalConst.IsFactory;
			if (GlobalConst.IsFactory)
			{
				GlobalDalnerixVar.Area = GlobalConstVar.Area_0_Factory;
			}
			else
			{
				GlobalDalnerixVar.Area = GlobalConstVar.Area_1_Customer;
			}
			//----
			GlobalDevBriteto.IsFactory = GlobalConst.IsFactory;
			if (GlobalConst.IsFactory)
			{
				GlobalDevBriteto.Area = GlobalConstVar.Area_0_Factory;
			}
			else
			{
				GlobalDevBriteto.Area = GlobalConstVar.Area_1_Customer;
			}
			//----
			GlobalCmnDalnerixVar.CurrBriteto.IsFactory_1 = GlobalConst.IsFactory;
		}
		/// <summary>
		/// Sets the global port type for USB and COM. Any other type clears
		/// GlobalDalnerixVar.PortType but leaves GlobalDevBriteto.PortType unchanged.
		/// </summary>
		private void Act_SetPortType()
		{
			string tmpDevPort = "";
			//
			if (Act_Get_lstPrinter_Text_TrimIsY().Length > 0)
			{
				tmpDevPort = Act_LtT_GetBritetoPortType(Act_Get_lstPrinter_Text_TrimIsN(), true);
			}
			//
			if (tmpDevPort == GlobalConstVar.PortTypeUSB)
			{
				GlobalDalnerixVar.PortType = GlobalConstVar.PortTypeUSB;
				GlobalDevBriteto.PortType = GlobalConstVar.PortTypeUSB;
				return;
			}
			if (tmpDevPort == GlobalConstVar.PortTypeCOM)
			{
				GlobalDalnerixVar.PortType = GlobalConstVar.PortTypeCOM;
				GlobalDevBriteto.PortType = GlobalConstVar.PortTypeCOM;
				return;
			}
			GlobalDalnerixVar.PortType = "";
			return;
		}

		private void mitemGetBritetoName_Click(object sender, EventArgs e)
		{
			Action_CheckSetCurrentPrinter(false);
			GlobalDevBriteto.CheckDevBritetoName();
		}

		/// <summary>
		/// The menu check state and the OEM name-check flag are toggled together; Do and
		/// Action_FWUpdate read the flag.
		/// </summary>
		private void mitemCheckBriteto_Click(object sender, EventArgs e)
		{
			mitemCheckBriteto.Checked = !mitemCheckBriteto.Checked;
			GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs = mitemCheckBriteto.Checked;
		}

		private void PMenuMore_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}
		//
		public bool IsInDesighMode()
		{
			bool tmpIsInDesighMode = true;
			//
			if (!this.DesignMode)
			{
				tmpIsInDesighMode = false;
			}
			return tmpIsInDesighMode;
		}
		//
		public void AddALineToRichTextBoxA(string tmpvALineStr)
		{
			richTextBoxA.AppendText(tmpvALineStr + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + Environment.NewLine);
		}
		/// <summary>
		/// Clears the info text box; CheckButtonRightsByPrinterType calls it before refilling.
		/// </summary>
		public void rtxtMain_Info_Init()
		{
			rtxtMain_Info.Clear();
		}
		public void rtxtMain_Info_AddALine(string tmpvALineStr)
		{
			rtxtMain_Info.AppendText(tmpvALineStr + Environment.NewLine);
		}
		/// <summary>
		/// Both debug windows receive a printer object that exists but whose port has not been
		/// opened.
		/// </summary>
		private void mitemShowFrmTestMain_Click(object sender, EventArgs e)
		{
			Action_CheckSetCurrentPrinter(false);
			GlobalCmnDalnerixVar.ShowFrmTestMain(printer);
		}

		private void mitemShowGFrmCommands_Click(object sender, EventArgs e)
		{
			Action_CheckSetCurrentPrinter(false);
			GlobalCmnDalnerixVar.ShowFrmCommands(printer);
		}

		/// <summary>
		/// The tick only refreshes the status label in debug builds; the designer sets the interval
		/// to 1000 ms.
		/// </summary>
		private void timerA_Tick(object sender, EventArgs e)
		{
			if (GlobalUtilityVar.GIsDebug)
			{
				Action_SetToolStripStatusTip();
			}
		}
		private void Action_SetToolStripStatusTip()
		{
			toolStripStatusLabelA.Text = this.toolStripStatusTip1;
		}

		/// <summary>
		/// Opens the command-test dialog with the current printer and leaves opening the port to
		/// the dialog.
		/// </summary>
		private void mitemCommandsTest_Click(object sender, EventArgs e)
		{
			if (portChanged == true)
			{
				SetCurrentPrinter();
			}
			//
			BRITETO.Printer.FormCommands fmC = new BRITETO.Printer.FormCommands();
			fmC.SetPrinter(printer);
            fmC.ShowDialog();
		}

		/// <summary>
		/// Both handlers show the definition name and the base name of the selection in debug
		/// builds; the designer wires the menu item to the _1 variant.
		/// </summary>
		private void mitemGetBritetoBasName_Click(object sender, EventArgs e)
		{
			string tmpModelName = "";
			string tmpPrinterDefName = "";
			//
			if (GlobalUtilityVar.GIsDebug)
			{
				tmpModelName = Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref tmpPrinterDefName);
				GlobalCmnVar.ShowDefMsg("Test - BritetoDefName:" + tmpPrinterDefName + ",BritetoBasName:" + tmpModelName);
			}
		}

		private void mitemGetBritetoBasName_Click_1(object sender, EventArgs e)
		{
			string tmpModelName = "";
			string tmpPrinterDefName = "";
			//
			if (GlobalUtilityVar.GIsDebug)
			{
				tmpModelName = Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref tmpPrinterDefName);
				GlobalCmnVar.ShowDefMsg("Test - BritetoDefName:" + tmpPrinterDefName + ",BritetoBasName:" + tmpModelName);
			}
		}

		/// <summary>
		/// These items open the utility forms by name through GlobalCmdsVar.
		/// </summary>
		private void mitemShowFmUltPrinter_Click(object sender, EventArgs e)
		{
			GlobalCmdsVar.Cmds_ShowForm("UltPrinter");
		}

		private void mitemShowFmUltFunctn_Click(object sender, EventArgs e)
		{
			GlobalCmdsVar.Cmds_ShowForm("UltFunctn");
		}

		private void mitem_Show_FormSettingMobileIntKeyDynamicA_Click(object sender, EventArgs e)
		{
			BRITETO.PrinterSetting.FormSetting_Mobile_IntKey_DynamicA fmSdA = new BRITETO.PrinterSetting.FormSetting_Mobile_IntKey_DynamicA();
			fmSdA.ShowDialog();
		}

		/// <summary>
		/// Reselects the list entry, rebuilds the printer, checks that the port can be claimed,
		/// sets a 500 ms timeout except on TCPIP, and opens the port. The finally block closes the
		/// port again before the handler returns.
		/// </summary>
		private void mitemBritetoIoTest_Click(object sender, EventArgs e)
		{
			Act_PrinterListChanged();
			try
			{
				if (!ucPrinterListWithConfigure1.SelectedPrinter())
				{
					MessageBox.Show(this.choicePrinter);
					return;
				}
				if (portChanged == true)
				{
					SetCurrentPrinter();
				}
				if (printer != null)
				{
					printer.ReadOldData();
				}
				GlobalUtilityVar.TempLog(printer.ReadTimeout.ToString());

				//
				if (!printer.CanClaimPort)
				{
					MessageBox.Show(choiceCom);
					return;
				}
				if (GlobalDevBriteto.MYPriObjIsNull())
				{
					GlobalDevBriteto.MY_SetPrinter(printer);
				}
				if (printer.PortType != "TCPIP")
				{
					printer.ReadTimeout = 500;
				}
				if (!printer.IsPortOpen)
				{
					printer.OpenPort();
				}
			}
			catch (Exception exc)
			{
				CurrentProvider.ExceptionHandler.ProcessException(this, exc);
			}
			finally
			{
				GlobalUtilityVar.TempLog(printer.ReadTimeout.ToString());
				//===
				if (printer != null && printer.IsPortOpen)
				{
					printer.ClosePort();
				}
				if (currentPort != null)
				{
					if (currentPort.IsOpen)
					{
						currentPort.ClosePort();
					}
					currentPort.ReceiveDataAsync = false;
				}
			}
		}
        //
        private void CheckButtonRightsByPrinterType__After()
        {
            int tmpCtlX = 0;
            int tmpCtlY = 0;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Clear();
            M_Obj_Ult_ManageDynamicA_MB_Init1();
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_SetBtnPosByCtlVisibleIsY(ref tmpCtlX, ref tmpCtlY);
            //
            if (GlobalCmnDalnerixVar.OemTC.M_MainFm_SetFormsize_WhenSelectpriner_SupportStyle == GlobalConstVar.CV_MainFm_SetFormsize_WhenSelectpriner_SupportStyle__01_IsY)
            {
                pnlMainB.Height = M_Obj_Ult_ManageDynamicA_MB.M_Res_TotalHeight;
                pnlToolA.Top = pnlMainB.Top + pnlMainB.Height + 12;
                SetFormsize_WhenSelectpriner(this.ClientSize.Width, GetHeightByRelative1_FormClientHeight_AfterSetPnlToolAPos(), GlobalConstVar.CV_SetFormsize__02_CWH);
            }
        }
        /// <summary>
        /// Copies the captions of the classic buttons onto their pnlMainB copies, so this must run
        /// after those captions are loaded.
        /// </summary>
        private void InitLanguage_btnMB2()
        {
            btnMB2_btnPrinterTest.Text = btnPrinterTest.Text;
            btnMB2_btnManageImage.Text = btnManageImage.Text;
            btnMB2_btnCodePageSetting.Text = btnCodePageSetting.Text;
            btnMB2_btnParameterSetting.Text = btnParameterSetting.Text;
            btnMB2_btnComplexTest.Text = btnComplexTest.Text;
            btnMB2_btnDownloadImageFMode.Text = btnDownloadImageFMode.Text;
            btnMB2_btnFontDownload.Text = btnFontDownload.Text;
            btnMB2_btnAdvancedSettings.Text = btnAdvancedSettings.Text;
        }
        /// <summary>
        /// Registers each pnlMainB button with its layout flag, in display order. Copies of classic
        /// buttons use the classic button's Enabled value, and the main-form-only buttons use their
        /// own Visible value. Every button takes its size from btnPrinterTest.
        /// </summary>
        private void M_Obj_Ult_ManageDynamicA_MB_Init1()
        {
            Obj_Ult_DynamicA tmpA_Obj_Ult_DynamicA = null;
            //---
            tmpA_Obj_Ult_DynamicA = new Obj_Ult_DynamicA();
            tmpA_Obj_Ult_DynamicA.M_CtlA = btnMB2_btnParameterSetting;
            tmpA_Obj_Ult_DynamicA.M_CtlVisibleIsY = btnParameterSetting.Enabled;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpA_Obj_Ult_DynamicA);
            //
            tmpA_Obj_Ult_DynamicA = new Obj_Ult_DynamicA();
            tmpA_Obj_Ult_DynamicA.M_CtlA = btnOfMainFm_PrintConfigInfo;
            tmpA_Obj_Ult_DynamicA.M_CtlVisibleIsY = btnOfMainFm_PrintConfigInfo.Visible;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpA_Obj_Ult_DynamicA);
            //
            tmpA_Obj_Ult_DynamicA = new Obj_Ult_DynamicA();
            tmpA_Obj_Ult_DynamicA.M_CtlA = btnMB2_btnPrinterTest;
            tmpA_Obj_Ult_DynamicA.M_CtlVisibleIsY = btnPrinterTest.Enabled;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpA_Obj_Ult_DynamicA);
            //
            tmpA_Obj_Ult_DynamicA = new Obj_Ult_DynamicA();
            tmpA_Obj_Ult_DynamicA.M_CtlA = btnMB2_btnComplexTest;
            tmpA_Obj_Ult_DynamicA.M_CtlVisibleIsY = btnComplexTest.Enabled;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpA_Obj_Ult_DynamicA);
            //
            tmpA_Obj_Ult_DynamicA = new Obj_Ult_DynamicA();
            tmpA_Obj_Ult_DynamicA.M_CtlA = btnMB2_btnManageImage;
            tmpA_Obj_Ult_DynamicA.M_CtlVisibleIsY = btnManageImage.Enabled;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpA_Obj_Ult_DynamicA);
            //
            tmpA_Obj_Ult_DynamicA = new Obj_Ult_DynamicA();
            tmpA_Obj_Ult_DynamicA.M_CtlA = btnMB2_btnDownloadImageFMode;
            tmpA_Obj_Ult_DynamicA.M_CtlVisibleIsY = btnDownloadImageFMode.Enabled;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpA_Obj_Ult_DynamicA);
            //
            tmpA_Obj_Ult_DynamicA = new Obj_Ult_DynamicA();
            tmpA_Obj_Ult_DynamicA.M_CtlA = btnMB2_btnCodePageSetting;
            tmpA_Obj_Ult_DynamicA.M_CtlVisibleIsY = btnCodePageSetting.Enabled;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpA_Obj_Ult_DynamicA);
            //
            tmpA_Obj_Ult_DynamicA = new Obj_Ult_DynamicA();
            tmpA_Obj_Ult_DynamicA.M_CtlA = btnMB2_btnFontDownload;
            tmpA_Obj_Ult_DynamicA.M_CtlVisibleIsY = btnFontDownload.Enabled;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpA_Obj_Ult_DynamicA);
            //
            tmpA_Obj_Ult_DynamicA = new Obj_Ult_DynamicA();
            tmpA_Obj_Ult_DynamicA.M_CtlA = btnMB2_btnAdvancedSettings;
            tmpA_Obj_Ult_DynamicA.M_CtlVisibleIsY = btnAdvancedSettings.Enabled;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpA_Obj_Ult_DynamicA);
            //
            tmpA_Obj_Ult_DynamicA = new Obj_Ult_DynamicA();
            tmpA_Obj_Ult_DynamicA.M_CtlA = btnOfMainFm_PrintText;
            tmpA_Obj_Ult_DynamicA.M_CtlVisibleIsY = btnOfMainFm_PrintText.Visible;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpA_Obj_Ult_DynamicA);
            //
            tmpA_Obj_Ult_DynamicA = new Obj_Ult_DynamicA();
            tmpA_Obj_Ult_DynamicA.M_CtlA = btnOfMainFm_btnStartLearn;
            tmpA_Obj_Ult_DynamicA.M_CtlVisibleIsY = btnOfMainFm_btnStartLearn.Visible;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpA_Obj_Ult_DynamicA);
            //
            tmpA_Obj_Ult_DynamicA = new Obj_Ult_DynamicA();
            tmpA_Obj_Ult_DynamicA.M_CtlA = btnOfMainFm_btnFrontLearn;
            tmpA_Obj_Ult_DynamicA.M_CtlVisibleIsY = btnOfMainFm_btnFrontLearn.Visible;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpA_Obj_Ult_DynamicA);
            //
            tmpA_Obj_Ult_DynamicA = new Obj_Ult_DynamicA();
            tmpA_Obj_Ult_DynamicA.M_CtlA = btnOfMainFm_btnFactorySetting;
            tmpA_Obj_Ult_DynamicA.M_CtlVisibleIsY = btnOfMainFm_btnFactorySetting.Visible;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpA_Obj_Ult_DynamicA);
            //
            tmpA_Obj_Ult_DynamicA = new Obj_Ult_DynamicA();
            tmpA_Obj_Ult_DynamicA.M_CtlA = btnOfMainFm_btnHeadLength;
            tmpA_Obj_Ult_DynamicA.M_CtlVisibleIsY = btnOfMainFm_btnHeadLength.Visible;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpA_Obj_Ult_DynamicA);
            //
            M_Obj_Ult_ManageDynamicA_MB.M_Width = btnPrinterTest.Width;
            M_Obj_Ult_ManageDynamicA_MB.M_Height = btnPrinterTest.Height;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_DoSetSizeOrOther();
        }
        /// <summary>
        /// Each pnlMainB copy calls Do with its classic button as sender, so Do's sender branches
        /// match.
        /// </summary>
        private void btnMB2_btnPrinterTest_Click(object sender, EventArgs e)
        {
            Do(this.btnPrinterTest, e);
        }
        private void btnMB2_btnManageImage_Click(object sender, EventArgs e)
        {
            Do(this.btnManageImage, e);
        }
        private void btnMB2_btnCodePageSetting_Click(object sender, EventArgs e)
        {
            Do(this.btnCodePageSetting, e);
        }
        private void btnMB2_btnParameterSetting_Click(object sender, EventArgs e)
        {
            Do(this.btnParameterSetting, e);
        }
        private void btnMB2_btnComplexTest_Click(object sender, EventArgs e)
        {
            Do(this.btnComplexTest, e);
        }
        private void btnMB2_btnDownloadImageFMode_Click(object sender, EventArgs e)
        {
            Do(this.btnDownloadImageFMode, e);
        }
        private void btnMB2_btnFontDownload_Click(object sender, EventArgs e)
        {
            Do(this.btnFontDownload, e);
        }
        private void btnMB2_btnAdvancedSettings_Click(object sender, EventArgs e)
        {
            Do(this.btnAdvancedSettings, e);
        }
        //
        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Makes sure a printer object exists and hands it to the template settings form.
        /// </summary>
        private void mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01_Click(object sender, EventArgs e)
        {
            BRITETO.PrinterSetting.FormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01 tmpA_Fm1 = null;

            Action_CheckSetCurrentPrinter(false);
            tmpA_Fm1 = new BRITETO.PrinterSetting.FormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01(printer);
            tmpA_Fm1.ShowDialog();
        }
        //
        private void mitemUserDefinedA_Click(object sender, EventArgs e)
        {
            if (portChanged == true)
            {
                SetCurrentPrinter();
            }
            //
            BRITETO.Printer.FormMain_UserDefinedA tmpFormA = new BRITETO.Printer.FormMain_UserDefinedA(printer);
            tmpFormA.ShowDialog();
        }

        //==================================================================================================================
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem choiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpDocumentationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        /// <summary>
        /// Printer list control. Its text has the form "name|port type|port setting", which every
        /// Act_LtT_ helper splits.
        /// </summary>
        private BRITETO.ControlsInfo.Res.ucPrinterListWithConfigure ucPrinterListWithConfigure1;
        private System.Windows.Forms.Button btnCodePageSetting;
        private System.Windows.Forms.Button btnManageImage;
        private System.Windows.Forms.Button btnFontDownload;
        private System.Windows.Forms.Button btnDownloadImageFMode;
        private System.Windows.Forms.Button btnFWUpdate;
        private System.Windows.Forms.ToolStripMenuItem PortugueseToolStripMenuItem;
        private System.Windows.Forms.Button btnPrinterTest;
        /// <summary>
        /// Classic button group. CheckButtonRightsByPrinterType moves it between the form and the
        /// first tab of tabcMain.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBtnRgts;
        private System.Windows.Forms.Button btnComplexTest;
        private System.Windows.Forms.Button btnParameterSetting;
        private System.Windows.Forms.ToolStripMenuItem SpaishToolStripMenuItem;
        private System.Windows.Forms.Button btnChangeLange;
        private System.Windows.Forms.ToolStripMenuItem chinesehToolStripMenuItem;
        /// <summary>
        /// Serial port component created by the designer; no method in this class opens it.
        /// </summary>
        private System.IO.Ports.SerialPort comYModem;
        private System.Windows.Forms.Button btnFWUpt;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip PMenuMore;
        private System.Windows.Forms.ToolStripMenuItem mitemTest;
        private System.Windows.Forms.ToolStripMenuItem mitemGetBritetoName;
        private System.Windows.Forms.ToolStripMenuItem mitemSetting;
        private System.Windows.Forms.ToolStripMenuItem mitemCheckBriteto;
        private System.Windows.Forms.ToolStripMenuItem mitemCfgSet;
        private System.Windows.Forms.TabControl tabControlA;
        private System.Windows.Forms.TabPage tabPageA;
        private System.Windows.Forms.TabPage tabPageB;
        private System.Windows.Forms.RichTextBox richTextBoxA;
        private System.Windows.Forms.ToolStripMenuItem mitemShowFrmTestMain;
        private System.Windows.Forms.Button btnMore;
        private System.Windows.Forms.ToolStripMenuItem mitemShowGFrmCommands;
        private System.Windows.Forms.TabPage tabPageC;
        private System.Windows.Forms.Button btnOpFwUpdate;
        private System.Windows.Forms.StatusStrip statusStripA;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelA;
        private System.Windows.Forms.Timer timerA;
        private System.Windows.Forms.ToolStripMenuItem mitemTool;
        private System.Windows.Forms.ToolStripMenuItem mitemCommandsTest;
        private System.Windows.Forms.ToolStripMenuItem mitemTestA;
        private System.Windows.Forms.ToolStripMenuItem mitemGetBritetoBasName;
        private System.Windows.Forms.ToolStripMenuItem mitemShowFmUltPrinter;
        private System.Windows.Forms.ToolStripMenuItem mitemShowFmUltFunctn;
        /// <summary>
        /// Tab container used in place of the bare group for listed models; its first tab holds the
        /// buttons and its second tab holds the info text.
        /// </summary>
        private System.Windows.Forms.TabControl tabcMain;
        private System.Windows.Forms.TabPage tabpMain_OpBtn;
        private System.Windows.Forms.TabPage tabpMain_Info;
        private System.Windows.Forms.Panel pnlMain_OpBtn;
        private System.Windows.Forms.RichTextBox rtxtMain_Info;
        private System.Windows.Forms.ToolStripSeparator mitemSp01;
        private System.Windows.Forms.ToolStripMenuItem mitem_Show_FormSettingMobileIntKeyDynamicA;
        private System.Windows.Forms.ToolStripMenuItem mitemBritetoIoTest;
        /// <summary>
        /// Alternative button panel whose buttons are arranged by M_Obj_Ult_ManageDynamicA_MB.
        /// </summary>
        private System.Windows.Forms.Panel pnlMainB;
        /// <summary>
        /// Bottom tool panel with the update, quit and language buttons; its top decides the client
        /// height.
        /// </summary>
        private System.Windows.Forms.Panel pnlToolA;
        private System.Windows.Forms.Button btnMB2_btnAdvancedSettings;
        private System.Windows.Forms.Button btnMB2_btnFontDownload;
        private System.Windows.Forms.Button btnMB2_btnDownloadImageFMode;
        private System.Windows.Forms.Button btnMB2_btnComplexTest;
        private System.Windows.Forms.Button btnMB2_btnParameterSetting;
        private System.Windows.Forms.Button btnMB2_btnCodePageSetting;
        private System.Windows.Forms.Button btnMB2_btnManageImage;
        private System.Windows.Forms.Button btnMB2_btnPrinterTest;
        private System.Windows.Forms.Button btnOfMainFm_PrintConfigInfo;
        private System.Windows.Forms.Button btnOfMainFm_PrintText;
        private System.Windows.Forms.Button btnOfMainFm_btnStartLearn;
        private System.Windows.Forms.Button btnOfMainFm_btnFrontLearn;
        private System.Windows.Forms.Button btnOfMainFm_btnFactorySetting;
        private System.Windows.Forms.Button btnOfMainFm_btnHeadLength;
        private System.Windows.Forms.ToolStripMenuItem mitemFormSetting;
        private System.Windows.Forms.ToolStripMenuItem mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01;
        private System.Windows.Forms.ToolStripMenuItem mitemUserDefinedA;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Button btnAdvancedSettings;
        private System.Windows.Forms.Button btnBlockPrint;
        private System.Windows.Forms.Button btnFactorySetting;

        /// <summary>
        /// Disposes the designer components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates every control, applies localized properties from the form's
        /// resources, and wires events. Most operation buttons share the Do handler, while the
        /// pnlMainB copies get wrapper handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFunctionTest_AfterSales));
            this.btnQuit = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.choiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chinesehToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PortugueseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpaishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemCheckBriteto = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemCfgSet = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpDocumentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemShowGFrmCommands = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFormSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01 = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemTool = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemCommandsTest = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemBritetoIoTest = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemUserDefinedA = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemTestA = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemGetBritetoBasName = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemShowFmUltPrinter = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemShowFmUltFunctn = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemSp01 = new System.Windows.Forms.ToolStripSeparator();
            this.mitem_Show_FormSettingMobileIntKeyDynamicA = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFontDownload = new System.Windows.Forms.Button();
            this.btnDownloadImageFMode = new System.Windows.Forms.Button();
            this.btnCodePageSetting = new System.Windows.Forms.Button();
            this.btnManageImage = new System.Windows.Forms.Button();
            this.btnFWUpdate = new System.Windows.Forms.Button();
            this.btnPrinterTest = new System.Windows.Forms.Button();
            this.grpBtnRgts = new System.Windows.Forms.GroupBox();
            this.btnFactorySetting = new System.Windows.Forms.Button();
            this.btnBlockPrint = new System.Windows.Forms.Button();
            this.btnAdvancedSettings = new System.Windows.Forms.Button();
            this.btnComplexTest = new System.Windows.Forms.Button();
            this.btnParameterSetting = new System.Windows.Forms.Button();
            this.btnChangeLange = new System.Windows.Forms.Button();
            this.comYModem = new System.IO.Ports.SerialPort(this.components);
            this.btnFWUpt = new System.Windows.Forms.Button();
            this.PMenuMore = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitemTest = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemGetBritetoName = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemShowFrmTestMain = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlA = new System.Windows.Forms.TabControl();
            this.tabPageC = new System.Windows.Forms.TabPage();
            this.btnOpFwUpdate = new System.Windows.Forms.Button();
            this.tabPageA = new System.Windows.Forms.TabPage();
            this.richTextBoxA = new System.Windows.Forms.RichTextBox();
            this.tabPageB = new System.Windows.Forms.TabPage();
            this.btnMore = new System.Windows.Forms.Button();
            this.tabcMain = new System.Windows.Forms.TabControl();
            this.tabpMain_OpBtn = new System.Windows.Forms.TabPage();
            this.pnlMain_OpBtn = new System.Windows.Forms.Panel();
            this.tabpMain_Info = new System.Windows.Forms.TabPage();
            this.rtxtMain_Info = new System.Windows.Forms.RichTextBox();
            this.statusStripA = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelA = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerA = new System.Windows.Forms.Timer(this.components);
            this.pnlMainB = new System.Windows.Forms.Panel();
            this.btnOfMainFm_btnHeadLength = new System.Windows.Forms.Button();
            this.btnOfMainFm_btnFactorySetting = new System.Windows.Forms.Button();
            this.btnOfMainFm_btnFrontLearn = new System.Windows.Forms.Button();
            this.btnOfMainFm_btnStartLearn = new System.Windows.Forms.Button();
            this.btnOfMainFm_PrintText = new System.Windows.Forms.Button();
            this.btnOfMainFm_PrintConfigInfo = new System.Windows.Forms.Button();
            this.btnMB2_btnAdvancedSettings = new System.Windows.Forms.Button();
            this.btnMB2_btnFontDownload = new System.Windows.Forms.Button();
            this.btnMB2_btnDownloadImageFMode = new System.Windows.Forms.Button();
            this.btnMB2_btnComplexTest = new System.Windows.Forms.Button();
            this.btnMB2_btnParameterSetting = new System.Windows.Forms.Button();
            this.btnMB2_btnCodePageSetting = new System.Windows.Forms.Button();
            this.btnMB2_btnManageImage = new System.Windows.Forms.Button();
            this.btnMB2_btnPrinterTest = new System.Windows.Forms.Button();
            this.pnlToolA = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ucPrinterListWithConfigure1 = new BRITETO.ControlsInfo.Res.ucPrinterListWithConfigure();
            this.menuStrip1.SuspendLayout();
            this.grpBtnRgts.SuspendLayout();
            this.PMenuMore.SuspendLayout();
            this.tabControlA.SuspendLayout();
            this.tabPageC.SuspendLayout();
            this.tabPageA.SuspendLayout();
            this.tabPageB.SuspendLayout();
            this.tabcMain.SuspendLayout();
            this.tabpMain_OpBtn.SuspendLayout();
            this.tabpMain_Info.SuspendLayout();
            this.statusStripA.SuspendLayout();
            this.pnlMainB.SuspendLayout();
            this.pnlToolA.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnQuit
            // 
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.choiceToolStripMenuItem,
            this.mitemSetting,
            this.helpToolStripMenuItem,
            this.mitemTool,
            this.mitemTestA});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // choiceToolStripMenuItem
            // 
            this.choiceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.chineseToolStripMenuItem,
            this.chinesehToolStripMenuItem,
            this.PortugueseToolStripMenuItem,
            this.SpaishToolStripMenuItem});
            this.choiceToolStripMenuItem.Name = "choiceToolStripMenuItem";
            resources.ApplyResources(this.choiceToolStripMenuItem, "choiceToolStripMenuItem");
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // chineseToolStripMenuItem
            // 
            this.chineseToolStripMenuItem.Name = "chineseToolStripMenuItem";
            resources.ApplyResources(this.chineseToolStripMenuItem, "chineseToolStripMenuItem");
            this.chineseToolStripMenuItem.Click += new System.EventHandler(this.chineseToolStripMenuItem_Click);
            // 
            // chinesehToolStripMenuItem
            // 
            this.chinesehToolStripMenuItem.Name = "chinesehToolStripMenuItem";
            resources.ApplyResources(this.chinesehToolStripMenuItem, "chinesehToolStripMenuItem");
            this.chinesehToolStripMenuItem.Click += new System.EventHandler(this.chinesehToolStripMenuItem_Click);
            // 
            // PortugueseToolStripMenuItem
            // 
            this.PortugueseToolStripMenuItem.Name = "PortugueseToolStripMenuItem";
            resources.ApplyResources(this.PortugueseToolStripMenuItem, "PortugueseToolStripMenuItem");
            this.PortugueseToolStripMenuItem.Click += new System.EventHandler(this.PortugueseToolStripMenuItem_Click);
            // 
            // SpaishToolStripMenuItem
            // 
            this.SpaishToolStripMenuItem.Name = "SpaishToolStripMenuItem";
            resources.ApplyResources(this.SpaishToolStripMenuItem, "SpaishToolStripMenuItem");
            this.SpaishToolStripMenuItem.Click += new System.EventHandler(this.SpaishToolStripMenuItem_Click);
            // 
            // mitemSetting
            // 
            this.mitemSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemCheckBriteto,
            this.mitemCfgSet});
            this.mitemSetting.Name = "mitemSetting";
            resources.ApplyResources(this.mitemSetting, "mitemSetting");
            // 
            // mitemCheckBriteto
            // 
            this.mitemCheckBriteto.Name = "mitemCheckBriteto";
            resources.ApplyResources(this.mitemCheckBriteto, "mitemCheckBriteto");
            this.mitemCheckBriteto.Click += new System.EventHandler(this.mitemCheckBriteto_Click);
            // 
            // mitemCfgSet
            // 
            this.mitemCfgSet.Name = "mitemCfgSet";
            resources.ApplyResources(this.mitemCfgSet, "mitemCfgSet");
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpDocumentationToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.testToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // helpDocumentationToolStripMenuItem
            // 
            this.helpDocumentationToolStripMenuItem.Name = "helpDocumentationToolStripMenuItem";
            resources.ApplyResources(this.helpDocumentationToolStripMenuItem, "helpDocumentationToolStripMenuItem");
            this.helpDocumentationToolStripMenuItem.Click += new System.EventHandler(this.helpDocumentationToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemShowGFrmCommands,
            this.mitemFormSetting});
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            resources.ApplyResources(this.testToolStripMenuItem, "testToolStripMenuItem");
            // 
            // mitemShowGFrmCommands
            // 
            this.mitemShowGFrmCommands.Name = "mitemShowGFrmCommands";
            resources.ApplyResources(this.mitemShowGFrmCommands, "mitemShowGFrmCommands");
            this.mitemShowGFrmCommands.Click += new System.EventHandler(this.mitemShowGFrmCommands_Click);
            // 
            // mitemFormSetting
            // 
            this.mitemFormSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01});
            this.mitemFormSetting.Name = "mitemFormSetting";
            resources.ApplyResources(this.mitemFormSetting, "mitemFormSetting");
            // 
            // mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01
            // 
            this.mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01.Name = "mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01";
            resources.ApplyResources(this.mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01, "mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01");
            this.mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01.Click += new System.EventHandler(this.mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01_Click);
            // 
            // mitemTool
            // 
            this.mitemTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemCommandsTest,
            this.mitemBritetoIoTest,
            this.mitemUserDefinedA});
            this.mitemTool.Name = "mitemTool";
            resources.ApplyResources(this.mitemTool, "mitemTool");
            // 
            // mitemCommandsTest
            // 
            this.mitemCommandsTest.Name = "mitemCommandsTest";
            resources.ApplyResources(this.mitemCommandsTest, "mitemCommandsTest");
            this.mitemCommandsTest.Click += new System.EventHandler(this.mitemCommandsTest_Click);
            // 
            // mitemBritetoIoTest
            // 
            this.mitemBritetoIoTest.Name = "mitemBritetoIoTest";
            resources.ApplyResources(this.mitemBritetoIoTest, "mitemBritetoIoTest");
            this.mitemBritetoIoTest.Click += new System.EventHandler(this.mitemBritetoIoTest_Click);
            // 
            // mitemUserDefinedA
            // 
            this.mitemUserDefinedA.Name = "mitemUserDefinedA";
            resources.ApplyResources(this.mitemUserDefinedA, "mitemUserDefinedA");
            this.mitemUserDefinedA.Click += new System.EventHandler(this.mitemUserDefinedA_Click);
            // 
            // mitemTestA
            // 
            this.mitemTestA.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemGetBritetoBasName,
            this.mitemShowFmUltPrinter,
            this.mitemShowFmUltFunctn,
            this.mitemSp01,
            this.mitem_Show_FormSettingMobileIntKeyDynamicA});
            this.mitemTestA.Name = "mitemTestA";
            resources.ApplyResources(this.mitemTestA, "mitemTestA");
            // 
            // mitemGetBritetoBasName
            // 
            this.mitemGetBritetoBasName.Name = "mitemGetBritetoBasName";
            resources.ApplyResources(this.mitemGetBritetoBasName, "mitemGetBritetoBasName");
            this.mitemGetBritetoBasName.Click += new System.EventHandler(this.mitemGetBritetoBasName_Click_1);
            // 
            // mitemShowFmUltPrinter
            // 
            this.mitemShowFmUltPrinter.Name = "mitemShowFmUltPrinter";
            resources.ApplyResources(this.mitemShowFmUltPrinter, "mitemShowFmUltPrinter");
            this.mitemShowFmUltPrinter.Click += new System.EventHandler(this.mitemShowFmUltPrinter_Click);
            // 
            // mitemShowFmUltFunctn
            // 
            this.mitemShowFmUltFunctn.Name = "mitemShowFmUltFunctn";
            resources.ApplyResources(this.mitemShowFmUltFunctn, "mitemShowFmUltFunctn");
            this.mitemShowFmUltFunctn.Click += new System.EventHandler(this.mitemShowFmUltFunctn_Click);
            // 
            // mitemSp01
            // 
            this.mitemSp01.Name = "mitemSp01";
            resources.ApplyResources(this.mitemSp01, "mitemSp01");
            // 
            // mitem_Show_FormSettingMobileIntKeyDynamicA
            // 
            this.mitem_Show_FormSettingMobileIntKeyDynamicA.Name = "mitem_Show_FormSettingMobileIntKeyDynamicA";
            resources.ApplyResources(this.mitem_Show_FormSettingMobileIntKeyDynamicA, "mitem_Show_FormSettingMobileIntKeyDynamicA");
            this.mitem_Show_FormSettingMobileIntKeyDynamicA.Click += new System.EventHandler(this.mitem_Show_FormSettingMobileIntKeyDynamicA_Click);
            // 
            // btnFontDownload
            // 
            resources.ApplyResources(this.btnFontDownload, "btnFontDownload");
            this.btnFontDownload.Name = "btnFontDownload";
            this.btnFontDownload.UseVisualStyleBackColor = true;
            this.btnFontDownload.Click += new System.EventHandler(this.Do);
            // 
            // btnDownloadImageFMode
            // 
            resources.ApplyResources(this.btnDownloadImageFMode, "btnDownloadImageFMode");
            this.btnDownloadImageFMode.Name = "btnDownloadImageFMode";
            this.btnDownloadImageFMode.UseVisualStyleBackColor = true;
            this.btnDownloadImageFMode.Click += new System.EventHandler(this.Do);
            // 
            // btnCodePageSetting
            // 
            resources.ApplyResources(this.btnCodePageSetting, "btnCodePageSetting");
            this.btnCodePageSetting.Name = "btnCodePageSetting";
            this.btnCodePageSetting.UseVisualStyleBackColor = true;
            this.btnCodePageSetting.Click += new System.EventHandler(this.Do);
            // 
            // btnManageImage
            // 
            resources.ApplyResources(this.btnManageImage, "btnManageImage");
            this.btnManageImage.Name = "btnManageImage";
            this.btnManageImage.UseVisualStyleBackColor = true;
            this.btnManageImage.Click += new System.EventHandler(this.Do);
            // 
            // btnFWUpdate
            // 
            resources.ApplyResources(this.btnFWUpdate, "btnFWUpdate");
            this.btnFWUpdate.Name = "btnFWUpdate";
            this.btnFWUpdate.UseVisualStyleBackColor = true;
            this.btnFWUpdate.Click += new System.EventHandler(this.btnFWUpdate_Click);
            // 
            // btnPrinterTest
            // 
            resources.ApplyResources(this.btnPrinterTest, "btnPrinterTest");
            this.btnPrinterTest.Name = "btnPrinterTest";
            this.btnPrinterTest.UseVisualStyleBackColor = true;
            this.btnPrinterTest.Click += new System.EventHandler(this.Do);
            // 
            // grpBtnRgts
            // 
            this.grpBtnRgts.Controls.Add(this.btnFactorySetting);
            this.grpBtnRgts.Controls.Add(this.btnBlockPrint);
            this.grpBtnRgts.Controls.Add(this.btnCodePageSetting);
            this.grpBtnRgts.Controls.Add(this.btnManageImage);
            this.grpBtnRgts.Controls.Add(this.btnFontDownload);
            this.grpBtnRgts.Controls.Add(this.btnDownloadImageFMode);
            this.grpBtnRgts.Controls.Add(this.btnPrinterTest);
            this.grpBtnRgts.Controls.Add(this.btnAdvancedSettings);
            this.grpBtnRgts.Controls.Add(this.btnComplexTest);
            this.grpBtnRgts.Controls.Add(this.btnParameterSetting);
            resources.ApplyResources(this.grpBtnRgts, "grpBtnRgts");
            this.grpBtnRgts.Name = "grpBtnRgts";
            this.grpBtnRgts.TabStop = false;
            // 
            // btnFactorySetting
            // 
            resources.ApplyResources(this.btnFactorySetting, "btnFactorySetting");
            this.btnFactorySetting.Name = "btnFactorySetting";
            this.btnFactorySetting.UseVisualStyleBackColor = true;
            this.btnFactorySetting.Click += new System.EventHandler(this.Do);
            // 
            // btnBlockPrint
            // 
            resources.ApplyResources(this.btnBlockPrint, "btnBlockPrint");
            this.btnBlockPrint.Name = "btnBlockPrint";
            this.btnBlockPrint.UseVisualStyleBackColor = true;
            this.btnBlockPrint.Click += new System.EventHandler(this.Do);
            // 
            // btnAdvancedSettings
            // 
            resources.ApplyResources(this.btnAdvancedSettings, "btnAdvancedSettings");
            this.btnAdvancedSettings.Name = "btnAdvancedSettings";
            this.btnAdvancedSettings.UseVisualStyleBackColor = true;
            this.btnAdvancedSettings.Click += new System.EventHandler(this.Do);
            // 
            // btnComplexTest
            // 
            resources.ApplyResources(this.btnComplexTest, "btnComplexTest");
            this.btnComplexTest.Name = "btnComplexTest";
            this.btnComplexTest.UseVisualStyleBackColor = true;
            this.btnComplexTest.Click += new System.EventHandler(this.Do);
            // 
            // btnParameterSetting
            // 
            resources.ApplyResources(this.btnParameterSetting, "btnParameterSetting");
            this.btnParameterSetting.Name = "btnParameterSetting";
            this.btnParameterSetting.UseVisualStyleBackColor = true;
            this.btnParameterSetting.Click += new System.EventHandler(this.Do);
            // 
            // btnChangeLange
            // 
            resources.ApplyResources(this.btnChangeLange, "btnChangeLange");
            this.btnChangeLange.Name = "btnChangeLange";
            this.btnChangeLange.UseVisualStyleBackColor = true;
            this.btnChangeLange.Click += new System.EventHandler(this.btnChangeLange_Click);
            // 
            // btnFWUpt
            // 
            resources.ApplyResources(this.btnFWUpt, "btnFWUpt");
            this.btnFWUpt.Name = "btnFWUpt";
            this.btnFWUpt.UseVisualStyleBackColor = true;
            this.btnFWUpt.Click += new System.EventHandler(this.btnFWUpt_Click);
            // 
            // PMenuMore
            // 
            this.PMenuMore.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemTest});
            this.PMenuMore.Name = "PMenuMore";
            resources.ApplyResources(this.PMenuMore, "PMenuMore");
            this.PMenuMore.Opening += new System.ComponentModel.CancelEventHandler(this.PMenuMore_Opening);
            // 
            // mitemTest
            // 
            this.mitemTest.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemGetBritetoName,
            this.mitemShowFrmTestMain});
            this.mitemTest.Name = "mitemTest";
            resources.ApplyResources(this.mitemTest, "mitemTest");
            // 
            // mitemGetBritetoName
            // 
            this.mitemGetBritetoName.Name = "mitemGetBritetoName";
            resources.ApplyResources(this.mitemGetBritetoName, "mitemGetBritetoName");
            this.mitemGetBritetoName.Click += new System.EventHandler(this.mitemGetBritetoName_Click);
            // 
            // mitemShowFrmTestMain
            // 
            this.mitemShowFrmTestMain.Name = "mitemShowFrmTestMain";
            resources.ApplyResources(this.mitemShowFrmTestMain, "mitemShowFrmTestMain");
            this.mitemShowFrmTestMain.Click += new System.EventHandler(this.mitemShowFrmTestMain_Click);
            // 
            // tabControlA
            // 
            this.tabControlA.Controls.Add(this.tabPageC);
            this.tabControlA.Controls.Add(this.tabPageA);
            this.tabControlA.Controls.Add(this.tabPageB);
            resources.ApplyResources(this.tabControlA, "tabControlA");
            this.tabControlA.Name = "tabControlA";
            this.tabControlA.SelectedIndex = 0;
            // 
            // tabPageC
            // 
            this.tabPageC.Controls.Add(this.btnOpFwUpdate);
            resources.ApplyResources(this.tabPageC, "tabPageC");
            this.tabPageC.Name = "tabPageC";
            this.tabPageC.UseVisualStyleBackColor = true;
            // 
            // btnOpFwUpdate
            // 
            resources.ApplyResources(this.btnOpFwUpdate, "btnOpFwUpdate");
            this.btnOpFwUpdate.Name = "btnOpFwUpdate";
            this.btnOpFwUpdate.UseVisualStyleBackColor = true;
            this.btnOpFwUpdate.Click += new System.EventHandler(this.Do);
            // 
            // tabPageA
            // 
            this.tabPageA.Controls.Add(this.richTextBoxA);
            resources.ApplyResources(this.tabPageA, "tabPageA");
            this.tabPageA.Name = "tabPageA";
            this.tabPageA.UseVisualStyleBackColor = true;
            // 
            // richTextBoxA
            // 
            resources.ApplyResources(this.richTextBoxA, "richTextBoxA");
            this.richTextBoxA.Name = "richTextBoxA";
            // 
            // tabPageB
            // 
            this.tabPageB.Controls.Add(this.btnMore);
            resources.ApplyResources(this.tabPageB, "tabPageB");
            this.tabPageB.Name = "tabPageB";
            this.tabPageB.UseVisualStyleBackColor = true;
            // 
            // btnMore
            // 
            this.btnMore.ContextMenuStrip = this.PMenuMore;
            resources.ApplyResources(this.btnMore, "btnMore");
            this.btnMore.Name = "btnMore";
            this.btnMore.UseVisualStyleBackColor = true;
            // 
            // tabcMain
            // 
            this.tabcMain.Controls.Add(this.tabpMain_OpBtn);
            this.tabcMain.Controls.Add(this.tabpMain_Info);
            resources.ApplyResources(this.tabcMain, "tabcMain");
            this.tabcMain.Name = "tabcMain";
            this.tabcMain.SelectedIndex = 0;
            // 
            // tabpMain_OpBtn
            // 
            this.tabpMain_OpBtn.Controls.Add(this.pnlMain_OpBtn);
            resources.ApplyResources(this.tabpMain_OpBtn, "tabpMain_OpBtn");
            this.tabpMain_OpBtn.Name = "tabpMain_OpBtn";
            this.tabpMain_OpBtn.UseVisualStyleBackColor = true;
            // 
            // pnlMain_OpBtn
            // 
            resources.ApplyResources(this.pnlMain_OpBtn, "pnlMain_OpBtn");
            this.pnlMain_OpBtn.Name = "pnlMain_OpBtn";
            // 
            // tabpMain_Info
            // 
            this.tabpMain_Info.Controls.Add(this.rtxtMain_Info);
            resources.ApplyResources(this.tabpMain_Info, "tabpMain_Info");
            this.tabpMain_Info.Name = "tabpMain_Info";
            this.tabpMain_Info.UseVisualStyleBackColor = true;
            // 
            // rtxtMain_Info
            // 
            resources.ApplyResources(this.rtxtMain_Info, "rtxtMain_Info");
            this.rtxtMain_Info.Name = "rtxtMain_Info";
            // 
            // statusStripA
            // 
            this.statusStripA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelA});
            resources.ApplyResources(this.statusStripA, "statusStripA");
            this.statusStripA.Name = "statusStripA";
            // 
            // toolStripStatusLabelA
            // 
            this.toolStripStatusLabelA.Name = "toolStripStatusLabelA";
            resources.ApplyResources(this.toolStripStatusLabelA, "toolStripStatusLabelA");
            this.toolStripStatusLabelA.Spring = true;
            // 
            // timerA
            // 
            this.timerA.Interval = 1000;
            this.timerA.Tick += new System.EventHandler(this.timerA_Tick);
            // 
            // pnlMainB
            // 
            this.pnlMainB.Controls.Add(this.btnOfMainFm_btnHeadLength);
            this.pnlMainB.Controls.Add(this.btnOfMainFm_btnFactorySetting);
            this.pnlMainB.Controls.Add(this.btnOfMainFm_btnFrontLearn);
            this.pnlMainB.Controls.Add(this.btnOfMainFm_btnStartLearn);
            this.pnlMainB.Controls.Add(this.btnOfMainFm_PrintText);
            this.pnlMainB.Controls.Add(this.btnOfMainFm_PrintConfigInfo);
            this.pnlMainB.Controls.Add(this.btnMB2_btnAdvancedSettings);
            this.pnlMainB.Controls.Add(this.btnMB2_btnFontDownload);
            this.pnlMainB.Controls.Add(this.btnMB2_btnDownloadImageFMode);
            this.pnlMainB.Controls.Add(this.btnMB2_btnComplexTest);
            this.pnlMainB.Controls.Add(this.btnMB2_btnParameterSetting);
            this.pnlMainB.Controls.Add(this.btnMB2_btnCodePageSetting);
            this.pnlMainB.Controls.Add(this.btnMB2_btnManageImage);
            this.pnlMainB.Controls.Add(this.btnMB2_btnPrinterTest);
            resources.ApplyResources(this.pnlMainB, "pnlMainB");
            this.pnlMainB.Name = "pnlMainB";
            // 
            // btnOfMainFm_btnHeadLength
            // 
            resources.ApplyResources(this.btnOfMainFm_btnHeadLength, "btnOfMainFm_btnHeadLength");
            this.btnOfMainFm_btnHeadLength.Name = "btnOfMainFm_btnHeadLength";
            this.btnOfMainFm_btnHeadLength.UseVisualStyleBackColor = true;
            this.btnOfMainFm_btnHeadLength.Click += new System.EventHandler(this.Do);
            // 
            // btnOfMainFm_btnFactorySetting
            // 
            resources.ApplyResources(this.btnOfMainFm_btnFactorySetting, "btnOfMainFm_btnFactorySetting");
            this.btnOfMainFm_btnFactorySetting.Name = "btnOfMainFm_btnFactorySetting";
            this.btnOfMainFm_btnFactorySetting.UseVisualStyleBackColor = true;
            this.btnOfMainFm_btnFactorySetting.Click += new System.EventHandler(this.Do);
            // 
            // btnOfMainFm_btnFrontLearn
            // 
            resources.ApplyResources(this.btnOfMainFm_btnFrontLearn, "btnOfMainFm_btnFrontLearn");
            this.btnOfMainFm_btnFrontLearn.Name = "btnOfMainFm_btnFrontLearn";
            this.btnOfMainFm_btnFrontLearn.UseVisualStyleBackColor = true;
            this.btnOfMainFm_btnFrontLearn.Click += new System.EventHandler(this.Do);
            // 
            // btnOfMainFm_btnStartLearn
            // 
            resources.ApplyResources(this.btnOfMainFm_btnStartLearn, "btnOfMainFm_btnStartLearn");
            this.btnOfMainFm_btnStartLearn.Name = "btnOfMainFm_btnStartLearn";
            this.btnOfMainFm_btnStartLearn.UseVisualStyleBackColor = true;
            this.btnOfMainFm_btnStartLearn.Click += new System.EventHandler(this.Do);
            // 
            // btnOfMainFm_PrintText
            // 
            resources.ApplyResources(this.btnOfMainFm_PrintText, "btnOfMainFm_PrintText");
            this.btnOfMainFm_PrintText.Name = "btnOfMainFm_PrintText";
            this.btnOfMainFm_PrintText.UseVisualStyleBackColor = true;
            this.btnOfMainFm_PrintText.Click += new System.EventHandler(this.Do);
            // 
            // btnOfMainFm_PrintConfigInfo
            // 
            resources.ApplyResources(this.btnOfMainFm_PrintConfigInfo, "btnOfMainFm_PrintConfigInfo");
            this.btnOfMainFm_PrintConfigInfo.Name = "btnOfMainFm_PrintConfigInfo";
            this.btnOfMainFm_PrintConfigInfo.UseVisualStyleBackColor = true;
            this.btnOfMainFm_PrintConfigInfo.Click += new System.EventHandler(this.Do);
            // 
            // btnMB2_btnAdvancedSettings
            // 
            resources.ApplyResources(this.btnMB2_btnAdvancedSettings, "btnMB2_btnAdvancedSettings");
            this.btnMB2_btnAdvancedSettings.Name = "btnMB2_btnAdvancedSettings";
            this.btnMB2_btnAdvancedSettings.UseVisualStyleBackColor = true;
            this.btnMB2_btnAdvancedSettings.Click += new System.EventHandler(this.btnMB2_btnAdvancedSettings_Click);
            // 
            // btnMB2_btnFontDownload
            // 
            resources.ApplyResources(this.btnMB2_btnFontDownload, "btnMB2_btnFontDownload");
            this.btnMB2_btnFontDownload.Name = "btnMB2_btnFontDownload";
            this.btnMB2_btnFontDownload.UseVisualStyleBackColor = true;
            this.btnMB2_btnFontDownload.Click += new System.EventHandler(this.btnMB2_btnFontDownload_Click);
            // 
            // btnMB2_btnDownloadImageFMode
            // 
            resources.ApplyResources(this.btnMB2_btnDownloadImageFMode, "btnMB2_btnDownloadImageFMode");
            this.btnMB2_btnDownloadImageFMode.Name = "btnMB2_btnDownloadImageFMode";
            this.btnMB2_btnDownloadImageFMode.UseVisualStyleBackColor = true;
            this.btnMB2_btnDownloadImageFMode.Click += new System.EventHandler(this.btnMB2_btnDownloadImageFMode_Click);
            // 
            // btnMB2_btnComplexTest
            // 
            resources.ApplyResources(this.btnMB2_btnComplexTest, "btnMB2_btnComplexTest");
            this.btnMB2_btnComplexTest.Name = "btnMB2_btnComplexTest";
            this.btnMB2_btnComplexTest.UseVisualStyleBackColor = true;
            this.btnMB2_btnComplexTest.Click += new System.EventHandler(this.btnMB2_btnComplexTest_Click);
            // 
            // btnMB2_btnParameterSetting
            // 
            resources.ApplyResources(this.btnMB2_btnParameterSetting, "btnMB2_btnParameterSetting");
            this.btnMB2_btnParameterSetting.Name = "btnMB2_btnParameterSetting";
            this.btnMB2_btnParameterSetting.UseVisualStyleBackColor = true;
            this.btnMB2_btnParameterSetting.Click += new System.EventHandler(this.btnMB2_btnParameterSetting_Click);
            // 
            // btnMB2_btnCodePageSetting
            // 
            resources.ApplyResources(this.btnMB2_btnCodePageSetting, "btnMB2_btnCodePageSetting");
            this.btnMB2_btnCodePageSetting.Name = "btnMB2_btnCodePageSetting";
            this.btnMB2_btnCodePageSetting.UseVisualStyleBackColor = true;
            this.btnMB2_btnCodePageSetting.Click += new System.EventHandler(this.btnMB2_btnCodePageSetting_Click);
            // 
            // btnMB2_btnManageImage
            // 
            resources.ApplyResources(this.btnMB2_btnManageImage, "btnMB2_btnManageImage");
            this.btnMB2_btnManageImage.Name = "btnMB2_btnManageImage";
            this.btnMB2_btnManageImage.UseVisualStyleBackColor = true;
            this.btnMB2_btnManageImage.Click += new System.EventHandler(this.btnMB2_btnManageImage_Click);
            // 
            // btnMB2_btnPrinterTest
            // 
            resources.ApplyResources(this.btnMB2_btnPrinterTest, "btnMB2_btnPrinterTest");
            this.btnMB2_btnPrinterTest.Name = "btnMB2_btnPrinterTest";
            this.btnMB2_btnPrinterTest.UseVisualStyleBackColor = true;
            this.btnMB2_btnPrinterTest.Click += new System.EventHandler(this.btnMB2_btnPrinterTest_Click);
            // 
            // pnlToolA
            // 
            this.pnlToolA.Controls.Add(this.btnFWUpdate);
            this.pnlToolA.Controls.Add(this.btnQuit);
            this.pnlToolA.Controls.Add(this.btnChangeLange);
            this.pnlToolA.Controls.Add(this.btnFWUpt);
            resources.ApplyResources(this.pnlToolA, "pnlToolA");
            this.pnlToolA.Name = "pnlToolA";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // ucPrinterListWithConfigure1
            // 
            resources.ApplyResources(this.ucPrinterListWithConfigure1, "ucPrinterListWithConfigure1");
            this.ucPrinterListWithConfigure1.LstPrinter_SelectedIndexChanged_Flag = true;
            this.ucPrinterListWithConfigure1.Name = "ucPrinterListWithConfigure1";
            this.ucPrinterListWithConfigure1.BritetoParaChanged = true;
            // 
            // FormFunctionTest_AfterSales
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlToolA);
            this.Controls.Add(this.pnlMainB);
            this.Controls.Add(this.tabcMain);
            this.Controls.Add(this.statusStripA);
            this.Controls.Add(this.tabControlA);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.grpBtnRgts);
            this.Controls.Add(this.ucPrinterListWithConfigure1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FormFunctionTest_AfterSales";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormFunctionTest_FormClosed);
            this.Load += new System.EventHandler(this.FormFunctionTest_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.grpBtnRgts.ResumeLayout(false);
            this.PMenuMore.ResumeLayout(false);
            this.tabControlA.ResumeLayout(false);
            this.tabPageC.ResumeLayout(false);
            this.tabPageA.ResumeLayout(false);
            this.tabPageB.ResumeLayout(false);
            this.tabcMain.ResumeLayout(false);
            this.tabpMain_OpBtn.ResumeLayout(false);
            this.tabpMain_Info.ResumeLayout(false);
            this.statusStripA.ResumeLayout(false);
            this.statusStripA.PerformLayout();
            this.pnlMainB.ResumeLayout(false);
            this.pnlToolA.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
