/*
 * Holds per-model settings and UI display flags for a printer tool, and derives some of them from
 * a printer model name. The constructor calls ResetPara, which puts the button flags at 0, the
 * menu visibility flags at false and the success tip type at its unknown value.
 * SetParaByBritetoName then sets the restart flag, the success tip type and the connection-test
 * flag by looking the name up in comma-delimited lists from GlobalConst.
 * GetBritetoTitle_BritetoTypeShortName maps a model to a localized short type name, or returns an
 * empty string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// 公共基类
    /// </summary>
    public abstract class CoBase
    {

        /// <summary>
        /// Copy of the start-up arguments made by SetMainArgs; it stays null until then, and
        /// DoAfterResetPara returns early when it is null or empty.
        /// </summary>
        public string[] M_args;

        /// <summary>
        /// These integer style fields start at 0 and ResetPara does not touch them, so values a
        /// caller assigns survive a reset; a ProgramType_SupportStyle of 1 selects the stand-alone
        /// start branch in DoAfterResetPara.
        /// </summary>
        public int ProgramType_SupportStyle = 0;
        public int MenuOfFormMain_menuStrip1_VisibleStyle = 0;
        public int MitemTool_VisibleIsY = 0;
        public int MitemCommandsTest_VisibleIsY = 0;
        public int MitemBritetoIoTest_VisibleIsY = 0;
        public int MenuOfFormMain_SetChoiceToolStripMenuItem_VisibleStyle = 0;
        public int MenuOfFormMain_choiceToolStripMenuItem_VisibleStyle = 0;
        public int MenuOfFormMain_englishToolStripMenuItem_VisibleStyle = 0;
        public int MenuOfFormMain_chineseToolStripMenuItem_VisibleStyle = 0;
        public bool StandAloneEditionIsY = false;
        public int Permission_PrinterLt_btnDelPrinter_Type = GlobalConstVar.CV_Permission_PrinterLt_btnDelPrinter_Type01;
        public int Permission_PrinterLt_Type = GlobalConstVar.CV_Permission_PrinterLt_Type01;
        public String BritetoNameForStandAlone = "";

        /// <summary>
        /// The version state starts at its unknown constant with an empty text; like the layout
        /// styles below, ResetPara does not reset it.
        /// </summary>
        public int M_Version_State = GlobalConstVar.CV_Version_State__00_Unknown;
        public string M_Version_Str = "";

        public int M_MainFm_grpBtnRgts_SupportStyle = GlobalConstVar.CV_MainFm_grpBtnRgts_SupportStyle__00_Unknown;
        public int M_MainFm_pnlMainB_SupportStyle__Type = GlobalConstVar.CV_MainFm_pnlMainB_SupportStyle__00_Unknown;
        public int M_MainFm_SetFormsize_WhenSelectpriner_SupportStyle = GlobalConstVar.CV_MainFm_SetFormsize_WhenSelectpriner_SupportStyle__00_Unknown;
        public int CoFTN_PosDeli_MainForm_picLogo_Visible__Type = GlobalConstVar.CoFTN_PosDeli_MainForm_picLogo_Visible__00_Unknown;

        /// <summary>
        /// Runs ResetPara so every instance starts with all buttons off and no menu items visible.
        /// </summary>
        public CoBase()
        {
            ResetPara();
        }

        /// <summary>
        /// Resets only the button, menu, restart and tip fields; IsSupportCntTest is left alone and
        /// is set by SetParaByBritetoName instead.
        /// </summary>
        public void ResetPara()
        {
            IsbtnHardwareInfo = 0;
            IsButtonIDSN = 0;
            IsbtnFactorySetting = 0;
            SetCutterMode = 0;
            IsbtnCheckCRC = 0;
            IsbtnDevicePara = 0;
            SetSensorFeed = 0;
            IsbtnSetBTFunction = 0;
            IsbtnEthernetSetting = 0;

            CheckBritetoNameIs = false;
            MitemSetting_Visible = false;
            MitemCfgSet_Visible = false;
            MitemCheckBriteto_Visible = false;
            Dev_IsNotSendRestartWhenSetPara = 0;
            Dev_SetOkTipType = GlobalConstVar.DevSetOkTipType_UnKnownOrOld;
        }

        /// <summary>
        /// 设置传入参数
        /// </summary>
        /// <param name="args"></param>
        public void SetMainArgs(string[] args)
        {
            // Copies into a new array, so later changes to the caller's array do not reach M_args;
            // a null args throws at args.Length, and an empty one gives a zero-length copy.
            M_args = new String[args.Length];
            args.CopyTo(M_args, 0);
        }
        public void DoAfterResetPara()
        {
            if (ProgramType_SupportStyle == 1)
            {//单机版启动
                if (M_args == null) { return; }
                if (M_args.Length < 1) { return; }
                {
                }
            }
        }

        public void SetParaByBritetoName(string tmpfBritetoName)
        {
            // Wrapping the name in commas matches whole list entries only, e.g. "A1" becomes
            // ",A1," and does not match inside ",A10,"; a match sets the flag to 1 and no match
            // sets it to 0.
            if (GlobalConst.FTN_N_IsSendRestartWhenSetPara.Contains("," + tmpfBritetoName + ","))
            {
                Dev_IsNotSendRestartWhenSetPara = 1;
            }
            else
            {
                Dev_IsNotSendRestartWhenSetPara = 0;
            }
            //设置成功提示类型
            if (GlobalConst.FTN_SetOkTip_Type2.Contains("," + tmpfBritetoName + ","))
            {
                // The lists are tried in the order Type2, Type3, Type1, so a name found in more
                // than one takes the first match; a name in none falls back to the unknown/old tip
                // type.
                Dev_SetOkTipType = GlobalConstVar.DevSetOkTipType_SuccNow;
            }
            else if (GlobalConst.FTN_SetOkTip_Type3.Contains("," + tmpfBritetoName + ","))
            {
                Dev_SetOkTipType = GlobalConstVar.DevSetOkTipType_SuccWaitRestart;
            }
            else if (GlobalConst.FTN_SetOkTip_Type1.Contains("," + tmpfBritetoName + ","))
            {
                Dev_SetOkTipType = GlobalConstVar.DevSetOkTipType_SuccNeedRestart;
            }
            else
            {
                Dev_SetOkTipType = GlobalConstVar.DevSetOkTipType_UnKnownOrOld;
            }


            // Cleared first so that a true value left over from an earlier model does not persist
            // when the current model is in the list.
            IsSupportCntTest = false;
            // This check reads GlobalDevBriteto.ModelName, not the argument, so that must be set
            // before the call. Support is true only for models absent from the list.
            if (GlobalConst.NIsHaveConnectTestPrinterList.Contains("," + GlobalDevBriteto.ModelName + ","))
            {
            }
            else
            {
                IsSupportCntTest = true;
            }
        }

        public void SetParaByBritetoName_CheckBritetoNameIs(string tmpfBritetoName)
        {
            if (GlobalConst.FTN_CheckDevBritetoName.Contains("," + GlobalDevBriteto.ModelName + ","))
            {
            }
            else if (GlobalConst.FTN_CheckCnt.Contains("," + GlobalDevBriteto.ModelName + ","))
            {
            }
            else if (GlobalConst.NIsHaveConnectTestPrinterList.Contains("," + GlobalDevBriteto.ModelName + ","))
            {
            }
            else
            {
            }
        }



        /// <summary>
        /// 检测打印机是否该类型
        /// </summary>
        private bool _CheckBritetoNameIs = false;
        public bool CheckBritetoNameIs
        {
            get { return _CheckBritetoNameIs; }
            set { _CheckBritetoNameIs = value; }
        }

        /// <summary>
        /// 是否支持cnt指令测试
        /// </summary>
        private bool _IsSupportCntTest = false;
        /// <summary>
        /// Only SetParaByBritetoName sets this here, so it keeps its last value across ResetPara
        /// calls.
        /// </summary>
        public bool IsSupportCntTest
        {
            get { return _IsSupportCntTest; }
            set { _IsSupportCntTest = value; }
        }

        public bool MitemSetting_Visible { get; set; }
        public bool MitemCfgSet_Visible { get; set; }
        public bool MitemCheckBriteto_Visible { get; set; }
        /// <summary>
        /// 显示硬件信息按钮
        /// </summary>
        public int IsbtnHardwareInfo { get; set; }
        /// <summary>
        /// 显示读id按钮
        /// </summary>
        public int IsButtonIDSN { get; set; }
        /// <summary>
        /// 显示厂家设置按钮
        /// </summary>
        public int IsbtnFactorySetting { get; set; }
        /// <summary>
        /// 显示切刀按钮
        /// </summary>
        public int SetCutterMode { get; set; }
        public int IsbtnCheckCRC { get; set; }
        public int IsbtnDevicePara { get; set; }
        public int SetSensorFeed { get; set; }
        public int IsbtnSetBTFunction { get; set; }
        /// <summary>
        /// 显示设置以太网络按钮
        /// </summary>
        public int IsbtnEthernetSetting { get; set; }


        /// <summary>
        /// Dev不做重启
        /// </summary>
        public int Dev_IsNotSendRestartWhenSetPara { get; set; }

        /// <summary>
        /// Holds one of the GlobalConstVar DevSetOkTipType values chosen by SetParaByBritetoName.
        /// </summary>
        public int Dev_SetOkTipType { get; set; }



        /// <summary>
        /// 获取打印机类型简称
        /// </summary>
        /// <param name="tmpfBritetoName"></param>
        /// <returns></returns>
        public string GetBritetoTitle_BritetoTypeShortName(string tmpfBritetoName)
        {
            // Stays empty when no rule matches.
            string rtStr = "";
            // Marks that a rule has matched; each later block checks it, so the first match wins.
            bool rtParaIsY = false;
            // If GlobalDevBriteto.ModelName is in the Pos list, the Pos short name is returned
            // even when tmpfBritetoName equals one of the model names tested next.
            if (rtParaIsY == false)
            {
                // This test uses GlobalDevBriteto.ModelName; the later comparisons use tmpfBritetoName.
                if (GlobalCmnVar.ContainsBritetoName(GlobalDevBriteto.ModelName, GlobalConst.FTN_BritetoTitle_BritetoTypeShortName__01_Pos))
                {
                    rtParaIsY = true;
                    rtStr = GlobalLangVar.SLang_All_00210171_17;
                }
            }
            if (rtParaIsY == false)
            {
                // Both model names map to the same text; == is an exact, case-sensitive
                // comparison, so a null or differently cased name matches neither.
                if (tmpfBritetoName == GlobalPrintConst.GetBas__CModelName_1051())
                {
                    rtParaIsY = true;
                    rtStr = GlobalLangVar.SLang_All_00210171_16;
                }
                else if (tmpfBritetoName == GlobalPrintConst.GetBas__CModelName_1049())
                {
                    rtParaIsY = true;
                    rtStr = GlobalLangVar.SLang_All_00210171_16;
                }
                else
                {
                }
            }
            return rtStr;
        }

    }
}
