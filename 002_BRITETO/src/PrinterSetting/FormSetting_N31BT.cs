/*
 * Reads Bluetooth, paper, print and cutter settings from a connected printer into a dialog, lets
 * the user edit them, and writes them back. On Load the form first fills captions and option lists
 * from global language and permission state. It then opens the port if needed and reads each
 * parameter through a Command_Key helper, using the access level chosen in the constructor.
 * Writing validates the fields, sends each value through the same helper, then asks PrinterGDS to
 * save the parameter zone. Read and write both leave the port open or closed as they found it, and
 * several fields are read or written only when the current permission flags allow it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using System.Threading;


namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_N31BT : Form
    {
        /// <summary>
        /// 读取参数 常量
        /// </summary>
        private byte byteLevel = 1;

        // 切刀距离偏差
        private int M_CutterDisOffset_Min = -80;
        /// <summary>
        /// Inclusive upper bound of the cutter distance offset; with the minimum above it gives
        /// -80..80. Both bounds are printed into the tip text in InitLanguage and enforced in
        /// CheckValid, so changing them changes both places.
        /// </summary>
        private int M_CutterDisOffset_Max = 80;

        /// <summary>
        /// The printer whose port each read or write opens and closes; both helpers below are built
        /// over this same instance.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Reads and writes individual parameters by key at a given access level.
        /// </summary>
        private Command_Key pGDS;
        /// <summary>
        /// Used only in btnWrite_Click, to send the unlock and save-zone actions.
        /// </summary>
        private PrinterGDS pg;
        public FormSetting_N31BT(BasePrinter print)
        {
            InitializeComponent();
            printer = print;
            pGDS = new Command_Key(printer);
            pg = new PrinterGDS(printer);
            // Level 0 in factory mode and 1 otherwise. Every GetVal and SetVal passes this level,
            // and btnWrite_Click sends an unlock action first when it is 0.
            byteLevel = (byte)(GlobalConst.IsFactory ? 0 : 1);
        }

        private void FormSetting_N31BT_Load(object sender, EventArgs e)
        {
            // Order matters: InitLanguage fills cmbReleasePaper and Init1 fills cmbDeliveryMode
            // before Action_DoRead selects entries in them by caption. Reading first would find no
            // items to select.
            InitLanguage();
            Init1();
            Action_DoRead();
        }

        /// <summary>
        /// List item for cmbJudgePaperMode. Value is the byte exchanged with the printer, and Text
        /// is what the list shows.
        /// </summary>
        public class ComboBoxItem_PaperType
        {
            public int Value;
            public String Text;
            /// <summary>
            /// Returning Text makes the ComboBox display the caption while Value stays hidden.
            /// </summary>
            public override String ToString()
            {
                return this.Text;
            }
        }

        #region InitLanguage & Init1
        // 语言
        public void InitLanguage()
        {
            this.tabpA.Text = GlobalLangVar.SLang_All_00210091_11;
            this.tabpB.Text = GlobalLangVar.SLang_All_00210091_11;
            this.lblReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11;
            // The list is cleared before it is refilled, so a second call does not duplicate
            // entries.
            this.cmbReleasePaper.Items.Clear();
            Dictionary<string, string> dictAll = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref dictAll);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dictAll, this.cmbReleasePaper);

            // The same permission flag gates reading and writing of the release-paper value, so a
            // disabled combo is also skipped during read and write.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY)
            {
                this.txtSupport_ReleasePaper.Text = GlobalLangVar.SLang_Pos_00010004_11;
                this.cmbReleasePaper.Enabled = true;
            }
            else
            {
                this.txtSupport_ReleasePaper.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.cmbReleasePaper.Enabled = false;
            }
            this.txtTip_ReleasePaper.Text = GlobalLangVar.SLang_All_00210088_11;

            this.lblDeliveryMode.Text = GlobalLangVar.SLang_All_00210088_11;
            // When delivery mode is unsupported, selection is cleared with -1, so the combo shows
            // no value.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_ExpressState_SupportStyle == GlobalConstVar.CV_Permission_ExpressState_SupportStyle__01_IsY)
            {
                this.txtSupport_DeliveryMode.Text = GlobalLangVar.SLang_Pos_00010004_11;
                this.cmbDeliveryMode.Enabled = true;
            }
            else
            {
                this.txtSupport_DeliveryMode.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.cmbDeliveryMode.Enabled = false;
                this.cmbDeliveryMode.SelectedIndex = -1;
            }

            // Cutter Distance Offset
            this.lblCutterDisOffset.Text = GlobalLangVar.SLang_All_00210106_11 + GlobalLangVar.SLang_All_00010002_11;
            // The placeholders are filled from the range fields; with the current values {0}
            // becomes -80 and {1} becomes 80.
            String sTip = GlobalLangVar.SLang_All_00210105_13;
            sTip = GlobalCmnVar.StringFullReplace(sTip, "{0}", this.M_CutterDisOffset_Min.ToString());
            sTip = GlobalCmnVar.StringFullReplace(sTip, "{1}", this.M_CutterDisOffset_Max.ToString());
            // This permission flag also gates reading, validating and writing the offset. Here it
            // decides whether the box is editable and which suffix the tip gets.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY)
            {
                sTip = sTip + " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
                GlobalCmnVar.SetEditEnabledToY(this.txtCutterDisOffset);// 可读写
            }
            else
            {
                sTip = sTip + " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
                GlobalCmnVar.SetEditEnabledToN(this.txtCutterDisOffset);// 只读
            }
            this.txtSupport_CutterDisOffset.Text = sTip;
        }
        // 界面-页面控制
        public void Init1()
        {
            // Tab B stays visible only when the permission is not "unknown" and the program runs
            // in factory mode; every other case hides it.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010001_FormSetting_FactoryParaBVisible_Type == GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_00_Unknown)
            {
                GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpB, false);
            }
            else
            {
                if (!GlobalDalnerixVar.IsFactory)
                {
                    GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpB, false);
                }
            }

            // cmbDeliveryMode
            this.cmbDeliveryMode.Items.Clear();
            Dictionary<string, string> dictAll = new Dictionary<string, string>();
            // Which delivery-mode captions appear depends on the current Permission_ExpressState
            // value.
            GlobalCmnDalnerixVar.CurrBriteto.GetExpressInfo(ref dictAll, GlobalCmnDalnerixVar.CurrBriteto.Permission_ExpressState);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dictAll, this.cmbDeliveryMode);
        }
        #endregion InitLanguage & Init1

        #region Action_DoRead
        private void Action_DoRead()
        {
            int nRet = 0;
            String sVal1 = "";
            String sVal2 = "";
            String sShow = "";
            // True when the port was already open. The finally block closes the port only when
            // this method opened it.
            bool bClosePrnPort = printer.IsPortOpen;

            try
            {
                #region cmbJudgePaperMode
                // Adds three entries with values 0, 1 and 2 on each call. Load calls this method
                // once, so they appear once.
                ComboBoxItem_PaperType item1 = new ComboBoxItem_PaperType();
                item1.Value = 0;
                item1.Text = "连续纸";
                this.cmbJudgePaperMode.Items.Add(item1);
                ComboBoxItem_PaperType item2 = new ComboBoxItem_PaperType();
                item2.Value = 1;
                item2.Text = "黑标纸";
                this.cmbJudgePaperMode.Items.Add(item2);
                ComboBoxItem_PaperType item3 = new ComboBoxItem_PaperType();
                item3.Value = 2;
                item3.Text = "标签纸";
                this.cmbJudgePaperMode.Items.Add(item3);
                #endregion cmbJudgePaperMode

                // The model name is wrapped in commas so only a whole entry of the comma-separated
                // list matches. For example, model "A" is looked up as ",A," and will not match
                // inside ",AB,".
                if (GlobalConst.FTN_FeedAfterLocation_Type1.Contains(","
                    + printer.ModelName + ","))
                {
                    this.lblFeedAfterLocation_Tip.Text = "(-10~10)mm";
                    // A length of 3 leaves room for "-10", and 2 for "10". CheckValid applies the
                    // same model split.
                    this.txtFeedAfterLocation.MaxLength = 3;
                }
                else
                {
                    this.lblFeedAfterLocation_Tip.Text = "(0~10)mm";
                    this.txtFeedAfterLocation.MaxLength = 2;
                }
                if (!bClosePrnPort)
                {
                    printer.OpenPort();
                }

                //开始读取操作
                Byte    bVal = 0;
                short   s16Val = 0;
                // The read buffer is cleared before the first GetVal, so stale bytes are not taken
                // as replies.
                pGDS.MYCmdI_ClearReadBuf();
                // 蓝牙模块名称
                this.txtBluetoothName.Text = pGDS.GetVal(this.byteLevel, Command_Key.PARA_bt_name, 12);
                // The password is read as a fixed 4-byte field, matching the 4-byte write and the
                // minimum of 4 characters in CheckValid.
                this.txtPassword.Text = pGDS.GetVal(this.byteLevel, Command_Key.PARA_bt_pwd, 4);
                pGDS.GetVal(this.byteLevel, Command_Key.PARA_bt_need_pwd, ref bVal);
                // A device value of 1 leaves the box unchecked; any other value checks it.
                // btnWrite_Click applies the inverse mapping.
                this.chkSimplePairing.Checked = (bVal == 1 ? false : true);
                // 纸张检测模式
                pGDS.GetVal(this.byteLevel, Command_Key.PARA_paper_mode, ref bVal);
                // Selects the item whose Value equals the byte read. If none matches, the
                // selection is left as it was.
                foreach (ComboBoxItem_PaperType fs in this.cmbJudgePaperMode.Items)
                {
                    if (fs.Value == bVal)
                    {
                        this.cmbJudgePaperMode.SelectedItem = fs;
                        break;
                    }
                }
                this.cmbJudgePaperMode.Text = bVal.ToString();
                // 打印机参数 打印密度
                pGDS.GetVal(this.byteLevel, Command_Key.PARA_print_density, ref bVal);
                // The raw byte is shown as text, while btnWrite_Click writes SelectedIndex for
                // density.
                this.cmbPrintDensity.Text = bVal.ToString();
                // 打印机参数 打印速度
                pGDS.GetVal(this.byteLevel, Command_Key.PARA_print_speed, ref bVal);
                this.cmbPrintSpeed.Text = bVal.ToString();
                // 打印机参数 切刀在打印口的位置
                pGDS.GetVal(this.byteLevel, Command_Key.PARA_position_to_cut, ref s16Val);
                // Integer division by 8 truncates toward zero: 80 gives 10, 84 gives 10, and -12
                // gives -1. The write multiplies by 8 again, so 10 goes back as 80.
                this.txtFeedAfterLocation.Text = ((int)s16Val / 8).ToString();
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY)
                {// 切刀距离偏差
                    // Reuses s16Val. The offset is shown as the raw signed value, with no scaling.
                    pGDS.GetVal(this.byteLevel, Command_Key.PARA_cutter_dis_offset, ref s16Val);
                    this.txtCutterDisOffset.Text = s16Val.ToString();
                }

                #region 业务
                // The inner try keeps a release-paper failure local: a message names that setting,
                // and reading continues with delivery mode.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY)// 出纸口
                {
                    try
                    {
                        // Command_Key.PARA_release_paper
                        pGDS.GetVal(this.byteLevel, Command_Key.PARA_release_paper, ref bVal);
                        Dictionary<string, string> dictAll = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref dictAll);
                        sVal1 = bVal.ToString();
                        // Turns the raw byte into a caption through the dictionary. Only when nRet
                        // comes back as 1 is the combo changed; otherwise it keeps its current
                        // state.
                        sVal2 = GlobalCmnDalnerixVar.DictValue2Caption(sVal1, dictAll, ref nRet);
                        if (nRet == 1)
                        {
                            try
                            {
                                // Clearing the flag stops the SelectedIndexChanged handler from
                                // running while the item is set in code. The tip is then refreshed
                                // once by a direct call, and the finally block restores the flag
                                // even if selection throws.
                                this.cmbReleasePaper_SelectedIndexChanged_Flag = false;
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbReleasePaper, sVal2);
                                Action_cmbReleasePaper_SelectedIndexChanged();
                            }
                            finally
                            {
                                this.cmbReleasePaper_SelectedIndexChanged_Flag = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        sShow = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210024_11)
                            + GlobalCmnVar.MyNewLine + GlobalCmnVar.MyNewLine + ex.Message;
                        GlobalCmnVar.ShowDefMsg(sShow);
                    }
                }

                // Delivery mode is read only when it is supported and the program runs in factory
                // mode; the write uses the same condition.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_ExpressState_SupportStyle == GlobalConstVar.CV_Permission_ExpressState_SupportStyle__01_IsY
                    && GlobalDalnerixVar.IsFactory)
                {
                    // Command_Key.PARA_customer_id
                    pGDS.GetVal(this.byteLevel, Command_Key.PARA_customer_id, ref bVal);
                    Dictionary<string, string> dictAll = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetExpressInfo(ref dictAll, GlobalCmnDalnerixVar.CurrBriteto.Permission_ExpressState);
                    sVal1 = bVal.ToString();
                    sVal2 = GlobalCmnDalnerixVar.DictValue2Caption(sVal1, dictAll, ref nRet);
                    if (nRet == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbDeliveryMode, sVal2);
                    }
                }
                #endregion 业务
            }
            catch (Exception ex)
            {
                // Any other failure stops reading at that point. Fields already filled keep the
                // values read so far.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // 还原打开串口状态
                if (bClosePrnPort) { }
                else
                {
                    // 关闭串口
                    if (printer.IsPortOpen)
                    {
                        // Reached only when the port was closed before the read, and only if it is
                        // still open now.
                        printer.ClosePort();
                    }
                }
            }
        }
        #endregion Action_DoRead

        #region CheckValid
        private bool CheckValid()
        {
            String sTxt = "";

            // 蓝牙名字
            String bluetoothName = this.txtBluetoothName.Text;
            // The name is encoded with Encoding.Default, and the name is rejected if any resulting
            // byte is above 128.
            byte[] btName = Encoding.Default.GetBytes(bluetoothName);
            for (int i = 0; i < btName.Length; i++)
            {
                if (btName[i] < 0 || btName[i] > 128)
                {
                    MessageBox.Show(ResourceMine.BTNameError);
                    return false;
                }
            }
            // 蓝牙密码
            String PWD = this.txtPassword.Text.Trim();
            // The password is trimmed first. Anything shorter than 4 characters is rejected, and
            // the write sends the trimmed text as a 4-byte field.
            if (PWD.Length < 4)
            {
                MessageBox.Show(ResourceMine.BTPWDeError);
                return false;
            }
            byte[] btPwd = Encoding.Default.GetBytes(PWD);
            for (int i = 0; i < btPwd.Length; i++)
            {
                if (btPwd[i] < 0 || btPwd[i] > 128)
                {
                    MessageBox.Show(ResourceMine.BTPWDeError);
                    return false;
                }
            }
            // 走纸距离
            String v1 = this.txtFeedAfterLocation.Text.Trim();
            int val;
            // The allowed range follows the same model list as the read. For example, -5 passes
            // only for listed models, and 11 fails for every model.
            if (int.TryParse(v1, out val))
            {
                if (GlobalConst.FTN_FeedAfterLocation_Type1.Contains(","
                    + printer.ModelName + ","))
                {
                    if (val > 10 || val < -10)
                    {
                        MessageBox.Show(string.Format(ResourceMine.FeedAfterLocationRange, -10, 10));
                        return false;
                    }
                }
                else if (val > 10 || val < 0)
                {
                    MessageBox.Show(string.Format(ResourceMine.FeedAfterLocationRange, 0, 10));
                    return false;
                }
            }
            else
            {
                // Text that does not parse as an integer fails validation here; no message is
                // shown for this case.
                return false;
            }

            // 切刀距离偏差
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY)
            {
                String v2 = this.txtCutterDisOffset.Text.Trim();
                if (int.TryParse(v2, out val))
                {
                    // Uses the range fields. The message fills {0} with the setting name, {1} with
                    // the minimum and {2} with the maximum.
                    if (val > M_CutterDisOffset_Max || val < M_CutterDisOffset_Min)
                    {
                        sTxt = GlobalLangVar.SLang_All_00010021_11;
                        sTxt = GlobalCmnVar.StringFullReplace(sTxt, "{0}"
                            , GlobalLangVar.SLang_All_00210106_11);
                        sTxt = GlobalCmnVar.StringFullReplace(sTxt, "{1}"
                            , (M_CutterDisOffset_Min.ToString()));
                        sTxt = GlobalCmnVar.StringFullReplace(sTxt, "{2}"
                            , (M_CutterDisOffset_Max.ToString()));

                        MessageBox.Show(sTxt);
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
        }
        #endregion CheckValid

        /// <summary>
        /// Lets digits, '.' and backspace (char 8) through. Any other key, such as '-', is marked
        /// Handled and dropped.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != '.' && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// 写入打印机
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            int nRet = 0;
            string sVal1 = "";
            String sVal2 = "";
            String sShow = "";
            // Validation runs before the port is touched, so rejected input sends nothing to the
            // printer.
            if (!CheckValid())
            {
                return;
            }
            bool bClosePrnPort = printer.IsPortOpen;
            try
            {
                if (!bClosePrnPort)
                {
                    printer.OpenPort();
                }
                // At level 0 (factory mode) an unlock action is sent before any parameter is set.
                if (this.byteLevel == 0)
                {
                    pg.DoActive(PrinterGDS.PARA_unlock_para);
                }
                // The read buffer is cleared before the first SetVal, as in Action_DoRead.
                pGDS.MYCmdI_ClearReadBuf();
                // 名称
                pGDS.SetVal(this.byteLevel, Command_Key.PARA_bt_name
                    , this.txtBluetoothName.Text.Trim(), false, 12);
                pGDS.SetVal(this.byteLevel, Command_Key.PARA_bt_pwd
                    , this.txtPassword.Text.Trim(), false, 4);
                // Checked sends 0 and unchecked sends 1, the inverse of the read.
                pGDS.SetVal(this.byteLevel, Command_Key.PARA_bt_need_pwd,
                    (Byte)(this.chkSimplePairing.Checked ? 0 : 1));
                // 纸张检测模式
                ComboBoxItem_PaperType paperMode = this.cmbJudgePaperMode.SelectedItem as ComboBoxItem_PaperType;
                // With no selection, 0 is sent. Next, density sends the list index rather than the
                // caption, speed parses the caption as a byte, and the cut position is multiplied
                // by 8 (10 becomes 80). CheckValid has already limited that position to ±10.
                pGDS.SetVal(this.byteLevel, Command_Key.PARA_paper_mode, (Byte)(paperMode == null ? 0 : paperMode.Value));
                // 打印机参数 打印密度
                pGDS.SetVal(this.byteLevel, Command_Key.PARA_print_density
                    , (Byte)(this.cmbPrintDensity.SelectedIndex));
                // 打印机参数 打印速度
                pGDS.SetVal(this.byteLevel, Command_Key.PARA_print_speed
                    , Byte.Parse(this.cmbPrintSpeed.Text));
                // 打印机参数 切刀在打印口的位置
                pGDS.SetVal(this.byteLevel, Command_Key.PARA_position_to_cut
                    , (short)(short.Parse(this.txtFeedAfterLocation.Text) * 8));// 防止 设置时的类型过大

                // Written only under the same permission used for reading and validation.
                // CheckValid has confirmed the text parses and lies in -80..80.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY)
                {// 切刀距离偏差
                    pGDS.SetVal(this.byteLevel, Command_Key.PARA_cutter_dis_offset
                        , short.Parse(this.txtCutterDisOffset.Text));
                }

                #region 业务
                // A failure here shows a message naming release paper and does not stop the rest
                // of the write.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY)// 出纸口
                {
                    try
                    {
                        // Command_Key.PARA_release_paper
                        Dictionary<string, string> dictAll = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref dictAll);
                        sVal2 = this.cmbReleasePaper.Text;
                        // Maps the shown caption back to its value. The byte is sent only when
                        // nRet is 1, meaning the caption was found in the dictionary.
                        sVal1 = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbReleasePaper.Text, dictAll, ref nRet);
                        if (nRet == 1)
                        {
                            pGDS.SetVal(this.byteLevel, Command_Key.PARA_release_paper, Byte.Parse(sVal1));
                        }
                    }
                    catch (Exception ex)
                    {
                        sShow = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210024_11)
                            + GlobalCmnVar.MyNewLine + GlobalCmnVar.MyNewLine + ex.Message;
                        GlobalCmnVar.ShowDefMsg(sShow);
                    }
                }

                // Factory-only, mirroring the read; the caption is mapped to a value the same way
                // as for release paper.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_ExpressState_SupportStyle == GlobalConstVar.CV_Permission_ExpressState_SupportStyle__01_IsY
                    && GlobalDalnerixVar.IsFactory)
                {
                    // Command_Key.PARA_customer_id
                    Dictionary<string, string> dictAll = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetExpressInfo(ref dictAll, GlobalCmnDalnerixVar.CurrBriteto.Permission_ExpressState);
                    sVal2 = this.cmbDeliveryMode.Text;
                    sVal1 = GlobalCmnDalnerixVar.DictCaption2Value(sVal2, dictAll, ref nRet);
                    if (nRet == 1)
                    {
                        pGDS.SetVal(this.byteLevel, Command_Key.PARA_customer_id, Byte.Parse(sVal1));
                    }
                }
                #endregion 业务

                // 保存
                pg.DoActive(PrinterGDS.DO_save_param_zone);
                // After the save action the code waits 100 ms, then calls ReadOldData before any
                // further bytes are sent.
                Thread.Sleep(100);
                printer.ReadOldData();
                // For models listed in Setting_PrintSpeed, a fixed command sequence is written
                // after saving.
                if (GlobalConst.Setting_PrintSpeed.Contains(printer.ModelName))
                {
                    Byte[] readBuffer = new byte[]{0x1b, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x64, 0x6f, 0x20,
                            0x22, 0x72, 0x65, 0x73, 0x65, 0x74, 0x5f, 0x70, 0x72, 0x69,
                            0x6e, 0x74, 0x65, 0x72, 0x22, 0x0d, 0x0a};
                    printer.WriteData(readBuffer, 0, readBuffer.Length);
                }

                // 命令已发出 成功设置
                sShow = GlobalLangVar.SLang_All_00210097_11;
                // Removes the literal "[{0}]" placeholder, so the success text is shown without
                // it.
                sShow = GlobalCmnVar.StringFullReplace(sShow, "[{0}]", "");
                GlobalCmnVar.ShowDefMsg(sShow);
            }
            catch (Exception ex)
            {
                // Any failure skips the success message and is reported here. Parameters already
                // sent are not rolled back.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // 还原串口状态
                if (bClosePrnPort) { }
                else
                {
                    // 关闭串口
                    if (printer.IsPortOpen)
                    {
                        // Closes the port only when this method opened it, as in Action_DoRead.
                        printer.ClosePort();
                    }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 业务
        /// <summary>
        /// Index compared with the current selection in Action_cmbReleasePaper_SelectedIndexChanged
        /// to choose between the two tip texts.
        /// </summary>
        int cmbReleasePaper_SelectedIndex_Close;
        /// <summary>
        /// 执行过程中，不允许执行 cmbReleasePaper_SelectedIndexChanged
        /// </summary>
        bool cmbReleasePaper_SelectedIndexChanged_Flag = true;

        /// <summary>
        /// Clears the tip, then rebuilds it from the selected caption. If the caption is not found
        /// in the release-paper dictionary, the tip stays empty.
        /// </summary>
        private void Action_cmbReleasePaper_SelectedIndexChanged()
        {
            int nRet = 0;
            this.txtTip_ReleasePaper.Text = "";
            Dictionary<string, string> dictAll = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref dictAll);
            String sVal1 = this.cmbReleasePaper.Text;
            String sVal2 = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbReleasePaper.Text, dictAll, ref nRet);
            if (nRet == 1)
            {
                // A selection equal to cmbReleasePaper_SelectedIndex_Close gets the fixed tip; any
                // other index gets a tip with the chosen caption substituted for {0}.
                if (this.cmbReleasePaper.SelectedIndex == this.cmbReleasePaper_SelectedIndex_Close)
                {
                    this.txtTip_ReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00210026_11;
                }
                else
                {
                    this.txtTip_ReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11 + GlobalLangVar.SLang_All_00010002_11
                        + GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210027_11, "{0}", this.cmbReleasePaper.Text);
                }
            }
        }

        private void cmbReleasePaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while Action_DoRead sets the selection in code; that method calls the action
            // itself afterwards.
            if (this.cmbReleasePaper_SelectedIndexChanged_Flag)
            {
                Action_cmbReleasePaper_SelectedIndexChanged();
            }
        }
        #endregion 业务
    }
}
