/*
 * Reads a printer's configuration into a tabbed settings form and writes the edited values back to
 * the device. On Load, Init1 picks the kdw8l argument that every read and write passes,
 * InitLanguage sets captions and fills the choice lists from per-setting dictionaries, and
 * ReadSettings opens the port if needed and shows each value read through P_Key. btnWrite_Click
 * validates the Bluetooth name and password, then sends each field back in the same order as the
 * read. Whether it unlocks first, checks each write's response or saves the parameter zone depends
 * on the printer's model name. The dictionaries map stored values to captions and are used by both
 * reading and writing, so they are filled before ReadSettings runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;
using BRITETO;
using System.Collections.Generic;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_Mobile_IntKey_FT800 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Port connection given by the caller; the form opens it only when it is closed on entry
        /// and closes it again afterwards.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;
        /// <summary>
        /// Built in the constructor from printer, so printer must be assigned before it.
        /// </summary>
        private Printer.Command_Key P_Key;
        /// <summary>
        /// Only initialized here; when true, both ReadSettings and btnWrite_Click talk to the
        /// device.
        /// </summary>
        private bool IsKey = true;

        #region

        /// <summary>
        /// First argument of every GetVal and SetVal call; Init1 sets it to 0 when
        /// GlobalConst.IsFactory is true and to 1 otherwise, and btnWrite_Click sends the unlock
        /// command only when it is 0.
        /// </summary>
        private byte kdw8l = 1;

        /// <summary>
        /// Must run before ReadSettings and any write, because both pass kdw8l.
        /// </summary>
        private void Init1()
        {
            kdw8l = (byte)((Printer.GlobalConst.IsFactory ? 0 : 1));
            // Hides the tab that holds cmbPaperMode; InitLanguage still fills that combo.
            Printer.GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, false);
        }

        #endregion

        /// <summary>
        /// Sets every caption from the language table and fills the combo boxes; the dictionaries
        /// it fills are what ReadSettings and btnWrite_Click use to convert between device values
        /// and captions.
        /// </summary>
        public void InitLanguage()
        {
            // Holds each template after its "{0}" placeholder has been replaced.
            string s = "";

            this.Text = Printer.GlobalLangVar.SLang_All_00210091_11;

            this.tabpUserParaA.Text = Printer.GlobalLangVar.SLang_All_00210091_11;
            this.tabpUserParaB.Text = Printer.GlobalLangVar.SLang_All_00210091_11;
            this.tabpUserParaBt.Text = Printer.GlobalLangVar.SLang_All_00210091_11;

            this.txtlbl_BtName.Text = Printer.GlobalLangVar.SLang_Pos_00010031_11;
            // 32 is the same length passed to GetVal and SetVal for the Bluetooth name.
            s = Printer.GlobalCmnVar.StringFullReplace(Printer.GlobalLangVar.SLang_All_00210009_11, "{0}", "32");
            this.txtSupport_BtName.Text = s;
            this.txtlbl_BtPassword.Text = Printer.GlobalLangVar.SLang_Pos_00010032_11;
            // 4 matches the password length that btnWrite_Click requires and the length passed to
            // GetVal and SetVal.
            s = Printer.GlobalCmnVar.StringFullReplace(Printer.GlobalLangVar.SLang_Pos_00010033_11, "{0}", "4");
            this.lblTipBtPassword.Text = s;
            this.chkBtImportPassword.Text = Printer.GlobalLangVar.SLang_Pos_00010034_11 + Printer.GlobalLangVar.SLang_All_00010002_11;

            this.txtlbl_PowerDown.Text = Printer.GlobalLangVar.SLang_All_00210119_11;
            // These ranges match the clamping in CheckValue: 5 to 360 for power-down here and 1 to
            // 360 for standby below.
            this.txtSupport_PowerDown.Text = "(5-360) " + Printer.GlobalLangVar.SLang_All_00210120_13;
            this.txtlbl_StandBy.Text = Printer.GlobalLangVar.SLang_All_00210132_11;
            this.txtSupport_StandBy.Text = "(1-360) " + Printer.GlobalLangVar.SLang_All_00210120_13;

            this.txtlbl_PrintDensity.Text = Printer.GlobalLangVar.SLang_All_00210095_11 + Printer.GlobalLangVar.SLang_All_00010002_11;
            cmbPrintDensity.Items.Clear();
            // Items are "1", "2", "3" in that order, so a device value v maps to index v - 1 and
            // back with + 1; for example, value 2 selects the second item.
            for (int i = 1; i <= 3; i++)
            {
                cmbPrintDensity.Items.Add(i.ToString());
            }
            this.txtlbl_PaperMode.Text = Printer.GlobalLangVar.SLang_Pos_00010069_11;									//打印机Mode值域
            // Fills M_DictPaperMode by reference, then loads the combo items from it; the other
            // settings below follow the same fill-then-load pair.
            Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPaperModeInfo(ref M_DictPaperMode);
            Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPaperMode, cmbPaperMode);  //打印机Mode值域

            this.txtlbl_PaperWidth.Text = Printer.GlobalLangVar.SLang_All_00210166_11;
            Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPaperWidthInfo(ref M_DictPaperWidth);
            Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPaperWidth, cmbPaperWidth);
            this.txtlbl_BuzzerEnable.Text = Printer.GlobalLangVar.SLang_All_00210133_11 + Printer.GlobalLangVar.SLang_All_00010002_11;
            Printer.GlobalCmnDalnerixVar.CurrBriteto.GetBuzzerEnableInfo(ref M_DictBuzzerEnable);
            Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictBuzzerEnable, cmbBuzzerEnable);
            this.txtlbl_CutEnable.Text = Printer.GlobalLangVar.SLang_All_00210134_11 + Printer.GlobalLangVar.SLang_All_00010002_11;
            Printer.GlobalCmnDalnerixVar.CurrBriteto.GetCutEnableInfo(ref M_DictCutEnable);
            Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictCutEnable, cmbCutEnable);
            this.txtlbl_CoverCut.Text = Printer.GlobalLangVar.SLang_All_00210165_11 + Printer.GlobalLangVar.SLang_All_00010002_11;
            Printer.GlobalCmnDalnerixVar.CurrBriteto.GetCoverCutInfo(ref M_DictCoverCut);
            Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictCoverCut, cmbCoverCut);
            this.txtlbl_ActAfterCoverInEnable.Text = Printer.GlobalLangVar.SLang_All_00210137_11 + Printer.GlobalLangVar.SLang_All_00010002_11;
            Printer.GlobalCmnDalnerixVar.CurrBriteto.GetActAfterCoverInEnableInfo(ref M_DictActAfterCoverInEnable);
            Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictActAfterCoverInEnable, cmbActAfterCoverInEnable);

            this.btnWrite.Text = Printer.GlobalLangVar.SLang_Pos_00010024_11;
            this.btnClose.Text = Printer.GlobalLangVar.SLang_All_00210026_11;
        }
        /// <summary>
        /// Gate the paper-mode read in ReadSettings and the paper-mode write in btnWrite_Click.
        /// </summary>
        private bool ToGet_PaperMode;
        private bool ToSet_PaperMode;
        private bool M_PaperSensorOrPaperDetectEnable_SupportStyle__01_IsY;

        /// <summary>
        /// Each dictionary maps a stored value to its caption for one combo box, and is looked up
        /// in both directions when reading and writing.
        /// </summary>
        private Dictionary<string, string> M_DictPaperMode = new Dictionary<string, string>();          //打印机Mode值域
        private Dictionary<string, string> M_DictPaperWidth = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictBuzzerEnable = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictCutEnable = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictActAfterCoverInEnable = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictCoverCut = new Dictionary<string, string>();

        /// <summary>
        /// InitializeComponent must run first so that the controls exist before Load handlers touch
        /// them.
        /// </summary>
        public FormSetting_Mobile_IntKey_FT800(BRITETO.Printer.BasePrinter print)
        {
            InitializeComponent();
            printer = print;

            P_Key = new Printer.Command_Key(printer);
        }

        /// <summary>
        /// The order matters: Init1 sets kdw8l, InitLanguage fills the dictionaries, and
        /// ReadSettings uses both.
        /// </summary>
        private void FormSetting_Mobile_IntKey_FT800_Load(object sender, System.EventArgs e)
        {
            Init1();
            InitLanguage();
            ReadSettings();
        }

        /// <summary>
        /// Queries each setting through P_Key and shows it. An exception stops the remaining reads,
        /// but values already shown stay in their controls.
        /// </summary>
        private void ReadSettings()
        {
            if (IsKey)
            {
                Byte BV = 0;
                // Remembers whether the port was already open, so that finally closes only a port
                // this method opened.
                bool OnLine = printer.IsPortOpen;

                try
                {
                    if (!OnLine)
                        printer.OpenPort();
                    #region
                    Int32 IV = 0;
                    Byte[] BVs = new byte[256];

                    Int16 I16V = 0;
                    int errorcode = 0;
                    //用于增加打印机Mode值域
                    String SPaperMode_V;
                    String SPaperMode_T;

                    String SPrintWidth_V;
                    String SPrintWidth_T;

                    String SBuzzerEnable_V;
                    String SBuzzerEnable_T;

                    String SCutEnable_V;
                    String SCutEnable_T;

                    String SCoverCut_V;
                    String SCoverCut_T;

                    String SActAfterCoverInEnable_V;
                    String SActAfterCoverInEnable_T;

                    // Reads once, then keeps reading 256-byte blocks into a fresh zeroed buffer
                    // until a block's last byte is 0. This happens before the GetVal queries
                    // start.
                    printer.ReadDataS(ref BVs, 0, 256);
                    do
                    {
                        BVs = new byte[256];
                        printer.ReadDataS(ref BVs, 0, 256);
                    } while (BVs[255] != 0);

                    // Name and password are read as strings of 32 and 4 bytes, the same lengths
                    // used when writing them.
                    this.txtBtName.Text = P_Key.GetVal(kdw8l, Printer.Command_Key.PARA_bt_name, (Byte)32);
                    this.txtBtPassword.Text = P_Key.GetVal(kdw8l, Printer.Command_Key.PARA_bt_pwd, (Byte)4);
                    P_Key.GetVal(kdw8l, Printer.Command_Key.PARA_bt_need_pwd, ref BV);
                    // A stored 0 means the box is checked; btnWrite_Click writes the inverse
                    // mapping.
                    this.chkBtImportPassword.Checked = (BV == 0 ? true : false);
                    P_Key.GetVal(kdw8l, Printer.Command_Key.PARA_print_density, ref BV);
                    // Stored 1 to 3 select index 0 to 2. A stored 0 gives -1, which clears the
                    // selection. A value above 3 is out of range and throws, which the catch below
                    // reports.
                    this.cmbPrintDensity.SelectedIndex = BV - 1;
                    // IV is reused for the standby time, so each value is copied to its text box
                    // before the next read.
                    P_Key.GetVal(kdw8l, Printer.Command_Key.PARA_power_off_time, ref IV);
                    this.txtPowerDown.Text = IV.ToString();
                    P_Key.GetVal(kdw8l, Printer.Command_Key.PARA_suspend_time, ref IV);
                    this.txtStandBy.Text = IV.ToString();

                    if (ToGet_PaperMode)
                    {
                        P_Key.GetVal(kdw8l, Printer.Command_Key.PARA_paper_mode, ref BV);
                        SPaperMode_V = BV.ToString();
                        // The combo is set only when the lookup reports 1. Otherwise it keeps
                        // whatever item it already had; the same pattern repeats for each
                        // dictionary-backed setting below.
                        SPaperMode_T = Printer.GlobalCmnDalnerixVar.DictValue2Caption(SPaperMode_V, M_DictPaperMode, ref errorcode);
                        if (errorcode == 1)
                        {
                            Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPaperMode, SPaperMode_T);
                        }
                    }

                    // Print width is read as a 16-bit value, unlike the byte-sized settings around
                    // it, and written back with short.Parse.
                    P_Key.GetVal(kdw8l, Printer.Command_Key.PARA_print_width, ref I16V);
                    SPrintWidth_V = I16V.ToString();
                    SPrintWidth_T = Printer.GlobalCmnDalnerixVar.DictValue2Caption(SPrintWidth_V, M_DictPaperWidth, ref errorcode);
                    if (errorcode == 1)
                    {
                        Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPaperWidth, SPrintWidth_T);
                    }

                    P_Key.GetVal(kdw8l, Printer.Command_Key.PARA_buzzer_enable, ref BV);
                    SBuzzerEnable_V = BV.ToString();
                    SBuzzerEnable_T = Printer.GlobalCmnDalnerixVar.DictValue2Caption(SBuzzerEnable_V, M_DictBuzzerEnable, ref errorcode);
                    if (errorcode == 1)
                    {
                        Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbBuzzerEnable, SBuzzerEnable_T);
                    }

                    P_Key.GetVal(kdw8l, Printer.Command_Key.PARA_cut_enable, ref BV);
                    SCutEnable_V = BV.ToString();
                    SCutEnable_T = Printer.GlobalCmnDalnerixVar.DictValue2Caption(SCutEnable_V, M_DictCutEnable, ref errorcode);
                    if (errorcode == 1)
                    {
                        Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbCutEnable, SCutEnable_T);
                    }

                    P_Key.GetVal(kdw8l, Printer.Command_Key.PARA_cover_cut, ref BV);
                    SCoverCut_V = BV.ToString();
                    SCoverCut_T = Printer.GlobalCmnDalnerixVar.DictValue2Caption(SCoverCut_V, M_DictCoverCut, ref errorcode);
                    if (errorcode == 1)
                    {
                        Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbCoverCut, SCoverCut_T);
                    }

                    // PARA_feed_after_cover_in is the device value shown in
                    // cmbActAfterCoverInEnable.
                    P_Key.GetVal(kdw8l, Printer.Command_Key.PARA_feed_after_cover_in, ref BV);
                    SActAfterCoverInEnable_V = BV.ToString();
                    SActAfterCoverInEnable_T = Printer.GlobalCmnDalnerixVar.DictValue2Caption(SActAfterCoverInEnable_V, M_DictActAfterCoverInEnable, ref errorcode);
                    if (errorcode == 1)
                    {
                        Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbActAfterCoverInEnable, SActAfterCoverInEnable_T);
                    }


                    #endregion
                }
                catch (Exception e)
                {
                    // Any failure from opening the port or from a read is shown as a message
                    // instead of closing the form.
                    MessageBox.Show(e.Message);
                }
                finally
                {
                    // Closes only a port that was closed when this method started.
                    if (!OnLine && printer.IsPortOpen)
                        printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Validates the input, then writes every field in the same order that ReadSettings reads
        /// it. An exception partway leaves the earlier writes already sent to the device.
        /// </summary>
        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            String NV;
            String SError = "";

            // Passed unchanged to every DevReadSetKeyRes call.
            bool b_Success = true;  //是否成功
            bool BIsDevReadSetKeyRes = false;  //是否DevReadSetKeyRes()
            // Starts at the failure state and is updated by reference by each response check.
            int errorcode = Printer.GlobalConstVar.CSKRState_Fail;//错误代码
            bool BIsDevReadDoActiveRes = false;//是否DevReadDoActiveRes()
            bool BSaveSuccessCanIsY = false;
            // Cleared by the first failed response check or save; the writes after it are still
            // sent.
            bool BSetSuccIsY = true;//设置及保存是否都成功

            Int32 Int32_T = 0;
            int errornum = 0;

            String SPaperMode_V;
            String SPrintWidth_V;

            String SBuzzerEnable_V;

            String SCutEnable_V;

            String SCoverCut_V;

            String SActAfterCoverInEnable_V;

            #region
            // Requires exactly 4 characters after trimming and returns before the port is opened;
            // for example, "123" or "12345" is rejected.
            if (this.txtBtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWD4Len);
                return;
            }

            if (!CheckValid())
                return;
            #endregion
            if (IsKey)
            {
                bool OnLine = printer.IsPortOpen;

                try
                {
                    if (!OnLine)
                        printer.OpenPort();


                    #region

                    // The model lists are comma-delimited strings, so wrapping the name in commas
                    // matches whole entries only; for example, ",A1," is not found inside ",A12,".
                    if (this.kdw8l == 0 && Printer.GlobalConst.FTN_DOUnlockPara.Contains("," + printer.ModelName + ","))
                    {
                        P_Key.DoActive(Printer.PrinterGDS.PARA_unlock_para);
                    }

                    // For listed models, each SetVal below is followed by a read of the device's
                    // response to that write.
                    if (Printer.GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ","))
                    {
                        BIsDevReadSetKeyRes = true;
                    }

                    // Only enables checking the response to the save command further down.
                    if (Printer.GlobalConst.FTN_DevReadDoActiveRes.Contains("," + printer.ModelName + ","))
                    {
                        BIsDevReadDoActiveRes = true;//预处理，使其他指令读取开启DevReadDoActiveRes()
                    }

                    // Trimmed name written with the same 32-byte length used by the read.
                    P_Key.SetVal(this.kdw8l, Printer.Command_Key.PARA_bt_name, this.txtBtName.Text.Trim(), false, (Byte)32);
                    if (BIsDevReadSetKeyRes)
                    {
                        if (!P_Key.DevReadSetKeyRes(Printer.Command_Key.PARA_bt_name, b_Success, ref errorcode)) BSetSuccIsY = false;
                    }

                    P_Key.SetVal(this.kdw8l, Printer.Command_Key.PARA_bt_pwd, this.txtBtPassword.Text.Trim(), false, (Byte)4);
                    if (BIsDevReadSetKeyRes)
                    {
                        if (!P_Key.DevReadSetKeyRes(Printer.Command_Key.PARA_bt_pwd, b_Success, ref errorcode)) BSetSuccIsY = false;
                    }

                    // Inverse of the read mapping: checked writes 0, unchecked writes 1.
                    P_Key.SetVal(this.kdw8l, Printer.Command_Key.PARA_bt_need_pwd, (Byte)(this.chkBtImportPassword.Checked ? 0 : 1));
                    if (BIsDevReadSetKeyRes)
                    {
                        if (!P_Key.DevReadSetKeyRes(Printer.Command_Key.PARA_bt_need_pwd, b_Success, ref errorcode)) BSetSuccIsY = false;
                    }

                    // Adds 1 to turn the index back into the stored value; with no selection,
                    // index -1 sends 0.
                    P_Key.SetVal(this.kdw8l, Printer.Command_Key.PARA_print_density, (Byte)(this.cmbPrintDensity.SelectedIndex + 1));
                    if (BIsDevReadSetKeyRes)
                    {
                        if (!P_Key.DevReadSetKeyRes(Printer.Command_Key.PARA_print_density, b_Success, ref errorcode)) BSetSuccIsY = false;
                    }

                    // int.Parse throws on text that is not a number, and the catch reports it,
                    // with every write before this one already sent.
                    P_Key.SetVal(this.kdw8l, Printer.Command_Key.PARA_power_off_time, int.Parse(this.txtPowerDown.Text));
                    if (BIsDevReadSetKeyRes)
                    {
                        if (!P_Key.DevReadSetKeyRes(Printer.Command_Key.PARA_power_off_time, b_Success, ref errorcode)) BSetSuccIsY = false;
                    }

                    P_Key.SetVal(this.kdw8l, Printer.Command_Key.PARA_suspend_time, int.Parse(this.txtStandBy.Text));
                    if (BIsDevReadSetKeyRes)
                    {
                        if (!P_Key.DevReadSetKeyRes(Printer.Command_Key.PARA_suspend_time, b_Success, ref errorcode)) BSetSuccIsY = false;
                    }

                    if (ToSet_PaperMode == true)
                    {
                        NV = cmbPaperMode.Text;
                        // Reverse lookup from the shown caption to the stored value. The field is
                        // written only when Int32_T comes back as 1, so a caption not found in the
                        // dictionary leaves that setting unsent.
                        SPaperMode_V = Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbPaperMode.Text, M_DictPaperMode, ref Int32_T);

                        if (Int32_T == 1)
                        {
                            P_Key.SetVal(kdw8l, Printer.Command_Key.PARA_paper_mode, Byte.Parse(SPaperMode_V));
                            if (BIsDevReadSetKeyRes)
                            {
                                if (!P_Key.DevReadSetKeyRes(Printer.Command_Key.PARA_paper_mode, b_Success, ref errorcode)) BSetSuccIsY = false;
                            }
                        }
                    }

                    NV = cmbPaperWidth.Text;
                    SPrintWidth_V = Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbPaperWidth.Text, M_DictPaperWidth, ref Int32_T);
                    if (Int32_T == 1)
                    {
                        // Parsed as short so that SetVal receives the same 16-bit type that
                        // ReadSettings reads.
                        P_Key.SetVal(kdw8l, Printer.Command_Key.PARA_print_width, short.Parse(SPrintWidth_V));
                        if (BIsDevReadSetKeyRes)
                        {
                            if (!P_Key.DevReadSetKeyRes(Printer.Command_Key.PARA_print_width, b_Success, ref errorcode)) BSetSuccIsY = false;
                        }
                    }

                    NV = cmbBuzzerEnable.Text;
                    SBuzzerEnable_V = Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbBuzzerEnable.Text, M_DictBuzzerEnable, ref Int32_T);
                    if (Int32_T == 1)
                    {
                        P_Key.SetVal(kdw8l, Printer.Command_Key.PARA_buzzer_enable, byte.Parse(SBuzzerEnable_V));
                        if (BIsDevReadSetKeyRes)
                        {
                            if (!P_Key.DevReadSetKeyRes(Printer.Command_Key.PARA_buzzer_enable, b_Success, ref errorcode)) BSetSuccIsY = false;
                        }
                    }

                    NV = cmbCutEnable.Text;
                    SCutEnable_V = Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbCutEnable.Text, M_DictCutEnable, ref Int32_T);
                    if (Int32_T == 1)
                    {
                        P_Key.SetVal(kdw8l, Printer.Command_Key.PARA_cut_enable, byte.Parse(SCutEnable_V));
                        if (BIsDevReadSetKeyRes)
                        {
                            if (!P_Key.DevReadSetKeyRes(Printer.Command_Key.PARA_cut_enable, b_Success, ref errorcode)) BSetSuccIsY = false;
                        }
                    }

                    NV = cmbCoverCut.Text;
                    SCoverCut_V = Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbCoverCut.Text, M_DictCoverCut, ref Int32_T);
                    if (Int32_T == 1)
                    {
                        P_Key.SetVal(kdw8l, Printer.Command_Key.PARA_cover_cut, byte.Parse(SCoverCut_V));
                        if (BIsDevReadSetKeyRes)
                        {
                            if (!P_Key.DevReadSetKeyRes(Printer.Command_Key.PARA_cover_cut, b_Success, ref errorcode)) BSetSuccIsY = false;
                        }
                    }

                    NV = cmbActAfterCoverInEnable.Text;
                    SActAfterCoverInEnable_V = Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbActAfterCoverInEnable.Text, M_DictActAfterCoverInEnable, ref Int32_T);
                    if (Int32_T == 1)
                    {
                        P_Key.SetVal(kdw8l, Printer.Command_Key.PARA_feed_after_cover_in, byte.Parse(SActAfterCoverInEnable_V));
                        if (BIsDevReadSetKeyRes)
                        {
                            if (!P_Key.DevReadSetKeyRes(Printer.Command_Key.PARA_feed_after_cover_in, b_Success, ref errorcode)) BSetSuccIsY = false;
                        }
                    }

                    // For listed models, the read buffer is cleared before the save command, so
                    // the save result read next is not mixed with bytes left over from the earlier
                    // writes.
                    if (Printer.GlobalConst.FTN_DevDOSaveParamZone.Contains("," + printer.ModelName + ","))
                    {
                        Printer.GlobalDalnerixVar.ClearReadBuffer(printer);
                        P_Key.DoActive(Printer.PrinterGDS.DO_save_param_zone);
                        if (BIsDevReadDoActiveRes)
                        {
                            // The save result is checked only for models in the DoActive-response
                            // list; a failed save clears BSetSuccIsY, just as a failed write does.
                            BSaveSuccessCanIsY = P_Key.DevReadDoActiveRes_DoSaveParamZone(ref errornum);
                            if (!BSaveSuccessCanIsY) BSetSuccIsY = false;
                        }
                    }

                    // The notice is shown only when every checked write and save succeeded and the
                    // printer's permission asks for a success-and-restart notice. Its text comes
                    // from a template with the "[{0}]" placeholder removed.
                    if (BSetSuccIsY && Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_9903010001__Tip_SetSuccTip__Type == Printer.GlobalConstVar.CV_PmsRes_9903010001__Tip_SetSuccTip__02_Succ_Restar_IsY)
                    {
                        SError = Printer.GlobalCmnVar.StringFullReplace(Printer.GlobalLangVar.SLang_All_00210097_11, "[{0}]", "");
                        SError += Printer.GlobalLangVar.SLang_All_00210081_11;
                        Printer.GlobalCmnVar.ShowDefMsg(SError);
                    }


                    #endregion
                }
                catch (Exception ee)
                {
                    // Reports the first exception; any writes before it stay on the device.
                    MessageBox.Show(ee.Message);
                }
                finally
                {
                    if (!OnLine && printer.IsPortOpen)
                        printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Encodes the name and the password with the system default code page and rejects any byte
        /// above 128. For example, "A" encodes to 65 and passes. Returns false after showing the
        /// matching message.
        /// </summary>
        private bool CheckValid()
        {
            #region 参数检查
            string btname = this.txtBtName.Text;
            byte[] assic = System.Text.Encoding.Default.GetBytes(btname);
            for (int i = 0; i < assic.Length; i++)
            {
                if (assic[i] < 0 || assic[i] > 128)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTNameError);
                    return false;
                }
            }
            string btpwd = this.txtBtPassword.Text.Trim();
            // Checked on the trimmed text, so leading and trailing spaces do not count toward the
            // 4 characters.
            if (btpwd.Length < 4)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWDeError);
                return false;
            }
            byte[] assic1 = System.Text.Encoding.Default.GetBytes(btpwd);
            for (int i = 0; i < assic1.Length; i++)
            {
                if (assic1[i] < 0 || assic1[i] > 128)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWDeError);
                    return false;
                }
            }
            #endregion
            return true;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #region 一些公用函数，放本窗体的材料
        /// <summary>
        /// Suppresses any typed character that is not a digit, except backspace (code 8).
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            int key = (int)e.KeyChar;
            if (key < (int)'0' || key > (int)'9')
            {
                if (key != (int)8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Handles Validated on a number box: an empty box gets "0", and out-of-range values are
        /// pulled to the nearest limit.
        /// </summary>
        private void CheckValue(object sender, System.EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            if (sender == this.txtPowerDown)
            {
                // Clamps to the 5 to 360 range shown beside the box; for example, 400 becomes
                // "360" and 3 becomes "5".
                if (int.Parse(this.txtPowerDown.Text.Trim()) > 360)
                {
                    this.txtPowerDown.Text = "360";
                }
                if (int.Parse(this.txtPowerDown.Text.Trim()) < 5)
                {
                    this.txtPowerDown.Text = "5";
                }
            }
            if (sender == this.txtStandBy)
            {
                if (int.Parse(this.txtStandBy.Text.Trim()) > 360)
                {
                    this.txtStandBy.Text = "360";
                }
                if (int.Parse(this.txtStandBy.Text.Trim()) < 1)
                {
                    this.txtStandBy.Text = "1";
                }
            }
        }
        #endregion
    }
}
