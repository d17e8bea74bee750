/*
 * Shows a tabbed Windows Forms dialog that reads a printer's stored parameters through Command_Key
 * and writes edited values back. Each setting the current model or permission set does not support
 * is hidden or disabled. The constructor fills the two Obj_Ult_BritetoParaManage row lists, sizes
 * the dialog from the rows left visible, then sets captions and enable states; InitLanguage
 * depends on resolution flags that InitLanguage_SetShow sets first. On load, Act_DoRead starts the
 * one-shot tmGet timer, whose tick runs button1_Click to read each parameter onto the controls,
 * while btnOK_Click validates, sends each setting while earlier sends succeeded, and saves. Both
 * paths share paraMode, M_DictPrintDensity and the model-name support lists, so a read and its
 * matching write must use the same mapping.
 */
using System;
using System.ComponentModel;//Component
using System.Collections.Generic;
using System.Text;//StringBuilder
using System.Windows.Forms;
using System.Drawing;
using BRITETO.Printer;
using System.Threading;

namespace BRITETO.Printer.Settings
{
	public class FormSetting_TP585 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Printer whose port is opened and closed around each read and write; its ModelName drives
		/// the model-based support checks in the tab visibility methods and in both transfer
		/// routines.
		/// </summary>
		private BasePrinter printer;
        /// <summary>
        /// Command wrapper built over the same printer in the constructor; every GetVal and
        /// SetValResult call in this form goes through it, always with paraMode as the first
        /// argument.
        /// </summary>
        private Command_Key cmdKey;
        /// <summary>
        /// Model name copied from the printer in the constructor and matched against the
        /// unsupported-model lists. It must be set before InitLanguage_SetShow runs, because the
        /// font row check there reads this field rather than the method's argument.
        /// </summary>
        private string M_BritetoName = "";
        private byte[] bCMD;
        private byte[] bR = new byte[1];
        private int iRL;
        /// <summary>
        /// Parameter zone passed to every get and set call: 0 when GlobalConst.IsFactory is true
        /// and 1 otherwise, set in the constructor. Only zone 0 sends the unlock command before
        /// writing in btnOK_Click.
        /// </summary>
        private byte paraMode = 1;
        private int LanguageModel_Index_ChineseJapaneseKorean = 0;//0表示：汉日韩
        private int LanguageModel_Index_MultipleLanguages = 1;//1表示：多语言
        /// <summary>
        /// Guard for the language combo's change handler. button1_Click clears it while it sets the
        /// language and Chinese-mode combos from printer data, so the handler does not replace the
        /// Chinese mode just loaded, and restores it in a finally block.
        /// </summary>
        private bool cmbLanguageModel_SelectedIndexChanged_Flag = true;

        /// <summary>
        /// Caption-to-value map for print density shared by three places: InitLanguage fills it and
        /// the density combo, btnOK_Click maps the selected caption back to the value sent, and the
        /// read maps the printer's byte to a caption to select. Captions and values must stay
        /// one-to-one for both directions to agree.
        /// </summary>
        private Dictionary<String, String> M_DictPrintDensity = new Dictionary<String, String>();

        /// <summary>
        /// Inclusive range in the text box's units for the start page position; CheckData rejects
        /// values outside it and InitLanguage shows it in the hint text, as "0~18" followed by the
        /// unit caption.
        /// </summary>
        private int StartPageprtPosition_ValueMin = 0;
        private int StartPageprtPosition_ValueMax = 18;

        /// <summary>
        /// Inclusive range for feed after print, used the same way as the start position range: 0
        /// through 21 passes CheckData, 22 is rejected.
        /// </summary>
        private int FeedAfterPrint_ValueMin = 0;
        private int FeedAfterPrint_ValueMax = 21;

        /// <summary>
        /// Read and write switches per optional parameter, reset and then set by InitLanguage from
        /// the permission and factory flags. CheckData, btnOK_Click and button1_Click touch a
        /// parameter only when its switch is on and its permission check also passes.
        /// </summary>
        private bool ToDoRead_StartPageprtPosition;
        private bool ToDoWrite_StartPageprtPosition;
        private bool ToDoRead_SavePaperBack;
        private bool ToDoWrite_SavePaperBack;
        private bool ToDoRead_FeedAfterPrint;
        private bool ToDoWrite_FeedAfterPrint;
        /// <summary>
        /// Resolution switches set together by InitLanguage_SetShow from the model list;
        /// InitLanguage reads them to enable the resolution combo, so that method must run first.
        /// </summary>
        private bool M_ToGet_Resolution;
        private bool M_ToSet_Resolution;

        private System.ComponentModel.IContainer components;
        private Button btnOK;
        private Button button2;
        private GroupBox groupBox5;
        private ComboBox comboBox6;
        private Label label12;
        private ComboBox cmbHandshaking;
        private ComboBox cmbParitySelecttion;
        private ComboBox cmbDataLength;
        private ComboBox cmbBaudRate;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private GroupBox groupBox6;
        private ComboBox comboBox10;
        private Label label17;
        private ComboBox comboBox9;
        private Label label16;
        private ComboBox comboBox7;
        private Label lblAutoLineFeed;
        private GroupBox groupBox1;
        private GroupBox grpCutPaperPower;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private GroupBox groupBox2;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private CheckBox checkBox1;
        private Label label13;
        private ComboBox cmbPaperWidth;
        private ComboBox comboBox1;
        private Label label1;
        private GroupBox groupBox7;
        private ComboBox comboBox11;
        private Label label18;
        private ComboBox comboBox2;
        private Label label2;
        private ComboBox cmbLanguageModel;
        private Label lblLanguageModel;
        private ComboBox cmbCodepage;
        private Label label6;
        private ComboBox cmbInternatCharSet;
        private Label label7;
        private ComboBox cmbChineseMode;
        private Label lblChineseMode;
        private GroupBox groupBox9;
        private CheckBox checkBox2;
        private GroupBox groupBox12;
        private ComboBox comboBox4;
        private Label label4;
        private CheckBox checkBox3;
        private Label label15;
        private Label label20;
        private TextBox txtBeepTimes;
        private Label label21;
        private Label label22;
        private TextBox txtTimeForStopBeeping;
        private Label label23;
        private Label label24;
        private TextBox txtBeepingTime;
        private Label label25;
        private Label label5;
        private Label label26;
        private ComboBox cbxCommPort;
        private Button btnViewNoteInfo;
        private TabControl tabcA;
        private TabPage tabpUserParaA;
        private TabPage tabpB;
        private Panel pnlUserParaA;
        private Panel pnlB;
        private ComboBox cmbSavePaperBack;
        private Label lblSavePaperBack;
        private TextBox txtSupport_SavePaperBack;
        private TabPage tabpFactory;
        private Panel pnlFactory;
        private TextBox txtStartPageprtPosition;
        private Label lblStartPageprtPosition;
        private TextBox txtSupport_StartPageprtPosition;
        private TextBox txtSupport_FeedAfterPrint;
        private TextBox txtFeedAfterPrint;
        private Label lblFeedAfterPrint;
        private StatusStrip statusStripA;
        private ToolStripStatusLabel toolStripStatusLabelA;
        private System.Windows.Forms.Timer tmGet;
        private Button btnGet;
        private TabControl tabControl1;
        private TabPage tabpUserParaA_2;
        private Panel pnlUserParaA_2;
        private TabPage tabpUserParaB_2;
        private Panel pnlUserParaB_2;
        private TabPage tabpUserParaC_2;
        private Panel pnlUserParaC_2;
        private CheckBox chkSetSwitchOfAll;
        private CheckBox chkGetSwitchOfAll;
        private TabPage tabpUserParaComm;
        private Panel pnlUserParaComm;
        private TabPage tabpUserParaLangAndCharConfig;
        private Panel pnlUserParaLangAndCharConfig;
        private TabPage tabpUserParaCutter;
        private Panel pnlUserParaCutter;
        private TabPage tabpUserParaBuzzer;
        private Panel pnlUserParaBuzzer;
        private ComboBox comboBox3;
        private Label label3;

		/// <summary>
		/// Combo entry pairing a shown caption with the byte sent to the printer, used for the port
		/// combo where the value order differs from the item order.
		/// </summary>
		private class ComboBoxItem
		{
			/// <summary>
			/// Byte written for the port selection; the read path finds the item by this value, not
			/// by its index, because the first item carries 1 and the second 0.
			/// </summary>
			public int Value;
			public string Text;
			//表示下拉框（ComboBox）下拉条中显示的内容 以Text中的值为准
			public override string ToString()
			{
				return Text;
			}
		}

        /// <summary>
        /// Row list for the basic-parameter group box; InitLanguage_SetShow fills it and
        /// SetShow_FormWidthOrOther_ParaSetDynamicA asks it for the height the visible rows need.
        /// </summary>
        private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaA = new Obj_Ult_BritetoParaManage();
        /// <summary>
        /// Row list for the language and character group box, filled by
        /// InitLanguage_SetShow_pnlUserParaLangAndCharConfig and measured the same way as the basic
        /// list.
        /// </summary>
        private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig = new Obj_Ult_BritetoParaManage();
        /// <summary>
        /// Sizes the dialog from the rows left visible. Each row manager receives the top of its
        /// first input control and writes back a height that becomes its group box's height; the
        /// tab control then gets the tallest bottom among group boxes on pages that stay visible,
        /// plus the tab title height, and the buttons, status strip and client size follow. In
        /// debug mode nothing changes and the designer layout stays.
        /// </summary>
        private void SetShow_FormWidthOrOther_ParaSetDynamicA(string tmpfBritetoName)
        {
            int i_Width = 0;
            int i_Height = 0;
            // Gap in pixels added below each measured control and between the tab control, the
            // buttons and the status strip.
            int i_Dist = 6;

            int i_Height_tabpUserParaLangAndCharConfig = 0;

            int i_Bottom_groupBox6 = 0;
            int i_Bottom_groupBox5 = 0;
            int i_Bottom_groupBox7 = 0;
            int i_Bottom_groupBox1 = 0;
            int i_Bottom_groupBox9 = 0;

            int i_Bottom_txtFeedAfterPrint = 0;
            int i_Bottom_txtStartPageprtPosition = 0;

            // Visibility is recomputed with the same methods InitLanguage uses to hide pages, so a
            // hidden page never stretches the tab control.
            bool mfIsVisible_tabpB = Get_tabpB_Visible();
            bool mfIsVisible_tabpFactory = Get_tabpFactory_Visible();
            bool mfIsVisible_tabpUserParaBuzzer = Get_tabpUserParaBuzzer_Visible();
            bool mfIsVisible_tabpUserParaCutter = Get_tabpUserParaCutter_Visible();
            bool mfIsVisible_tabpUserParaComm = Get_tabpUserParaComm_Visible();

            //限定于PrtName:TP585，可配置参数总共能配置的高度(Height_pnlUserParaA)
            if (GlobalUtilityVar.GIsDebug == false)//避免DEBUG条件下错乱界面
            {
                //限定于PrtName:TP585，可配置参数总共能配置的高度(Height_pnlUserParaA)
                M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_DoCtlVisible(comboBox1.Top, ref i_Height);
                M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_DoCtlVisible(cmbCodepage.Top, ref i_Height_tabpUserParaLangAndCharConfig);
                //根据可配置参数当前共使用的大小来调整所有Height
                groupBox6.Height = i_Height;
                groupBox7.Height = i_Height_tabpUserParaLangAndCharConfig;

                // Each bottom is top plus height plus the gap, so a group box at top 8 with height
                // 200 gives 214. These are taken after the two group boxes above were resized.
                i_Bottom_groupBox6 = groupBox6.Top + groupBox6.Height + i_Dist;
                i_Bottom_groupBox5 = groupBox5.Top + groupBox5.Height + i_Dist;
                i_Bottom_groupBox7 = groupBox7.Top + groupBox7.Height + i_Dist;
                i_Bottom_groupBox1 = groupBox1.Top + groupBox1.Height + i_Dist;
                i_Bottom_groupBox9 = groupBox9.Top + groupBox9.Height + i_Dist;

                i_Bottom_txtFeedAfterPrint = txtFeedAfterPrint.Top + txtFeedAfterPrint.Height + i_Dist;
                i_Bottom_txtStartPageprtPosition = txtStartPageprtPosition.Top + txtStartPageprtPosition.Height + i_Dist;

                i_Width = 0;
                i_Height = 0;
                i_Dist = 6;

                //根据固定的tabPage个数和空间，确认tabControl的Height
                i_Height = i_Bottom_groupBox6;

                // The basic-parameter and language pages always count; the other pages count only
                // when visible. If groupBox6 ends at 214 and groupBox7 at 260 with every optional
                // page hidden, the tab control gets 260 plus the tab title height.
                if (mfIsVisible_tabpUserParaComm && i_Bottom_groupBox5 > i_Height)
                { i_Height = i_Bottom_groupBox5; }
                if (i_Bottom_groupBox7 > i_Height)
                { i_Height = i_Bottom_groupBox7; }

                if (mfIsVisible_tabpUserParaCutter && i_Bottom_groupBox1 > i_Height)
                { i_Height = i_Bottom_groupBox1; }
                if (mfIsVisible_tabpUserParaBuzzer && i_Bottom_groupBox9 > i_Height)
                { i_Height = i_Bottom_groupBox9; }
                if (mfIsVisible_tabpB && i_Bottom_txtFeedAfterPrint > i_Height)
                { i_Height = i_Bottom_txtFeedAfterPrint; }
                if (mfIsVisible_tabpFactory && i_Bottom_txtStartPageprtPosition > i_Height)
                { i_Height = i_Bottom_txtStartPageprtPosition; }

                // Adds room for the tab headers, since the page bottoms were measured inside the
                // page and not from the control's top edge.
                i_Height += GlobalConstVar.C_Pagec_TabTitleHeight;

                tabcA.Height = i_Height;


                //根据固定控件tabControl，确认btnOK、btnGet的Top

                btnOK.Top = tabcA.Top + tabcA.Height + i_Dist;
                btnGet.Top = btnOK.Top;

                //根据固定的tabControl和其他控件的高度，确认整个界面的Size
                i_Width = tabcA.Left * 2 + tabcA.Width;

                // Client width repeats the tab control's left margin on the right, so Left 12 and
                // Width 400 give 424. Height runs from the top down to the buttons' bottom, one
                // gap, then the status strip.
                i_Height = btnOK.Top + btnOK.Height + i_Dist + statusStripA.Height;
                this.ClientSize = new System.Drawing.Size(i_Width, i_Height);
                // Centring on the parent takes effect when the form is shown, so it has to be set
                // before the form is displayed.
                this.StartPosition = FormStartPosition.CenterParent;
            }//避免DEBUG条件下错乱界面
        }
        /// <summary>
        /// Rebuilds the language and character row list from empty. Each row records whether it
        /// shows, its title, its height and its label and input controls. The Arabic and Vietnamese
        /// rows are hidden when their permissions report no support, and the font row is added only
        /// for models in the TP585LFontSetting list, without a title; that check uses
        /// M_BritetoName.
        /// </summary>
        public void InitLanguage_SetShow_pnlUserParaLangAndCharConfig(string tmpfBritetoName)
        {
            Obj_Ult_BritetoPara mfObj_Ult_BritetoPara = null;

            // Clearing first keeps a repeated call from appending a second set of rows.
            M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Clear();

            //语言设置
            mfObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(mfObj_Ult_BritetoPara);
            mfObj_Ult_BritetoPara.VisibleIsY = true;
            mfObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210218_11;//'字符页:'
            mfObj_Ult_BritetoPara.TheHeight = cmbCodepage.Height;
            mfObj_Ult_BritetoPara.LtCtl_Clear();
            mfObj_Ult_BritetoPara.LtCtl_Add(label6);
            mfObj_Ult_BritetoPara.LtCtl_Add(cmbCodepage);

            mfObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(mfObj_Ult_BritetoPara);
            mfObj_Ult_BritetoPara.VisibleIsY = true;
            mfObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210294_11;//'国际字符集:';
            mfObj_Ult_BritetoPara.TheHeight = cmbInternatCharSet.Height;
            mfObj_Ult_BritetoPara.LtCtl_Clear();
            mfObj_Ult_BritetoPara.LtCtl_Add(label7);
            mfObj_Ult_BritetoPara.LtCtl_Add(cmbInternatCharSet);

            mfObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(mfObj_Ult_BritetoPara);
            mfObj_Ult_BritetoPara.VisibleIsY = true;
            mfObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210270_11;//'语言选择:'
            mfObj_Ult_BritetoPara.TheHeight = cmbLanguageModel.Height;
            mfObj_Ult_BritetoPara.LtCtl_Clear();
            mfObj_Ult_BritetoPara.LtCtl_Add(lblLanguageModel);
            mfObj_Ult_BritetoPara.LtCtl_Add(cmbLanguageModel);

            mfObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(mfObj_Ult_BritetoPara);
            mfObj_Ult_BritetoPara.VisibleIsY = true;
            mfObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210298_11;//'中文模式:'
            mfObj_Ult_BritetoPara.TheHeight = cmbChineseMode.Height;
            mfObj_Ult_BritetoPara.LtCtl_Clear();
            mfObj_Ult_BritetoPara.LtCtl_Add(lblChineseMode);
            mfObj_Ult_BritetoPara.LtCtl_Add(cmbChineseMode);

            mfObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(mfObj_Ult_BritetoPara);
            mfObj_Ult_BritetoPara.VisibleIsY = true;
            mfObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210117_11;//'阿拉伯文:'
            mfObj_Ult_BritetoPara.TheHeight = cmbInternatCharSet.Height;
            mfObj_Ult_BritetoPara.LtCtl_Clear();
            mfObj_Ult_BritetoPara.LtCtl_Add(label2);
            mfObj_Ult_BritetoPara.LtCtl_Add(comboBox2);
            // Hiding the row here only affects the row list and the measured height; Init1
            // separately clears and disables the combo itself.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType
                == GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)
            { mfObj_Ult_BritetoPara.VisibleIsY = false; }

            mfObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(mfObj_Ult_BritetoPara);
            mfObj_Ult_BritetoPara.VisibleIsY = true;
            mfObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210118_11;//'越南文:'
            mfObj_Ult_BritetoPara.TheHeight = comboBox11.Height;
            mfObj_Ult_BritetoPara.LtCtl_Clear();
            mfObj_Ult_BritetoPara.LtCtl_Add(label18);
            mfObj_Ult_BritetoPara.LtCtl_Add(comboBox11);
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType
                == GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)
            { mfObj_Ult_BritetoPara.VisibleIsY = false; }

            // Models outside this list get no font row at all, and btnOK_Click and button1_Click
            // skip the font parameter under the same check.
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.TP585LFontSetting))
            {
                mfObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(mfObj_Ult_BritetoPara);
                mfObj_Ult_BritetoPara.VisibleIsY = true;
                mfObj_Ult_BritetoPara.TheHeight = comboBox3.Height;
                mfObj_Ult_BritetoPara.LtCtl_Clear();
                mfObj_Ult_BritetoPara.LtCtl_Add(label3);//'函数组:'
                mfObj_Ult_BritetoPara.LtCtl_Add(comboBox3);
            }
        }
        /// <summary>
        /// Builds both row lists and then sizes the form. Besides the rows, it decides from the
        /// model list whether resolution is read and written, leaving the two flags that
        /// InitLanguage and both transfer routines consult.
        /// </summary>
        public void InitLanguage_SetShow(string tmpfBritetoName)
        {
            InitLanguage_SetShow_pnlUserParaLangAndCharConfig(tmpfBritetoName);

            Obj_Ult_BritetoPara mfObj_Ult_BritetoPara = null;

            // The basic list is cleared after the language list has been rebuilt, so both start
            // empty on each call.
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Clear();

            //打印密度
            mfObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(mfObj_Ult_BritetoPara);
            mfObj_Ult_BritetoPara.VisibleIsY = true;
            mfObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210095_11;//'打印密度:'
            mfObj_Ult_BritetoPara.TheHeight = comboBox1.Height;
            mfObj_Ult_BritetoPara.LtCtl_Clear();
            mfObj_Ult_BritetoPara.LtCtl_Add(label1);
            mfObj_Ult_BritetoPara.LtCtl_Add(comboBox1);

            mfObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(mfObj_Ult_BritetoPara);
            mfObj_Ult_BritetoPara.VisibleIsY = true;
            mfObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210166_11;//'纸张宽度:'
            mfObj_Ult_BritetoPara.TheHeight = cmbPaperWidth.Height;
            mfObj_Ult_BritetoPara.LtCtl_Clear();
            mfObj_Ult_BritetoPara.LtCtl_Add(label13);
            mfObj_Ult_BritetoPara.LtCtl_Add(cmbPaperWidth);

            mfObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(mfObj_Ult_BritetoPara);
            mfObj_Ult_BritetoPara.VisibleIsY = true;
            mfObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210335_11;//'自动换行:'
            mfObj_Ult_BritetoPara.TheHeight = comboBox7.Height;
            mfObj_Ult_BritetoPara.LtCtl_Clear();
            mfObj_Ult_BritetoPara.LtCtl_Add(lblAutoLineFeed);
            mfObj_Ult_BritetoPara.LtCtl_Add(comboBox7);

            mfObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(mfObj_Ult_BritetoPara);
            mfObj_Ult_BritetoPara.VisibleIsY = true;
            mfObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210262_13;//'分辨率:'
            mfObj_Ult_BritetoPara.TheHeight = comboBox9.Height;
            mfObj_Ult_BritetoPara.LtCtl_Clear();
            mfObj_Ult_BritetoPara.LtCtl_Add(label16);
            mfObj_Ult_BritetoPara.LtCtl_Add(comboBox9);

            // For a model in the no-resolution list both flags go false and the row just added is
            // hidden; every other model reads and writes resolution.
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_Resolution_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            { M_ToGet_Resolution = false; M_ToSet_Resolution = false; mfObj_Ult_BritetoPara.VisibleIsY = false; }
            else
            { M_ToGet_Resolution = true; M_ToSet_Resolution = true; }

            mfObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(mfObj_Ult_BritetoPara);
            mfObj_Ult_BritetoPara.VisibleIsY = true;
            mfObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210220_11;//'模式选择:';
            mfObj_Ult_BritetoPara.TheHeight = comboBox10.Height;
            mfObj_Ult_BritetoPara.LtCtl_Clear();
            mfObj_Ult_BritetoPara.LtCtl_Add(label17);
            mfObj_Ult_BritetoPara.LtCtl_Add(comboBox10);

            mfObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(mfObj_Ult_BritetoPara);
            mfObj_Ult_BritetoPara.VisibleIsY = true;
            mfObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210130_11;//'端口:';
            mfObj_Ult_BritetoPara.TheHeight = cbxCommPort.Height;
            mfObj_Ult_BritetoPara.LtCtl_Clear();
            mfObj_Ult_BritetoPara.LtCtl_Add(label26);
            mfObj_Ult_BritetoPara.LtCtl_Add(cbxCommPort);
            // The port row is hidden when the port command is not permitted; btnOK_Click and
            // button1_Click skip the port parameter under the same permission.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN)
            { mfObj_Ult_BritetoPara.VisibleIsY = false; }

            mfObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(mfObj_Ult_BritetoPara);
            mfObj_Ult_BritetoPara.VisibleIsY = true;
            mfObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_Pos_00010035_11;//'提示';
            mfObj_Ult_BritetoPara.TheHeight = btnViewNoteInfo.Height;
            mfObj_Ult_BritetoPara.LtCtl_Clear();
            mfObj_Ult_BritetoPara.LtCtl_Add(btnViewNoteInfo);
            // The note button row counts as visible only when GSwitchProgrammer is set.
            if (GlobalUtilityVar.GSwitchProgrammer)
            { mfObj_Ult_BritetoPara.VisibleIsY = true; }
            else
            { mfObj_Ult_BritetoPara.VisibleIsY = false; }

            // Layout runs only outside debug mode and only after every row's visibility is final,
            // since it measures the rows left visible.
            if (GlobalUtilityVar.GIsDebug == false)//避免DEBUG条件下错乱界面
            {
                SetShow_FormWidthOrOther_ParaSetDynamicA(tmpfBritetoName);
            }//避免DEBUG条件下错乱界面
        }
        
        /// <summary>
        /// Returns true unless the permission value differs from the visible constant; debug mode
        /// always returns true so the page can be inspected.
        /// </summary>
        public bool Get_tabpB_Visible()
        {
            bool mfRst = true;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010002__FormSetting_UserParaBVisible__Type != GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY)//9902010002.FormSetting.隐藏属性B__二进制位处理方式(0不显示.b1显示)
            {
                mfRst = false;
            }
            if (GlobalUtilityVar.GIsDebug)
            { mfRst = true; }
            return mfRst;
        }
        /// <summary>
        /// Returns true only when the application runs in factory mode and the permission value
        /// matches the visible constant; debug mode forces true.
        /// </summary>
        public bool Get_tabpFactory_Visible()
        {
            bool mfRst = false;
            if (GlobalDalnerixVar.IsFactory)
            {
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010001_FormSetting_FactoryParaBVisible_Type
                    == GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_01_IsY)//9902010001.FormSetting.工厂参数隐藏属性B__二进制位处理方式(0不显示.b1显示)
                {
                    mfRst = true;
                }
            }
            if (GlobalUtilityVar.GIsDebug)
            { mfRst = true; }
            return mfRst;
        }
        /// <summary>
        /// Returns false when the normalised model name is in the unsupported-buzzer list. The name
        /// is wrapped in commas before it is normalised and matched, as the other list checks do.
        /// </summary>
        public bool Get_tabpUserParaBuzzer_Visible()
        {
            bool mfRst = true;
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN))//蜂鸣设置 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
            {
                mfRst = false;
            }
            return mfRst;
        }
        /// <summary>
        /// Returns false when the cut master switch permission reports the cutter unsupported; the
        /// cutter page is then hidden and the cut settings are neither read nor written.
        /// </summary>
        public bool Get_tabpUserParaCutter_Visible()
        {
            bool mfRst = true;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type
                == GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
            {
                mfRst = false;
            }
            return mfRst;
        }
        /// <summary>
        /// Returns false when the normalised model name is in the unsupported-communication list;
        /// the serial fields themselves are governed by the separate per-field lists checked in
        /// InitLanguage and both transfer routines.
        /// </summary>
        public bool Get_tabpUserParaComm_Visible()
        {
            bool mfRst = true;
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Com_AllPara_OfTemp1__SupportStyle__02_IsN))//通讯设置 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
            {
                mfRst = false;
            }
            return mfRst;
        }
        /// <summary>
        /// Applies captions and support states once the row lists exist. It hides each tab page
        /// whose visibility method returns false, sets hint texts, enable states and read-write
        /// switches for the factory and feed fields, fills the save-paper, Chinese-mode and density
        /// combos, and disables and clears each serial, resolution and buzzer control that the
        /// model lists mark unsupported.
        /// </summary>
        public void InitLanguage()
        {
            bool mfIsVisible_tabpB = Get_tabpB_Visible();
            bool mfIsVisible_tabpFactory = Get_tabpFactory_Visible();
            bool mfIsVisible_tabpUserParaBuzzer = Get_tabpUserParaBuzzer_Visible();
            bool mfIsVisible_tabpUserParaCutter = Get_tabpUserParaCutter_Visible();
            bool mfIsVisible_tabpUserParaComm = Get_tabpUserParaComm_Visible();

            //打印机设置
            string tssCaption = "";

            this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);
            btnViewNoteInfo.Text = GlobalLangVar.SLang_Pos_00010035_11;
            btnGet.Text = GlobalLangVar.SLang_All_00210102_11;
            btnOK.Text = GlobalLangVar.SLang_All_00210102_16;

            tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_11;//基本参数
            tabpB.Text = GlobalLangVar.SLang_All_00210091_11;//基本参数
            tabpFactory.Text = GlobalLangVar.SLang_All_00210091_11;//基本参数
            // This method only hides pages; none is shown again here.
            if (mfIsVisible_tabpB == false)
            { GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpB, false); }
            if (mfIsVisible_tabpFactory == false)
            { GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpFactory, false); }

            if (mfIsVisible_tabpUserParaBuzzer == false)
            { GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaBuzzer, false); }
            if (mfIsVisible_tabpUserParaCutter == false)
            { GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaCutter, false); }
            if (mfIsVisible_tabpUserParaComm == false)
            { GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaComm, false); }


            tssCaption = GlobalLangVar.SLang_All_00210191_54;//通讯设置{0}
            tssCaption = GlobalCmnVar.StringFullReplace(tssCaption, "{0}", GlobalLangVar.SLang_All_00210191_14);//'添加后缀':'Add suffix')
            tabpUserParaComm.Text = tssCaption;


            groupBox5.Text = "";
            
            // The tab title takes the group box's designer text and the box's own caption is then
            // blanked, so the title appears once.
            tabpUserParaLangAndCharConfig.Text = groupBox7.Text;
            groupBox7.Text = "";

            tabpUserParaCutter.Text = GlobalLangVar.SLang_All_00210305_11;
            tabpUserParaBuzzer.Text = GlobalLangVar.SLang_All_00210304_11;

            groupBox6.Text = "";//基本参数

            lblSavePaperBack.Text = GlobalLangVar.SLang_All_00210114_11+GlobalLangVar.SLang_All_00010002_11;//'夜光纸模式:'
            ToDoRead_SavePaperBack = false;
            ToDoWrite_SavePaperBack = false;
            // Save-paper mode needs both the read-write permission and factory mode; with either
            // missing the combo is disabled and both switches stay false, so neither transfer
            // touches it.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0132000001__SavePaperBack_GetAndSet__Type == GlobalConstVar.CV_PmsRes_0132000001__SavePaperBack_GetAndSet__01_RIsY_WIsY)
            {
                if (GlobalDalnerixVar.IsFactory)
                {
                    txtSupport_SavePaperBack.Text = GlobalLangVar.SLang_All_00010024_11;//'支持'
                    cmbSavePaperBack.Enabled = true;
                    ToDoRead_SavePaperBack = true;
                    ToDoWrite_SavePaperBack = true;
                }
                else
                {
                    txtSupport_SavePaperBack.Text = GlobalLangVar.SLang_All_00010023_11;//'不支持'
                    cmbSavePaperBack.Enabled = false;
                }
            }
            else
            {
                txtSupport_SavePaperBack.Text = GlobalLangVar.SLang_All_00010023_11;//'不支持'
                cmbSavePaperBack.Enabled = false;
            }
            // Items come from the printer profile's caption-to-value dictionary; btnOK_Click and
            // the read build the same dictionary again to translate in each direction.
            cmbSavePaperBack.Items.Clear();
            {
                Dictionary<String, String> mfDict1 = new Dictionary<String, String>();
                GlobalCmnDalnerixVar.CurrBriteto.GetSavePaperBackInfo(ref mfDict1);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(mfDict1, cmbSavePaperBack);
            }


            cmbChineseMode.Items.Clear();
            {
                Dictionary<String, String> mfDict1 = new Dictionary<String, String>();
                GlobalCmnDalnerixVar.CurrBriteto.GetChineseModeInfo(ref mfDict1);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(mfDict1, cmbChineseMode);
            }

            ToDoRead_StartPageprtPosition = false;
            ToDoWrite_StartPageprtPosition = false;
            lblStartPageprtPosition.Text = GlobalLangVar.SLang_All_00210124_11 + GlobalLangVar.SLang_All_00010002_11;//'起始页位置:'
            // Hint text starts with the accepted range, such as "0~18" plus the unit caption, then
            // gets the support caption in brackets.
            tssCaption = StartPageprtPosition_ValueMin.ToString() + "~" + StartPageprtPosition_ValueMax.ToString() 
                + GlobalLangVar.SLang_All_00210105_11;//'x8毫米'
            // Like save-paper mode, the start position is editable only with its permission and in
            // factory mode.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0131000001__StartPageprtPosition_SupportStyle__Type
                == GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY)
            {
                if (GlobalDalnerixVar.IsFactory)
                {
                    tssCaption = tssCaption + " (" + GlobalLangVar.SLang_All_00010024_11 + ")";//'支持'
                    txtStartPageprtPosition.Enabled = true;
                    ToDoRead_StartPageprtPosition = true;
                    ToDoWrite_StartPageprtPosition = true;
                }
                else
                {
                    tssCaption = tssCaption + " (" + GlobalLangVar.SLang_All_00010023_11 + ")";//'不支持'
                    txtStartPageprtPosition.Enabled = false;
                }
            }
            else
            {
                tssCaption = tssCaption + " (" + GlobalLangVar.SLang_All_00010023_11 + ")";//'不支持'
                txtStartPageprtPosition.Enabled = false;
            }
            txtSupport_StartPageprtPosition.Text = tssCaption;

            lblFeedAfterPrint.Text = GlobalLangVar.SLang_All_00210122_11 + GlobalLangVar.SLang_All_00010002_11;//'打印后走纸:'
            tssCaption = FeedAfterPrint_ValueMin.ToString() + "~" + FeedAfterPrint_ValueMax.ToString() 
                + GlobalLangVar.SLang_All_00210105_11;//'x8毫米'
            ToDoRead_FeedAfterPrint = false;
            ToDoWrite_FeedAfterPrint = false;
            // Feed after print needs only its permission; factory mode is not checked here.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0136000001__FeedAfterPrint_SupportStyle__Type
                == GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY)
            {
                tssCaption = tssCaption + " (" + GlobalLangVar.SLang_All_00010024_11 + ")";//'支持'
                txtFeedAfterPrint.Enabled = true;
                ToDoRead_FeedAfterPrint = true;
                ToDoWrite_FeedAfterPrint = true;
            }
            else
            {
                tssCaption = tssCaption + " (" + GlobalLangVar.SLang_All_00010023_11 + ")";//'不支持'
                txtFeedAfterPrint.Enabled = false;
            }
            // A further bracketed note is appended with its placeholder replaced by "0".
            tssCaption = tssCaption + " (" + GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210123_11, "{0}", "0") + ")";//'切纸后值以0优先'
            txtSupport_FeedAfterPrint.Text = tssCaption;

            // Each serial field is disabled and cleared for models in its unsupported list.
            // btnOK_Click and button1_Click skip the field under the same list, so the three
            // checks must name the same constant.
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            { cmbBaudRate.Enabled = false; cmbBaudRate.SelectedIndex = -1; }//波特率设置 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
            else//波特率设置 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
            { cmbBaudRate.Enabled = true; }

            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            { cmbDataLength.Enabled = false; cmbDataLength.SelectedIndex = -1; }//数据位 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
            else//数据位 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
            { cmbDataLength.Enabled = true; }

            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            { comboBox6.Enabled = false; comboBox6.SelectedIndex = -1; }//停止位 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
            else//停止位 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
            { comboBox6.Enabled = true; }

            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            { cmbParitySelecttion.Enabled = false; cmbParitySelecttion.SelectedIndex = -1; }//奇偶校验设置 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
            else//奇偶校验设置 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
            { cmbParitySelecttion.Enabled = true; }

            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            { cmbHandshaking.Enabled = false; cmbHandshaking.SelectedIndex = -1; }//端口握手设置 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
            else//端口握手设置 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
            { cmbHandshaking.Enabled = true; }

            // The resolution combo stays enabled unless both resolution flags are false, which
            // InitLanguage_SetShow sets together.
            if (!M_ToGet_Resolution && !M_ToSet_Resolution)
            { comboBox9.Enabled = false; comboBox9.SelectedIndex = -1; }
            else
            { comboBox9.Enabled = true; }

            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN))//蜂鸣设置 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
            { checkBox3.Enabled = false;}
            else//蜂鸣设置 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
            { checkBox3.Enabled = true;}

            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN))//蜂鸣音量控制 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
            { comboBox4.Enabled = false; comboBox4.SelectedIndex = -1; }
            else//蜂鸣音量控制 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
            { comboBox4.Enabled = true; }

            // With the cutter unsupported both the cutter options and the cut-buzzer box are
            // disabled, matching the permission check that skips them in the transfers.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type
                == GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
            { groupBox1.Enabled = false; groupBox9.Enabled = false; }

            // Models in this list take density captions and values from the printer profile. Other
            // models get captions 1 to 4 that equal their values, so selecting "3" sends byte 3.
            if (GlobalConst.FTN_UseGetPrintDensityInfoStyle__01_UseIsY.Contains("," + printer.ModelName + ","))
            {
                GlobalCmnDalnerixVar.CurrBriteto.GetPrintDensityInfo(ref M_DictPrintDensity);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPrintDensity, comboBox1);
            }
            else
            {
                Dictionary<String, String>.ValueCollection mfDictValueCs = M_DictPrintDensity.Values;
                foreach (string mfX in mfDictValueCs)
                {
                    M_DictPrintDensity.Remove(mfX);
                }

                // Add throws on a duplicate key, so the dictionary must not already hold keys 1 to
                // 4 when this loop runs.
                for (int k = 1; k <= 4; k++)
                { 
                    M_DictPrintDensity.Add(k.ToString(), k.ToString()); 
                }
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPrintDensity, comboBox1);
            }
            checkBox1.Text = GlobalLangVar.SLang_All_00210333_11;//'自动切纸:';
            grpCutPaperPower.Text = GlobalLangVar.SLang_All_00210334_11;//'切刀开关指令';

            lblAutoLineFeed.Text = GlobalLangVar.SLang_All_00210335_11 + GlobalLangVar.SLang_All_00010002_11;//'自动换行:';
        }
        
		/// <summary>
		/// Disables the Arabic and Vietnamese combos when their permissions report no support, and
		/// checks both all-parameter switches unless the debug flags ask otherwise. It runs before
		/// the row lists are built.
		/// </summary>
		public void Init1()
		{
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType
                == GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)
                { comboBox2.SelectedIndex = -1; comboBox2.Enabled = false; }

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType
                == GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)
                { comboBox11.SelectedIndex = -1; comboBox11.Enabled = false; }

            chkGetSwitchOfAll.Checked = true;//获取的时候尽量都获取
            chkSetSwitchOfAll.Checked = true;//设置的时候尽量都设置
            if (GlobalUtilityVar.IsDbgF1OfReal_GetSwitchOfAll_IsY())
            { chkGetSwitchOfAll.Checked = false; }
            if (GlobalUtilityVar.IsDbgF1OfReal_SetSwitchOfAll_IsY())
            { chkSetSwitchOfAll.Checked = false; }
		}

        /// <summary>
        /// Order matters: the controls must exist first, the model name and paraMode must be set
        /// before the row lists are built, the row lists and resolution flags must exist before
        /// InitLanguage reads them, and the port combo items are filled last. The printer read
        /// itself waits until Load.
        /// </summary>
        public FormSetting_TP585(BasePrinter briteto)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			printer = briteto;
            cmdKey = new Command_Key(briteto);
            M_BritetoName = briteto.ModelName;
			// GlobalConst.IsFactory selects zone 0; otherwise zone 1 is used.
			paraMode =(byte)(GlobalConst.IsFactory ? 0 : 1);//目前10004支持
			Init1();

            //采用动态方式添加表也须添加相应的多语言
            InitLanguage_SetShow(briteto.ModelName);

			InitLanguage();
            Act_FormSetting_TP585_Load_Part_1();            
		}
        /// <summary>
        /// Replaces the USB mode and port combo items with ones built in code, loads the handshake
        /// captions and enables the port combo only when the port command is permitted. The
        /// trailing checks each leave the note button visible and return at the first unsupported
        /// feature found.
        /// </summary>
        private void Act_FormSetting_TP585_Load_Part_1()
        {
            comboBox10.Enabled = true;
            comboBox10.Items.Clear();
            // Item order is the value sent: the selected index is written as the USB interface
            // byte, and the read selects by the byte as an index.
            comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_USB"));//USB 0
            comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_VirtualCom"));//虚拟串口 1

            // Serial is added first with value 1 and Bluetooth second with value 0, so indexes and
            // values are swapped; both transfers go through ComboBoxItem.Value.
            cbxCommPort.Items.Clear();
            {//串口 0  蓝牙 1
                //添加串口选择项
                ComboBoxItem cbi = new ComboBoxItem();
                cbi.Value = 1; cbi.Text = BRITETO.Printer.PrinterConfigure.ResourceMine.ComTitle;
                cbxCommPort.Items.Add(cbi);

                //添加蓝牙选择项
                cbi = new ComboBoxItem();
                cbi.Value = 0; cbi.Text = BRITETO.Printer.PrinterConfigure.ResourceMine.BtTitle;
                cbxCommPort.Items.Add(cbi);
            }
            //端口握手
            //通过在资源文件里定义数组存放映射
            GlobalDalnerixVar.SetComboBoxItems(cmbHandshaking, GlobalDalnerixVar.Handshaking_Captions);//20200122

            if (!GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN)
            { cbxCommPort.Enabled = true; }
            else
            { cbxCommPort.Enabled = false; }

            btnViewNoteInfo.Visible = true;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN)//1不支持通讯口指令
            { btnViewNoteInfo.Visible = true; return; }
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type
                == GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)//6自动切屏指令不支持（没有安装自动切屏机构亦提示此内容）
            { btnViewNoteInfo.Visible = true; return; }
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType
                == GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)//2阿拉伯字符集变形指令不支持
            { btnViewNoteInfo.Visible = true; return; }
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType
                == GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)//3越南文字变形指令不支持
            { btnViewNoteInfo.Visible = true; return; }
        }
        /// <summary>
        /// Reading is left to the timer rather than done inline, so the load handler returns before
        /// any port traffic starts.
        /// </summary>
        private void FormSetting_TP585_Load(object sender, System.EventArgs e)
        {
            Act_DoRead();
        }

        /// <summary>
        /// Starts the one-shot timer that triggers the read. btnGet is disabled and re-enabled
        /// within this call, before the tick runs.
        /// </summary>
        private void Act_DoRead()
        {
            try
            {
                btnGet.Enabled = false;
                //循环更新界面
                tmGet.Enabled = true;
            }
            finally
            {
                btnGet.Enabled = true;
            }
        }

        /// <summary>
        /// Validates the two numeric factory fields before anything is sent. A field is checked
        /// only when its permission is set and its write switch is on; a non-integer or
        /// out-of-range value shows a message whose {0}, {1} and {2} become the field title,
        /// minimum and maximum, and returns false. For example "19" in the start position field
        /// fails the 0 to 18 range. With nothing to check it returns true.
        /// </summary>
        private bool CheckData()
        {
            bool mfRst = false;
            string tssTip = "";
            bool mfIsPrueRst = false;
            int mfI = 0;
            int mfII = 0;

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0131000001__StartPageprtPosition_SupportStyle__Type
                == GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY
                && ToDoWrite_StartPageprtPosition)
            {
                mfRst = int.TryParse(txtStartPageprtPosition.Text, out mfI);
                if (mfRst==false)
                {
                    tssTip = GlobalLangVar.SLang_All_00010021_11;
                    tssTip = GlobalCmnVar.StringFullReplace(tssTip, "{0}", GlobalLangVar.SLang_All_00210124_11);
                    tssTip = GlobalCmnVar.StringFullReplace(tssTip, "{1}", StartPageprtPosition_ValueMin.ToString());
                    tssTip = GlobalCmnVar.StringFullReplace(tssTip, "{2}", StartPageprtPosition_ValueMax.ToString());
                    GlobalCmnVar.ShowDefMsg(tssTip);
                    return mfIsPrueRst;
                }
                // Both bounds are inclusive, so 0 and 18 pass.
                if (mfI < StartPageprtPosition_ValueMin || mfI > StartPageprtPosition_ValueMax)
                {
                    tssTip = GlobalLangVar.SLang_All_00010021_11;
                    tssTip = GlobalCmnVar.StringFullReplace(tssTip, "{0}", GlobalLangVar.SLang_All_00210124_11);
                    tssTip = GlobalCmnVar.StringFullReplace(tssTip, "{1}", StartPageprtPosition_ValueMin.ToString());
                    tssTip = GlobalCmnVar.StringFullReplace(tssTip, "{2}", StartPageprtPosition_ValueMax.ToString());
                    GlobalCmnVar.ShowDefMsg(tssTip);
                    return mfIsPrueRst;
                }
            }

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0136000001__FeedAfterPrint_SupportStyle__Type
                == GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY
                && ToDoWrite_FeedAfterPrint)
            {
                mfRst = int.TryParse(txtFeedAfterPrint.Text, out mfII);
                if (mfRst == false)
                {
                    tssTip = GlobalLangVar.SLang_All_00010021_11;
                    tssTip = GlobalCmnVar.StringFullReplace(tssTip, "{0}", GlobalLangVar.SLang_All_00210122_11);
                    tssTip = GlobalCmnVar.StringFullReplace(tssTip, "{1}", FeedAfterPrint_ValueMin.ToString());
                    tssTip = GlobalCmnVar.StringFullReplace(tssTip, "{2}", FeedAfterPrint_ValueMax.ToString());
                    GlobalCmnVar.ShowDefMsg(tssTip);
                    return mfIsPrueRst;
                }
                if (mfII < FeedAfterPrint_ValueMin || mfII > FeedAfterPrint_ValueMax)
                {
                    tssTip = GlobalLangVar.SLang_All_00010021_11;
                    tssTip = GlobalCmnVar.StringFullReplace(tssTip, "{0}", GlobalLangVar.SLang_All_00210122_11);
                    tssTip = GlobalCmnVar.StringFullReplace(tssTip, "{1}", FeedAfterPrint_ValueMin.ToString());
                    tssTip = GlobalCmnVar.StringFullReplace(tssTip, "{2}", FeedAfterPrint_ValueMax.ToString());
                    GlobalCmnVar.ShowDefMsg(tssTip);
                    return mfIsPrueRst;
                }
            }

            mfIsPrueRst = true;
            return mfIsPrueRst;
        }

		/// <summary>
		/// Writes every supported setting. After validation it opens the port if closed, unlocks
		/// zone 0 in factory mode, then sends each setting only while mfRst is still true, so the
		/// first failed send skips all later ones and the save. Exceptions from parsing or the port
		/// end in one message box, and the port is closed afterwards only if this handler opened
		/// it.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
            string mfObjValueAll = "";
            bool mfRst = false;
            int mfI = 0;
            short mfShtNow = 0;
            int tsiI = 0;
            string mfStrCaption = "";
            string mfStrValue = "";

            mfRst = CheckData();
            if (mfRst == false)
            {
                return;
            }
            
            // Remembered so the finally block leaves a port that was already open as it was.
            bool openned = printer.IsPortOpen;
            try
			{
				if (!openned)
				{
					printer.OpenPort();
				}
                if (paraMode == 0)//只工厂做
                {
                    // The factory zone is unlocked before the first write; user zone writes go
                    // without it.
                    cmdKey.DoActive(PrinterGDS.PARA_unlock_para);
                }
                if (mfRst
                    && GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType
                    != GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)
                {
                    mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_arabic_print_mode
                        , (byte)(comboBox2.SelectedIndex));
                }

                if (mfRst
                    && GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType
                    != GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)
                {
                    mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_vietnamese
                        , (byte)(comboBox11.SelectedIndex));
                }

                //打印灰度或者其他模式
                if (mfRst)
                {
                    mfStrCaption = comboBox1.Text;
                    // Translates the shown caption back to its value; when the caption is not in
                    // the dictionary the ref flag is not 1, density is skipped and later settings
                    // still go out.
                    mfStrValue = GlobalCmnDalnerixVar.DictCaption2Value(mfStrCaption, M_DictPrintDensity, ref mfI);

                    if (mfI == 1)
                    {
                        mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_print_density, byte.Parse(mfStrValue));
                    }
                }
                if (mfRst)
                {
                    // Index 0 writes Chinese mode 1 followed by the encoding chosen in
                    // cmbChineseMode; index 1 writes Chinese mode 0 and leaves the encoding as it
                    // was.
                    if (cmbLanguageModel.SelectedIndex == LanguageModel_Index_ChineseJapaneseKorean)
                    {
                        mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_chinese_mode, (byte)1);

                        if (mfRst)
                        {
                            Dictionary<String, String> mfDict1 = new Dictionary<String, String>();
                            GlobalCmnDalnerixVar.CurrBriteto.GetChineseModeInfo(ref mfDict1);
                            String mfChineseModeCurrV = "";
                            mfChineseModeCurrV = GlobalCmnDalnerixVar.DictCaption2Value("" + cmbChineseMode.Text, mfDict1, ref mfI);
                            if (mfI == 1)
                            {
                                // The encoding is written only when the shown Chinese-mode caption
                                // is found in the profile dictionary.
                                mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_select_encode,byte.Parse(mfChineseModeCurrV.ToString()));
                            }
                        }
                    }
                    else
                    {
                        mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_chinese_mode, (byte)0);//非汉日韩时处理为0
                    }
                }

                //纸张宽度
                if (mfRst)
                {
                    // Takes three characters starting at index 5 of the selected paper-width
                    // caption as the width; a caption shorter than eight characters, or with
                    // non-digits there, throws and lands in the catch below.
                    mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_print_width, short.Parse(cmbPaperWidth.Text.Substring(5, 3)));
                }

                //波特率设置
                if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                {
                    if (mfRst)
                    {
                        // int.Parse needs a selected rate; an empty combo text throws and ends the
                        // write through the catch.
                        mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_uart_baudrate, int.Parse(cmbBaudRate.Text));
                    }
                }
                //波特率设置

                //数据位
                if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                {
                    if (mfRst)
                    {
                        mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_uart_databits, byte.Parse(cmbDataLength.Text));
                    }
                }

                //停止位
                if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                {
                    if (mfRst)
                    {
                        // Stop bits and parity send the selected index itself, so the combo item
                        // order is the device value order.
                        mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_uart_stopbits, (byte)comboBox6.SelectedIndex);
                    }
                }

                //校验位
                if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                {
                    if (mfRst)
                    {
                        mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_uart_parity, (byte)cmbParitySelecttion.SelectedIndex);
                    }
                }

                //端口握手
                if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                {
                    if (mfRst)
                    {
                        // Maps the handshake index to its device value through the parallel value
                        // and index arrays; the send happens only when the ref flag comes back as
                        // 1.
                        mfObjValueAll = GlobalDalnerixVar.ItemIndex2ItemValue(cmbHandshaking.SelectedIndex, GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref tsiI);
                        if (tsiI == 1)
                        {
                            mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_uart_flow_mode, (byte)Convert.ToInt32(mfObjValueAll));
                        }
                    }
                }

                if (mfRst)
                {
                    // GetCodeTableIndex with the caption first and an empty second argument yields
                    // the code table number as text; the read calls it the other way round to turn
                    // the number into a caption.
                    mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_character_code_page, byte.Parse(printer.GetCodeTableIndex(cmbCodepage.Text, "")));
                }

                if (mfRst)
                {
                    mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_international_character, (byte)cmbInternatCharSet.SelectedIndex);
                }

                if (mfRst)
                {
                    if (mfRst)
                    {
                        //自动切纸
                        if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type != GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
                        {
                            // Auto cut is written on its own; the lid and power-on cut options
                            // follow only when auto cut is checked, so their stored values are not
                            // sent when it is off.
                            mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_cut_enable, (checkBox1.Checked ? 1 : 0));
                        }
                        //上盖开启自动切刀
                        if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type
                            != GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN
                            && checkBox1.Checked == true)
                        {
                            if (mfRst)
                            {
                                mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_cover_cut, (radioButton1.Checked ? 1 : 0));
                            }
                            //上电开启自动切刀
                            if (mfRst)
                            {
                                mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_poweron_cut, (radioButton4.Checked ? 1 : 0));
                            }
                        }
                    }
                }

                if (mfRst)
                {
                mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_auto_line_feed, (byte)comboBox7.SelectedIndex);
                }

                    // The cut buzzer is written when the cutter is supported and the model is not
                    // in the buzzer-unsupported list, the same condition the read uses.
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type
                        != GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN
                        && GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",")
                    , GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN) == false)//蜂鸣设置 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
                    {
                        //切刀蜂鸣
                        if (mfRst)
                        {
                            // Four bytes in a fixed order: enable flag, beep count, beep time and
                            // pause time. byte.Parse throws on an empty box or a value above 255;
                            // CheckValue keeps the count within 1 to 255 and the times within 1 to
                            // 64 when each box loses focus.
                            byte[] tmpParmv = new byte[] { 0, 0, 0, 0 };
                            tmpParmv[0] = (byte)((checkBox2.Checked) ? 1 : 0);
                            tmpParmv[1] = byte.Parse(txtBeepTimes.Text);
                            tmpParmv[2] = byte.Parse(txtBeepingTime.Text);
                            tmpParmv[3] = byte.Parse(txtTimeForStopBeeping.Text);
                            mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_cut_buzzer_enable, tmpParmv);
                        }
                    }

                //分辨率
                if (M_ToSet_Resolution)
                {
                    if (mfRst)
                    {
                        // Resolution is sent as the combo index and read back the same way; models
                        // without resolution support skip it.
                        mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_dpi, (byte)comboBox9.SelectedIndex);
                    }
                }

                //usb驱动模式
                if (mfRst)
                {
                    // Sends the USB mode index, 0 for the first item and 1 for the second as
                    // filled in Act_FormSetting_TP585_Load_Part_1.
                    mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_usb_interface_select, (byte)comboBox10.SelectedIndex);
                }

                //端口选择
                if (mfRst)
                {
                    // Skipped when the port command is not permitted or nothing is selected; mfRst
                    // then stays true.
                    if (!GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN
                        && null != cbxCommPort.SelectedItem)
                    {
                        ComboBoxItem cbi = (cbxCommPort.SelectedItem as ComboBoxItem);
                        mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_com_port_select, (byte)cbi.Value);
                    }
                }

                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN) == false)//蜂鸣设置 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
                {
                    //蜂鸣开关
                    if (mfRst)
                    {
                        mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_buzzer_enable, (byte)(checkBox3.Checked ? 1 : 0));
                    }
                }
                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN) == false)
                {
                    //声音大小
                    if (mfRst)
                    {
                        // The device volume is the index plus one, so the first item sends 1; the
                        // read subtracts one again.
                        mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_buzzer_volum, (byte)(comboBox4.SelectedIndex + 1));
                    }
                }
                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.TP585LFontSetting))
                {
                    if (mfRst)
                    {
                        // The font group is sent as the combo index, only for models in the
                        // font-setting list.
                        mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_Font_Set, (byte)comboBox3.SelectedIndex);
                    }
                }

                // Save-paper mode is written only when permitted and switched on in InitLanguage;
                // the caption is translated through the profile dictionary and the send is skipped
                // when it is not found.
                if (mfRst && GlobalCmnDalnerixVar.CurrBriteto.Permission_0132000001__SavePaperBack_GetAndSet__Type == GlobalConstVar.CV_PmsRes_0132000001__SavePaperBack_GetAndSet__01_RIsY_WIsY && ToDoWrite_SavePaperBack)
                {
                    Dictionary<String, String> mfDict1 = new Dictionary<String, String>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetSavePaperBackInfo(ref mfDict1);
                    String mfSavePaperBackCurrV = "";
                    mfSavePaperBackCurrV = GlobalCmnDalnerixVar.DictCaption2Value("" + cmbSavePaperBack.Text, mfDict1, ref mfI);
                    if (mfI == 1)
                    {
                        mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_paper_reduce_mode, byte.Parse(mfSavePaperBackCurrV.ToString()));
                    }
                }


                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0136000001__FeedAfterPrint_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY
                    && ToDoWrite_FeedAfterPrint)
                {
                    if (mfRst)
                    {
                        // The box holds the device value divided by 8; entering 21 sends 168,
                        // which fits in a short.
                        mfShtNow = (short)(short.Parse(txtFeedAfterPrint.Text) * 8);
                        mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_feed_after_print
	    			        , mfShtNow);
                    }
                }

                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0131000001__StartPageprtPosition_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY
                    && ToDoWrite_StartPageprtPosition)
                {
                    if (mfRst)
                    {
                        // Same scaling for the start position: 18 in the box sends 144.
                        mfShtNow = (short)(short.Parse(txtStartPageprtPosition.Text) * 8);
                    mfRst = cmdKey.SetValResult(paraMode, Command_Key.PARA_position_to_print
                        , mfShtNow);
                }
                }

                // Saving happens only after every send succeeded; a single failure leaves the
                // changes unsaved and shows the failure message.
                if (mfRst)
                {
				cmdKey.DoActive( PrinterGDS.DO_save_param_zone );//发送后需要手动保存
                    System.Threading.Thread.Sleep(100);
                printer.ReadOldData();//蓝牙模式下需要获取一下数据否则获取数据还是设置前的数据
				
                // Chooses between the plain success message and the device-specific success tip
                // according to the OEM setting.
                if (GlobalCmnDalnerixVar.OemTC.Dev_SetOkTipType == GlobalConstVar.DevSetOkTipType_UnKnownOrOld)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
                }
                else
                {
                    GlobalDevBriteto.ShowDevSetOkTip();
                }
                }
                else
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);//'设置失败'	
                }
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.Message);
				}
			finally
			{
				// Closing sits in its own try so a close failure cannot replace the outcome
				// already shown; its message appears only in debug mode.
				try
				{
					if (!openned && printer.IsPortOpen)
					{
						printer.ClosePort();
					}
				}
				catch (System.Exception ex)
				{
					if(GlobalUtilityVar.GIsDebug)
					{GlobalCmnVar.ShowDefMsg("Test:Close Port Fail! " + ex.Message + "(ERRNO:20200413_172301)");}
					}
				}
			}

		/// <summary>
		/// Closes the dialog without sending anything.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
		    Close();
		}

		/// <summary>
		/// Lid and power-on cut options only matter while auto cut is on, so their groups follow
		/// the check box; the read sets the box and so updates these groups too.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			groupBox2.Enabled = checkBox1.Checked;
			grpCutPaperPower.Enabled = checkBox1.Checked;
		}

		/// <summary>
		/// Handles the language combo's change despite its name. Choosing the CJK entry enables the
		/// Chinese-mode combo and, when nothing is selected there yet, selects the profile's
		/// simplified Chinese caption; any other entry disables and clears it. It does nothing
		/// while button1_Click has cleared the guard flag.
		/// </summary>
		private void comboBox3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            string tssObj1 = "";
            if (cmbLanguageModel_SelectedIndexChanged_Flag == true)
            {
                if (cmbLanguageModel.SelectedIndex == LanguageModel_Index_ChineseJapaneseKorean)
                {
                    cmbChineseMode.Enabled = true;

                    if (cmbChineseMode.SelectedIndex == -1)//第一次进入页面时界面默认显示，即使底层数据EncodeType有值（无记忆功能），考虑到这样的显示不合理，另外可能存在非简中的值，即与这里的cmbchinesemode无法匹配所以做此处理
                    {
                        tssObj1 = GlobalCmnDalnerixVar.CurrBriteto.GetChineseModeTitle_SimplifiedChinese();
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbChineseMode, tssObj1);
                    }
                }
                else
                {
                    cmbChineseMode.Enabled = false;
                    cmbChineseMode.SelectedIndex = -1;
                }
            }
		}

		private void comboBox8_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Reads all supported parameters from the printer and shows them; the timer tick calls it.
		/// For each parameter it shows a status line, reads the raw value into btEM[0], tmpShort,
		/// tmpInt or a byte array and maps it onto a control. OK is re-enabled only when
		/// everything, baud rate included, was read; any exception leaves OK disabled and shows its
		/// message. The port is closed at the end only if it was closed on entry.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
            int tsiI1 = 0;
            int tsiI2 = 0;
            int tsiI3 = 0;
            string tsstr1 = "";
            string tsstr3 = "";
            string tssTip = "";
            byte[] tmpParmv = null;
            bool tsbGetUUU = false;
            bool openned = printer.IsPortOpen;
            try
            {
                try
                {
                    if (!openned)
                    {
                        printer.OpenPort();
                    }
                    int tmpInt = 0;
                    short tmpShort = 0;
                    // btEM[0] is reused as the receive buffer for each byte-sized parameter in
                    // turn; only the first element is read.
                    byte[] btEM = new byte[3] { 0,0,0 };
                    SetTip1("");
                    // OK stays disabled until a read completes, so settings cannot be written from
                    // a half-filled form.
                    btnOK.Enabled = false;

                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType
                        != GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)
                    {
                        tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210117_11);
                        SetTip1(tssTip);
                        cmdKey.GetVal(paraMode, Command_Key.PARA_arabic_print_mode
                        , ref btEM[0]);
                        // The byte is used directly as the item index; a value beyond the item
                        // count throws and the outer catch disables OK.
                        comboBox2.SelectedIndex = (int)(btEM[0]);
                    }

                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType
                        != GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)
                    {
                        tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210118_11);
                        SetTip1(tssTip);
                        cmdKey.GetVal(paraMode, Command_Key.PARA_vietnamese
                        , ref btEM[0]);
                        comboBox11.SelectedIndex = (int)(btEM[0]);
                    }

                    #region Parts Repeated On Exchange BritetoName For PARA_print_density
                    tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210095_11);
                    SetTip1(tssTip);
                    cmdKey.GetVal(paraMode, Command_Key.PARA_print_density
                    , ref btEM[0]);
                    tsstr1 = btEM[0].ToString();
                    // Value-to-caption lookup in the shared density dictionary; when the byte has
                    // no caption the combo keeps its current selection.
                    tsstr3 = GlobalCmnDalnerixVar.DictValue2Caption(tsstr1, M_DictPrintDensity, ref tsiI3);
                    if (tsiI3 == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(comboBox1, tsstr3);
                    }
                    #endregion
                    tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210270_11);
                    SetTip1(tssTip);
                    cmdKey.GetVal(paraMode, Command_Key.PARA_chinese_mode
                        , ref btEM[0]);
                    try
                    {
                        cmbLanguageModel_SelectedIndexChanged_Flag = false;//防止互相触发
                        // Chinese mode 1 means the encoding is read next and the language combo is
                        // set to the CJK index; any other value selects multi-language and clears
                        // and disables the Chinese-mode combo.
                        if (btEM[0] == 1)
                        {
                            tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210298_11);
                            SetTip1(tssTip);
                            cmdKey.GetVal(paraMode, Command_Key.PARA_select_encode
                                , ref btEM[0]);
                            // Setting the index while the guard is off keeps the handler from
                            // putting in the simplified default before the encoding just read is
                            // applied.
                            cmbLanguageModel.SelectedIndex = LanguageModel_Index_ChineseJapaneseKorean;
                            {
                                Dictionary<String, String> mfDict1 = new Dictionary<String, String>();
                                GlobalCmnDalnerixVar.CurrBriteto.GetChineseModeInfo(ref mfDict1);
                                tsstr1 = btEM[0].ToString();
                                tsstr3 = GlobalCmnDalnerixVar.DictValue2Caption(tsstr1, mfDict1, ref tsiI3);
                                if (tsiI3 == 1)
                                {
                                    GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbChineseMode, tsstr3);
                                }
                            }
                        }
                        else
                        {
                            cmbLanguageModel.SelectedIndex = LanguageModel_Index_MultipleLanguages;
                            if (cmbChineseMode.SelectedIndex != -1)
                            {
                                cmbChineseMode.SelectedIndex = -1;
                            }
                            cmbChineseMode.Enabled = false;
                        }
                    }
                    finally
                    {
                        // Restored in finally so a failed encoding read still leaves the change
                        // handler active afterwards.
                        cmbLanguageModel_SelectedIndexChanged_Flag = true;
                    }

                    tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210166_11);
                    SetTip1(tssTip);
                    cmdKey.GetVal(paraMode, Command_Key.PARA_print_width
                        , ref tmpShort);
                    // Selects the first paper-width item whose caption contains the width's
                    // decimal digits; with no match mfJ ends equal to the item count and the
                    // selection is left alone.
                    int mfJ = 0;
                    for (mfJ = 0; mfJ < cmbPaperWidth.Items.Count; mfJ++)
                    {
                        if (cmbPaperWidth.Items[mfJ].ToString().Contains(tmpShort.ToString()))
                        {
                            break;
                        }
                    }
                    if (mfJ != cmbPaperWidth.Items.Count)
                    {
                        cmbPaperWidth.SelectedIndex = mfJ;
                    }

                    //波特率设置
                    if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                    {
                        // A baud rate read failure is caught here instead of ending the read: the
                        // remaining parameters are still read, but tsbGetUUU keeps OK disabled and
                        // the completion tip unshown.
                        try
                        {
                            tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_12);
                            SetTip1(tssTip);
                            cmdKey.GetVal(paraMode, Command_Key.PARA_uart_baudrate
                                , ref tmpInt);
                            cmbBaudRate.Text = tmpInt.ToString();
                        }
                        catch//deskPrinter发送波特率指令29 21 4 0 0 6 194
                        {
                            tsbGetUUU = true;
                        }
                    }
                    //波特率设置

                    //数据位设置
                    if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                    {
                        tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_13);
                        SetTip1(tssTip);
                        cmdKey.GetVal(paraMode, Command_Key.PARA_uart_databits
                        , ref btEM[0]);
                        // Setting Text selects the item whose caption is the number's text; with
                        // no such item the selection stays.
                        cmbDataLength.Text = btEM[0].ToString();
                    }
                    //数据位设置

                    //停止位设置
                    if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                    {
                        tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_14);
                        SetTip1(tssTip);
                        cmdKey.GetVal(paraMode, Command_Key.PARA_uart_stopbits
                            , ref btEM[0]);
                        comboBox6.SelectedIndex = (int)btEM[0];
                    }
                    //停止位设置

                    //校验位设置
                    if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                    {
                        tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_15);
                        SetTip1(tssTip);
                        cmdKey.GetVal(paraMode, Command_Key.PARA_uart_parity
                            , ref btEM[0]);
                        cmbParitySelecttion.SelectedIndex = (int)(btEM[0]);
                    }
                    //校验位设置

                    //端口握手设置
                    if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                    {
                        tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_16);
                        SetTip1(tssTip);
                        cmdKey.GetVal(paraMode, Command_Key.PARA_uart_flow_mode
                            , ref btEM[0]);
                        tsstr1 = btEM[0].ToString();
                        // Reverse of the write mapping: the device value is looked up in the
                        // handshake value array to get the item index, applied only when the flag
                        // returns 1.
                        tsiI2 = GlobalDalnerixVar.ItemValue2ItemIndex(tsstr1, GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref tsiI1);
                        if (tsiI1 == 1)
                        {
                            cmbHandshaking.SelectedIndex = tsiI2;//20200122
                        }
                    }
                    //端口握手设置

                    tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210218_11);
                    SetTip1(tssTip);
                    cmdKey.GetVal(paraMode, Command_Key.PARA_character_code_page
                        , ref btEM[0]);
                    // GetCodeTableIndex with an empty first argument and the number second yields
                    // the caption, and setting Text selects the matching item.
                    cmbCodepage.Text = printer.GetCodeTableIndex("", btEM[0].ToString());

                    tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210294_11);
                    SetTip1(tssTip);
                    cmdKey.GetVal(paraMode, Command_Key.PARA_international_character
                        , ref btEM[0]);
                    cmbInternatCharSet.SelectedIndex = btEM[0];

                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type
                        != GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
                    {
                        tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210333_11);
                        SetTip1(tssTip);
                        cmdKey.GetVal(paraMode, Command_Key.PARA_cut_enable
                            , ref btEM[0]);
                        this.checkBox1.Checked = (btEM[0] == 1);

                        // Lid and power-on cut are read only when auto cut is on, mirroring the
                        // write.
                        if (btEM[0] == 1)
                        {
                            tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210165_11);
                            SetTip1(tssTip);
                            cmdKey.GetVal(paraMode, Command_Key.PARA_cover_cut
                                , ref btEM[0]);
                            if (btEM[0] == 1)
                            { this.radioButton1.Checked = true; }
                            else
                            { this.radioButton2.Checked = true; }

                            tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210334_11);
                            SetTip1(tssTip);
                            cmdKey.GetVal(paraMode, Command_Key.PARA_poweron_cut
                                , ref btEM[0]);
                            if (btEM[0] == 1)
                            { this.radioButton4.Checked = true; }
                            else
                            { this.radioButton3.Checked = true; }
                        }
                    }

                    tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210335_11);
                    SetTip1(tssTip);
                    cmdKey.GetVal(paraMode, Command_Key.PARA_auto_line_feed
                        , ref btEM[0]);
                    comboBox7.SelectedIndex = btEM[0];

                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type
                        != GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN
                        && GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",")
                    , GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN) == false)//蜂鸣设置 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
                    {
                        tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210306_11);
                        SetTip1(tssTip);
                        tmpParmv = new byte[4];
                        // Reads four bytes into the array in the same order the write sends them.
                        cmdKey.GetVal(paraMode, Command_Key.PARA_cut_buzzer_enable, ref tmpParmv, (byte)tmpParmv.Length);
                        checkBox2.Checked = (tmpParmv[0] == 1);
                        txtBeepTimes.Text = tmpParmv[1].ToString();
                        txtBeepingTime.Text = tmpParmv[2].ToString();
                        txtTimeForStopBeeping.Text = tmpParmv[3].ToString();
                    }

                    if (M_ToGet_Resolution)
                    {
                    tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210262_13);
                    SetTip1(tssTip);
                    cmdKey.GetVal(paraMode, Command_Key.PARA_dpi
                        , ref btEM[0]);
                    comboBox9.SelectedIndex = btEM[0];
                    }

                    tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210220_11);
                    SetTip1(tssTip);
                    cmdKey.GetVal(paraMode, Command_Key.PARA_usb_interface_select
                        , ref btEM[0]);
                    // The byte is used directly as the USB mode index, matching the write.
                    comboBox10.SelectedIndex = btEM[0];

                    if (!GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN)
                    {
                        tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210130_11);
                        SetTip1(tssTip);
                        cmdKey.GetVal(paraMode, Command_Key.PARA_com_port_select
                            , ref btEM[0]);
                        // Matches by ComboBoxItem.Value, so a stored 1 selects the serial item at
                        // index 0; an unknown value leaves the selection unchanged.
                        for (int i = 0; i < cbxCommPort.Items.Count; i++)
                        {
                            ComboBoxItem cbi = cbxCommPort.Items[i] as ComboBoxItem;
                            if (cbi.Value == btEM[0])
                            {
                                cbxCommPort.SelectedIndex = i; break;
                            }
                        }
                    }

                    if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN) == false)//蜂鸣设置 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
                    {
                        tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210133_11);
                        SetTip1(tssTip);
                        cmdKey.GetVal(paraMode, Command_Key.PARA_buzzer_enable
                            , ref btEM[0]);
                        this.checkBox3.Checked = (btEM[0] == 1);
                    }
                    if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN) == false)//蜂鸣音量控制 不支持机型[在.cs中查找：InitLanguage_SetShow(printer.ModelName);]
                    {
                        tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210310_11);
                        SetTip1(tssTip);
                        cmdKey.GetVal(paraMode, Command_Key.PARA_buzzer_volum
                            , ref btEM[0]);
                        // Undoes the plus one applied on write; a stored 0 gives index -1, which
                        // clears the selection.
                        comboBox4.SelectedIndex = btEM[0] - 1;
                    }

                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0132000001__SavePaperBack_GetAndSet__Type == GlobalConstVar.CV_PmsRes_0132000001__SavePaperBack_GetAndSet__01_RIsY_WIsY
                        && ToDoRead_SavePaperBack)
                    {

                        tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210114_11);
                        SetTip1(tssTip);
                        cmdKey.GetVal(paraMode, Command_Key.PARA_paper_reduce_mode
                            , ref btEM[0]);
                        Dictionary<String, String> mfDict1 = new Dictionary<String, String>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetSavePaperBackInfo(ref mfDict1);
                        tsstr1 = btEM[0].ToString();
                        tsstr3 = GlobalCmnDalnerixVar.DictValue2Caption(tsstr1, mfDict1, ref tsiI3);
                        if (tsiI3 == 1)
                    {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbSavePaperBack, tsstr3);
                        }
                    }

                    if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.TP585LFontSetting))
                    {
                        cmdKey.GetVal(paraMode, Command_Key.PARA_Font_Set
                           , ref btEM[0]);
                        // The font setting is read without a status line and applied as an index.
                        comboBox3.SelectedIndex = btEM[0];
                    }

                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0136000001__FeedAfterPrint_SupportStyle__Type
                        == GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY
                        && ToDoRead_FeedAfterPrint)
                    {
                        tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210122_11);
                        SetTip1(tssTip);
                        cmdKey.GetVal(paraMode
		    				, Command_Key.PARA_feed_after_print
			    			, ref tmpShort);
                        // Integer division turns the device value back into box units, so 20 shows
                        // as 2.
                        txtFeedAfterPrint.Text = (tmpShort / 8).ToString();
                    }

                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0131000001__StartPageprtPosition_SupportStyle__Type
                        == GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY
                        && ToDoRead_StartPageprtPosition)
                    {
                        tssTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210124_11);
                        SetTip1(tssTip);
                        cmdKey.GetVal(paraMode
                            , Command_Key.PARA_position_to_print
                            , ref tmpShort);
                        txtStartPageprtPosition.Text = (tmpShort/8).ToString();
                    }

                    // Completion is reported and OK enabled only when the baud rate read did not
                    // fail.
                    if (tsbGetUUU == false)//20210330
                    {
                        SetTip1(GlobalLangVar.SLang_All_00210099_53);//获取参数完成
                        btnOK.Enabled = true;
                    }
                }
                catch (Exception UUUU)
                {
                    btnOK.Enabled = false;

                    MessageBox.Show(UUUU.Message);
                }
            }
            finally
            {
                if (!openned && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

		/// <summary>
		/// Key filter for the three buzzer boxes: only digits and backspace (character 8) reach the
		/// box.
		/// </summary>
		private void CheckImportNumber(object sender, KeyPressEventArgs e)
		{
			if((e.KeyChar < '0' || e.KeyChar > '9')&&e.KeyChar!=8)
			{
				e.Handled=true;
			}
		}

		/// <summary>
		/// Runs when a buzzer box loses focus. A blank box becomes "0"; otherwise the count is
		/// clamped to 1 through 255 and the beep and pause times to 1 through 64, so "300" in the
		/// count becomes "255" and "0" becomes "1".
		/// </summary>
		private void CheckValue(object sender, System.EventArgs e)
		{
			if(((TextBox)sender).Text.Trim()=="")
			{
				((TextBox)sender).Text="0";					
			}
			else if(sender.Equals(txtBeepTimes))
			{
				if(txtBeepTimes.Text.Trim()=="")
			    {
			       txtBeepTimes.Text="1";
			    }
			    else if(PublicFunction.ParseBoxValue(txtBeepTimes.Text.Trim())>255)
			    {
				   txtBeepTimes.Text="255";
				}
				else if(PublicFunction.ParseBoxValue(txtBeepTimes.Text.Trim())<1)
				{
				  txtBeepTimes.Text="1";
				}
			}
			else if(sender.Equals(txtBeepingTime))
			{
				if(txtBeepingTime.Text.Trim()=="")
			    {
			       txtBeepingTime.Text="1";
			    }
			    else if(PublicFunction.ParseBoxValue(txtBeepingTime.Text.Trim())>64)
			    {
				   txtBeepingTime.Text="64";
				}
				else if(PublicFunction.ParseBoxValue(txtBeepingTime.Text.Trim())<1)
				{
				  txtBeepingTime.Text="1";
				}
			}
			else if(sender.Equals(txtTimeForStopBeeping))
			{
				if(txtTimeForStopBeeping.Text.Trim()=="")
			    {
			       txtTimeForStopBeeping.Text="1";
			    }
			    else if(PublicFunction.ParseBoxValue(txtTimeForStopBeeping.Text.Trim())>64)
			    {
				   txtTimeForStopBeeping.Text="64";
				}
				else if(PublicFunction.ParseBoxValue(txtTimeForStopBeeping.Text.Trim())<1)
				{
				  txtTimeForStopBeeping.Text="1";
				}
			}
		}

        /// <summary>
        /// Lists in one message the features this printer lacks. The port line always comes first
        /// with its supported or unsupported caption, and the cutter, Arabic and Vietnamese lines
        /// follow on new lines when their permissions report no support.
        /// </summary>
        private void btnViewNoteInfo_Click(object sender, EventArgs e)
        {
            string objQudao = "";
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN)
            { objQudao = objQudao + GlobalLangVar.SLang_All_00210130_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00010026_24; }
            else
            { objQudao = objQudao + GlobalLangVar.SLang_All_00210130_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00010026_23; }

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type
                == GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)//6自动切屏指令不支持（没有安装自动切屏机构亦提示此内容）
            { if (objQudao != "") { objQudao += GlobalCmnVar.MyNewLine; } }
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type
                == GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)//6自动切屏指令不支持（没有安装自动切屏机构亦提示此内容）
            { objQudao = objQudao + GlobalLangVar.SLang_All_00210110_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00010023_11 + " (" + GlobalLangVar.SLang_All_00210111_11 + ")"; }

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType
                == GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)//2阿拉伯字符集变形指令不支持
            { if (objQudao != "") { objQudao += GlobalCmnVar.MyNewLine; } }
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType
                == GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)//2阿拉伯字符集变形指令不支持
            { objQudao = objQudao + GlobalLangVar.SLang_All_00210117_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00010023_11; }

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType
                == GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)//3越南文字变形指令不支持
            { if (objQudao != "") { objQudao += GlobalCmnVar.MyNewLine; } }
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType
                == GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)//3越南文字变形指令不支持
            { objQudao = objQudao + GlobalLangVar.SLang_All_00210118_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00010023_11; }

            GlobalCmnVar.ShowDefMsg(objQudao);

        }

        /// <summary>
        /// Writes the status text and repaints the strip at once, because the reads run on the UI
        /// thread and the label would otherwise only update after the whole read.
        /// </summary>
        private void SetTip1(String tmpfTssTip)
        {
            toolStripStatusLabelA.Text = tmpfTssTip;
            statusStripA.Refresh();
        }

        private void SetShow_Part_BeforeGet()
        {
            SetTip1("");
        }
        /// <summary>
        /// Stops the timer first so each Act_DoRead produces exactly one read, then clears the
        /// status and runs the read.
        /// </summary>
        private void tmGet_Tick(object sender, EventArgs e)
        {
            tmGet.Enabled = false;

            SetShow_Part_BeforeGet();

            //界面获取方法
            button1_Click(null, null);
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            Act_DoRead();
        }

        /// <summary>
        /// Disposes the component container, which owns the timer, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, loads their text, sizes and item lists from the form's resources,
        /// builds the tab and group hierarchy and wires the handlers, including the language combo
        /// change to comboBox3_SelectedIndexChanged and the buzzer boxes' key and leave checks.
        /// Controls named in the row lists and layout code must keep these names.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_TP585));
            this.btnOK = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbHandshaking = new System.Windows.Forms.ComboBox();
            this.cmbParitySelecttion = new System.Windows.Forms.ComboBox();
            this.cmbDataLength = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnViewNoteInfo = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.cbxCommPort = new System.Windows.Forms.ComboBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.lblAutoLineFeed = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbPaperWidth = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grpCutPaperPower = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cmbChineseMode = new System.Windows.Forms.ComboBox();
            this.lblChineseMode = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbLanguageModel = new System.Windows.Forms.ComboBox();
            this.lblLanguageModel = new System.Windows.Forms.Label();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtBeepTimes = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtTimeForStopBeeping = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtBeepingTime = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.tabpUserParaComm = new System.Windows.Forms.TabPage();
            this.pnlUserParaComm = new System.Windows.Forms.Panel();
            this.tabpUserParaLangAndCharConfig = new System.Windows.Forms.TabPage();
            this.pnlUserParaLangAndCharConfig = new System.Windows.Forms.Panel();
            this.tabpUserParaCutter = new System.Windows.Forms.TabPage();
            this.pnlUserParaCutter = new System.Windows.Forms.Panel();
            this.tabpUserParaBuzzer = new System.Windows.Forms.TabPage();
            this.pnlUserParaBuzzer = new System.Windows.Forms.Panel();
            this.tabpB = new System.Windows.Forms.TabPage();
            this.pnlB = new System.Windows.Forms.Panel();
            this.txtSupport_FeedAfterPrint = new System.Windows.Forms.TextBox();
            this.txtFeedAfterPrint = new System.Windows.Forms.TextBox();
            this.lblFeedAfterPrint = new System.Windows.Forms.Label();
            this.tabpFactory = new System.Windows.Forms.TabPage();
            this.pnlFactory = new System.Windows.Forms.Panel();
            this.txtSupport_StartPageprtPosition = new System.Windows.Forms.TextBox();
            this.txtStartPageprtPosition = new System.Windows.Forms.TextBox();
            this.lblStartPageprtPosition = new System.Windows.Forms.Label();
            this.txtSupport_SavePaperBack = new System.Windows.Forms.TextBox();
            this.lblSavePaperBack = new System.Windows.Forms.Label();
            this.cmbSavePaperBack = new System.Windows.Forms.ComboBox();
            this.statusStripA = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelA = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmGet = new System.Windows.Forms.Timer(this.components);
            this.btnGet = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabpUserParaA_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaA_2 = new System.Windows.Forms.Panel();
            this.chkSetSwitchOfAll = new System.Windows.Forms.CheckBox();
            this.chkGetSwitchOfAll = new System.Windows.Forms.CheckBox();
            this.tabpUserParaB_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaB_2 = new System.Windows.Forms.Panel();
            this.tabpUserParaC_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaC_2 = new System.Windows.Forms.Panel();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpCutPaperPower.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.tabpUserParaComm.SuspendLayout();
            this.pnlUserParaComm.SuspendLayout();
            this.tabpUserParaLangAndCharConfig.SuspendLayout();
            this.pnlUserParaLangAndCharConfig.SuspendLayout();
            this.tabpUserParaCutter.SuspendLayout();
            this.pnlUserParaCutter.SuspendLayout();
            this.tabpUserParaBuzzer.SuspendLayout();
            this.pnlUserParaBuzzer.SuspendLayout();
            this.tabpB.SuspendLayout();
            this.pnlB.SuspendLayout();
            this.tabpFactory.SuspendLayout();
            this.pnlFactory.SuspendLayout();
            this.statusStripA.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabpUserParaA_2.SuspendLayout();
            this.pnlUserParaA_2.SuspendLayout();
            this.tabpUserParaB_2.SuspendLayout();
            this.tabpUserParaC_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.comboBox6);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.cmbHandshaking);
            this.groupBox5.Controls.Add(this.cmbParitySelecttion);
            this.groupBox5.Controls.Add(this.cmbDataLength);
            this.groupBox5.Controls.Add(this.cmbBaudRate);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label11);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            resources.GetString("comboBox6.Items"),
            resources.GetString("comboBox6.Items1"),
            resources.GetString("comboBox6.Items2"),
            resources.GetString("comboBox6.Items3")});
            resources.ApplyResources(this.comboBox6, "comboBox6");
            this.comboBox6.Name = "comboBox6";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // cmbHandshaking
            // 
            this.cmbHandshaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHandshaking.FormattingEnabled = true;
            this.cmbHandshaking.Items.AddRange(new object[] {
            resources.GetString("cmbHandshaking.Items"),
            resources.GetString("cmbHandshaking.Items1")});
            resources.ApplyResources(this.cmbHandshaking, "cmbHandshaking");
            this.cmbHandshaking.Name = "cmbHandshaking";
            // 
            // cmbParitySelecttion
            // 
            this.cmbParitySelecttion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParitySelecttion.FormattingEnabled = true;
            this.cmbParitySelecttion.Items.AddRange(new object[] {
            resources.GetString("cmbParitySelecttion.Items"),
            resources.GetString("cmbParitySelecttion.Items1"),
            resources.GetString("cmbParitySelecttion.Items2")});
            resources.ApplyResources(this.cmbParitySelecttion, "cmbParitySelecttion");
            this.cmbParitySelecttion.Name = "cmbParitySelecttion";
            // 
            // cmbDataLength
            // 
            this.cmbDataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataLength.FormattingEnabled = true;
            this.cmbDataLength.Items.AddRange(new object[] {
            resources.GetString("cmbDataLength.Items"),
            resources.GetString("cmbDataLength.Items1")});
            resources.ApplyResources(this.cmbDataLength, "cmbDataLength");
            this.cmbDataLength.Name = "cmbDataLength";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            resources.GetString("cmbBaudRate.Items"),
            resources.GetString("cmbBaudRate.Items1"),
            resources.GetString("cmbBaudRate.Items2"),
            resources.GetString("cmbBaudRate.Items3"),
            resources.GetString("cmbBaudRate.Items4"),
            resources.GetString("cmbBaudRate.Items5"),
            resources.GetString("cmbBaudRate.Items6")});
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.Name = "cmbBaudRate";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnViewNoteInfo);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.cbxCommPort);
            this.groupBox6.Controls.Add(this.comboBox10);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.comboBox9);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.comboBox7);
            this.groupBox6.Controls.Add(this.lblAutoLineFeed);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.cmbPaperWidth);
            this.groupBox6.Controls.Add(this.comboBox1);
            this.groupBox6.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // btnViewNoteInfo
            // 
            resources.ApplyResources(this.btnViewNoteInfo, "btnViewNoteInfo");
            this.btnViewNoteInfo.Name = "btnViewNoteInfo";
            this.btnViewNoteInfo.UseVisualStyleBackColor = true;
            this.btnViewNoteInfo.Click += new System.EventHandler(this.btnViewNoteInfo_Click);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // cbxCommPort
            // 
            this.cbxCommPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCommPort.FormattingEnabled = true;
            this.cbxCommPort.Items.AddRange(new object[] {
            resources.GetString("cbxCommPort.Items"),
            resources.GetString("cbxCommPort.Items1")});
            resources.ApplyResources(this.cbxCommPort, "cbxCommPort");
            this.cbxCommPort.Name = "cbxCommPort";
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Items.AddRange(new object[] {
            resources.GetString("comboBox10.Items"),
            resources.GetString("comboBox10.Items1")});
            resources.ApplyResources(this.comboBox10, "comboBox10");
            this.comboBox10.Name = "comboBox10";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            resources.GetString("comboBox9.Items"),
            resources.GetString("comboBox9.Items1")});
            resources.ApplyResources(this.comboBox9, "comboBox9");
            this.comboBox9.Name = "comboBox9";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            resources.GetString("comboBox7.Items"),
            resources.GetString("comboBox7.Items1")});
            resources.ApplyResources(this.comboBox7, "comboBox7");
            this.comboBox7.Name = "comboBox7";
            // 
            // lblAutoLineFeed
            // 
            resources.ApplyResources(this.lblAutoLineFeed, "lblAutoLineFeed");
            this.lblAutoLineFeed.Name = "lblAutoLineFeed";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // cmbPaperWidth
            // 
            this.cmbPaperWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperWidth.FormattingEnabled = true;
            this.cmbPaperWidth.Items.AddRange(new object[] {
            resources.GetString("cmbPaperWidth.Items"),
            resources.GetString("cmbPaperWidth.Items1"),
            resources.GetString("cmbPaperWidth.Items2"),
            resources.GetString("cmbPaperWidth.Items3"),
            resources.GetString("cmbPaperWidth.Items4")});
            resources.ApplyResources(this.cmbPaperWidth, "cmbPaperWidth");
            this.cmbPaperWidth.Name = "cmbPaperWidth";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grpCutPaperPower);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.checkBox1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // grpCutPaperPower
            // 
            this.grpCutPaperPower.Controls.Add(this.radioButton3);
            this.grpCutPaperPower.Controls.Add(this.radioButton4);
            resources.ApplyResources(this.grpCutPaperPower, "grpCutPaperPower");
            this.grpCutPaperPower.Name = "grpCutPaperPower";
            this.grpCutPaperPower.TabStop = false;
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.radioButton1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.comboBox3);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.cmbChineseMode);
            this.groupBox7.Controls.Add(this.lblChineseMode);
            this.groupBox7.Controls.Add(this.comboBox11);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.comboBox2);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.cmbLanguageModel);
            this.groupBox7.Controls.Add(this.lblLanguageModel);
            this.groupBox7.Controls.Add(this.cmbCodepage);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.cmbInternatCharSet);
            this.groupBox7.Controls.Add(this.label7);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // cmbChineseMode
            // 
            this.cmbChineseMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChineseMode.FormattingEnabled = true;
            this.cmbChineseMode.Items.AddRange(new object[] {
            resources.GetString("cmbChineseMode.Items"),
            resources.GetString("cmbChineseMode.Items1"),
            resources.GetString("cmbChineseMode.Items2")});
            resources.ApplyResources(this.cmbChineseMode, "cmbChineseMode");
            this.cmbChineseMode.Name = "cmbChineseMode";
            // 
            // lblChineseMode
            // 
            resources.ApplyResources(this.lblChineseMode, "lblChineseMode");
            this.lblChineseMode.Name = "lblChineseMode";
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Items.AddRange(new object[] {
            resources.GetString("comboBox11.Items"),
            resources.GetString("comboBox11.Items1"),
            resources.GetString("comboBox11.Items2")});
            resources.ApplyResources(this.comboBox11, "comboBox11");
            this.comboBox11.Name = "comboBox11";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1"),
            resources.GetString("comboBox2.Items2"),
            resources.GetString("comboBox2.Items3")});
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.Name = "comboBox2";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmbLanguageModel
            // 
            this.cmbLanguageModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguageModel.FormattingEnabled = true;
            this.cmbLanguageModel.Items.AddRange(new object[] {
            resources.GetString("cmbLanguageModel.Items"),
            resources.GetString("cmbLanguageModel.Items1")});
            resources.ApplyResources(this.cmbLanguageModel, "cmbLanguageModel");
            this.cmbLanguageModel.Name = "cmbLanguageModel";
            this.cmbLanguageModel.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // lblLanguageModel
            // 
            resources.ApplyResources(this.lblLanguageModel, "lblLanguageModel");
            this.lblLanguageModel.Name = "lblLanguageModel";
            // 
            // cmbCodepage
            // 
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Items.AddRange(new object[] {
            resources.GetString("cmbCodepage.Items"),
            resources.GetString("cmbCodepage.Items1"),
            resources.GetString("cmbCodepage.Items2"),
            resources.GetString("cmbCodepage.Items3"),
            resources.GetString("cmbCodepage.Items4"),
            resources.GetString("cmbCodepage.Items5"),
            resources.GetString("cmbCodepage.Items6"),
            resources.GetString("cmbCodepage.Items7"),
            resources.GetString("cmbCodepage.Items8"),
            resources.GetString("cmbCodepage.Items9"),
            resources.GetString("cmbCodepage.Items10"),
            resources.GetString("cmbCodepage.Items11"),
            resources.GetString("cmbCodepage.Items12"),
            resources.GetString("cmbCodepage.Items13"),
            resources.GetString("cmbCodepage.Items14"),
            resources.GetString("cmbCodepage.Items15"),
            resources.GetString("cmbCodepage.Items16"),
            resources.GetString("cmbCodepage.Items17"),
            resources.GetString("cmbCodepage.Items18"),
            resources.GetString("cmbCodepage.Items19"),
            resources.GetString("cmbCodepage.Items20"),
            resources.GetString("cmbCodepage.Items21"),
            resources.GetString("cmbCodepage.Items22"),
            resources.GetString("cmbCodepage.Items23"),
            resources.GetString("cmbCodepage.Items24"),
            resources.GetString("cmbCodepage.Items25"),
            resources.GetString("cmbCodepage.Items26"),
            resources.GetString("cmbCodepage.Items27"),
            resources.GetString("cmbCodepage.Items28"),
            resources.GetString("cmbCodepage.Items29"),
            resources.GetString("cmbCodepage.Items30"),
            resources.GetString("cmbCodepage.Items31"),
            resources.GetString("cmbCodepage.Items32"),
            resources.GetString("cmbCodepage.Items33"),
            resources.GetString("cmbCodepage.Items34"),
            resources.GetString("cmbCodepage.Items35"),
            resources.GetString("cmbCodepage.Items36"),
            resources.GetString("cmbCodepage.Items37"),
            resources.GetString("cmbCodepage.Items38"),
            resources.GetString("cmbCodepage.Items39"),
            resources.GetString("cmbCodepage.Items40"),
            resources.GetString("cmbCodepage.Items41"),
            resources.GetString("cmbCodepage.Items42"),
            resources.GetString("cmbCodepage.Items43"),
            resources.GetString("cmbCodepage.Items44"),
            resources.GetString("cmbCodepage.Items45"),
            resources.GetString("cmbCodepage.Items46"),
            resources.GetString("cmbCodepage.Items47")});
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cmbInternatCharSet
            // 
            this.cmbInternatCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInternatCharSet.FormattingEnabled = true;
            this.cmbInternatCharSet.Items.AddRange(new object[] {
            resources.GetString("cmbInternatCharSet.Items"),
            resources.GetString("cmbInternatCharSet.Items1"),
            resources.GetString("cmbInternatCharSet.Items2"),
            resources.GetString("cmbInternatCharSet.Items3"),
            resources.GetString("cmbInternatCharSet.Items4"),
            resources.GetString("cmbInternatCharSet.Items5"),
            resources.GetString("cmbInternatCharSet.Items6"),
            resources.GetString("cmbInternatCharSet.Items7"),
            resources.GetString("cmbInternatCharSet.Items8"),
            resources.GetString("cmbInternatCharSet.Items9"),
            resources.GetString("cmbInternatCharSet.Items10"),
            resources.GetString("cmbInternatCharSet.Items11"),
            resources.GetString("cmbInternatCharSet.Items12"),
            resources.GetString("cmbInternatCharSet.Items13"),
            resources.GetString("cmbInternatCharSet.Items14"),
            resources.GetString("cmbInternatCharSet.Items15")});
            resources.ApplyResources(this.cmbInternatCharSet, "cmbInternatCharSet");
            this.cmbInternatCharSet.Name = "cmbInternatCharSet";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.label15);
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.Controls.Add(this.txtBeepTimes);
            this.groupBox9.Controls.Add(this.label21);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.txtTimeForStopBeeping);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.txtBeepingTime);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.checkBox2);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // txtBeepTimes
            // 
            resources.ApplyResources(this.txtBeepTimes, "txtBeepTimes");
            this.txtBeepTimes.Name = "txtBeepTimes";
            this.txtBeepTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtBeepTimes.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // txtTimeForStopBeeping
            // 
            resources.ApplyResources(this.txtTimeForStopBeeping, "txtTimeForStopBeeping");
            this.txtTimeForStopBeeping.Name = "txtTimeForStopBeeping";
            this.txtTimeForStopBeeping.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtTimeForStopBeeping.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // txtBeepingTime
            // 
            resources.ApplyResources(this.txtBeepingTime, "txtBeepingTime");
            this.txtBeepingTime.Name = "txtBeepingTime";
            this.txtBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtBeepingTime.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.comboBox4);
            this.groupBox12.Controls.Add(this.label4);
            this.groupBox12.Controls.Add(this.checkBox3);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            resources.GetString("comboBox4.Items"),
            resources.GetString("comboBox4.Items1"),
            resources.GetString("comboBox4.Items2"),
            resources.GetString("comboBox4.Items3")});
            resources.ApplyResources(this.comboBox4, "comboBox4");
            this.comboBox4.Name = "comboBox4";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Controls.Add(this.tabpUserParaComm);
            this.tabcA.Controls.Add(this.tabpUserParaLangAndCharConfig);
            this.tabcA.Controls.Add(this.tabpUserParaCutter);
            this.tabcA.Controls.Add(this.tabpUserParaBuzzer);
            this.tabcA.Controls.Add(this.tabpB);
            this.tabcA.Controls.Add(this.tabpFactory);
            resources.ApplyResources(this.tabcA, "tabcA");
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            resources.ApplyResources(this.tabpUserParaA, "tabpUserParaA");
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA
            // 
            this.pnlUserParaA.Controls.Add(this.groupBox6);
            resources.ApplyResources(this.pnlUserParaA, "pnlUserParaA");
            this.pnlUserParaA.Name = "pnlUserParaA";
            // 
            // tabpUserParaComm
            // 
            this.tabpUserParaComm.Controls.Add(this.pnlUserParaComm);
            resources.ApplyResources(this.tabpUserParaComm, "tabpUserParaComm");
            this.tabpUserParaComm.Name = "tabpUserParaComm";
            this.tabpUserParaComm.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaComm
            // 
            this.pnlUserParaComm.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.pnlUserParaComm, "pnlUserParaComm");
            this.pnlUserParaComm.Name = "pnlUserParaComm";
            // 
            // tabpUserParaLangAndCharConfig
            // 
            this.tabpUserParaLangAndCharConfig.Controls.Add(this.pnlUserParaLangAndCharConfig);
            resources.ApplyResources(this.tabpUserParaLangAndCharConfig, "tabpUserParaLangAndCharConfig");
            this.tabpUserParaLangAndCharConfig.Name = "tabpUserParaLangAndCharConfig";
            this.tabpUserParaLangAndCharConfig.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaLangAndCharConfig
            // 
            this.pnlUserParaLangAndCharConfig.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.pnlUserParaLangAndCharConfig, "pnlUserParaLangAndCharConfig");
            this.pnlUserParaLangAndCharConfig.Name = "pnlUserParaLangAndCharConfig";
            // 
            // tabpUserParaCutter
            // 
            this.tabpUserParaCutter.Controls.Add(this.pnlUserParaCutter);
            resources.ApplyResources(this.tabpUserParaCutter, "tabpUserParaCutter");
            this.tabpUserParaCutter.Name = "tabpUserParaCutter";
            this.tabpUserParaCutter.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaCutter
            // 
            this.pnlUserParaCutter.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.pnlUserParaCutter, "pnlUserParaCutter");
            this.pnlUserParaCutter.Name = "pnlUserParaCutter";
            // 
            // tabpUserParaBuzzer
            // 
            this.tabpUserParaBuzzer.Controls.Add(this.pnlUserParaBuzzer);
            resources.ApplyResources(this.tabpUserParaBuzzer, "tabpUserParaBuzzer");
            this.tabpUserParaBuzzer.Name = "tabpUserParaBuzzer";
            this.tabpUserParaBuzzer.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaBuzzer
            // 
            this.pnlUserParaBuzzer.Controls.Add(this.groupBox12);
            this.pnlUserParaBuzzer.Controls.Add(this.groupBox9);
            resources.ApplyResources(this.pnlUserParaBuzzer, "pnlUserParaBuzzer");
            this.pnlUserParaBuzzer.Name = "pnlUserParaBuzzer";
            // 
            // tabpB
            // 
            this.tabpB.Controls.Add(this.pnlB);
            resources.ApplyResources(this.tabpB, "tabpB");
            this.tabpB.Name = "tabpB";
            this.tabpB.UseVisualStyleBackColor = true;
            // 
            // pnlB
            // 
            this.pnlB.Controls.Add(this.txtSupport_FeedAfterPrint);
            this.pnlB.Controls.Add(this.txtFeedAfterPrint);
            this.pnlB.Controls.Add(this.lblFeedAfterPrint);
            resources.ApplyResources(this.pnlB, "pnlB");
            this.pnlB.Name = "pnlB";
            // 
            // txtSupport_FeedAfterPrint
            // 
            this.txtSupport_FeedAfterPrint.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_FeedAfterPrint.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.txtSupport_FeedAfterPrint, "txtSupport_FeedAfterPrint");
            this.txtSupport_FeedAfterPrint.Name = "txtSupport_FeedAfterPrint";
            this.txtSupport_FeedAfterPrint.ReadOnly = true;
            // 
            // txtFeedAfterPrint
            // 
            resources.ApplyResources(this.txtFeedAfterPrint, "txtFeedAfterPrint");
            this.txtFeedAfterPrint.Name = "txtFeedAfterPrint";
            // 
            // lblFeedAfterPrint
            // 
            resources.ApplyResources(this.lblFeedAfterPrint, "lblFeedAfterPrint");
            this.lblFeedAfterPrint.Name = "lblFeedAfterPrint";
            // 
            // tabpFactory
            // 
            this.tabpFactory.Controls.Add(this.pnlFactory);
            resources.ApplyResources(this.tabpFactory, "tabpFactory");
            this.tabpFactory.Name = "tabpFactory";
            this.tabpFactory.UseVisualStyleBackColor = true;
            // 
            // pnlFactory
            // 
            this.pnlFactory.Controls.Add(this.txtSupport_StartPageprtPosition);
            this.pnlFactory.Controls.Add(this.txtStartPageprtPosition);
            this.pnlFactory.Controls.Add(this.lblStartPageprtPosition);
            this.pnlFactory.Controls.Add(this.txtSupport_SavePaperBack);
            this.pnlFactory.Controls.Add(this.lblSavePaperBack);
            this.pnlFactory.Controls.Add(this.cmbSavePaperBack);
            resources.ApplyResources(this.pnlFactory, "pnlFactory");
            this.pnlFactory.Name = "pnlFactory";
            // 
            // txtSupport_StartPageprtPosition
            // 
            this.txtSupport_StartPageprtPosition.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_StartPageprtPosition.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.txtSupport_StartPageprtPosition, "txtSupport_StartPageprtPosition");
            this.txtSupport_StartPageprtPosition.Name = "txtSupport_StartPageprtPosition";
            this.txtSupport_StartPageprtPosition.ReadOnly = true;
            // 
            // txtStartPageprtPosition
            // 
            resources.ApplyResources(this.txtStartPageprtPosition, "txtStartPageprtPosition");
            this.txtStartPageprtPosition.Name = "txtStartPageprtPosition";
            // 
            // lblStartPageprtPosition
            // 
            resources.ApplyResources(this.lblStartPageprtPosition, "lblStartPageprtPosition");
            this.lblStartPageprtPosition.Name = "lblStartPageprtPosition";
            // 
            // txtSupport_SavePaperBack
            // 
            this.txtSupport_SavePaperBack.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_SavePaperBack.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.txtSupport_SavePaperBack, "txtSupport_SavePaperBack");
            this.txtSupport_SavePaperBack.Name = "txtSupport_SavePaperBack";
            this.txtSupport_SavePaperBack.ReadOnly = true;
            // 
            // lblSavePaperBack
            // 
            resources.ApplyResources(this.lblSavePaperBack, "lblSavePaperBack");
            this.lblSavePaperBack.Name = "lblSavePaperBack";
            // 
            // cmbSavePaperBack
            // 
            this.cmbSavePaperBack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSavePaperBack.FormattingEnabled = true;
            this.cmbSavePaperBack.Items.AddRange(new object[] {
            resources.GetString("cmbSavePaperBack.Items"),
            resources.GetString("cmbSavePaperBack.Items1"),
            resources.GetString("cmbSavePaperBack.Items2"),
            resources.GetString("cmbSavePaperBack.Items3"),
            resources.GetString("cmbSavePaperBack.Items4"),
            resources.GetString("cmbSavePaperBack.Items5"),
            resources.GetString("cmbSavePaperBack.Items6")});
            resources.ApplyResources(this.cmbSavePaperBack, "cmbSavePaperBack");
            this.cmbSavePaperBack.Name = "cmbSavePaperBack";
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
            // tmGet
            // 
            this.tmGet.Tick += new System.EventHandler(this.tmGet_Tick);
            // 
            // btnGet
            // 
            resources.ApplyResources(this.btnGet, "btnGet");
            this.btnGet.Name = "btnGet";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabpUserParaA_2);
            this.tabControl1.Controls.Add(this.tabpUserParaB_2);
            this.tabControl1.Controls.Add(this.tabpUserParaC_2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabpUserParaA_2
            // 
            this.tabpUserParaA_2.Controls.Add(this.pnlUserParaA_2);
            resources.ApplyResources(this.tabpUserParaA_2, "tabpUserParaA_2");
            this.tabpUserParaA_2.Name = "tabpUserParaA_2";
            this.tabpUserParaA_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA_2
            // 
            this.pnlUserParaA_2.Controls.Add(this.chkSetSwitchOfAll);
            this.pnlUserParaA_2.Controls.Add(this.chkGetSwitchOfAll);
            this.pnlUserParaA_2.Controls.Add(this.button2);
            resources.ApplyResources(this.pnlUserParaA_2, "pnlUserParaA_2");
            this.pnlUserParaA_2.Name = "pnlUserParaA_2";
            // 
            // chkSetSwitchOfAll
            // 
            resources.ApplyResources(this.chkSetSwitchOfAll, "chkSetSwitchOfAll");
            this.chkSetSwitchOfAll.Checked = true;
            this.chkSetSwitchOfAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSetSwitchOfAll.Name = "chkSetSwitchOfAll";
            this.chkSetSwitchOfAll.UseVisualStyleBackColor = true;
            // 
            // chkGetSwitchOfAll
            // 
            resources.ApplyResources(this.chkGetSwitchOfAll, "chkGetSwitchOfAll");
            this.chkGetSwitchOfAll.Checked = true;
            this.chkGetSwitchOfAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGetSwitchOfAll.Name = "chkGetSwitchOfAll";
            this.chkGetSwitchOfAll.UseVisualStyleBackColor = true;
            // 
            // tabpUserParaB_2
            // 
            this.tabpUserParaB_2.Controls.Add(this.pnlUserParaB_2);
            resources.ApplyResources(this.tabpUserParaB_2, "tabpUserParaB_2");
            this.tabpUserParaB_2.Name = "tabpUserParaB_2";
            this.tabpUserParaB_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaB_2
            // 
            resources.ApplyResources(this.pnlUserParaB_2, "pnlUserParaB_2");
            this.pnlUserParaB_2.Name = "pnlUserParaB_2";
            // 
            // tabpUserParaC_2
            // 
            this.tabpUserParaC_2.Controls.Add(this.pnlUserParaC_2);
            resources.ApplyResources(this.tabpUserParaC_2, "tabpUserParaC_2");
            this.tabpUserParaC_2.Name = "tabpUserParaC_2";
            this.tabpUserParaC_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaC_2
            // 
            resources.ApplyResources(this.pnlUserParaC_2, "pnlUserParaC_2");
            this.pnlUserParaC_2.Name = "pnlUserParaC_2";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            resources.GetString("comboBox3.Items"),
            resources.GetString("comboBox3.Items1")});
            resources.ApplyResources(this.comboBox3, "comboBox3");
            this.comboBox3.Name = "comboBox3";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // FormSetting_TP585
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.statusStripA);
            this.Controls.Add(this.tabcA);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_TP585";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormSetting_TP585_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpCutPaperPower.ResumeLayout(false);
            this.grpCutPaperPower.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabcA.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.tabpUserParaComm.ResumeLayout(false);
            this.pnlUserParaComm.ResumeLayout(false);
            this.tabpUserParaLangAndCharConfig.ResumeLayout(false);
            this.pnlUserParaLangAndCharConfig.ResumeLayout(false);
            this.tabpUserParaCutter.ResumeLayout(false);
            this.pnlUserParaCutter.ResumeLayout(false);
            this.tabpUserParaBuzzer.ResumeLayout(false);
            this.pnlUserParaBuzzer.ResumeLayout(false);
            this.tabpB.ResumeLayout(false);
            this.pnlB.ResumeLayout(false);
            this.pnlB.PerformLayout();
            this.tabpFactory.ResumeLayout(false);
            this.pnlFactory.ResumeLayout(false);
            this.pnlFactory.PerformLayout();
            this.statusStripA.ResumeLayout(false);
            this.statusStripA.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabpUserParaA_2.ResumeLayout(false);
            this.pnlUserParaA_2.ResumeLayout(false);
            this.pnlUserParaA_2.PerformLayout();
            this.tabpUserParaB_2.ResumeLayout(false);
            this.tabpUserParaC_2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }    
}
