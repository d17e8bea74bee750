/*
 * Builds and lays out a printer settings form, reads and writes the AD sensor values, and sizes
 * the form to fit translated text. The constructor wires the printer, a Command_Key (kicd) and a
 * PrinterGDS (P_GDS) to the same printer object, then fills localized captions and lays out groups
 * by model. On Load, the interface choices are filled and the Get handler runs once, so the form
 * shows the device's current values. AD reads open the port only if it was closed, and close it
 * again only in that case, so an already open connection survives.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Collections.Generic;

namespace BRITETO.Printer.Settings
{
	public partial class FormSetting_TP80BE : System.Windows.Forms.Form
	{
		#region 成员变量等

        /// <summary>
        /// Copied from the printer's ModelName in the constructor and passed to the init and
        /// language routines.
        /// </summary>
        private string M_BritetoName = "";

        byte[] bR = new byte[1];//设置噪声密度参数的缓存区
        
        /// <summary>
        /// Set to 0 in factory mode and 1 otherwise in the constructor, then passed as the first
        /// argument of every kicd.GetVal/SetVal call here.
        /// </summary>
        private byte kdw8l = 1;//Const_Standard


        private int AdThreshold_ValueMin = 300; 
        private int AdThreshold_ValueMax = 3700; 

        /// <summary>
        /// Range for the BuzzerB beeping time; it is shown in the tip text as "1-26000", and the
        /// textbox MaxLength of 5 fits the five digits of 26000.
        /// </summary>
        private int BeepingTimeMin = 1; 
        private int BeepingTimeMax = 26000;

        private int BuzzerC_BuzzerOutBuzzerBeepingTimeMin = 1;
        private int BuzzerC_BuzzerOutBuzzerBeepingTimeMax = 26000;


        /// <summary>
        /// Filled by the current printer's GetBuzzerTypeInfo and then used as the item source of
        /// BuzzerB_cmbBuzzerType.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> M_DictBuzzerType = new Dictionary<string, string>();
        private System.Collections.Generic.Dictionary<string, string> M_Dict_BuzzerC_BuzzerOutBuzzerType = new Dictionary<string, string>();

        private System.Collections.Generic.Dictionary<string, string> M_DictPaperMode = new Dictionary<string, string>();


        /// <summary>
        /// Each manager lays out one parameter panel in SetShow_FormWidthOrOther_ParaSetDynamicA
        /// and reports back the height it needs.
        /// </summary>
        private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaBuzzer = new Obj_Ult_BritetoParaManage();
        private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaOther = new Obj_Ult_BritetoParaManage();


        private bool M_ToGet_ComBaudRate = true;
        private bool M_ToSet_ComBaudRate = true;

        private bool M_ToGet_ComDataBit = true;
        private bool M_ToSet_ComDataBit = true;

        private bool M_ToGet_ComStopBit = true;
        private bool M_ToSet_ComStopBit = true;

        private bool M_ToGet_ComParityCheck = true;
        private bool M_ToSet_ComParityCheck = true;

        private bool M_ToGet_ComFlowControl = true;
        private bool M_ToSet_ComFlowControl = true;

		#endregion
		
		public FormSetting_TP80BE(BasePrinter briteto)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// printer must be assigned before kicd and P_GDS are built and before the init calls
			// below, which read printer.ModelName.
			printer = briteto;
            kicd = new Command_Key(briteto);
            P_GDS = new PrinterGDS(printer);

            M_BritetoName = briteto.ModelName;
            // Factory mode gives 0, any other mode 1.
            kdw8l = (byte)(GlobalConst.IsFactory ? 0 : 1);

            // Init1 and InitLanguage_SetShow run before InitLanguage, so captions set in
            // InitLanguage are applied last.
            Init1(M_BritetoName);

            InitLanguage_SetShow(M_BritetoName);
            InitLanguage(M_BritetoName);

            txtBuzzerOutBuzzerBeepTimes.Location = new Point(200, 39);



            // Fixed layout: groupBox3 at y=100 and groupBox4 at y=172, both 453 wide, with
            // groupBox2 and groupBox3 66 high.
            groupBox3.Location = new Point(9, 100);
            groupBox2.Size = new Size(453, 66);
            groupBox3.Size = new Size(453, 66);
            groupBox4.Location = new Point(9, 172);
            groupBox4.Size = new Size(453, 48);
            // The model name is wrapped in commas so that only a whole entry of the
            // comma-separated list matches; ",AB," is not found inside ",ABC,".
            if (GlobalConst.NotNeedCutter_CoverIn.Contains("," + printer.ModelName + ",")) {
                groupBox2.Visible = false;
                // The order matters: groupBox4 takes groupBox3's old place (9,100) before
                // groupBox3 is moved to groupBox2's place. The cutter group is hidden and the
                // other groups close the gap.
                groupBox4.Location = new Point(groupBox3.Location.X, groupBox3.Location.Y);
                groupBox3.Location = groupBox2.Location;
            }
        }

        public void InitLanguage(string tmpfBritetoName)
        {
            string tStr = "";
            int tGap = 3;

            // Removes a prefix from the title bar text before the captions are set.
            this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);

            tabpUserParaB.Text = GlobalLangVar.SLang_All_00210091_11;
            grpLangAndCharConfig.Text = GlobalLangVar.SLang_All_00210293_11;
            lblCodepage.Text = GlobalLangVar.SLang_All_00210218_11 + GlobalLangVar.SLang_All_00010002_11;

            txtSupport_AdValue.BorderStyle = BorderStyle.None;
            txtSupport_AdThreshold.BorderStyle = BorderStyle.None;

            txtlbl_AdValue.Text = GlobalLangVar.SLang_All_00210131_12 + GlobalLangVar.SLang_All_00010002_11;
            // In both branches the AD value field is disabled, so it only displays what
            // Action_DoGet_AdA reads. When the value is not supported the field is also cleared.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0141000001__AdValue_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0141000001__AdValue_SupportStyle__01_IsY)
            {
                txtSupport_AdValue.Text = GlobalLangVar.SLang_All_00230109_05;
                GlobalCmnVar.SetEditEnabledToN(txtAdValue);
                if (Standard.company == OemCompany.Dalveto)
                {
                    txtSupport_AdValue.Text = GlobalLangVar.SLang_All_00210131_14;
                }
            }
            else
            {
                txtSupport_AdValue.Text = GlobalLangVar.SLang_All_00010023_11;
                GlobalCmnVar.SetEditEnabledToN(txtAdValue);
                txtAdValue.Text = "";
                if (Standard.company == OemCompany.Dalveto)
                {
                    txtSupport_AdValue.Text = GlobalLangVar.SLang_All_00210131_14;
                }
            }

            txtlbl_AdThreshold.Text = GlobalLangVar.SLang_All_00210131_11 + GlobalLangVar.SLang_All_00010002_11;
            // There are three outcomes. Supported: the threshold can be edited and both buttons
            // are enabled. Model in one of the three listed groups: only the support text changes,
            // and the edit and button states stay as they were. Otherwise: everything is disabled
            // and the field cleared.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
            {
                txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00010024_11;
                GlobalCmnVar.SetEditEnabledToY(txtAdThreshold);
                btnGetAdA.Enabled = true;
                btnSetAdA.Enabled = true;
                if (Standard.company == OemCompany.Dalveto)
                {
                    txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00210131_15;
                }
            }
            else if (GlobalConst.FormConfigurationPrinting_AD_POS80K.Contains("," + printer.ModelName + ",")
                || GlobalConst.FormConfigurationPrinting_AD_TP80BL.Contains("," + printer.ModelName + ",")
                || GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ","))
            {
                txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00230109_05;
            }
            else
            {
                txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00010023_11;
                GlobalCmnVar.SetEditEnabledToN(txtAdThreshold);
                txtAdThreshold.Text = "";
                btnGetAdA.Enabled = false;
                btnSetAdA.Enabled = false;
                if (Standard.company == OemCompany.Dalveto)
                {
                    txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00210131_15;
                }
            }

            btnGetAdA.Text = GlobalLangVar.SLang_All_00210102_17;
            btnSetAdA.Text = GlobalLangVar.SLang_All_00210102_18;

            // The first entry is empty, so index 0 means no choice.
            comboBox12.Items.Clear();
            comboBox12.Items.Add("");
            comboBox12.Items.Add(GlobalLangVar.SLang_All_00210092_15);
            comboBox12.Items.Add(GlobalLangVar.SLang_All_00210092_16);

            btnGet.Text = GlobalLangVar.SLang_All_00210292_11;
            btnGet.Visible = true;
            btnSet.Text = GlobalLangVar.SLang_All_00210102_16;

            btnRemark.Text = GlobalLangVar.SLang_Pos_00010035_11;
            btnRemark.Visible = false;
            // The remark button is shown only in debug mode.
            if (GlobalUtilityVar.GIsDebug)
            {
                btnRemark.Visible = true;
            }

            // For listed models the baud rate list from the designer is replaced by the entries
            // the current printer supplies.
            if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_ComBaudRate_ValueDoStyle__02))
            {
                cmbBaudRate.Items.Clear();
                Dictionary<string, string> tDictBaudRate = new Dictionary<string, string>();
                GlobalCmnDalnerixVar.CurrBriteto.GetComBaudRateInfo(ref tDictBaudRate);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tDictBaudRate, cmbBaudRate);
            }

            //'各分页标题
            tStr = GlobalLangVar.SLang_All_00210191_54;
            // groupBox5's caption is built from a template with "{0}" replaced, moved to the tab
            // header, then cleared so the text is not shown twice.
            tStr = GlobalCmnVar.StringFullReplace(tStr, "{0}", GlobalLangVar.SLang_All_00210191_14);
            groupBox5.Text = tStr;
            tabpUserParaA.Text = groupBox5.Text;
            groupBox5.Text = "";

            tabpUserParaLangAndCharConfig.Text = GlobalLangVar.SLang_All_00210191_55;
            grpLangAndCharConfig.Text = "";

            tabpUserParaOther.Text = groupBox6.Text;
            groupBox6.Text = "";

            tabpUserParaCutter.Text = GlobalLangVar.SLang_All_00210305_11;
            tabpUserParaBuzzer.Text = GlobalLangVar.SLang_All_00210304_11;

            //'蜂鸣器
            lblBuzzerState.Text = GlobalLangVar.SLang_All_00210309_11;
            lblBuzzerSoundVolume.Text = GlobalLangVar.SLang_All_00210310_11 + GlobalLangVar.SLang_All_00010002_11;
            cmbBuzzerSoundVolume.Items.Clear();
            // Models in the BuzzerVol3 list get no first volume option, so they have three entries
            // instead of four and each option sits one index lower.
            if (!GlobalConst.FormSetting_BuzzerVol3.Contains("," + printer.ModelName + ","))
            {
                cmbBuzzerSoundVolume.Items.Add(GlobalLangVar.SLang_All_00210311_11);
            }
            cmbBuzzerSoundVolume.Items.Add(GlobalLangVar.SLang_All_00210311_12);
            cmbBuzzerSoundVolume.Items.Add(GlobalLangVar.SLang_All_00210311_13);
            cmbBuzzerSoundVolume.Items.Add(GlobalLangVar.SLang_All_00210311_14);

            tStr = GlobalLangVar.SLang_Pos_00010011_11;
            // In debug mode "(1)", "(2)" or "(3)" is appended to group captions so each buzzer
            // group variant can be told apart on screen.
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                tStr += "(1)";
            }
            grpBuzzerInBuzzerState.Text = tStr;
            lblBuzzerInBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11;
            chkBuzzerInBuzzerState.Text = "";
            lblBuzzerInBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00210308_11;
            lblBuzzerInBuzzerBeepingTime.Text = GlobalLangVar.SLang_All_00210312_11;
            lblBuzzerInBuzzerTimeForStopBeeping.Text = GlobalLangVar.SLang_All_00210313_11;

            tStr = GlobalLangVar.SLang_All_00210307_11;
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                tStr += "(1)";
            }
            grpBuzzerOutBuzzer.Text = tStr;
            lblBuzzerOutBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11;
            chkBuzzerOutBuzzerState.Text = "";
            lblBuzzerOutBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00210308_11;

            tStr = "";
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                tStr += "(2)";
            }
            BuzzerB_groupBox9.Text = tStr;
            BuzzerB_lblBuzzerBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11;
            BuzzerB_chkBuzzerBuzzerState_checkBox2.Text = "";
            BuzzerB_lblBuzzerType.Text = GlobalLangVar.SLang_Pos_00010010_11;
            GlobalCmnDalnerixVar.CurrBriteto.GetBuzzerTypeInfo(ref M_DictBuzzerType);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictBuzzerType, BuzzerB_cmbBuzzerType);
            BuzzerB_lblBuzzerBuzzerBeepingTime_label23.Text = GlobalLangVar.SLang_All_00210312_11;
            BuzzerB_txtBeepingTime.MaxLength = 5;
            // The format string receives the range as one text, e.g. "1-26000".
            BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.Text = string.Format(GlobalLangVar.SLang_Pos_00010014_11, BeepingTimeMin.ToString() + "-" + BeepingTimeMax.ToString());
            BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.Visible = false;

            tStr = GlobalLangVar.SLang_All_00210307_11;
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                tStr += "(3)";
            }
            BuzzerC_grpBuzzerOutBuzzer.Text = tStr;
            BuzzerC_lblBuzzerOutBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11;
            BuzzerC_lblBuzzerOutBuzzerType.Text = GlobalLangVar.SLang_Pos_00010010_11;
            GlobalCmnDalnerixVar.CurrBriteto.GetBuzzerC_BuzzerOutBuzzerTypeInfo(ref M_Dict_BuzzerC_BuzzerOutBuzzerType);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_Dict_BuzzerC_BuzzerOutBuzzerType, BuzzerC_cmbBuzzerOutBuzzerType);
            BuzzerC_lblBuzzerOutBuzzerBeepingTime.Text = GlobalLangVar.SLang_All_00210312_11;
            BuzzerC_txtBuzzerOutBuzzerBeepingTime.MaxLength = 5;
            BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.Text = string.Format(GlobalLangVar.SLang_Pos_00010014_11, BuzzerC_BuzzerOutBuzzerBeepingTimeMin.ToString() + "-" + BuzzerC_BuzzerOutBuzzerBeepingTimeMax.ToString());
            BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.Visible = false;

            tStr = GlobalLangVar.SLang_Pos_00010011_11;
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                tStr += "(3)";
            }
            BuzzerC_grpBuzzerInBuzzerState.Text = tStr;
            BuzzerC_lblBuzzerInBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11;
            BuzzerC_chkBuzzerInBuzzerState.Text = "";
            BuzzerC_lblBuzzerInBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00210308_11;
            BuzzerC_lblBuzzerInBuzzerBeepingTime.Text = GlobalLangVar.SLang_All_00210312_11;
            BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping.Text = GlobalLangVar.SLang_All_00210313_11;

            //'对齐蜂鸣器各分组控件
            BuzzerB_groupBox9.Parent = grpBuzzerInBuzzerState.Parent;
            BuzzerB_groupBox9.Left = grpBuzzerInBuzzerState.Left;
            BuzzerB_groupBox9.Width = grpBuzzerInBuzzerState.Width;
            BuzzerB_chkBuzzerBuzzerState_checkBox2.Left = chkBuzzerInBuzzerState.Left;
            BuzzerB_cmbBuzzerType.Left = BuzzerB_chkBuzzerBuzzerState_checkBox2.Left;
            BuzzerB_cmbBuzzerType.Width = txtBuzzerInBuzzerBeepingTime.Width;
            BuzzerB_txtBeepingTime.Left = BuzzerB_chkBuzzerBuzzerState_checkBox2.Left;
            BuzzerB_txtBeepingTime.Width = BuzzerB_cmbBuzzerType.Width;
            BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.Left = lblTip1_BuzzerInBuzzerBeepingTime.Left;
            BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.Left = lblTip2_BuzzerInBuzzerBeepingTime.Left;

            BuzzerC_grpBuzzerOutBuzzer.Parent = grpBuzzerOutBuzzer.Parent;
            BuzzerC_grpBuzzerOutBuzzer.Left = grpBuzzerOutBuzzer.Left;
            BuzzerC_grpBuzzerOutBuzzer.Width = grpBuzzerOutBuzzer.Width;
            BuzzerC_lblBuzzerOutBuzzerState.Left = lblBuzzerOutBuzzerState.Left;
            BuzzerC_chkBuzzerOutBuzzerState.Left = chkBuzzerOutBuzzerState.Left;
            BuzzerC_lblBuzzerOutBuzzerType.Left = lblBuzzerOutBuzzerState.Left;
            BuzzerC_cmbBuzzerOutBuzzerType.Left = txtBuzzerOutBuzzerBeepTimes.Left;
            BuzzerC_cmbBuzzerOutBuzzerType.Width = txtBuzzerOutBuzzerBeepTimes.Width;
            BuzzerC_lblBuzzerOutBuzzerBeepingTime.Left = lblBuzzerOutBuzzerBeepTimes.Left;
            BuzzerC_txtBuzzerOutBuzzerBeepingTime.Left = txtBuzzerOutBuzzerBeepTimes.Left;
            BuzzerC_txtBuzzerOutBuzzerBeepingTime.Width = txtBuzzerOutBuzzerBeepTimes.Width;
            BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.Left = lblTip_BuzzerOutBuzzerBeepTimes.Left;
            // The second tip label starts tGap (3) pixels right of the first tip label's right
            // edge.
            BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.Left = lblTip_BuzzerOutBuzzerBeepTimes.Left + lblTip_BuzzerOutBuzzerBeepTimes.Width + tGap;

            BuzzerC_grpBuzzerInBuzzerState.Parent = grpBuzzerInBuzzerState.Parent;

            // These captions replace the ones assigned above for the same labels, so these are the
            // texts the user sees.
            lblBuzzerState.Text = GlobalLangVar.SLang_All_00221226_01;
            lblBuzzerSoundVolume.Text = GlobalLangVar.SLang_All_00221226_02;
            grpBuzzerInBuzzerState.Text = GlobalLangVar.SLang_All_00221226_03;
            lblBuzzerInBuzzerState.Text = GlobalLangVar.SLang_All_00221226_04;
            lblBuzzerInBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00221226_05;
            lblBuzzerInBuzzerBeepingTime.Text = GlobalLangVar.SLang_All_00221226_06;
            lblBuzzerInBuzzerTimeForStopBeeping.Text = GlobalLangVar.SLang_All_00221226_07;
            lblBuzzerOutBuzzerState.Text = GlobalLangVar.SLang_All_00221226_08;
            lblBuzzerOutBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00221226_09;
        }

        private void SetShow_FormWidthOrOther_ParaSetDynamicA()
        {
            // All layout below runs only outside debug mode; in debug mode the form keeps its
            // designer size.
            int tFormWidth = 0;
            int tFormHeight = 0;

            int tClientWidth = 6;

            int labelHeight = 0;
            int labelWidth = 0;

            int labelMaxWidth = 0;

            int i_BuzzerMaxH2 = 0;
            int i_OtherMaxH2 = 0;
            


            //'通过动态方式解决设置窗体中由于国际化后字符串不同造成相关控件无法完整显示或遮蔽问题

            bool fSWFP_SetA = true;
            bool fSWFP_SetB = true;


            

            if (!GlobalUtilityVar.GIsDebug)
            {

                //'增加对每个参数设置窗体UserControl的调用
                M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_DoCtlVisible(grpBuzzer.Top, ref i_BuzzerMaxH2);
                // Each manager lays out its controls from the given group's Top and returns the
                // height it needs through the ref argument.
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_DoCtlVisible(groupBox6.Top, ref i_OtherMaxH2);
            }
            

            if (!GlobalUtilityVar.GIsDebug)
            {

                // labelMaxWidth holds a height here: pnlUserParaA's height is the lowest value the
                // shared panel height can take.
                labelMaxWidth = pnlUserParaA.Height;


                int p1 = i_BuzzerMaxH2;
                int p2 = i_OtherMaxH2;


                i_BuzzerMaxH2 = labelMaxWidth;

                if (fSWFP_SetA && p1 > i_BuzzerMaxH2) { i_BuzzerMaxH2 = p1; }


                // The panel height is the largest of panel A's height and the two reported
                // heights; e.g. 300, 350 and 280 give 350. Both flags are true, so both reported
                // heights always count.
                if (fSWFP_SetB && p2 > i_BuzzerMaxH2) { i_BuzzerMaxH2 = p2; }


                pnlUserParaBuzzer.Height = i_BuzzerMaxH2;


                // The tab control gets the tab title height plus the panel height, and the buttons
                // are placed tClientWidth (6) pixels below it.
                tabcA.Height = GlobalConstVar.C_Pagec_TabTitleHeight + i_BuzzerMaxH2;


                btnSet.Top = tabcA.Top + tabcA.Height + tClientWidth;
                btnGet.Top = btnSet.Top;

                //'窗体宽度
                tFormWidth = tabcA.Left * 2 + tabcA.Width;
                tFormHeight = btnSet.Top + btnSet.Height + tClientWidth + statusStripA.Height;
                ClientSize = new Size(tFormWidth, tFormHeight);
            }
        }

        private void FormSetting_Deli_801_Load(object sender, System.EventArgs e)
        {
            label17.Text = GlobalLangVar.SLang_All_00210220_11;
            // These two items are always cleared and replaced by one of the branches below.
            comboBox10.Items.Clear();
            comboBox10.Items.Add(GlobalLangVar.SLang_All_00210221_11); //'有效时接口类型
            comboBox10.Items.Add(GlobalLangVar.SLang_All_00210221_12); //'有效时接口类型1


            // Listed models get only the USB choice, and the data length, comboBox6 and parity
            // combos are locked. Other models get USB and virtual COM with those combos enabled.
            if (GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ","))
            {
                comboBox10.Enabled = false;
                comboBox10.Items.Clear();
                comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_USB")); //'有效时接口类型

                cmbDataLength.Enabled = false;
                comboBox6.Enabled = false;
                cmbParitySelecttion.Enabled = false;
            }
            else
            {
                comboBox10.Enabled = true;
                comboBox10.Items.Clear();
                comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_USB")); //'有效时接口类型
                comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_VirtualCom")); //'有效时接口类型1

                cmbDataLength.Enabled = true;
                comboBox6.Enabled = true;
                cmbParitySelecttion.Enabled = true;
            }



            GlobalDalnerixVar.SetComboBoxItems(cmbHandshaking, GlobalDalnerixVar.Handshaking_Captions);

            // Calls the Get button handler directly with null event args, so it runs once on load
            // just as a user click would.
            btnGet_Click(btnGet, null);
        }

        public bool Get_tabpUserParaComm_Visible()
        {
            bool tretDrawVisible = true;

            //'通信公用参数有效性
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Com_AllPara_OfTemp1__SupportStyle__02_IsN))
            {
                tretDrawVisible = false;
            }

            return tretDrawVisible;
        }

        #region AD

        private bool Action_DoGet_AdA(bool tmpfToOpenPortIsY, ref string tmpfTip)
        {
            bool tresult = false;


            // The tip starts empty and holds a localized error text only if an exception was
            // caught.
            tmpfTip = "";

            //'当前是否打开通讯端口
            bool fIsOpen = printer.IsPortOpen;

            try
            {

                //'如果当前没打开,才打开
                if (tmpfToOpenPortIsY && !fIsOpen)
                {
                    //'连接双打打印机,因此需要在操作过程中打开通讯端口;在操作完成后必须关闭打印机
                    printer.OpenPort();
                }


                int j = 0;




                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0141000001__AdValue_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0141000001__AdValue_SupportStyle__01_IsY)
                {

                    try
                    {
                        // A 2000 wait before the read applies only to this AD value read. The
                        // finally block restores the default wait so later P_GDS reads do not
                        // inherit it, even if GetVal throws.
                        P_GDS.WaitTime_OfTemp_OfBeforeRead_UseIsY = true;
                        P_GDS.WaitTime_OfTemp_OfBeforeRead_Value = 2000;
                        //'保存数据
                        txtAdValue.Text = P_GDS.GetVal(PrinterGDS.PARA_AdValue);
                    }
                    finally
                    {
                        P_GDS.WaitTime_OfTemp_OfBeforeRead_UseIsY = false;
                        P_GDS.WaitTime_OfTemp_OfBeforeRead_Value = P_GDS.WaitTime_OfTemp_OfBeforeRead_DefValue;
                    }
                }


                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
                {
                    // j stays 0 unless GetVal writes to it.
                    kicd.GetVal(kdw8l, Command_Key.PARA_AdThreshold, ref j);
                    //'保存数据
                    txtAdThreshold.Text = j.ToString();
                }
                // The result is true whenever no exception occurred, including when neither value
                // is supported and nothing was read.
                tresult = true;



            }
            catch (System.Exception Exp1)
            {

                tmpfTip = GlobalLangVar.SLang_All_00210099_54 + " " + Exp1.Message;
            }
            finally
            {
                // The port is closed only if it was closed on entry and is now open, so a
                // connection the caller already had stays open.
                if (tmpfToOpenPortIsY)
                {
                    if (!fIsOpen && printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }

            return tresult;
        }

        private void Action_SetAdThreshold(ref string tmpfTipStr, bool tmpfIsDevReadSetKeyRes, ref bool tmpfDevReadSetKeyRes, bool tmpfIsToRaiseExp, ref int tmpfSKRState)
        {
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
            {
                //'检测输入数据是否合法和有效
                //'读取用户设置的数据'
                if (CheckTheData_AdThreshold(ref tmpfTipStr))
                {


                    kicd.SetVal(kdw8l, Command_Key.PARA_AdThreshold, int.Parse(txtAdThreshold.Text));
                    // The device's reply to the set is read only on request; the outcome goes to
                    // tmpfDevReadSetKeyRes and the state to tmpfSKRState. tmpfIsToRaiseExp is
                    // passed through to DevReadSetKeyRes.
                    if (tmpfIsDevReadSetKeyRes)
                    {
                        tmpfDevReadSetKeyRes = kicd.DevReadSetKeyRes(Command_Key.PARA_print_width, tmpfIsToRaiseExp, ref tmpfSKRState);
                    }
                }
            }
        }



        #endregion


		private int Action_GetArea()
		{
			// Returns the shared global Area value and reads nothing from the device.
			int tResult = GlobalDalnerixVar.Area;
			return tResult;
		}
	}
}
