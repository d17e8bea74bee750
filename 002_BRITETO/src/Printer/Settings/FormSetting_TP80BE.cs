/*
 * Builds a printer settings form whose tabs, group boxes and rows are shown, hidden or enabled
 * according to the connected printer's model and the current permissions. Init1 sets tab
 * visibility and AD threshold controls. InitLanguage_SetShow runs three builders in a fixed order:
 * serial port read/write flags, then the buzzer panel's list, then the "other" panel's list. It
 * then resizes the form unless debug mode is on. Each list entry groups one or more controls with
 * a height and a VisibleIsY flag, and entries are added in display order. Most model checks pass
 * the model name wrapped in commas through ModelName2ModelName into ContainsBritetoName, and
 * printer must be assigned before any of these methods run because they read printer.ModelName.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.IO.Ports;
using BRITETO.Printer;
using BRITETO_LIB = BRITETO.Printer;

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts as null and the constructor does not assign it. Init1,
        /// Remarks_FTN_Buzzera_OfTemp1, InitLanguage_SetShow_Buzzer and
        /// InitLanguage_SetShow_pnlUserParaOther all dereference printer.ModelName, so it must be
        /// set before they are called.
        /// </summary>
        private BasePrinter printer = null;


        /// <summary>J键连续输出</summary>
        private Command_Key kicd;

        private PrinterGDS P_GDS;
        private bool owd8f;
        private byte[] bCMD;
        private int iRL;
        /// <summary>
        /// Read permission for the paper mode setting. InitLanguage_SetShow_pnlUserParaOther sets
        /// it, and it always has the same value as M_ToSet_PaperMode there, because both come from
        /// one permission flag.
        /// </summary>
        private bool M_ToGet_PaperMode;
        /// <summary>
        /// Write permission for the paper mode setting. When false, cmbPaperMode is disabled and
        /// its selection is cleared.
        /// </summary>
        private bool M_ToSet_PaperMode;
        private bool isInitCutter;
        private bool isNewCutterMode;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbHandshaking;
        private System.Windows.Forms.ComboBox cmbParitySelecttion;
        private System.Windows.Forms.ComboBox cmbDataLength;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbPaperWidth;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpLangAndCharConfig;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label lblCodepage;
        private System.Windows.Forms.ComboBox cmbInternatCharSet;
        private System.Windows.Forms.Label lblInternatCharSet;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.GroupBox grpBuzzerInBuzzerState;
        private System.Windows.Forms.CheckBox chkBuzzerInBuzzerState;
        private System.Windows.Forms.GroupBox grpBuzzer;
        private System.Windows.Forms.ComboBox cmbBuzzerSoundVolume;
        private System.Windows.Forms.Label lblBuzzerSoundVolume;
        private System.Windows.Forms.CheckBox chkBuzzerState;
        private System.Windows.Forms.Label lblBuzzerInBuzzerBeepTimes;
        private System.Windows.Forms.Label lblTip2_BuzzerInBuzzerBeepingTime;
        private System.Windows.Forms.TextBox txtBuzzerInBuzzerBeepTimes;
        private System.Windows.Forms.Label lblTip1_BuzzerInBuzzerTimeForStopBeeping;
        private System.Windows.Forms.Label lblTip_BuzzerInBuzzerBeepTimes;
        private System.Windows.Forms.TextBox txtBuzzerInBuzzerTimeForStopBeeping;
        private System.Windows.Forms.Label lblBuzzerInBuzzerBeepingTime;
        private System.Windows.Forms.Label lblBuzzerInBuzzerTimeForStopBeeping;
        private System.Windows.Forms.TextBox txtBuzzerInBuzzerBeepingTime;
        private System.Windows.Forms.Label lblTip1_BuzzerInBuzzerBeepingTime;
        private System.Windows.Forms.Label lblTip2_BuzzerInBuzzerTimeForStopBeeping;
        /// <summary>
        /// Holds the top-level pages. Init1 and InitLanguage_SetShow_Com hide or re-show
        /// tabpUserParaA, tabpUserParaB and tabpUserParaBuzzer through
        /// GlobalCmnVar.SetTabControlPageVisible, not by removing the pages directly.
        /// </summary>
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpUserParaA;
        private System.Windows.Forms.Panel pnlUserParaA;
        private System.Windows.Forms.TabPage tabpUserParaB;
        private System.Windows.Forms.Panel pnlUserParaB;
        /// <summary>
        /// The AD threshold and value boxes and the AD get/set buttons sit on tab B. Init1 enables
        /// the two buttons and txtAdThreshold for models in any of the three AD model lists.
        /// </summary>
        private System.Windows.Forms.TextBox txtSupport_AdThreshold;
        private System.Windows.Forms.TextBox txtAdThreshold;
        private System.Windows.Forms.TextBox txtlbl_AdThreshold;
        private System.Windows.Forms.TextBox txtlbl_AdValue;
        private System.Windows.Forms.TextBox txtSupport_AdValue;
        private System.Windows.Forms.TextBox txtAdValue;
        private System.Windows.Forms.Button btnGetAdA;
        private System.Windows.Forms.Button btnSetAdA;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabpUserParaA_2;
        private System.Windows.Forms.Panel pnlUserParaA_2;
        private System.Windows.Forms.TabPage tabpUserParaB_2;
        private System.Windows.Forms.Panel pnlUserParaB_2;
        private System.Windows.Forms.TabPage tabpUserParaC_2;
        private System.Windows.Forms.Panel pnlUserParaC_2;
        private System.Windows.Forms.TabPage tabpUserParaOther;
        private System.Windows.Forms.Panel pnlUserParaOther;
        private System.Windows.Forms.TabPage tabpUserParaLangAndCharConfig;
        private System.Windows.Forms.Panel pnlUserParaLangAndCharConfig;
        private System.Windows.Forms.TabPage tabpUserParaCutter;
        private System.Windows.Forms.TabPage tabpUserParaBuzzer;
        private System.Windows.Forms.Panel pnlUserParaCutter;
        private System.Windows.Forms.Panel pnlUserParaBuzzer;
        private System.Windows.Forms.GroupBox grpBuzzerOutBuzzer;
        private System.Windows.Forms.TextBox txtBuzzerOutBuzzerBeepTimes;
        private System.Windows.Forms.Label lblBuzzerOutBuzzerBeepTimes;
        private System.Windows.Forms.CheckBox chkBuzzerOutBuzzerState;
        private System.Windows.Forms.Label lblTip_BuzzerOutBuzzerBeepTimes;
        private System.Windows.Forms.Label lblBuzzerOutBuzzerState;
        private System.Windows.Forms.Label lblBuzzerInBuzzerState;
        private System.Windows.Forms.Label lblBuzzerState;
        /// <summary>
        /// The "B" buzzer group is listed third in the buzzer panel. It is shown only for models
        /// that appear in the FTN_BuzzerB list.
        /// </summary>
        private System.Windows.Forms.GroupBox BuzzerB_groupBox9;
        private System.Windows.Forms.ComboBox BuzzerB_cmbBuzzerType;
        private System.Windows.Forms.Label BuzzerB_lblBuzzerType;
        private System.Windows.Forms.Label BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20;
        private System.Windows.Forms.Label BuzzerB_lblBuzzerBuzzerBeepingTime_label23;
        private System.Windows.Forms.TextBox BuzzerB_txtBeepingTime;
        private System.Windows.Forms.Label BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25;
        private System.Windows.Forms.CheckBox BuzzerB_chkBuzzerBuzzerState_checkBox2;
        private System.Windows.Forms.Label BuzzerB_lblBuzzerBuzzerState;
        private System.Windows.Forms.StatusStrip statusStripA;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelA;
        /// <summary>
        /// The "C" outer buzzer group is the last entry of the buzzer panel. It is hidden unless
        /// the model is in the FTN_BuzzerC_OutBuzzer list.
        /// </summary>
        private System.Windows.Forms.GroupBox BuzzerC_grpBuzzerOutBuzzer;
        private System.Windows.Forms.Label BuzzerC_lblBuzzerOutBuzzerState;
        private System.Windows.Forms.Label BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime;
        private System.Windows.Forms.Label BuzzerC_lblBuzzerOutBuzzerBeepingTime;
        private System.Windows.Forms.TextBox BuzzerC_txtBuzzerOutBuzzerBeepingTime;
        private System.Windows.Forms.Label BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime;
        private System.Windows.Forms.CheckBox BuzzerC_chkBuzzerOutBuzzerState;
        private System.Windows.Forms.ComboBox BuzzerC_cmbBuzzerOutBuzzerType;
        private System.Windows.Forms.Label BuzzerC_lblBuzzerOutBuzzerType;
        private System.Windows.Forms.Label lblLang1;
        private System.Windows.Forms.Button btnRemark;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// The "C" inner buzzer group is the fourth entry of the buzzer panel, and its visibility
        /// follows the FTN_BuzzerC_InBuzzer list.
        /// </summary>
        private System.Windows.Forms.GroupBox BuzzerC_grpBuzzerInBuzzerState;
        private System.Windows.Forms.Label BuzzerC_lblBuzzerInBuzzerState;
        private System.Windows.Forms.Label BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping;
        private System.Windows.Forms.Label BuzzerC_lblBuzzerInBuzzerBeepTimes;
        private System.Windows.Forms.Label BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime;
        private System.Windows.Forms.TextBox BuzzerC_txtBuzzerInBuzzerBeepTimes;
        private System.Windows.Forms.Label BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping;
        private System.Windows.Forms.Label BuzzerC_lblTip_BuzzerInBuzzerBeepTimes;
        private System.Windows.Forms.TextBox BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping;
        private System.Windows.Forms.Label BuzzerC_lblBuzzerInBuzzerBeepingTime;
        private System.Windows.Forms.Label BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping;
        private System.Windows.Forms.TextBox BuzzerC_txtBuzzerInBuzzerBeepingTime;
        private System.Windows.Forms.Label BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime;
        private System.Windows.Forms.CheckBox BuzzerC_chkBuzzerInBuzzerState;
        /// <summary>
        /// The paper mode label and combo form one row of the "other" panel. Their items come from
        /// the dictionary returned by GetPaperModeInfo.
        /// </summary>
        private System.Windows.Forms.Label lblPaperMode;
        private System.Windows.Forms.ComboBox cmbPaperMode;
        /// <summary>
        /// This row is shown only when the bare model name matches Param_HaveSetEps.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxSetEps;
        private System.Windows.Forms.Label lblSetEps;
        /// <summary>
        /// This row is added to the "other" panel only for models in
        /// FormConfigurationPrinting_TP80BE. For all other models, both controls are hidden
        /// directly.
        /// </summary>
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton11;
        /// <summary>
        /// Init1 makes this group visible for models in the CutterButtonSetting list. Nothing here
        /// sets it back to hidden.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButton17;
        private System.Windows.Forms.RadioButton radioButton18;


        /// <summary>
        /// Only builds the controls. The caller must then assign printer and call Init1 or
        /// InitLanguage_SetShow, because every setup method reads control heights and properties
        /// that exist only after this.
        /// </summary>
        public FormSetting_TP80BE()
        {
            // Must run first: the setup methods read Height from controls such as grpBuzzer and
            // comboBox1, and those would be null without it.
            InitializeComponent();
        }
        /// <summary>更多的配置信息函数</summary>
        private void Remarks_FTN_Buzzera_OfTemp1()
        {
            // Each of the ten calls uses the same comma-wrapped, mapped model name against a
            // different GlobalConst list. No result is stored or acted on, so the form's controls
            // and fields stay unchanged by this method.
            GlobalCmnVar.ContainsBritetoName( GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",") ,GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN);
            GlobalCmnVar.ContainsBritetoName( GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",") ,GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN);
            GlobalCmnVar.ContainsBritetoName( GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",") ,GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN);
            GlobalCmnVar.ContainsBritetoName( GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",") ,GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN);
            GlobalCmnVar.ContainsBritetoName( GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",") ,GlobalConst.IsbtnSetingAD);
            GlobalCmnVar.ContainsBritetoName( GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",") ,GlobalConst.FTN___BuzzerSoundVolume_CmdStyle__01_IKey_IsY);
            GlobalCmnVar.ContainsBritetoName( GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",") ,GlobalConst.IsbtnSetingAD_ReadBuzzerVolume);
            GlobalCmnVar.ContainsBritetoName( GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",") ,GlobalConst.FTN_DOUnlockPara);
            GlobalCmnVar.ContainsBritetoName( GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",") ,GlobalConst.FTN_DevDOSaveParamZone);
            GlobalCmnVar.ContainsBritetoName( GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",") ,GlobalConst.IsbtnSetingAD_NoPaperNearEnd);
        }
        /// <summary>
        /// 初始化设置20150311
        /// </summary>
        private void Init1( string tmpfBritetoName )
        {

            // Decides only whether tab B is hidden. The AD model checks further down can still
            // re-show the tab after this.
            bool boVisibleIsY = false;/*** Tab标签页可视化开关 */
            // Tab B may stay visible only when the current permission value equals the "visible"
            // constant. Any other value leaves the flag false.
            if ( GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010002__FormSetting_UserParaBVisible__Type == GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY )
            {
                boVisibleIsY = true;
            }
            else
            {
                boVisibleIsY = false;
            }
            // Debug mode overrides the permission, so tab B is never hidden by this step while
            // debugging.
            if ( GlobalUtilityVar.GIsDebug )
            {
                boVisibleIsY = true;
            }

            // This step can only hide the tab. When the flag is true, the page keeps whatever
            // visibility it already had.
            if ( !boVisibleIsY )
            {
                GlobalCmnVar.SetTabControlPageVisible( tabcA ,tabpUserParaB ,false );
            }

            // This is a negative list: a model found here loses the whole buzzer tab. Models not
            // in the list keep the tab as it was.
            if ( GlobalCmnVar.ContainsBritetoName( GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",") ,GlobalConst. FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN ) )
            {
                GlobalCmnVar.SetTabControlPageVisible( tabcA ,tabpUserParaBuzzer ,false );
            }
            // These three AD checks come after the permission step, so for a listed model tab B
            // ends up visible even when the permission hid it. If the order were swapped, the
            // permission step would hide the tab again for those models.
            if ( GlobalCmnVar.ContainsBritetoName( GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",") ,GlobalConst.FormConfigurationPrinting_AD_POS80K) )
            {
                GlobalCmnVar.SetTabControlPageVisible( tabcA ,tabpUserParaB ,true );
                btnGetAdA.Enabled = true;
                btnSetAdA.Enabled = true;
                txtAdThreshold.Enabled = true;
            }

            // Same effect as the previous AD check, for a second model list. A model in more than
            // one list gets the same settings applied twice, with no other change.
            if ( GlobalCmnVar.ContainsBritetoName( GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",") ,GlobalConst.FormConfigurationPrinting_AD_TP80BL) )
            {
                GlobalCmnVar.SetTabControlPageVisible( tabcA ,tabpUserParaB ,true );
                btnGetAdA.Enabled = true;
                btnSetAdA.Enabled = true;
                txtAdThreshold.Enabled = true;
            }
            if ( GlobalCmnVar.ContainsBritetoName( GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",") ,GlobalConst.CutterButtonSetting) )
            {
                groupBox4.Visible = true;
            }

            // Third AD model list, handled the same way as the two above.
            if ( GlobalCmnVar.ContainsBritetoName( GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",") ,GlobalConst.FormConfigurationPrinting_AD_TP806L) )
            {
                GlobalCmnVar.SetTabControlPageVisible( tabcA ,tabpUserParaB ,true );
                btnGetAdA.Enabled = true;
                btnSetAdA.Enabled = true;
                txtAdThreshold.Enabled = true;
            }
            // Limits typing to three characters, so the outer buzzer beep count can be entered as
            // at most "999".
            txtBuzzerOutBuzzerBeepTimes.MaxLength = 3;
        }

        /// <summary> 国际化和调整大小，动态初始化哈。</summary>
        /// <param name="tmpfBritetoName">印PRT参数A哈哈 </param>
        public void InitLanguage_SetShow( string tmpfBritetoName )
        {
            // The order is fixed: serial flags first, then the buzzer panel list, then the "other"
            // panel list. The resize step below runs only after all three lists are complete.
            InitLanguage_SetShow_Com( tmpfBritetoName );
            InitLanguage_SetShow_Buzzer( tmpfBritetoName );
            InitLanguage_SetShow_pnlUserParaOther( tmpfBritetoName );

            if ( ! GlobalUtilityVar.GIsDebug )
            {
                // Sizing is skipped in debug mode, so the form keeps its design-time layout while
                // debugging.
                SetShow_FormWidthOrOther_ParaSetDynamicA();//动态调整大小。
            }

        }








        /// <summary> 
        /// 国际化和调整大小（哈）:动态初始化</summary>
        /// <param name="tmpfBritetoName"> 参数A哈 </param>
        public void InitLanguage_SetShow_Com( string tmpfBritetoName )
        {
            // The result can only hide tab A. A true result leaves the page's visibility
            // unchanged.
            bool tmpTabpUserParaCommVisible = Get_tabpUserParaComm_Visible();
            if ( !tmpTabpUserParaCommVisible )
            {
                GlobalCmnVar.SetTabControlPageVisible( tabcA ,tabpUserParaA ,false );
            }

            // Each serial setting starts as both readable and writable. A model found in that
            // setting's "RIsN_WIsN" list turns read and write off together, never just one of
            // them. For example, a model listed only under baud rate ends with both baud rate
            // flags false, while the data bit, stop bit, parity and flow control flags stay true.
            M_ToGet_ComBaudRate = true;//波特率
            M_ToSet_ComBaudRate = true;//波特率
            // These five checks use the caller's tmpfBritetoName directly instead of the mapped
            // printer.ModelName, so the argument alone decides which serial settings are treated
            // as unsupported.
            if ( GlobalCmnVar.ContainsBritetoName( tmpfBritetoName,GlobalConst.FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN ) )
            {
                M_ToGet_ComBaudRate = false; M_ToSet_ComBaudRate = false;
            }

            M_ToGet_ComDataBit = true;//数据位
            M_ToSet_ComDataBit = true;
            if ( GlobalCmnVar.ContainsBritetoName( tmpfBritetoName,GlobalConst.FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN ) )
            {
                M_ToGet_ComDataBit = false; M_ToSet_ComDataBit = false;
            }
            M_ToGet_ComStopBit = true;//停止位
            M_ToSet_ComStopBit = true;
            if ( GlobalCmnVar.ContainsBritetoName( tmpfBritetoName,GlobalConst.FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN ) )
            {
                M_ToGet_ComStopBit = false; M_ToSet_ComStopBit = false;
            }
            M_ToGet_ComParityCheck = true;// 奇偶校验
            M_ToSet_ComParityCheck = true;
            if ( GlobalCmnVar.ContainsBritetoName( tmpfBritetoName,GlobalConst.FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN ) )
            {
                M_ToGet_ComParityCheck = false; M_ToSet_ComParityCheck = false;
            }
            M_ToGet_ComFlowControl = true;//握手协议
            M_ToSet_ComFlowControl = true;
            if ( GlobalCmnVar.ContainsBritetoName( tmpfBritetoName,GlobalConst.FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN ) )
            {
                M_ToGet_ComFlowControl = false; M_ToSet_ComFlowControl = false;
            }
        }






        public void InitLanguage_SetShow_Buzzer(string tmpfBritetoName)
        { //20150311
            // Builds six entries for the buzzer panel in this order: general buzzer, inner buzzer,
            // B group, C inner, outer buzzer and C outer. Each entry holds a single group box, and
            // its height is copied from that box's current Height.
            BRITETO_LIB.Obj_Ult_BritetoPara TmpObj_Ult_BritetoPara = null;
            // The manager's list is reset before the six entries are appended, so their positions
            // in the list match the order below.
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Clear();

            TmpObj_Ult_BritetoPara = new BRITETO_LIB.Obj_Ult_BritetoPara();
            // The entry is added before its fields are set. Because the variable can hold null,
            // Obj_Ult_BritetoPara is a reference type, so the later assignments still reach the
            // object stored in the list.
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(TmpObj_Ult_BritetoPara);
            TmpObj_Ult_BritetoPara.VisibleIsY = true;
            TmpObj_Ult_BritetoPara.TheTitle = "";
            // The general buzzer group has no model check, so it stays visible for every model.
            TmpObj_Ult_BritetoPara.TheHeight = grpBuzzer.Height;
            TmpObj_Ult_BritetoPara.LtCtl_Clear();
            TmpObj_Ult_BritetoPara.LtCtl_Add(grpBuzzer);
            TmpObj_Ult_BritetoPara = new BRITETO_LIB.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(TmpObj_Ult_BritetoPara);
            TmpObj_Ult_BritetoPara.VisibleIsY = true;
            TmpObj_Ult_BritetoPara.TheTitle = "";
            TmpObj_Ult_BritetoPara.TheHeight = grpBuzzerInBuzzerState.Height;
            TmpObj_Ult_BritetoPara.LtCtl_Clear();
            TmpObj_Ult_BritetoPara.LtCtl_Add(grpBuzzerInBuzzerState);
            // A negative list: the inner buzzer group is shown unless the model is listed. The
            // other checks in this method use positive lists.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_InBuzzerAllPara_OfTemp1__SupportStyle__02_IsN))
            {
                TmpObj_Ult_BritetoPara.VisibleIsY = false;
            }
            TmpObj_Ult_BritetoPara = new BRITETO_LIB.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(TmpObj_Ult_BritetoPara);
            TmpObj_Ult_BritetoPara.VisibleIsY = true;
            TmpObj_Ult_BritetoPara.TheTitle = "";
            TmpObj_Ult_BritetoPara.TheHeight = BuzzerB_groupBox9.Height;
            TmpObj_Ult_BritetoPara.LtCtl_Clear();
            TmpObj_Ult_BritetoPara.LtCtl_Add(BuzzerB_groupBox9);
            // A positive list: the B group is hidden unless the model is listed. For example, a
            // model found in none of this method's lists ends with only the general and inner
            // buzzer groups visible.
            if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerB_AllPara_OfTemp1__SupportStyle__01_IsY))
            {
                TmpObj_Ult_BritetoPara.VisibleIsY = false;
            }

            TmpObj_Ult_BritetoPara = new BRITETO_LIB.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(TmpObj_Ult_BritetoPara);
            TmpObj_Ult_BritetoPara.VisibleIsY = true;
            TmpObj_Ult_BritetoPara.TheTitle = "";
            TmpObj_Ult_BritetoPara.TheHeight = BuzzerC_grpBuzzerInBuzzerState.Height;
            TmpObj_Ult_BritetoPara.LtCtl_Clear();
            TmpObj_Ult_BritetoPara.LtCtl_Add(BuzzerC_grpBuzzerInBuzzerState);
            // Written as an if/else that sets both outcomes. The result is the same as the single
            // negated check used for the other positive lists.
            if(GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_InBuzzerAllPara_OfTemp1__SupportStyl__01_IsY))
            {
                TmpObj_Ult_BritetoPara.VisibleIsY = true;
            }
            else
            {
                TmpObj_Ult_BritetoPara.VisibleIsY = false;
            }

            TmpObj_Ult_BritetoPara = new BRITETO_LIB.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(TmpObj_Ult_BritetoPara);
            TmpObj_Ult_BritetoPara.VisibleIsY = true;
            TmpObj_Ult_BritetoPara.TheTitle = "";
            TmpObj_Ult_BritetoPara.TheHeight = grpBuzzerOutBuzzer.Height;
            TmpObj_Ult_BritetoPara.LtCtl_Clear();
            TmpObj_Ult_BritetoPara.LtCtl_Add(grpBuzzerOutBuzzer);
            // The outer buzzer group is hidden unless the model is in the OutBuzzer IsY list.
            if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY))
            {
                TmpObj_Ult_BritetoPara.VisibleIsY = false;
            }



            TmpObj_Ult_BritetoPara = new BRITETO_LIB.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(TmpObj_Ult_BritetoPara);
            TmpObj_Ult_BritetoPara.VisibleIsY = true;
            TmpObj_Ult_BritetoPara.TheTitle = "";
            TmpObj_Ult_BritetoPara.TheHeight = BuzzerC_grpBuzzerOutBuzzer.Height;
            TmpObj_Ult_BritetoPara.LtCtl_Clear();
            TmpObj_Ult_BritetoPara.LtCtl_Add(BuzzerC_grpBuzzerOutBuzzer);
            // The C outer group follows the same rule, using its own FTN_BuzzerC list.
            if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY))
            {
                TmpObj_Ult_BritetoPara.VisibleIsY = false;
            }
        }



        /// <summary>
        /// 国际化和调整大小（哈）:动态初始化
        /// </summary>
        /// <param name="tmpfBritetoName">参数A哈</param>
        public void InitLanguage_SetShow_pnlUserParaOther( string tmpfBritetoName )
        {

            //20150312
            BRITETO_LIB.Obj_Ult_BritetoPara TmpObj_Ult_BritetoPara = null;
            // The "other" panel's list is reset before it is rebuilt. Entries that are skipped
            // below are never added, so they take up no height in the layout.
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Clear();
            // The first two rows have no model check, so they are always in the list and visible.
            TmpObj_Ult_BritetoPara = new BRITETO_LIB.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(TmpObj_Ult_BritetoPara);
            TmpObj_Ult_BritetoPara.VisibleIsY = true;
            TmpObj_Ult_BritetoPara.TheTitle = "";
            TmpObj_Ult_BritetoPara.TheHeight = comboBox1.Height;
            TmpObj_Ult_BritetoPara.LtCtl_Clear();
            TmpObj_Ult_BritetoPara.LtCtl_Add(label1);
            TmpObj_Ult_BritetoPara.LtCtl_Add(comboBox1);

            TmpObj_Ult_BritetoPara = new BRITETO_LIB.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(TmpObj_Ult_BritetoPara);
            TmpObj_Ult_BritetoPara.VisibleIsY = true;
            TmpObj_Ult_BritetoPara.TheTitle = "";
            TmpObj_Ult_BritetoPara.TheHeight = cmbPaperWidth.Height;
            TmpObj_Ult_BritetoPara.LtCtl_Clear();
            TmpObj_Ult_BritetoPara.LtCtl_Add(label13);
            TmpObj_Ult_BritetoPara.LtCtl_Add(cmbPaperWidth);
            // This lookup uses the raw model name wrapped in commas. It does not pass through
            // ModelName2ModelName, unlike the ContainsBritetoName checks elsewhere.
            if (GlobalConst.PaperWidth_78mm640dot.Contains("," + printer.ModelName + ","))
            {
                // The extra width option is appended after the combo's existing items, and only
                // for models that appear in the 640-dot list.
                cmbPaperWidth.Items.Add("78mm(640dot)");
            }
            TmpObj_Ult_BritetoPara = new BRITETO_LIB.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(TmpObj_Ult_BritetoPara);
            TmpObj_Ult_BritetoPara.VisibleIsY = true;
            TmpObj_Ult_BritetoPara.TheTitle = "";
            TmpObj_Ult_BritetoPara.TheHeight = comboBox7.Height;
            TmpObj_Ult_BritetoPara.LtCtl_Clear();
            TmpObj_Ult_BritetoPara.LtCtl_Add(label14);
            TmpObj_Ult_BritetoPara.LtCtl_Add(comboBox7);

            TmpObj_Ult_BritetoPara = new BRITETO_LIB.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(TmpObj_Ult_BritetoPara);
            TmpObj_Ult_BritetoPara.VisibleIsY = true;
            TmpObj_Ult_BritetoPara.TheTitle = "";
            TmpObj_Ult_BritetoPara.TheHeight = comboBox9.Height;
            TmpObj_Ult_BritetoPara.LtCtl_Clear();
            TmpObj_Ult_BritetoPara.LtCtl_Add(label16);
            TmpObj_Ult_BritetoPara.LtCtl_Add(comboBox9);


            // This entry is created before the model check but is added to the list only on the
            // USB branch. For models in NotUSBSetting_TP80BE, the entry is dropped and the
            // controls are hidden directly instead.
            TmpObj_Ult_BritetoPara = new BRITETO_LIB.Obj_Ult_BritetoPara();
            TmpObj_Ult_BritetoPara.VisibleIsY = true;
            TmpObj_Ult_BritetoPara.TheTitle = "";
            TmpObj_Ult_BritetoPara.TheHeight = comboBox10.Height;
            TmpObj_Ult_BritetoPara.LtCtl_Clear();
            TmpObj_Ult_BritetoPara.LtCtl_Add(label17);
            TmpObj_Ult_BritetoPara.LtCtl_Add(comboBox10);
            // Note the inverted test: the USB row is kept when the model is not in the list. This
            // check uses the raw comma-wrapped name rather than the mapped one.
            if (!GlobalConst.NotUSBSetting_TP80BE.Contains("," + printer.ModelName + ","))
            {
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(TmpObj_Ult_BritetoPara);
            }
            else
            {
                comboBox10.Visible = false;
                label17.Visible = false;
            }

            //TP80BE
            if (GlobalConst.FormConfigurationPrinting_TP80BE.Contains("," + printer.ModelName + ","))
            {
                // The TP80BE row exists only for models in that list, so other models get no entry
                // and no reserved height for it.
                TmpObj_Ult_BritetoPara = new BRITETO_LIB.Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(TmpObj_Ult_BritetoPara);
                TmpObj_Ult_BritetoPara.VisibleIsY = true;
                TmpObj_Ult_BritetoPara.TheTitle = "";
                TmpObj_Ult_BritetoPara.TheHeight = comboBox4.Height;
                TmpObj_Ult_BritetoPara.LtCtl_Clear();
                TmpObj_Ult_BritetoPara.LtCtl_Add(label4);
                TmpObj_Ult_BritetoPara.LtCtl_Add(comboBox4);
            }
            else
            {
                label4.Visible = false;
                comboBox4.Visible = false;
            }
            // The label text is set on every path, including when label4 has just been hidden.
            label4.Text = GlobalLangVar.UTF8_Pos_00010001_11;
            // Unlike the USB row, the paper mode entry is always added to the list. Its VisibleIsY
            // then decides whether it is shown.
            TmpObj_Ult_BritetoPara = new BRITETO_LIB.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(TmpObj_Ult_BritetoPara);
            TmpObj_Ult_BritetoPara.VisibleIsY = true;
            TmpObj_Ult_BritetoPara.TheTitle = "";
            TmpObj_Ult_BritetoPara.TheHeight = cmbPaperMode.Height;
            TmpObj_Ult_BritetoPara.LtCtl_Clear();
            TmpObj_Ult_BritetoPara.LtCtl_Add(lblPaperMode);
            TmpObj_Ult_BritetoPara.LtCtl_Add(cmbPaperMode);
            // One permission drives three values together: read, write and row visibility.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_PaperMode_GetAndSetIsY)
            {
                // GetPaperMode and SetPaperMode 理论上相同方式哈哈
                M_ToGet_PaperMode = true;
                M_ToSet_PaperMode = true;
                TmpObj_Ult_BritetoPara.VisibleIsY = true;
            }
            else
            {
                M_ToGet_PaperMode = false;
                M_ToSet_PaperMode = false;
                TmpObj_Ult_BritetoPara.VisibleIsY = false;
            }
            lblPaperMode.Text = GlobalLangVar.SLang_Pos_00010069_11;
            // M_DictPaperMode is filled by reference, then its entries become the combo's items.
            // The combo is filled even when the row is hidden or disabled.
            GlobalCmnDalnerixVar.CurrBriteto.GetPaperModeInfo(ref M_DictPaperMode);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPaperMode, cmbPaperMode);

            // Only the write flag matters here. With write permission off, the combo is disabled
            // and SelectedIndex is set to -1, which leaves no item selected even though the items
            // were just loaded.
            if (M_ToSet_PaperMode)
            {
                cmbPaperMode.Enabled = true;
            }
            else
            {
                cmbPaperMode.Enabled = false;
                cmbPaperMode.SelectedIndex = -1;
            }

            // The SetEps row is the last entry of the "other" panel. It is always added, and its
            // visibility depends on the model check that follows.
            TmpObj_Ult_BritetoPara = new BRITETO_LIB.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(TmpObj_Ult_BritetoPara);
            TmpObj_Ult_BritetoPara.VisibleIsY = true;
            TmpObj_Ult_BritetoPara.TheTitle = "";
            TmpObj_Ult_BritetoPara.TheHeight = cbxSetEps.Height;
            TmpObj_Ult_BritetoPara.LtCtl_Clear();
            TmpObj_Ult_BritetoPara.LtCtl_Add(lblSetEps);
            TmpObj_Ult_BritetoPara.LtCtl_Add(cbxSetEps);
            // Unlike the checks above, this passes printer.ModelName without the commas or the
            // ModelName2ModelName mapping. The match therefore depends on how ContainsBritetoName
            // handles a bare name.
            if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.Param_HaveSetEps))
            {
                // Shown when the bare model name matches Param_HaveSetEps. Otherwise the row stays
                // in the list with VisibleIsY set to false.
                TmpObj_Ult_BritetoPara.VisibleIsY = true;

            }
            else
            {
                TmpObj_Ult_BritetoPara.VisibleIsY = false;
            }
        }
    }
}
