/*
 * Builds the main printer-tool window and decides what it shows. The constructor loads localized
 * strings, sets the window title from the OEM configuration and build mode, then calls Init1 to
 * choose visible menus and to size and lay out the form. The SetVisible_* helpers keep each
 * language menu item's visibility in step with an M_..._Visible flag, so later code can test the
 * flag instead of the control. Action_CheckSetCurrentPrinter is the gate before printer work: it
 * needs a selected printer, rebuilds it when portChanged is set, and hands it to GlobalDevBriteto
 * only if that holds none.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using BRITETO.ControlsInfo.Res;
using System.Runtime.InteropServices;

namespace JalnoTra
{
    /// <summary>
    /// 用工具 -- 功能测试功能窗口类
    /// </summary>
    public partial class FormFunctionTest : Form
    {
        #region 成员变量

        /// <summary>
        /// 打印对象
        /// </summary>
        private BasePrinter printer;

        /// <summary>
        /// 串口中值名字也为strPrinterName
        /// 当前打印机名
        /// </summary>
        private string strPrinterName = "";
        /// <summary>
        /// 是否为用户，默认为用户
        /// </summary>
        private bool isCustomer = true;
        /// <summary>
        /// 是否为从用户切换到其它权限
        /// Isadmin
        /// </summary>
        private bool isFactory = false;
        /// <summary>
        /// 是否为代理商，默认为过
        /// </summary>
        private bool isDealer = false;
        /// <summary>
        /// 是否是技术员，默认为否
        /// </summary>
        private bool isTechnical = false;
        /// <summary>
        /// 是否是研发
        /// </summary>
        private bool isRAD = false;
        /// <summary>
        /// portchange
        /// </summary>
        private bool portChanged = true;
        /// <summary>
        /// No reads or writes of this flag appear in this class body; it keeps its default of false
        /// here.
        /// </summary>
        private bool isSupportBidi = false;

        /// <summary>
        /// 当前端口信息
        /// </summary>
        private BRITETO.EntLib.Ports.IPort currentPort = null;

        /// <summary>
        /// 获取数据
        /// </summary>
        private byte[] dataReceived = null;

        /// <summary>
        /// 选择打印机
        /// </summary>
        private string choicePrinter ="";
        /// <summary>
        /// 选择端口
        /// </summary>
        private string choiceCom = "";
        private string communicate ="";

        /// <summary>
        /// Status-bar tip text; InitLanguage1 clears it in debug builds and then calls
        /// Action_SetToolStripStatusTip to apply it.
        /// </summary>
        private string toolStripStatusTip1 = "";

        private bool _IsDALNERIX;
        private bool _IsKM;

        /// <summary>
        /// Guard so Init1 stores the form's starting sizes only once; it is set true the first time
        /// those sizes are read.
        /// </summary>
        private bool M_GetWidth_IsY;
        /// <summary>
        /// Outer and client sizes of the form as they stood after Init1 first sized it, not the
        /// designer sizes.
        /// </summary>
        private int M_Width_OfOld;
        private int M_Height_OfOld;
        private int M_CWidth_OfOld;
        private int M_CHeight_OfOld;

        /// <summary>
        /// Copy of grpBtnRgts bounds taken in Init1; tabcMain, pnlMain_OpBtn and pnlMainB are all
        /// placed on this same rectangle, so they cover the button group box exactly.
        /// </summary>
        private int M_tabcMain_Top;
        private int M_tabcMain_Left;
        private int M_tabcMain_Width;
        private int M_tabcMain_Height;

        /// <summary>
        /// Tops of btnFWUpdate and pnlToolA read in Init1 before Act_SetPos_btnFWUpdate runs, so
        /// the designer positions stay available after that call moves the controls.
        /// </summary>
        private int M_btnFWUpdate_Top;
        private int M_pnlToolA_Top;

        private Obj_Ult_ManageDynamicA M_Obj_Ult_ManageDynamicA_MB = new Obj_Ult_ManageDynamicA();

        /// <summary>
        /// Static, so it is copied once from GlobalDalnerixCfgVerOrOther for the class; the
        /// constructor appends it to the title after a dot when it is not empty.
        /// </summary>
        private static string M_CBetaVerStr = GlobalDalnerixCfgVerOrOther.M_CBetaVerStr;

        #endregion

        #region 控件

        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem choiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpDocumentationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private ucPrinterListWithConfigure ucPrinterListWithConfigure1;
        private System.Windows.Forms.Button btnCodePageSetting;
        private System.Windows.Forms.Button btnManageImage;
        private System.Windows.Forms.Button btnFontDownload;
        private System.Windows.Forms.Button btnDownloadImageFMode;
        private System.Windows.Forms.Button btnFWUpdate;
        private System.Windows.Forms.ToolStripMenuItem PortugueseToolStripMenuItem;
        private System.Windows.Forms.Button btnPrinterTest;
        private System.Windows.Forms.GroupBox grpBtnRgts;
        private System.Windows.Forms.Button btnComplexTest;
        private System.Windows.Forms.Button btnParameterSetting;
        private System.Windows.Forms.ToolStripMenuItem SpaishToolStripMenuItem;
        private System.Windows.Forms.Button btnChangeLange;
        private System.Windows.Forms.ToolStripMenuItem chinesehToolStripMenuItem;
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
        private System.Windows.Forms.TabControl tabcMain;
        private System.Windows.Forms.TabPage tabpMain_OpBtn;
        private System.Windows.Forms.TabPage tabpMain_Info;
        private System.Windows.Forms.Panel pnlMain_OpBtn;
        private System.Windows.Forms.RichTextBox rtxtMain_Info;
        private System.Windows.Forms.ToolStripSeparator mitemSp01;
        private System.Windows.Forms.ToolStripMenuItem mitem_Show_FormSettingMobileIntKeyDynamicA;
        private System.Windows.Forms.ToolStripMenuItem mitemBritetoIoTest;
        private System.Windows.Forms.Panel pnlMainB;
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
        private System.Windows.Forms.ToolStripMenuItem KoreanToolStripMenuItem;

        #endregion

        #region 系统调用

        /// <summary>
        /// Win32 WinExec through P/Invoke; operType is passed straight through as the show-window
        /// command.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "WinExec")]
        public static extern int WinExec(string exeName, int operType);

        /// <summary>
        /// Win32 ShellExecute through P/Invoke with StringBuilder arguments; its int result is
        /// above 32 on success.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        public static extern int ShellExecute(IntPtr hwnd, StringBuilder lpszOp, StringBuilder lpszFile, StringBuilder lpszParams, StringBuilder lpszDir, int FsShowCmd);

        #endregion

        #region 语言切换

        /// <summary>
        /// Mirrors of each language item's visibility, written only through the SetVisible_*
        /// helpers; the Korean flag starts false while the others start true, and
        /// Test_LangVisibleSetOrOther reads these flags to find hidden items.
        /// </summary>
        private bool M_englishToolStripMenuItem_Visible = true;
        private bool M_chineseToolStripMenuItem_Visible = true;
        private bool M_chinesehToolStripMenuItem_Visible = true;
        private bool M_PortugueseToolStripMenuItem_Visible = true;
        private bool M_SpaishToolStripMenuItem_Visible = true;
        private bool M_KoreanToolStripMenuItem_Visible;

        /// <summary>
        /// Writes the flag and the menu item together so they cannot drift apart; changing Visible
        /// on the item directly would leave the flag stale.
        /// </summary>
        private void SetVisible_englishToolStripMenuItem(bool tmpVIsY)
        {
            M_englishToolStripMenuItem_Visible = tmpVIsY;
            englishToolStripMenuItem.Visible = tmpVIsY;
        }
        private void SetVisible_chineseToolStripMenuItem(bool tmpVIsY)
        {
            M_chineseToolStripMenuItem_Visible = tmpVIsY;
            chineseToolStripMenuItem.Visible = tmpVIsY;
        }
        private void SetVisible_chinesehToolStripMenuItem(bool tmpVIsY)
        {
            M_chinesehToolStripMenuItem_Visible = tmpVIsY;
            chinesehToolStripMenuItem.Visible = tmpVIsY;
        }

        private void SetVisible_PortugueseToolStripMenuItem(bool tmpVIsY)
        {
            M_PortugueseToolStripMenuItem_Visible = tmpVIsY;
            PortugueseToolStripMenuItem.Visible = tmpVIsY;
        }

        private void SetVisible_SpaishToolStripMenuItem(bool tmpVIsY)
        {
            M_SpaishToolStripMenuItem_Visible = tmpVIsY;
            SpaishToolStripMenuItem.Visible = tmpVIsY;
        }

        private void SetVisible_KoreanToolStripMenuItem(bool tmpVIsY)
        {
            M_KoreanToolStripMenuItem_Visible = tmpVIsY;
            KoreanToolStripMenuItem.Visible = tmpVIsY;
        }


        /// <summary>
        /// 初始化语言
        /// </summary>
        public void InitLanguage1()
        {
            // Sets menu, button and tab captions from GlobalLangVar, so it must run after
            // GlobalLangVar.InitLanguage has filled those strings.
            mitemSetting.Text = GlobalLangVar.SLang_Pos_00010024_11;
            mitemCfgSet.Text = GlobalLangVar.SLang_Pos_00010025_11;
            mitemCheckBriteto.Text = GlobalLangVar.SLang_Pos_00010026_11;
            btnOpFwUpdate.Text = GlobalLangVar.SLang_All_00210030_11;

            // In debug builds the status tip is emptied and applied again, which clears whatever
            // tip was shown before.
            if (GlobalUtilityVar.GIsDebug)
            {
                toolStripStatusTip1 = "";
                Action_SetToolStripStatusTip();
            }

            // Both main tabs get the same caption string.
            tabpMain_OpBtn.Text = GlobalLangVar.SLang_All_00210222_11;
            tabpMain_Info.Text = GlobalLangVar.SLang_All_00210222_11;

            mitemTool.Text = GlobalLangVar.SLang_All_00210271_11; //工具
            // The commands-test and user-defined captions go through helpers because Init1 also
            // needs to rebuild them with the debug marker.
            InitLanguage1_mitemCommandsTest();

            //"打印机操作调试";
            mitemBritetoIoTest.Text = GlobalLangVar.SLang_All_00210269_11;
            //"自定义A";
            InitLanguage1_mitemUserDefinedA();

            btnOfMainFm_PrintConfigInfo.Text = GlobalLangVar.SLang_All_00210337_11;
            btnOfMainFm_PrintText.Text = GlobalLangVar.SLang_All_00210350_11;
            btnOfMainFm_btnStartLearn.Text = GlobalLangVar.SLang_All_00210338_11;
            btnOfMainFm_btnFrontLearn.Text = GlobalLangVar.SLang_All_00210339_11;
            btnOfMainFm_btnFactorySetting.Text = GlobalLangVar.SLang_All_00210129_20;
            btnOfMainFm_btnHeadLength.Text = GlobalLangVar.SLang_All_00210169_11;
        }

        /// <summary>
        /// Takes the base caption and, when IsDbgF1OfRealIsY is true, appends
        /// IsDbgF1OfRealIsY_LangStr, so the item text shows it is in the debug-only state;
        /// otherwise the base caption is used unchanged.
        /// </summary>
        public void InitLanguage1_mitemUserDefinedA()
        {
            string tmp_slang = "";

            tmp_slang = GlobalLangVar.SLang_All_00210352_11; //功能调试：自定义*
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                tmp_slang = tmp_slang + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr();
            }
            mitemUserDefinedA.Text = tmp_slang;
        }
        /// <summary>
        /// Same build as InitLanguage1_mitemUserDefinedA: base caption, plus the debug suffix only
        /// while IsDbgF1OfRealIsY is true.
        /// </summary>
        public void InitLanguage1_mitemCommandsTest()
        {
            string tmp_slang = "";

            tmp_slang = GlobalLangVar.SLang_All_00210103_11;
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                tmp_slang = tmp_slang + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr();
            }
            mitemCommandsTest.Text = tmp_slang;
        }

        #endregion

        #region 初始化设置

        /// <summary>
        /// 初始化语言中用到的资源
        /// </summary>
        public void InitLanguage_MyResources()
        {
            // Copies two strings from MyResources into GlobalLang_MyResources before
            // GlobalLang_MyResources.InitLanguage_MyResources runs in Action_InitLanguage.
            GlobalLang_MyResources.HeadLength = MyResources.HeadLength; //原有的！用于打印语言配置信息
            GlobalLang_MyResources.ReciveDataError = MyResources.ReciveDataError; //原有的！用于打印语言配置信息
        }

        /// <summary>
        /// Order matters: resource tables are filled first, then GlobalLangVar.InitLanguage, and
        /// only then InitLanguage1 and InitLanguage_btnMB2, which read the finished GlobalLangVar
        /// strings into controls.
        /// </summary>
        public void Action_InitLanguage()
        {
            InitLanguage_MyResources(); //用于初始化源有语言列表之外中需要用到的资源
            GlobalLang_MyResources.InitLanguage_MyResources(); //初始化语言资源2
            GlobalLang_ResourceMine.InitLanguage_ResourceMine(); //初始化语言资源3
            GlobalLangVar.InitLanguage_ResourceMine_2(); //初始化语言资源4
            GlobalLangVar.InitLanguage(); //初始化语言资源1   
            InitLanguage1(); //初始化语言资源5
            InitLanguage_btnMB2(); //初始化语言资源6
        }

        /// <summary>
        /// Sets menu visibility from the factory state, the OEM settings and the debug flags, then
        /// sizes the form and stacks the alternative panels on the button group's rectangle; it
        /// also moves two external panels into the form when the OEM setting selects them.
        /// </summary>
        public void Init1()
        {
            int tmpFmW1 = 0;
            int tmpFmH1 = 0;

            // btnMore is shown only in debug builds.
            btnMore.Visible = false; //*
            if (GlobalUtilityVar.GIsDebug)
            {
                btnMore.Visible = true;
            }


            mitemSetting.Visible =GlobalCmnDalnerixVar.OemTC.MitemSetting_Visible;
            mitemCfgSet.Visible = GlobalCmnDalnerixVar.OemTC.MitemCfgSet_Visible;
            mitemCheckBriteto.Visible =GlobalCmnDalnerixVar.OemTC.MitemCheckBriteto_Visible;

            // Stays checked for as long as this form exists, since the test logic applies to the
            // current printer only.
            mitemCheckBriteto.Checked = true; //工具-打印机工具打印机工具----测试逻辑是针对当前打印机的，而不是全局，当前窗体生命周期内是为Y，就不用改了

            // Each tool menu needs both factory mode and its OEM flag equal to 1; either one
            // missing hides it.
            if(Act_GetIsFactory() && GlobalCmnDalnerixVar.OemTC.MitemTool_VisibleIsY == 1)
            {
                mitemTool.Visible = true;
            }
            else
            {
                mitemTool.Visible = false;
            }
            if(Act_GetIsFactory() && GlobalCmnDalnerixVar.OemTC.MitemCommandsTest_VisibleIsY == 1)
            {
                mitemCommandsTest.Visible = true;
            }
            else
            {
                mitemCommandsTest.Visible = false;
            }
            // The debug flag overrides the factory and OEM check for this one item and re-texts it
            // with the debug suffix.
            if(GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                mitemCommandsTest.Visible = true;
                InitLanguage1_mitemCommandsTest();
            }

            if (Act_GetIsFactory() && GlobalCmnDalnerixVar.OemTC.MitemBritetoIoTest_VisibleIsY == 1)
            {
                mitemBritetoIoTest.Visible = true;
            }
            else
            {
                mitemBritetoIoTest.Visible = false;
            }
            // Hidden by default and shown only under the debug flag, regardless of factory mode.
            mitemUserDefinedA.Visible = false;
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                mitemUserDefinedA.Visible = true;
                InitLanguage1_mitemUserDefinedA();
            }

            // These reads must come before Act_SetPos_btnFWUpdate, which may move both controls.
            M_btnFWUpdate_Top = btnFWUpdate.Top; //自用的时候，不修改位置；如果非自用时需要修改位置
            M_pnlToolA_Top = pnlToolA.Top; //自用的时候，不修改位置；如果非自用时需要修改位置
            Act_SetPos_btnFWUpdate(); //调用一次位置



            if (GlobalUtilityVar.GIsDebug)
            {
                tmpFmW1 = grpBtnRgts.Left + grpBtnRgts.Width + grpBtnRgts.Left; //不需 + tabControlA.Width
                tmpFmH1 = btnFWUpdate.Top + btnFWUpdate.Height + 12 + statusStripA.Height; //不需 + tabControlA.Height
            }

            // The diagnostic tab control is shown only in debug builds; otherwise it stays hidden
            // and adds nothing to the width.
            tabControlA.Visible = false;
            if (GlobalUtilityVar.GIsDebug)
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;

                tabControlA.Visible = true;
                tabControlA.BringToFront(); //把tabControlA显示出来
                // Placed just right of the button group, because tmpFmW1 at this point is group
                // left plus group width plus the same left margin again.
                tabControlA.Left = tmpFmW1;
                tabControlA.Top = ucPrinterListWithConfigure1.Top;
                // Fills the client area from its top down to the status strip, using the client
                // height before the form is resized below.
                tabControlA.Height = this.ClientSize.Height - tabControlA.Top - statusStripA.Height;

                AddALineToRichTextBoxA("...");
                // Width leaves room for the tab control: with a group Left of 12, Width of 400 and
                // a tab width of 300, the client width becomes 12 + 400 + 12 + 300 = 724.
                tmpFmW1 = grpBtnRgts.Left + grpBtnRgts.Width + grpBtnRgts.Left + tabControlA.Width;
                tmpFmH1 = this.Height;
                // CV_SetFormsize__02_CWH makes SetFormsize_When1 set ClientSize, so these figures
                // exclude the border and title bar.
                SetFormsize_When1_Dbg(tmpFmW1, tmpFmH1, GlobalConstVar.CV_SetFormsize__02_CWH);
            }
            else
            {
                // Equal margins on both sides of the group box: Left 12 and Width 400 give a
                // client width of 424.
                tmpFmW1 = grpBtnRgts.Left + grpBtnRgts.Width + grpBtnRgts.Left; //不需 + tabControlA.Width

                // Height is taken from the bottom of pnlToolA plus a 12-pixel gap plus the status
                // strip, so pnlToolA must already be in its final place.
                tmpFmH1 = GetHeightByRelative1_FormClientHeight_AfterSetPnlToolAPos();

                SetFormsize_When1_Normal(tmpFmW1, tmpFmH1, GlobalConstVar.CV_SetFormsize__02_CWH);
            }

            
            // Runs after the resize above, so the stored figures are the sizes Init1 produced.
            if (!M_GetWidth_IsY)
            {
                M_GetWidth_IsY = true;
                M_CWidth_OfOld = this.ClientSize.Width;
                M_CHeight_OfOld = this.ClientSize.Height;
                M_Width_OfOld = this.Width; //11-03-
                M_Height_OfOld = this.Height; //11-03-
            }



            M_tabcMain_Top = grpBtnRgts.Top;
            M_tabcMain_Left = grpBtnRgts.Left;
            M_tabcMain_Width = grpBtnRgts.Width;
            M_tabcMain_Height = grpBtnRgts.Height;

            // Parented to the form itself rather than the group box, hidden, and laid exactly over
            // grpBtnRgts using the stored rectangle.
            tabcMain.Parent = this; //窗体中直接当的子，但位置放到grpBtnRgts位置
            tabcMain.Visible = false;
            tabcMain.Top = M_tabcMain_Top;
            tabcMain.Left = M_tabcMain_Left;
            tabcMain.Width = M_tabcMain_Width;
            tabcMain.Height = M_tabcMain_Height;



            pnlMain_OpBtn.Parent = this; //窗体中直接当的子，但位置放到grpBtnRgts位置
            pnlMain_OpBtn.Visible = false;
            pnlMain_OpBtn.Top = M_tabcMain_Top;
            pnlMain_OpBtn.Left = M_tabcMain_Left;
            pnlMain_OpBtn.Width = M_tabcMain_Width;
            pnlMain_OpBtn.Height = M_tabcMain_Height;
            // The group box is hidden only when the OEM style equals the IsN constant; any other
            // value leaves it as designed.
            if (GlobalCmnDalnerixVar.OemTC.M_MainFm_grpBtnRgts_SupportStyle == GlobalConstVar.CV_MainFm_grpBtnRgts_SupportStyle__02_IsN)
            {
                grpBtnRgts.Visible = false;
            }
            // pnlMainB starts hidden on the same rectangle and is shown only when the OEM style
            // equals the IsY constant.
            pnlMainB.Visible = false;
            pnlMainB.Top = M_tabcMain_Top;
            pnlMainB.Left = M_tabcMain_Left;
            pnlMainB.Width = M_tabcMain_Width;
            pnlMainB.Height = M_tabcMain_Height;
            if (GlobalCmnDalnerixVar.OemTC.M_MainFm_pnlMainB_SupportStyle__Type == GlobalConstVar.CV_MainFm_pnlMainB_SupportStyle__01_IsY)
            {
                pnlMainB.Visible = true;
            }


            // The other form's pnlMain is moved into this form, brought to the front and sized to
            // the full client area, so it covers every other control; this happens only when
            // GCreateIs_OfFrmMain_PtcTstA reports that creation succeeded.
            if (Standard.company == OemCompany.ProtocolTestingToolA_Company)
            {                
                FormMain_PtcTstA.CreateGFrmMain_PtcTstA();
                if (FormMain_PtcTstA.GCreateIs_OfFrmMain_PtcTstA)
                {
                    FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.Parent = this; //直接放到 控制器FormFunctionTest 窗体的最上层。窗体强制 MinimumSize -> 这个地方一句就完成了！
                    FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.BringToFront(); //把面板显示到最前面来
                    FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.Top = 0;
                    FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.Left = 0;
                    FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.Width = this.ClientSize.Width;
                    FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.Height = this.ClientSize.Height;
                }
            }
            // Same move as the branch above for the other OEM value, guarded by
            // GCreateIs_OfFrmMain_Udst.
            if (Standard.company == OemCompany.UpDataSpeedTest_Company)
            {
                FormMain_Udst.CreateGFrmMain_Udst();
                if (FormMain_Udst.GCreateIs_OfFrmMain_Udst)
                {
                    FormMain_Udst.GFrmMain_Udst.pnlMain.Parent = this; //直接放到 控制器FormFunctionTest 窗体的最上层。窗体强制 MinimumSize -> 这个地方一句就完成了！
                    FormMain_Udst.GFrmMain_Udst.pnlMain.BringToFront(); //把面板显示到最前面来
                    FormMain_Udst.GFrmMain_Udst.pnlMain.Top = 0;
                    FormMain_Udst.GFrmMain_Udst.pnlMain.Left = 0;
                    FormMain_Udst.GFrmMain_Udst.pnlMain.Width = this.ClientSize.Width;
                    FormMain_Udst.GFrmMain_Udst.pnlMain.Height = this.ClientSize.Height;
                }
            }
        }
        #region Act4SetFormSize
        /// <summary>
        /// Both entry points forward their arguments unchanged to SetFormsize_When1.
        /// </summary>
        private void SetFormsize_When1_Normal(int tmpfW1, int tmpfH1, int tmpfType)
        {
            SetFormsize_When1(tmpfW1, tmpfH1, tmpfType);
        }
        private void SetFormsize_When1_Dbg(int tmpfW1, int tmpfH1, int tmpfType)
        {
            SetFormsize_When1(tmpfW1, tmpfH1, tmpfType);
        }
        /// <summary>
        /// CV_SetFormsize__02_CWH sets the client area and CV_SetFormsize__01_WH sets the outer
        /// size including borders; any other type value leaves the form size unchanged.
        /// </summary>
        private void SetFormsize_When1(int tmpfW1, int tmpfH1, int tmpfType)
        {
            if (tmpfType == GlobalConstVar.CV_SetFormsize__02_CWH)
            {
                this.ClientSize = new System.Drawing.Size(tmpfW1, tmpfH1);
            }
            else if (tmpfType == GlobalConstVar.CV_SetFormsize__01_WH)
            {
                this.Width = tmpfW1;
                this.Height = tmpfH1;
            }
        }
        /// <summary>
        /// Same mapping of the type value to ClientSize or to Width and Height as
        /// SetFormsize_When1.
        /// </summary>
        private void SetFormsize_WhenSelectpriner(int tmpfW1, int tmpfH1, int tmpfType)
        {

            if (tmpfType == GlobalConstVar.CV_SetFormsize__02_CWH)
            {
                this.ClientSize = new System.Drawing.Size(tmpfW1, tmpfH1);
            }
            else if (tmpfType == GlobalConstVar.CV_SetFormsize__01_WH)
            {
                this.Width = tmpfW1;
                this.Height = tmpfH1;
            }
        }
        #endregion
        /// <summary>
        /// Example: pnlToolA at Top 300 with Height 60 and a 22-pixel status strip gives a client
        /// height of 300 + 60 + 12 + 22 = 394.
        /// </summary>
        public int GetHeightByRelative1_FormClientHeight_AfterSetPnlToolAPos()
        {
            return (pnlToolA.Top + pnlToolA.Height + 12 + statusStripA.Height); //不需 + tabControlA.Height
        }
        /// <summary>
        /// Returns true only after a printer is selected and, when needed, rebuilt and published;
        /// every false path leaves printer and GlobalDevBriteto untouched.
        /// </summary>
        public bool Action_CheckSetCurrentPrinter(bool tmpfShowMsgIsY)
        {
            bool tmpfRs = false;
            
            // With no printer selected, the choicePrinter text is shown only when the caller asks
            // for a message; the result is false either way.
            if (!ucPrinterListWithConfigure1.SelectedPrinter())
            {
                if (tmpfShowMsgIsY)
                {
                    MessageBox.Show(choicePrinter); //打印机
                }
                return false;
            }

            // portChanged starts true, so the first call always goes through SetCurrentPrinter to
            // build the printer object.
            if (portChanged == true)
            {
                SetCurrentPrinter();
            }

            // The global printer is only set when it is empty, so a later port change updates the
            // local printer field but does not replace a printer already held by GlobalDevBriteto.
            if (GlobalDevBriteto.MYPriObjIsNull()) //当且仅当 printClass 为 null 时，可引起这个设置
            {
                GlobalDevBriteto.MY_SetPrinter(printer);
            }
            tmpfRs = true;

            return tmpfRs;
        }

        /// <summary>
        /// Hides the language chooser and all six language items at once.
        /// </summary>
        private void SetChoiceToolStripMenuItem_Visible_AllLangToN()
        {
            SetChoiceToolStripMenuItem_Visible_AllLang(false);
        }

        /// <summary>
        /// Every item goes through its SetVisible_* helper so the M_..._Visible flags match what is
        /// shown.
        /// </summary>
        private void SetChoiceToolStripMenuItem_Visible_AllLang(bool tmpfVisible)
        {
            choiceToolStripMenuItem.Visible = tmpfVisible;
            SetVisible_englishToolStripMenuItem(tmpfVisible);
            SetVisible_chineseToolStripMenuItem(tmpfVisible);
            SetVisible_chinesehToolStripMenuItem(tmpfVisible);
            SetVisible_PortugueseToolStripMenuItem(tmpfVisible);
            SetVisible_SpaishToolStripMenuItem(tmpfVisible);
            SetVisible_KoreanToolStripMenuItem(tmpfVisible);
        }

        #endregion

        #region 构造函数以及窗体载入

        /// <summary>
        /// Order: designer controls, title clean-up, culture and language tables, the printer list
        /// event, then the title rules, menu hiding, and Init1 last so it works on localized text.
        /// </summary>
        public FormFunctionTest()
        {
            InitializeComponent();

            // Strips a leading language-count prefix from the designer title before any suffix is
            // added.
            this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text); //现实之前删除语言个数信息

            bool tmpfIsHandle = false;

            // Debug-only protocol query; it runs only if the printer field already holds an object
            // at this point.
            if (GlobalUtilityVar.GIsDebug)
            {
                if(printer!=null)
                {
                    printer.Get_iWhichProtocol_01_Temp();
                }
            }

            //这是我遇到过的一个很要命的问题；Thread.CurrentThread 一直等于el-GR，而没有等于我正真想要的语言
            string strCurLang_CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture.Name;

            //不支持语言后，就用这个作为当前语言，可能会有问题的哈
            GlobalLangVar.MY_CurCulture = strCurLang_CurrentCulture;

            // Runs before Action_InitLanguage so printer resources exist when the language tables
            // are built.
            setResouresPrinter();
            Action_InitLanguage(); //初始化语言资源

            Program.isRun = false;
            // The list control raises PrinterListChanged to this form from here on.
            ucPrinterListWithConfigure1.PrinterListChanged += this.PrinterListChanged;
            GlobalDevBriteto.MY_ucPrinterListWithConfigure1 = ucPrinterListWithConfigure1; //11-02-增加这句，用于解决调用该控件的打印功能，否则为null

            IsInDesighMode();

            // tmpfIsHandle lets only the first matching rule set the title: OEM-specific titles
            // first, then the stand-alone edition title, then the default title.
            string tmpfStrTextVal = "";
            if(!tmpfIsHandle)
            {
                //!**测试客户
                if (Standard.company == OemCompany.ProtocolTestingToolA_Company)
                {
                    tmpfIsHandle = true;
                    tmpfStrTextVal = "";
                    tmpfStrTextVal = GlobalUtilityVar.GetLangDStr("协议测试工具") + " " + GetVersion_1();
                    this.Text = tmpfStrTextVal;
                }
                else if (Standard.company == OemCompany.UpDataSpeedTest_Company)
                {
                    tmpfIsHandle = true;
                    tmpfStrTextVal = "";
                    tmpfStrTextVal = GlobalUtilityVar.GetLangDStr("USB上行速度测试工具") + " " + GetVersion_1();
                    this.Text = tmpfStrTextVal;
                }
                else
                {
                    if(Standard.company == OemCompany.RallaBex)
                    {
                        tmpfIsHandle = true;
                        tmpfStrTextVal = "";
                        tmpfStrTextVal = GlobalLangVar.SLang_All_002311273_11 + " " + GetVersion_1();
                        this.Text = tmpfStrTextVal;
                    }
                }
            }
            
            // Stand-alone edition title: two captions joined by " -- ", an optional " For " name
            // when BritetoNameForStandAlone is not empty, then a version caption and the version.
            if(!tmpfIsHandle && GlobalCmnDalnerixVar.OemTC.StandAloneEditionIsY)
            {
                tmpfStrTextVal = tmpfStrTextVal + GlobalLangVar.SLang_All_00210171_20;
                tmpfStrTextVal = tmpfStrTextVal + " -- " + GlobalLangVar.SLang_All_00210170_11;
                if(!string.IsNullOrEmpty(GlobalCmnDalnerixVar.OemTC.BritetoNameForStandAlone))
                {
                    tmpfStrTextVal = tmpfStrTextVal + (" For " + GlobalCmnDalnerixVar.OemTC.BritetoNameForStandAlone);
                }
                tmpfStrTextVal = tmpfStrTextVal + " -- " + GlobalLangVar.SLang_All_00210171_21 + GetVersion_1();
                this.Text = tmpfStrTextVal;
                tmpfIsHandle = true;
            }

            // Default title: for the named executable the version is appended to the designer
            // title, with optional beta and factory suffixes; for any other executable only the
            // version is appended.
            if (!tmpfIsHandle)
            {
                //!11-09-工具 -- 打印机工具
                if (GlobalUtilityVar.GExeFileNameWithoutExt == "DALNERIX.Utility")
                {
                 
                    tmpfStrTextVal = "";
                    tmpfStrTextVal = tmpfStrTextVal + this.Text + GetVersion_1();
                    //小版本，增加 Beta版  -- 11-11
                    if (Standard.BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory && !string.IsNullOrEmpty(M_CBetaVerStr))
                    {
                        tmpfStrTextVal = tmpfStrTextVal + "." + M_CBetaVerStr;
                    }
                    //工厂模式，需要单独判断 - 11-11
                    if (Act_GetIsFactory())
                    {
                        // The factory-mode label needs factory mode, the matching company value
                        // and the factory list style, all three together.
                        if (Standard.company == OemCompany.BRITETO 
                            && Standard.BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory
                            )
                        {
                            tmpfStrTextVal = tmpfStrTextVal + " (" + GlobalLangVar.GetSLang_FactoryMode() + ")";
                        }
                    }
                    
                    this.Text = tmpfStrTextVal;
                }
                else
                {
                    this.Text = this.Text + GetVersion_1();
                }


                // Passing false makes SetFormFunctionTestText leave the title as set above.
                SetFormFunctionTestText(false);
                tmpfIsHandle = true;
            }




            // Korean, Portuguese and Spanish items are hidden through the helpers so their flags
            // record false.
            SetVisible_KoreanToolStripMenuItem(false);
            menuStrip1.Visible = true;
            btnChangeLange.Visible = false;
            // The menu strip is set visible and then hidden again, so it ends hidden, as does the
            // language button.
            menuStrip1.Visible = false; //这个菜单功能没有好的UI，很响应哈；。。窗体变宽？
            btnFWUpt.Visible = false; //*之前做eo的Btn，11-11误将其设置为Visible
            SetVisible_PortugueseToolStripMenuItem(false);
            SetVisible_SpaishToolStripMenuItem(false);

            // Init1 runs last because it reads localized strings and control positions that the
            // steps above have settled.
            Init1();

            if (GlobalUtilityVar.GIsDebug)
            {
                if (printer != null)
                {
                    printer.Get_iWhichProtocol_01_Temp();
                }
            }
        }

        /// <summary>
        /// Shows each language item that is currently hidden, but only while IsDbgF1OfRealIsY is
        /// true; each one gets a caption marked as a test entry.
        /// </summary>
        private void Test_LangVisibleSetOrOther()
        {
            //ISDBGF1OFREALISY
            if (!M_englishToolStripMenuItem_Visible && GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                SetVisible_englishToolStripMenuItem(true);
                englishToolStripMenuItem.Text = GlobalLangVar.SLang_All_00210181_11 + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr();
            }
            if (!M_chineseToolStripMenuItem_Visible && GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                SetVisible_chineseToolStripMenuItem(true);
                chineseToolStripMenuItem.Text = GlobalLangVar.SLang_All_00210181_12 + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr();
            }
            if (!M_chinesehToolStripMenuItem_Visible && GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                SetVisible_chinesehToolStripMenuItem(true);
                chinesehToolStripMenuItem.Text = GlobalLangVar.SLang_All_00210181_13 + "(TEST_ISDBGF1OFREALISY)";
            }
            if (!M_PortugueseToolStripMenuItem_Visible && GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                SetVisible_PortugueseToolStripMenuItem(true);
                PortugueseToolStripMenuItem.Text = GlobalLangVar.SLang_All_00210181_17 + "(TEST_x 葡萄牙语)" + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr();
            }
            if (!M_SpaishToolStripMenuItem_Visible && GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                SetVisible_SpaishToolStripMenuItem(true);
                SpaishToolStripMenuItem.Text = GlobalLangVar.SLang_All_00210181_14 + "(TEST_x 西班牙语)" + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr();
            }
            if (!M_KoreanToolStripMenuItem_Visible && GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                SetVisible_KoreanToolStripMenuItem(true);
                // The Korean caption starts from the same base string as the Spanish item.
                KoreanToolStripMenuItem.Text = GlobalLangVar.SLang_All_00210181_14 + "(TEST_x 韩语)" + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr();
            }
        }
        /// <summary>
        /// Only true changes the title; it then picks one of three titles by company value, and any
        /// other company value leaves the title as it is.
        /// </summary>
        public void SetFormFunctionTestText(bool tmpfSetIs)
        {
            string tmpfStr1 = "";
            if (tmpfSetIs)
            {
                tmpfStr1 = GetVersion_1();

                if (Standard.company == OemCompany.WELTENORPosBillPrinter)
                {
                    this.Text = GlobalLangVar.SLang_Pos_00020002_11 + " For Pos -- " + GlobalLangVar.SLang_Pos_00020003_11 + tmpfStr1;
                }
                else if (Standard.company == OemCompany.DALNERIXForPOS_Company)
                {
                    this.Text = GlobalLangVar.SLang_Pos_00020002_11 + " -- DALNERIX For Pos -- " + GlobalLangVar.SLang_Pos_00020003_11 + tmpfStr1;
                }
                else if(Standard.company == OemCompany.DALNERIXPrinter_Company)
                {
                    this.Text = GlobalLangVar.SLang_Pos_00020002_11 + " -- DALNERIX -- " + GlobalLangVar.SLang_Pos_00020003_11 + tmpfStr1;
                }
            }
        }


        /// <summary>
        /// Runs the whole parameterless constructor first, then repeats the debug-only protocol
        /// query twice; the args array is not read here.
        /// </summary>
        public FormFunctionTest(string[] args) : this()
        {
            if (GlobalUtilityVar.GIsDebug)
            {
                if (printer != null)
                {
                    printer.Get_iWhichProtocol_01_Temp();
                }
            }

            if (GlobalUtilityVar.GIsDebug)
            {
                if (printer != null)
                {
                    printer.Get_iWhichProtocol_01_Temp();
                }
            }
        }
        #endregion

    }
}
