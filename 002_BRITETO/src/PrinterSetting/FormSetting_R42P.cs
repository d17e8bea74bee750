using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_R42P : Form
    {
        string M_ModelName = "";
        /// <summary>最小的学习纸长（单位1mm）</summary>
        private int M_MinStudyPaperLength_MinValue = 8;
        /// <summary>最大的学习纸长（单位1mm）</summary>
        private int M_MinStudyPaperLength_MaxValue = 999;
        /// <summary>取值结果最小值（单位：0.1mm）</summary>
        private int M_CutterDisOffset_Min = -80;
        /// <summary>取值结果最大值（单位：0.1mm）</summary>
        private int M_CutterDisOffset_Max = 80;

        /// <summary>意见反馈页的释放纸bug下的数据</summary>
        private Dictionary<string, string> M_DictReleasePaper = new Dictionary<string, string>();

        /// <summary>
        /// Filled once by InitLanguage. Action_DoRead uses it to turn a raw code page byte into a
        /// caption, and btnWrite_Click uses it to turn the chosen caption back into a byte, so both
        /// directions share one mapping.
        /// </summary>
        private Dictionary<string, string> M_DictCodepage = new Dictionary<string, string>();


        /// <summary>
        /// 所用的打印方式
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;

        /// <summary>
        /// 设置关键词对象
        /// </summary>
        private BRITETO.Printer.Command_Key kicd;

        /// <summary>
        /// 打印方式对象
        /// </summary>
        private BRITETO.Printer.PrinterGDS pg;

        /// <summary>
        /// Each To_Read/To_Write pair is set only in InitLanguage. The Read flag gates the GetVal
        /// call in Action_DoRead; the Write flag gates both the check in CheckData and the SetVal
        /// in btnWrite_Click. So a value is only validated when it will also be sent.
        /// </summary>
        bool M_ToRead_BLPhotoelectricPair = false;
        bool M_ToWrite_BLPhotoelectricPair = false;

        /// <summary>
        /// When these flags are true, CheckData requires the text box to hold an integer from 8 to
        /// 999 before anything is written.
        /// </summary>
        bool M_ToRead_MinStudyPaperLength = false;
        bool M_ToWrite_MinStudyPaperLength = false;

        /// <summary>
        /// Code page read and write always move together: both flags are set true or both false in
        /// every branch of InitLanguage.
        /// </summary>
        bool M_ToRead_Codepage = false;
        bool M_ToWrite_Codepage = false;

        /// <summary>
        /// When true, CheckData limits the text box to the range -80..80 (0.1 mm units), and the
        /// value is sent as a short.
        /// </summary>
        bool M_ToRead_CutterDisOffset = false;
        bool M_ToWrite_CutterDisOffset = false;


        /// <summary>
        /// 用于判断，当客户点击了cancel，还原释放纸bug选项为关闭调出窗口时的选中项
        /// </summary>
        int cmbReleasePaper_SelectedIndex_Close = -1;

        /// <summary>
        /// 用于判断，cmbReleasePaper是否需要变色
        /// </summary>
        bool cmbReleasePaper_SelectedIndexChanged_Flag = true;

        /// <summary>
        /// 取当前区域
        /// </summary>
        private int Action_GetArea()
        {
            // Callers cast this to byte and pass it as the first argument of every GetVal/SetVal.
            // Action_DoRead and btnWrite_Click read it once at their start, so all keys in one
            // pass use the same area.
            return BRITETO.Printer.GlobalDalnerixVar.Area;
        }
        /// <summary>
        /// 多语言
        /// </summary>
        public void InitLanguage()
        {
            // Reused scratch text for the range hints of the minimum study paper length and the
            // cutter offset rows.
            string str_Tmp = "";
            // Becomes true if either the factory-permission test or the debug test passes. If it
            // stays false, the factory tab may be hidden further down.
            bool bl_FactoryParaB__Def = false;

            // Both tab pages are given the same caption string.
            tabpA.Text = GlobalLangVar.SLang_All_00210091_11;
            tabpFactoryParaB.Text = GlobalLangVar.SLang_All_00210091_11;

            //出厂B工厂模式下
            if (
                GlobalDalnerixVar.IsFactory &&
                GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010001_FormSetting_FactoryParaBVisible_Type ==
                GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_01_IsY
                )
            {
                // Both conditions are needed here: the program must be in factory mode and
                // CurrBriteto's permission must equal the "visible" constant.
                bl_FactoryParaB__Def = true;
            }
            //GBMode模式下
            if (GlobalUtilityVar.GIsDebug)
            {
                // Debug mode alone is enough to keep the factory tab, regardless of factory mode
                // or permission.
                bl_FactoryParaB__Def = true;
            }
            // The tab is hidden only when neither test passed and R42P_ParameterSetting does not
            // contain FormSetting_R42P_C. That containment test recurs throughout this method as
            // an override that keeps features enabled.
            if (!bl_FactoryParaB__Def)
            {
                if (!GlobalConst.R42P_ParameterSetting.Contains(GlobalConst.FormSetting_R42P_C))
                    GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpFactoryParaB, false);
            }

            lblReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11;
            // Items are cleared before refilling, so calling InitLanguage again does not duplicate
            // entries. The dictionary is kept in M_DictReleasePaper for the read step and for the
            // selection handler.
            cmbReleasePaper.Items.Clear();
            GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref M_DictReleasePaper);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictReleasePaper, cmbReleasePaper);

            // Release paper is supported when the permission says so. Otherwise it falls back to
            // the R42P_ParameterSetting override, which enables the combo even without the
            // permission.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0135000001__ReleasePaper_SupportStyle ==
                GlobalConstVar.CV_PmsRes_0135000001__ReleasePaper_SupportStyle__01_IsY)
            {
                txtSupport_ReleasePaper.Text = GlobalLangVar.SLang_Pos_00010004_11;  //支持 
                cmbReleasePaper.Enabled = true;
            }
            else
            {
                // Without permission and without the override, the combo is disabled and cleared
                // to index -1. Action_DoRead applies the same two conditions, so it also skips
                // reading this key.
                if (!GlobalConst.R42P_ParameterSetting.Contains(GlobalConst.FormSetting_R42P_C))
                {
                    txtSupport_ReleasePaper.Text = GlobalLangVar.SLang_Pos_00010003_11; //不支持
                    cmbReleasePaper.Enabled = false;
                    cmbReleasePaper.SelectedIndex = -1;
                }
                else
                {
                    txtSupport_ReleasePaper.Text = GlobalLangVar.SLang_Pos_00010004_11;  //支持 
                    cmbReleasePaper.Enabled = true;
                }
            }
            // Starts empty. Action_cmbReleasePaper_SelectedIndexChanged fills the tip once a
            // matching caption is selected.
            txtTip_ReleasePaper.Text = "";



            lblRePrintSwitch.Text = GlobalLangVar.SLang_Pos_00010068_11;
            Dictionary<string, string> tmpDictReprint = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetRePrintSwitchInfo(ref tmpDictReprint);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpDictReprint, cmbRePrintSwitch);

            // This sets the permission on the shared CurrBriteto object, not a local. The read
            // and write paths test that same property, so they follow this override.
            if (!GlobalConst.R42P_ParameterSetting.Contains(GlobalConst.FormSetting_R42P_C))
                GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_RePrintSwitch_GetAndSetIsY = true;
            // Because of the override just above, this branch can only be reached when
            // R42P_ParameterSetting contains FormSetting_R42P_C and the permission on CurrBriteto
            // is false.
            if (!GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_RePrintSwitch_GetAndSetIsY)
            {
                txtTip_RePrintSwitch.Text = GlobalLangVar.SLang_Pos_00010003_11; //不支持
                cmbRePrintSwitch.Enabled = false;
                cmbRePrintSwitch.SelectedIndex = -1;
            }
            else
            {
                txtTip_RePrintSwitch.Text = GlobalLangVar.SLang_Pos_00010004_11;  //支持 
                cmbRePrintSwitch.Enabled = true;
            }

            lblPaperMode.Text = GlobalLangVar.SLang_Pos_00010069_11;
            Dictionary<string, string> tmpDictPaperMode = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetPaperModeInfo(ref tmpDictPaperMode);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpDictPaperMode, cmbPaperMode);
            // Paper mode has no R42P_ParameterSetting override. Its enabled state depends only on
            // the CurrBriteto permission, which Action_DoRead and btnWrite_Click test again.
            if (!GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_PaperMode_GetAndSetIsY)
            {
                txtTip_PaperMode.Text = GlobalLangVar.SLang_Pos_00010003_11; //不支持
                cmbPaperMode.Enabled = false;
                cmbPaperMode.SelectedIndex = -1;
            }
            else
            {
                txtTip_PaperMode.Text = GlobalLangVar.SLang_Pos_00010004_11;  //支持 
                cmbPaperMode.Enabled = true;
            }

            // The flags are reset before the branches below, so a repeated call cannot leave a
            // stale true from an earlier run.
            M_ToRead_BLPhotoelectricPair = false;
            M_ToWrite_BLPhotoelectricPair = false;
            // Three outcomes are possible. With the permission and factory mode, the value is
            // readable and writable. With the permission but outside factory mode, the combo is
            // disabled and shows the message for the current software mode. Without the
            // permission, it is disabled and shows "not supported".
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type ==
                        GlobalConstVar.CV_BlackLabelPhotoelectricPair_GetAndSet_01_IsY)
            {
                if (GlobalDalnerixVar.IsFactory)
                {
                    cmbBLPhotoelectricPair.Enabled = true;
                    M_ToRead_BLPhotoelectricPair = true;
                    M_ToWrite_BLPhotoelectricPair = true;
                    txtSupport_BLPhotoelectricPair.Text = GlobalLangVar.SLang_Pos_00010004_11; //支持
                }
                else
                {
                    cmbBLPhotoelectricPair.Enabled = false;
                    cmbBLPhotoelectricPair.SelectedIndex = -1;
                    txtSupport_BLPhotoelectricPair.Text = GlobalLangVar.SLang_All_00010026_33; //当前软件设置模式下无法支持此功能
                }
            }
            else
            {
                //不支持
                txtSupport_BLPhotoelectricPair.Text = GlobalLangVar.SLang_Pos_00010003_11;
                cmbBLPhotoelectricPair.Enabled = false;
                cmbBLPhotoelectricPair.SelectedIndex = -1;
            }
            //黑标传感器/透射传感器
            lblBLPhotoelectricPair.Text = GlobalLangVar.SLang_All_00210064_11;
            // The combo is filled after its enabled state and selection are set. The captions
            // listed here are the ones Action_DoRead later selects by text.
            Dictionary<string, string> tmpDictBLPhotoelectricPair = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetBLPhotoelectricPairInfo(ref tmpDictBLPhotoelectricPair);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpDictBLPhotoelectricPair, cmbBLPhotoelectricPair);

            //最小学习纸长
            lblMinStudyPaperLength.Text = GlobalLangVar.SLang_All_00210139_11;
            // Enabled either by the permission constant or by the R42P_ParameterSetting override.
            // In both cases read and write are switched on together.
            M_ToRead_MinStudyPaperLength = false;
            M_ToWrite_MinStudyPaperLength = false;
            // This hint string is shown with only the support word appended. Unlike the cutter
            // offset hint below, no placeholders are replaced in it.
            str_Tmp = GlobalLangVar.SLang_All_00210105_11;  // "(取值结果应在[0]到[1]之间)";
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0140000001__MinStudyPaperLength_SupportStyle__Type ==
                GlobalConstVar.CV_PmsRes_0140000001__MinStudyPaperLength_SupportStyle__01_IsY)
            {
                GlobalCmnVar.SetEditEnabledToY(txtMinStudyPaperLength);
                M_ToRead_MinStudyPaperLength = true;
                M_ToWrite_MinStudyPaperLength = true;
                str_Tmp = str_Tmp + " (" + GlobalLangVar.SLang_Pos_00010004_11 + ")";  //支持
            }
            else
            {
                // Without permission and without the override, the box is disabled and emptied.
                // Its flags stay false, so CheckData does not validate it and btnWrite_Click does
                // not write it.
                if(!GlobalConst.R42P_ParameterSetting.Contains(GlobalConst.FormSetting_R42P_C))
                {
                    GlobalCmnVar.SetEditEnabledToN(txtMinStudyPaperLength);
                    txtMinStudyPaperLength.Text = "";
                    str_Tmp = str_Tmp + " (" + GlobalLangVar.SLang_Pos_00010003_11 + ")";  //不支持
                }
                else
                {
                    GlobalCmnVar.SetEditEnabledToY(txtMinStudyPaperLength);
                    M_ToRead_MinStudyPaperLength = true;
                    M_ToWrite_MinStudyPaperLength = true;
                    str_Tmp = str_Tmp + " (" + GlobalLangVar.SLang_Pos_00010004_11 + ")";  //支持
                }
            }
            // The same text box shows both the range hint and whether the feature is supported.
            txtSupport_MinStudyPaperLength.Text = str_Tmp;

            //切刀位置偏移
            lblCutterDisOffset.Text = GlobalLangVar.SLang_All_00210106_11 + GlobalLangVar.SLang_All_00010002_11;
            // The placeholders are filled from the cutter offset limits. With the fields as set,
            // {0} becomes "-80" and {1} becomes "80".
            str_Tmp = GlobalLangVar.SLang_All_00210105_13; //"(取值结果应在[0]到[1]之间)";
            str_Tmp = GlobalCmnVar.StringFullReplace(str_Tmp, "{0}", M_CutterDisOffset_Min.ToString());
            str_Tmp = GlobalCmnVar.StringFullReplace(str_Tmp, "{1}", M_CutterDisOffset_Max.ToString());
            M_ToRead_CutterDisOffset = false;
            M_ToWrite_CutterDisOffset = false;
            // Unlike the other features, the permission alone is not enough here: factory mode is
            // also required. Outside factory mode, only the R42P_ParameterSetting override can
            // enable the box.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type ==
                GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY && GlobalDalnerixVar.IsFactory)
            {
                M_ToRead_CutterDisOffset = true;
                M_ToWrite_CutterDisOffset = true;
                str_Tmp = str_Tmp + " (" + GlobalLangVar.SLang_All_00010024_11 + ")"; //0024:支持
                GlobalCmnVar.SetEditEnabledToY(txtCutterDisOffset);
            }
            else
            {
                if (!GlobalConst.R42P_ParameterSetting.Contains(GlobalConst.FormSetting_R42P_C))
                {
                    M_ToRead_CutterDisOffset = false;
                    M_ToWrite_CutterDisOffset = false;
                    str_Tmp = str_Tmp + " (" + GlobalLangVar.SLang_All_00010023_11 + ")"; //0023:不支持
                    GlobalCmnVar.SetEditEnabledToN(txtCutterDisOffset);
                }
                else
                {
                    M_ToRead_CutterDisOffset = true;
                    M_ToWrite_CutterDisOffset = true;
                    str_Tmp = str_Tmp + " (" + GlobalLangVar.SLang_All_00010024_11 + ")"; //0024:支持
                    GlobalCmnVar.SetEditEnabledToY(txtCutterDisOffset);
                }
            }
            // The hint ends up as the range text plus the support word, for example the range -80
            // to 80 followed by the localized "supported".
            txtSupport_CutterDisOffset.Text = str_Tmp;

            //代码页
            txtLbl_Codepage.Text = GlobalLangVar.SLang_All_00210218_11;
            cmbCodepage.Items.Clear();
            // The items are cleared, then refilled from M_DictCodepage. That replaces the captions
            // the designer loaded from resources, so the combo shows only the dictionary's
            // captions.
            GlobalCmnDalnerixVar.CurrBriteto.GetCodepageInfo(ref M_DictCodepage);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictCodepage, cmbCodepage);
            M_ToRead_Codepage = false;
            M_ToWrite_Codepage = false;
            // Only the permission value meaning both read and write are allowed enables the code
            // page directly. Any other value falls through to the override test.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0142020002__Codepage_GetAndSetStyle__Type ==
                GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__01_RIsY_WIsY)
            {
                M_ToRead_Codepage = true;
                M_ToWrite_Codepage = true;
                txtSupport_Codepage.Text = GlobalLangVar.SLang_Pos_00010004_11;  //支持 
                cmbCodepage.Enabled = true;
            }
            else
            {
                // Without permission and without the override, the combo is emptied and disabled,
                // and both flags stay false.
                if (!GlobalConst.R42P_ParameterSetting.Contains(GlobalConst.FormSetting_R42P_C))
                {
                    M_ToRead_Codepage = false;
                    M_ToWrite_Codepage = false;
                    txtSupport_Codepage.Text = GlobalLangVar.SLang_Pos_00010003_11; //不支持
                    cmbCodepage.Enabled = false;
                    cmbCodepage.SelectedIndex = -1;
                }
                else
                {
                    M_ToRead_Codepage = true;
                    M_ToWrite_Codepage = true;
                    txtSupport_Codepage.Text = GlobalLangVar.SLang_Pos_00010004_11;  //支持 
                    cmbCodepage.Enabled = true;
                }
            }

            //打印速度
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction(), GlobalConst.FTN_PrintSpeed_ValueDoStyle__From0005To0012))
            {
                // For printers whose name matches the 5-to-12 speed style, the designer's resource
                // items are replaced with eight entries, "5" through "12". That lets
                // Action_DoRead's raw speed value be shown by setting Text.
                cmbPrintSpeed.Items.Clear();
                for (int i = 5; i <= 12; i++)
                {
                    cmbPrintSpeed.Items.Add(i.ToString());
                }
            }
        }
        /// <summary>
        /// 初始化界面元素
        /// </summary>
        public void Init1()
        {
        }
        /// <summary>
        /// 构造函数，在此设置一些特殊要求
        /// </summary>
        /// <param name="briteto">请先确认打印机已经打开端口</param>
        public FormSetting_R42P(BRITETO.Printer.BasePrinter briteto)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // The same printer object is used for the port open/close checks in Action_DoRead and
            // btnWrite_Click.
            printer = briteto;
            // kicd performs every GetVal/SetVal/DoActive parameter exchange with this printer.
            kicd = new BRITETO.Printer.Command_Key(briteto);
            pg = new BRITETO.Printer.PrinterGDS(briteto);
            M_ModelName = briteto.ModelName;
        }

        /// <summary>
        /// 窗口打开时，读取当前打印机的打印参数
        /// </summary>
        private void FormSetting_R42P_Load(object sender, EventArgs e)
        {
            // Order matters here. InitLanguage must run first because it fills the dictionaries
            // and sets the M_ToRead_* flags that Action_DoRead depends on.
            InitLanguage();
            Init1();
            Action_DoRead();
        }

        /// <summary>
        /// Reads every enabled parameter into the controls. Each enum-like value is read as a raw
        /// byte, turned into a caption through the matching dictionary, and selected only when the
        /// lookup sets int_Tmp to 1. An exception outside the release-paper block stops all later
        /// reads and is shown in a message box.
        /// </summary>
        private void Action_DoRead()
        {
            // i16 receives the two 16-bit keys (study length and cutter offset). value is reused
            // for every byte-sized key.
            short i16 = 0;
            byte value = 0;
            // The area is read once, so every key in this pass is read from the same area.
            byte area = (byte)Action_GetArea();
            string str_Tmp;
            int int_Tmp = 0;

            //用于意见反馈页的释放纸bug
            string str_Tmp_release_paper = "";
            string str_Tmp_release_paper2 = "";

            string tmp_str_RePrintSwitch = "";
            string tmp_str_RePrintSwitch2 = "";

            string tmp_str_PaperMode = "";
            string tmp_str_PaperMode2 = "";

            string tmpValue_BLPhotoelectricPair = "";
            string tmpValue_BLPhotoelectricPair2 = "";

            string tmpValue_Codepage = "";
            string tmpValue_Codepage2 = "";


            bool bl;
            // The port state is recorded before opening. The finally block then closes the port
            // only if this method was the one that opened it, so a caller's open port stays open.
            bl = printer.IsPortOpen;
            try
            {

                if (!bl)
                    printer.OpenPort();
                //打印浓度
                kicd.GetVal(area, BRITETO.Printer.Command_Key.PARA_print_density, ref value);
                // The raw byte is written as text. For a DropDownList combo, the displayed
                // selection depends on whether that text matches one of its items.
                cmbPrintDensity.Text = value.ToString();

                //打印速度
                kicd.GetVal(area, BRITETO.Printer.Command_Key.PARA_print_speed, ref value);
                cmbPrintSpeed.Text = value.ToString();

                //切刀
                if (GlobalConst.FormSetting_R42P_C.Contains("," + printer.ModelName + ","))
                {
                    // The cutter row is shown only when the model name is in the comma-delimited
                    // FormSetting_R42P_C list. Wrapping the name in commas prevents partial
                    // matches, so a name "R42" would not match inside ",R42P,".
                    comCutter.Visible = true;
                    cutterlabel.Visible = true;
                    kicd.GetVal(area, BRITETO.Printer.Command_Key.PARA_cut_enable, ref value);
                    // A raw 0 maps to the caption "否" and any other value maps to "是".
                    // btnWrite_Click applies the reverse mapping.
                    comCutter.Text = value.ToString() == "0" ? "否" : "是";
                }
                else
                {
                    comCutter.Visible = false;
                    cutterlabel.Visible = false;
                    comCutter.Text = "";
                }
                //波特率
                kicd.GetVal(area, BRITETO.Printer.Command_Key.PARA_uart_baudrate, ref value);
                // The raw byte is used directly as the list index, so a value of 2 selects the
                // third baud rate entry. An index beyond the item count makes ComboBox throw
                // ArgumentOutOfRangeException, which the outer catch reports, and no later key is
                // read.
                cmbBaudRate.SelectedIndex = (int)value;
                //蜂鸣器频率
                kicd.GetVal(area, BRITETO.Printer.Command_Key.PARA_buzzer_volum, ref value);
                cmbBuzzerFrequency.SelectedIndex = (int)value;
                //照亮时间
                kicd.GetVal(area, BRITETO.Printer.Command_Key.PARA_back_light, ref value);
                cmbBackLight.SelectedIndex = (int)value;

                //给释放纸提供读取，变更的临时方案
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0135000001__ReleasePaper_SupportStyle ==
                        GlobalConstVar.CV_PmsRes_0135000001__ReleasePaper_SupportStyle__01_IsY
                        || GlobalConst.R42P_ParameterSetting.Contains(GlobalConst.FormSetting_R42P_C))
                {
                    // The release paper read has its own try, so a failure here only shows a
                    // localized message. The remaining reads still run.
                    try
                    {
                        //释放纸
                        kicd.GetVal(area, BRITETO.Printer.Command_Key.PARA_release_paper, ref value);
                        str_Tmp_release_paper = value.ToString();
                        // The lookup uses the dictionary stored by InitLanguage. int_Tmp carries
                        // the lookup result, and the combo is changed only when it is 1.
                        str_Tmp_release_paper2 = GlobalCmnDalnerixVar.DictValue2Caption(
                            str_Tmp_release_paper, M_DictReleasePaper, ref int_Tmp);
                        if (int_Tmp == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbReleasePaper, str_Tmp_release_paper2);
                        }
                    }
                    catch (Exception exc)
                    {
                        // The error message is built by putting the release paper caption into
                        // {0}, followed by two line breaks and the exception text.
                        str_Tmp = GlobalLangVar.SLang_All_00010011_11;
                        str_Tmp = GlobalCmnVar.StringFullReplace(str_Tmp, "{0}",
                            GlobalLangVar.SLang_All_00210024_11) + GlobalCmnVar.MyNewLine +
                            GlobalCmnVar.MyNewLine + exc.Message;
                        GlobalCmnVar.ShowDefMsg(str_Tmp);
                    }
                }
                //意见反馈页的打印开关
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_RePrintSwitch_GetAndSetIsY)
                {
                    // Each of these sections fetches a fresh dictionary from CurrBriteto, unlike
                    // release paper and code page, which reuse the stored field.
                    kicd.GetVal(area, BRITETO.Printer.Command_Key.PARA_RePrintSwitch, ref value);
                    tmp_str_RePrintSwitch = value.ToString();
                    Dictionary<string, string> tmpDictReprint = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetRePrintSwitchInfo(ref tmpDictReprint);
                    tmp_str_RePrintSwitch2 = GlobalCmnDalnerixVar.DictValue2Caption(
                        tmp_str_RePrintSwitch, tmpDictReprint, ref int_Tmp);
                    if (int_Tmp == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbRePrintSwitch, tmp_str_RePrintSwitch2);
                    }
                }
                //意见反馈页的纸张模式
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_PaperMode_GetAndSetIsY)
                {
                    kicd.GetVal(area, BRITETO.Printer.Command_Key.PARA_paper_mode, ref value);
                    tmp_str_PaperMode = value.ToString();
                    Dictionary<string, string> tmpDic = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetPaperModeInfo(ref tmpDic);
                    tmp_str_PaperMode2 = GlobalCmnDalnerixVar.DictValue2Caption(
                        tmp_str_PaperMode, tmpDic, ref int_Tmp);
                    if (int_Tmp == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPaperMode, tmp_str_PaperMode2);
                    }
                }
                //出厂B中的黑标传感器/透射传感器
                //黑标传感器 / 透射传感器 的暂定方案，根据区域切换切换写入
                if (M_ToRead_BLPhotoelectricPair)
                {
                    //黑标传感器/透射传感器
                    kicd.GetVal(area, BRITETO.Printer.Command_Key.PARA_media_sensor, ref value);
                    tmpValue_BLPhotoelectricPair = value.ToString();
                    Dictionary<string, string> tmpDic = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetBLPhotoelectricPairInfo(ref tmpDic);
                    tmpValue_BLPhotoelectricPair2 = GlobalCmnDalnerixVar.DictValue2Caption(
                        tmpValue_BLPhotoelectricPair, tmpDic, ref int_Tmp);
                    if (int_Tmp == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbBLPhotoelectricPair, tmpValue_BLPhotoelectricPair2);
                    }
                }
                //出厂B中的最小学习纸长
                if (M_ToRead_MinStudyPaperLength)
                {
                    // This key is read as a short into i16, not a byte.
                    kicd.GetVal(area, BRITETO.Printer.Command_Key.PARA_min_study_paper_length, ref i16);
                    txtMinStudyPaperLength.Text = i16.ToString();
                }
                //出厂B中的切刀位置偏移
                if (M_ToRead_CutterDisOffset)
                {
                    // The same i16 variable is reused. The offset can be negative, for example -15
                    // displayed as "-15".
                    kicd.GetVal(area, BRITETO.Printer.Command_Key.PARA_cutter_dis_offset, ref i16);
                    txtCutterDisOffset.Text = i16.ToString();
                }
                //出厂B中的代码页
                if (M_ToRead_Codepage)
                {
                    // This read uses the shared M_DictCodepage. Its captions are exactly the ones
                    // InitLanguage put into cmbCodepage, so SetComboBoxItemByText can find them.
                    kicd.GetVal(area, BRITETO.Printer.Command_Key.PARA_character_code_page, ref value);
                    tmpValue_Codepage = value.ToString();
                    tmpValue_Codepage2 = GlobalCmnDalnerixVar.DictValue2Caption(
                        tmpValue_Codepage, M_DictCodepage, ref int_Tmp);
                    if (int_Tmp == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbCodepage, tmpValue_Codepage2);
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure outside the release-paper block stops the remaining reads and is
                // shown raw. The controls already filled keep their values.
                MessageBox.Show(e.Message);
            }
            finally
            {
                // The port is closed only when it was closed on entry and is open now. If OpenPort
                // itself threw, nothing is closed.
                if (!bl)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// Closes the form without writing, so any edits made in the dialog are discarded.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only digits, '-' and backspace (char 8) reach the box. The minus sign is accepted at any
        /// position, so text such as "5-" can be typed and is then handled by the Leave handler.
        /// </summary>
        private void txtPrintToStop_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Returning without setting Handled lets the key through. Every other key is
            // swallowed.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == '-') || (e.KeyChar == (char)8))
            {
                return;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Normalises the box when focus leaves it: empty becomes "0", non-numeric becomes "0", and
        /// values are clamped to -99..99. For example, "150" becomes "99", "-120" becomes "-99",
        /// "5-" becomes "0", and "42" is left as it is.
        /// </summary>
        private void txtPrintToStop_Leave(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty here because of Trim.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            int tmpValue;
            // Only whole integers pass. Text that fails to parse is replaced with "0".
            if (!int.TryParse(txtPrintToStop.Text.Trim(), out tmpValue))
            {
                txtPrintToStop.Text = "0";
                return;
            }
            if (tmpValue > 99)
            {
                txtPrintToStop.Text = "99";
                return;
            }
            if (tmpValue < -99)
            {
                txtPrintToStop.Text = "-99";
                return;
            }
        }

        /// <summary>
        /// Validates only the fields whose write flags are set and returns true when all pass. A
        /// study length error comes back through tmpfTip. A cutter offset error is shown in a
        /// message box right here and returns false with tmpfTip unchanged, so btnWrite_Click then
        /// also shows its generic message.
        /// </summary>
        private bool CheckData(ref string tmpfTip)
        {
            bool bl = false;
            string strTmp = "";
            bool DefRes = false;
            int tmpValue = 0;

            // Must agree with the write step: the value is checked only when
            // M_ToWrite_MinStudyPaperLength is true, which is the same flag that gates its
            // short.Parse in btnWrite_Click.
            if (M_ToWrite_MinStudyPaperLength)
            {
                //学习纸长
                bl = int.TryParse(txtMinStudyPaperLength.Text, out tmpValue);
                // Non-numeric text gives the same range message as an out-of-range value, with {0}
                // the field name, {1} "8" and {2} "999".
                if (!bl)
                {
                    strTmp = GlobalLangVar.SLang_All_00010021_11;
                    strTmp = GlobalCmnVar.StringFullReplace(strTmp, "{0}", GlobalLangVar.SLang_All_00210139_11);
                    strTmp = GlobalCmnVar.StringFullReplace(strTmp, "{1}", M_MinStudyPaperLength_MinValue.ToString());
                    strTmp = GlobalCmnVar.StringFullReplace(strTmp, "{2}", M_MinStudyPaperLength_MaxValue.ToString());
                    tmpfTip = strTmp;
                    return DefRes;
                }
                // The bounds are inclusive. 8 and 999 pass, 7 and 1000 fail.
                if (tmpValue < M_MinStudyPaperLength_MinValue || tmpValue > M_MinStudyPaperLength_MaxValue)
                {
                    strTmp = GlobalLangVar.SLang_All_00010021_11;
                    strTmp = GlobalCmnVar.StringFullReplace(strTmp, "{0}", GlobalLangVar.SLang_All_00210139_11);
                    strTmp = GlobalCmnVar.StringFullReplace(strTmp, "{1}", M_MinStudyPaperLength_MinValue.ToString());
                    strTmp = GlobalCmnVar.StringFullReplace(strTmp, "{2}", M_MinStudyPaperLength_MaxValue.ToString());
                    tmpfTip = strTmp;
                    return DefRes;
                }
            }

            // The range also guarantees that the later short.Parse in btnWrite_Click cannot
            // overflow.
            if (M_ToWrite_CutterDisOffset)
            {
                //切刀位置偏移
                string tmpStr = txtCutterDisOffset.Text.Trim();
                int tmpInt = 0;
                // Trim lets surrounding spaces pass the check. short.Parse at write time also
                // accepts leading and trailing white space by default.
                bool tmpBl = int.TryParse(tmpStr, out tmpInt);
                if (tmpBl)
                {
                    // Inclusive limits: -80 and 80 pass, 81 and -81 fail and show the message with
                    // {1} "-80" and {2} "80".
                    if ((tmpInt > M_CutterDisOffset_Max) || (tmpInt < M_CutterDisOffset_Min))
                    {
                        strTmp = GlobalLangVar.SLang_All_00010021_11;
                        strTmp = GlobalCmnVar.StringFullReplace(strTmp, "{0}", GlobalLangVar.SLang_All_00210106_11);
                        strTmp = GlobalCmnVar.StringFullReplace(strTmp, "{1}", M_CutterDisOffset_Min.ToString());
                        strTmp = GlobalCmnVar.StringFullReplace(strTmp, "{2}", M_CutterDisOffset_Max.ToString());
                        MessageBox.Show(strTmp);
                        return false;
                    }
                }
                else
                {
                    // Text that is not an integer is rejected with the same range message as an
                    // out-of-range value.
                    strTmp = GlobalLangVar.SLang_All_00010021_11;
                    strTmp = GlobalCmnVar.StringFullReplace(strTmp, "{0}", GlobalLangVar.SLang_All_00210106_11);
                    strTmp = GlobalCmnVar.StringFullReplace(strTmp, "{1}", M_CutterDisOffset_Min.ToString());
                    strTmp = GlobalCmnVar.StringFullReplace(strTmp, "{2}", M_CutterDisOffset_Max.ToString());
                    MessageBox.Show(strTmp);
                    return false;
                }
            }

            // Reached only when every enabled check passed.
            DefRes = true;
            return DefRes;
        }

        /// <summary>
        /// Writes the dialog back to the printer. CheckData runs first and nothing is sent if it
        /// fails. Each key is then sent with SetVal, optionally followed by DevReadSetKeyRes on
        /// listed models. After that come the optional save-zone step, the cutter key and the reset
        /// request. The form closes afterwards whether or not the writes succeeded.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {

            bool bl;
            string str_Tmp = "";
            bool chk_Tmp = false;

            // Validation happens before the port is touched, so a rejected value never opens or
            // closes the port.
            chk_Tmp = CheckData(ref str_Tmp); //执行check
            if (!chk_Tmp)
            {
                // An empty tip means the failing check did not supply one (the cutter offset
                // case), so the generic localized message is used with "[{0}]" removed.
                if (string.IsNullOrEmpty(str_Tmp))
                {
                    str_Tmp = GlobalLangVar.SLang_All_00010022_13;
                    //若能存在，则为[{0}]
                    str_Tmp = GlobalCmnVar.StringFullReplace(str_Tmp, "[{0}]", "");
                }
                GlobalCmnVar.ShowDefMsg(str_Tmp);
                return;
            }
            // As in Action_DoRead, the area is read once and every SetVal in this pass targets it.
            byte area = (byte)Action_GetArea();
            // The port state is remembered so the finally block closes the port only if this
            // method opened it.
            bl = printer.IsPortOpen;
            try
            {
                bool IsInstruction_SetKey = true; // true是指令， false是命令
                bool DO_DevReadSetKeyRes = false; //用于判断是否执行了一些对工厂模式下设置值后需要生效的do_setkey指令
                var ActionRes = GlobalConstVar.CSKRState_Fail; //当IsInstruction = true时，此参数有效
                bool DevReadDoActive = false; //用于判断是否执行了一些对工厂模式下执行do_active后需要生效的do_active指令
                bool DoActive_SaveParamResult__bool = false;  //当DevReadDoActive = true时，此参数有效
                int DoActive_SaveParamResult__int = 0;  //当DevReadDoActive = true时，此参数有效
                string str_Tmp_Value;
                string str_Tmp2;
                int int_Tmp = 0;
                // From here on, a failure in any SetVal or parse jumps to the catch. Later keys,
                // the save step and the reset are then skipped.
                if (!bl)
                {
                    printer.OpenPort();
                }
                //只有在工厂模式的情况下才进行DO_UNLOCK_PARA 操作
                if (GlobalDalnerixVar.Area == GlobalConstVar.Area_0_Factory && GlobalConst.FTN_DOUnlockPara.Contains("," + printer.ModelName + ","))
                {
                    // The unlock is sent before any SetVal, and only when the area is the factory
                    // area and the model is in the comma-delimited FTN_DOUnlockPara list.
                    kicd.DoActive(BRITETO.Printer.PrinterGDS.PARA_unlock_para);
                }

                //执行do_setkey指令工厂模式后的一些操作

                if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ","))
                    DO_DevReadSetKeyRes = true;
                // Both switches are based only on list membership of the model name. They stay
                // fixed for the whole write pass.
                if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + printer.ModelName + ","))
                    DevReadDoActive = true;

                //打印浓度
                kicd.SetVal(area, BRITETO.Printer.Command_Key.PARA_print_density, byte.Parse(cmbPrintDensity.Text.ToString()));
                // Each SetVal on listed models is followed by DevReadSetKeyRes. Every call
                // overwrites ActionRes, so it only holds the result of the last call.
                if (DO_DevReadSetKeyRes)
                {
                    kicd.DevReadSetKeyRes(BRITETO.Printer.Command_Key.PARA_arabic_print_mode, IsInstruction_SetKey, ref ActionRes);
                }
                //打印速度
                kicd.SetVal(area, BRITETO.Printer.Command_Key.PARA_print_speed, byte.Parse(cmbPrintSpeed.Text.ToString()));
                if (DO_DevReadSetKeyRes)
                {
                    kicd.DevReadSetKeyRes(BRITETO.Printer.Command_Key.PARA_arabic_print_mode, IsInstruction_SetKey, ref ActionRes);
                }

                //波特率
                kicd.SetVal(area, BRITETO.Printer.Command_Key.PARA_uart_baudrate, (byte)cmbBaudRate.SelectedIndex);
                if (DO_DevReadSetKeyRes)
                {
                    kicd.DevReadSetKeyRes(BRITETO.Printer.Command_Key.PARA_arabic_print_mode, IsInstruction_SetKey, ref ActionRes);
                }

                //蜂鸣器频率
                kicd.SetVal(area, BRITETO.Printer.Command_Key.PARA_buzzer_volum, (byte)cmbBuzzerFrequency.SelectedIndex);
                if (DO_DevReadSetKeyRes)
                {
                    kicd.DevReadSetKeyRes(BRITETO.Printer.Command_Key.PARA_arabic_print_mode, IsInstruction_SetKey, ref ActionRes);
                }

                //照亮时间
                kicd.SetVal(area, BRITETO.Printer.Command_Key.PARA_back_light, (byte)cmbBackLight.SelectedIndex);
                if (DO_DevReadSetKeyRes)
                {
                    kicd.DevReadSetKeyRes(BRITETO.Printer.Command_Key.PARA_arabic_print_mode, IsInstruction_SetKey, ref ActionRes);
                }

                //释放纸
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0135000001__ReleasePaper_SupportStyle ==
                    GlobalConstVar.CV_PmsRes_0135000001__ReleasePaper_SupportStyle__01_IsY
                    || GlobalConst.R42P_ParameterSetting.Contains(GlobalConst.FormSetting_R42P_C))
                {
                    //把释放纸输入的文本转换为对应的数值
                    try
                    {
                        // The write path loads its own copy of the dictionary rather than reusing
                        // M_DictReleasePaper.
                        Dictionary<string, string> DictReleasePaper = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref DictReleasePaper);
                        str_Tmp_Value = cmbReleasePaper.Text;
                        // The caption is converted back to its raw value. The result is written
                        // only when int_Tmp is set to 1, so a combo with nothing selected is
                        // skipped.
                        str_Tmp = GlobalCmnDalnerixVar.DictCaption2Value(
                            cmbReleasePaper.Text, DictReleasePaper, ref int_Tmp);
                        // byte.Parse requires the dictionary value to be a number from 0 to 255. A
                        // parse failure here is caught by the inner catch, and later keys are
                        // still written.
                        if (int_Tmp == 1)
                        {
                            kicd.SetVal(area,
                                Command_Key.PARA_release_paper, byte.Parse(str_Tmp));
                            if (DO_DevReadSetKeyRes)
                            {
                                kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, IsInstruction_SetKey, ref ActionRes);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Uses the write-failure message with the release paper caption in {0},
                        // mirroring the read-failure text in Action_DoRead.
                        str_Tmp2 = GlobalLangVar.SLang_All_00010013_11;
                        str_Tmp2 = GlobalCmnVar.StringFullReplace(str_Tmp2, "{0}",
                            GlobalLangVar.SLang_All_00210024_11) + GlobalCmnVar.MyNewLine + GlobalCmnVar.MyNewLine + ex.Message;
                        GlobalCmnVar.ShowDefMsg(str_Tmp2);
                    }
                }

                //意见反馈页的打印开关
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_RePrintSwitch_GetAndSetIsY)
                {
                    // Like release paper, this key is written only when the caption maps back to a
                    // value. Otherwise the printer keeps its current setting.
                    Dictionary<string, string> tmpDictRePrintSwitch = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetRePrintSwitchInfo(ref tmpDictRePrintSwitch);
                    str_Tmp = cmbRePrintSwitch.Text;
                    str_Tmp_Value = GlobalCmnDalnerixVar.DictCaption2Value(
                        cmbRePrintSwitch.Text, tmpDictRePrintSwitch, ref int_Tmp);
                    if (int_Tmp == 1)
                    {
                        kicd.SetVal(area, BRITETO.Printer.Command_Key.PARA_RePrintSwitch, byte.Parse(str_Tmp_Value));
                        if (DO_DevReadSetKeyRes)
                        {
                            kicd.DevReadSetKeyRes(BRITETO.Printer.Command_Key.PARA_RePrintSwitch, IsInstruction_SetKey, ref ActionRes);
                        }
                    }
                }
                //意见反馈页的纸张模式
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_PaperMode_GetAndSetIsY)
                {
                    Dictionary<string, string> tmpDic = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetPaperModeInfo(ref tmpDic);
                    str_Tmp = cmbPaperMode.Text;
                    str_Tmp_Value = GlobalCmnDalnerixVar.DictCaption2Value(
                        cmbPaperMode.Text, tmpDic, ref int_Tmp);
                    if (int_Tmp == 1)
                    {
                        kicd.SetVal(area, BRITETO.Printer.Command_Key.PARA_paper_mode, byte.Parse(str_Tmp_Value));
                        if (DO_DevReadSetKeyRes)
                        {
                            kicd.DevReadSetKeyRes(BRITETO.Printer.Command_Key.PARA_paper_mode, IsInstruction_SetKey, ref ActionRes);
                        }
                    }
                }
                //出厂B中的黑标传感器/透射传感器
                //黑标传感器 / 透射传感器 的暂定方案，根据区域切换切换写入
                if (M_ToWrite_BLPhotoelectricPair)
                {
                    // Reached only in factory mode with the permission, because
                    // M_ToWrite_BLPhotoelectricPair is set only in that case.
                    Dictionary<string, string> tmpDic = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetBLPhotoelectricPairInfo(ref tmpDic);
                    str_Tmp = cmbBLPhotoelectricPair.Text;
                    str_Tmp_Value = GlobalCmnDalnerixVar.DictCaption2Value(
                        cmbBLPhotoelectricPair.Text, tmpDic, ref int_Tmp);
                    if (int_Tmp == 1)
                    {
                        kicd.SetVal(area, BRITETO.Printer.Command_Key.PARA_media_sensor, byte.Parse(str_Tmp_Value));
                        if (DO_DevReadSetKeyRes)
                        {
                            kicd.DevReadSetKeyRes(BRITETO.Printer.Command_Key.PARA_paper_mode, IsInstruction_SetKey, ref ActionRes);
                        }
                    }
                }
                //出厂B中的最小学习纸长
                if (M_ToWrite_MinStudyPaperLength)
                {
                    // The text was already limited to 8..999 by CheckData under the same flag, so
                    // short.Parse cannot overflow here.
                    kicd.SetVal(area, BRITETO.Printer.Command_Key.PARA_min_study_paper_length, short.Parse(txtMinStudyPaperLength.Text));
                    if (DO_DevReadSetKeyRes)
                    {
                        kicd.DevReadSetKeyRes(BRITETO.Printer.Command_Key.PARA_paper_mode, IsInstruction_SetKey, ref ActionRes);
                    }
                }
                //出厂B中的切刀位置偏移
                if (M_ToWrite_CutterDisOffset)
                {
                    // The value is limited to -80..80 by CheckData. Negative offsets are sent as
                    // signed shorts.
                    kicd.SetVal(area, BRITETO.Printer.Command_Key.PARA_cutter_dis_offset, short.Parse(txtCutterDisOffset.Text));
                    if (DO_DevReadSetKeyRes)
                    {
                        kicd.DevReadSetKeyRes(BRITETO.Printer.Command_Key.PARA_paper_mode, IsInstruction_SetKey, ref ActionRes);
                    }
                }
                //出厂B中的代码页
                if (M_ToWrite_Codepage)
                {
                    // Uses the same M_DictCodepage as the read path, so the caption chosen in the
                    // combo maps back to the byte the printer reported.
                    str_Tmp = cmbCodepage.Text;
                    str_Tmp_Value = GlobalCmnDalnerixVar.DictCaption2Value(
                        cmbCodepage.Text, M_DictCodepage, ref int_Tmp);
                    if (int_Tmp == 1)
                    {
                        kicd.SetVal(area, BRITETO.Printer.Command_Key.PARA_character_code_page, byte.Parse(str_Tmp_Value));
                        if (DO_DevReadSetKeyRes)
                        {
                            kicd.DevReadSetKeyRes(BRITETO.Printer.Command_Key.PARA_character_code_page, IsInstruction_SetKey, ref ActionRes);
                        }
                    }
                }
                //只在特定机种执行do_save_param_zone
                if (GlobalConst.FTN_DevDOSaveParamZone.Contains("," + printer.ModelName + ","))
                {
                    // The read buffer is cleared before the save command. The optional
                    // DevReadDoActiveRes_DoSaveParamZone then reads only the reply to that save,
                    // not leftover data.
                    BRITETO.Printer.GlobalDalnerixVar.ClearReadBuffer(printer);
                    // On listed models this save runs before the cutter key below, so the cutter
                    // value is sent after the save step.
                    kicd.DoActive(BRITETO.Printer.PrinterGDS.DO_save_param_zone);
                    if (DevReadDoActive)
                    {
                        DoActive_SaveParamResult__bool = kicd.DevReadDoActiveRes_DoSaveParamZone(ref DoActive_SaveParamResult__int);
                    }
                }


                //只在特定机种进行
                if (GlobalConst.FormSetting_R42P_C.Contains("," + printer.ModelName + ","))
                {
                    // Uses the same model-list test that decided in Action_DoRead whether the
                    // cutter row is visible.
                    var cutter = "";
                    // Reverses the read mapping: the caption "是" sends 1, and anything else,
                    // including an empty selection, sends 0.
                    if (comCutter.Text == "是")
                        cutter = "1";
                    else
                        cutter = "0";

                    // Sent through the short overload, unlike the byte-sized keys above.
                    kicd.SetVal(area, BRITETO.Printer.Command_Key.PARA_cut_enable, short.Parse(cutter));
                }
                
                //执行reset
                pg.DoActive(BRITETO.Printer.PrinterGDS.DO_reset_printer);
                // Shown only when every step above completed without an exception.
                MessageBox.Show(ResourceMine.SetOKRestaring);
            }
            catch (Exception exc)
            {
                // Shows the raw exception text. Writes made before the failure have already been
                // sent.
                MessageBox.Show(exc.Message);
            }
            finally
            {
                // The port is closed only if this method opened it. A port the caller opened stays
                // open.
                if (!bl)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
            // Runs after the try/finally, so the dialog closes after both success and failure.
            this.Close();
        }

        /// <summary>
        /// Rebuilds the release paper tip. The tip is cleared first. If the current caption maps
        /// through M_DictReleasePaper (int_Tmp is 1), one of two messages is shown, depending on
        /// whether the selected index equals cmbReleasePaper_SelectedIndex_Close.
        /// </summary>
        private void Action_cmbReleasePaper_SelectedIndexChanged()
        {
            int int_Tmp = 0;
            string str_Tmp;

            // Clearing first means that a caption not found in the dictionary leaves the tip
            // empty.
            txtTip_ReleasePaper.Text = "";
            str_Tmp = cmbReleasePaper.Text;
            // The returned value is not kept. The call is made only for the int_Tmp match result.
            GlobalCmnDalnerixVar.DictCaption2Value(cmbReleasePaper.Text, M_DictReleasePaper, ref int_Tmp);
            if (int_Tmp == 1)
            {
                // When the index matches the stored one, a fixed message is shown. Otherwise {0}
                // in the second message is replaced with the selected caption.
                if (cmbReleasePaper.SelectedIndex == cmbReleasePaper_SelectedIndex_Close)
                {
                    txtTip_ReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11 +
                        GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00210026_11;
                }
                else
                {
                    txtTip_ReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11 +
                        GlobalLangVar.SLang_All_00010002_11 + GlobalCmnVar.StringFullReplace(
                        GlobalLangVar.SLang_All_00210027_11, "{0}", cmbReleasePaper.Text);
                }
            }
        }

        /// <summary>
        /// Wired to the combo's SelectedIndexChanged event by the designer. It also fires when code
        /// changes the index, for example when InitLanguage sets it to -1.
        /// </summary>
        private void cmbReleasePaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tip logic runs only while this flag is true, so setting it to false lets code
            // change the selection without rebuilding the tip.
            if (cmbReleasePaper_SelectedIndexChanged_Flag)
            {
                Action_cmbReleasePaper_SelectedIndexChanged();
            }
        }


    }
}
