/*
 * Handles the OK, close and input events of a printer settings form and writes its values to the
 * connected printer. The OK handler first builds any AD-threshold packets for the model, then
 * validates the form, opens the port, sends those packets and then each setting in a fixed order
 * through P_Param.SetVal. When echo checking is on, each SetVal is followed by DevReadSetKeyRes
 * for the same key. It then saves the parameter zone, may restart the printer, closes the port and
 * reports the outcome. The validators and buzzer byte-0 helpers support that handler, and the
 * remaining handlers keep the form's controls consistent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the form, sends every setting the current model supports and saves them. Any
        /// exception inside the try block ends the sequence at that point, so the settings after it
        /// and the save step are not sent, and the catch reports the message instead. The port is
        /// closed in finally on every path that enters the try.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //#Res008604(BritetoNo181E9)(20211003-120300)# ==========
            List<byte[]> tmpfList_AdThresholdData = new List<byte[]>();
            // Set only by the third AD branch below. It makes the handler save the parameter zone
            // straight after the packets are written.
            bool tmpfBool_AdThresholdSaveNow = false;
            // Each model list is a comma-separated string, and the name is wrapped in commas so
            // that only a whole entry matches. For example, ",TP80," does not match inside
            // ",TP80B,". The three AD checks are independent, so a model in more than one list
            // queues one packet per list, all built from the same text box.
            if (GlobalConst.FormConfigurationPrinting_AD_POS80K.Contains("," + printer.ModelName + ","))
            {
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^\d+$");
                // Only a string of digits passes here. Empty text or a sign shows the message and
                // leaves the handler before validation runs or the port is touched.
                if (regex.IsMatch(this.txtAdThreshold.Text))
                {
                    // This parse runs before the try block. A digit string too large for Int32
                    // makes Convert.ToInt32 throw here rather than in the guarded section.
                    int set_Ad = System.Convert.ToInt32(this.txtAdThreshold.Text);
                    // The fixed command prefix comes first and the converted threshold bytes are
                    // appended after it. The two arrays are copied into one buffer, so the packet
                    // length is the sum of both lengths.
                    Byte[] tA1 = {27, 28, 38, 32, 86, 49, 32, 115, 101, 116, 107, 101, 121, 13, 10, 1, 229, 0, 4};
                    Byte[] tA2 = intToByte(set_Ad);
                    Byte[] tData = new byte[tA1.Length + tA2.Length];
                    tA1.CopyTo(tData, 0);
                    tA2.CopyTo(tData, tA1.Length);
                    tmpfList_AdThresholdData.Add(tData);
                }
                else
                {
                    MessageBox.Show("请输入正确Ad阈值参数");
                    return;
                }
            }
            //#Res008604(BritetoNo181E9)(20211003-120300)# ==========

            if (GlobalConst.FormConfigurationPrinting_AD_TP80BL.Contains("," + printer.ModelName + ","))
            {
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^\d+$");
                if (regex.IsMatch(this.txtAdThreshold.Text))
                {
                    int set_Ad = System.Convert.ToInt32(this.txtAdThreshold.Text);
                    // Same layout as the branch above. Only the fixed prefix differs.
                    Byte[] tA1 = { 27, 28, 38, 32, 86, 49, 32, 115, 101, 116, 107, 101, 121, 13, 10, 1, 226, 0, 4 };
                    Byte[] tA2 = intToByte(set_Ad);
                    Byte[] tData = new byte[tA1.Length + tA2.Length];
                    tA1.CopyTo(tData, 0);
                    tA2.CopyTo(tData, tA1.Length);
                    tmpfList_AdThresholdData.Add(tData);
                }
                else
                {
                    MessageBox.Show("请输入正确Ad阈值参数");
                    return;
                }
            }

            //#Res010818(BritetoNo181F2)(20211009-124000)# ==========
            if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ","))
            {
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^\d+$");
                if (regex.IsMatch(this.txtAdThreshold.Text))
                {
                    int set_Ad = System.Convert.ToInt32(this.txtAdThreshold.Text);
                    // This variant uses a three-byte prefix and converts the value with Int2Byte
                    // instead of intToByte.
                    Byte[] tA1 = { 0x1d, 0x49, 0x4C };
                    Byte[] tA2 = this.Int2Byte(set_Ad);
                    Byte[] tData = new byte[tA1.Length + tA2.Length];
                    tA1.CopyTo(tData, 0);
                    tA2.CopyTo(tData, tA1.Length);
                    tmpfList_AdThresholdData.Add(tData);
                    // The threshold is saved straight after it is written, apart from the later
                    // save step for the other settings.
                    tmpfBool_AdThresholdSaveNow = true;
                }
                else
                {
                    MessageBox.Show("请输入正确Ad阈值参数");
                    return;
                }
            }
            //#Res010818(BritetoNo181F2)(20211009-124000)# ==========
            

            string tmp_TipStr = "";
            // Receives the found flag from ItemIndex2ItemValue for flow control, where 1 means the
            // index was mapped.
            int tmp0Pos = 0;
            string tmpfTipStr_DevReadSetKey = "";
            byte[] tmpfAryByte4_BuzzerInBuzzerEnable = new byte[4];
            byte[] tmpfAryByte4_BuzzerC_BuzzerInBuzzerEnable = new byte[4];
            byte[] tmpfAryByte4_BuzzerOutBuzzerState = new byte[4];
            byte[] tmpfAryByte4_BuzzerC_BuzzerOutBuzzerState = new byte[4];
            short tmpfShort_BuzzerOutBuzzerState_0 = 0;
            // Passed unchanged to every DevReadSetKeyRes call in this handler.
            bool fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00 = true;
            bool tmpfBool_IsBrowDevReadSettingRes = false;
            bool fDevReadSetKeyRes_IsReadRes = false;
            // Shared by reference across all echo reads, so after the sequence it holds the result
            // of the most recent key read.
            int fResultVal_DevReadSetKey = GlobalConstVar.CSKRState_Fail;
            bool tmpfBool_CanDevReadDoActiveRes = false;
            bool tmpfBool_IsDbgTest = false; //在开发该程序时测试。
            // Filled by reference when the save-zone response is read back.
            int tmpfInt32_ReadResLength = 0;
            // Decides whether the summary message box is shown after finally runs.
            bool tmpfBool_NeedShowRestartTip = false;
            string tmpfTotalMsg = "";
            // Set to 1 by DictCaption2Value when the caption is found. Both the paper-mode and
            // buzzer-type lookups reuse it.
            int tmpfInt32_PassE = 0;
            string tmpfStr_JobCutterStatus = "";
            string tmpfStr_PaperMode = "";
            //# TmpRes005229(BritetoNo200654)(20200249-123300)# 增加人字形纸张切刀相关命令设置。
            byte tmpfArea = (byte)this.Action_GetArea();
            // Clears the tip line before validation so that no earlier result stays on screen.
            SetTip1("");
            // Validation runs after the AD packets are built, so a malformed threshold is reported
            // by the regex branch first. A false result with an empty tip returns without showing
            // any message.
            if (!CheckTheData(ref tmp_TipStr))
            {
                if (!string.IsNullOrEmpty(tmp_TipStr))
                {
                    GlobalCmnVar.ShowDefMsg(tmp_TipStr);
                }
                return;
            }
            // Records the port state before the click. The finally block still closes the port
            // whenever it is open, so a port that was already open also ends up closed.
            bool IsopenPort = printer.IsPortOpen;

            try
            {
                // Sets the cursor to restore later and starts the wait cursor. The finally block
                // undoes both.
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = true;
                GlobalCmnVar.Cursor_OfTemp_OfOld_Value = Cursors.Arrow;
                GlobalCmnVar.SetCursorStart(this);
                if (!IsopenPort)
                {
                    printer.OpenPort();
                }

                // Written before any SetVal so that the threshold reaches the printer ahead of the
                // other keys.
                foreach (byte[] tmpfAry_AdThreshold in tmpfList_AdThresholdData)
                {
                    printer.WriteData(tmpfAry_AdThreshold, tmpfAry_AdThreshold.Length);
                }
                // The extra save happens only for the third AD variant. The other variants rely on
                // the save step near the end.
                if (tmpfBool_AdThresholdSaveNow)
                {
                    P_GDS.DoActive(PrinterGDS.DO_save_param_zone); //保存参数。
                }

                // Models in this list get an unlock action before any parameter is set.
                if (GlobalConst.FactoryUnlock_N31BT.Contains("," + printer.ModelName + ","))
                {
                    P_GDS.DoActive(PrinterGDS.PARA_unlock_para); //工厂模式解锁。
                }

                // Echo checking is on when the model is listed, or when the marker file below
                // exists under the base path.
                if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ","))
                {
                    tmpfBool_IsBrowDevReadSettingRes = true;
                }
                if ((!tmpfBool_IsBrowDevReadSettingRes) && (System.IO.File.Exists(GlobalUtilityVar.GBasePath + "temp_IsDevReadSetKeyRes_20200325_095101.txt")))
                {
                    tmpfBool_IsBrowDevReadSettingRes = true;
                }

                // Allows the save-zone response to be read back later.
                if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + printer.ModelName + ","))
                {
                    tmpfBool_CanDevReadDoActiveRes = true;
                }

                //设置参数命令。
                //设为阿拉伯模式。
                P_Param.SetVal(M_PageArea, Command_Key.PARA_arabic_print_mode, (byte)comboBox2.SelectedIndex);
                //若开启了回显设置状态，则获取并判断设置状态是否成功。
                if (tmpfBool_IsBrowDevReadSettingRes)
                {
                    // Each DevReadSetKeyRes call overwrites the same ref outcome, so only the last
                    // key's result remains after the sequence.
                    fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                }
                //设为越南语。
                P_Param.SetVal(M_PageArea, Command_Key.PARA_vietnamese, (byte)comboBox11.SelectedIndex);
                //若开启了回显设置状态，则获取并判断设置状态是否成功。
                if (tmpfBool_IsBrowDevReadSettingRes)
                {
                    fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_vietnamese, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                }

                //设浓度。
                P_Param.SetVal(M_PageArea, Command_Key.PARA_print_density, byte.Parse(comboBox1.Text));

                //若开启了回显设置状态，则获取并判断设置状态是否成功。
                if (tmpfBool_IsBrowDevReadSettingRes)
                {
                    fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_print_density, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                }
                // Index 0 sends 1 and any other index sends 0. The encoding key is sent only in
                // the first case.
                if (this.comboBox3.SelectedIndex == 0)
                {
                    P_Param.SetVal(M_PageArea, Command_Key.PARA_chinese_mode, (byte)0x01);

                    //若开启了回显设置状态，则获取并判断设置状态是否成功。
                    if (tmpfBool_IsBrowDevReadSettingRes)
                    {
                        fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_chinese_mode, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                    }

                    if (this.comboBox12.SelectedIndex > 0)
                    {
                        // The combo index is shifted down by one before it is sent, so index 1
                        // sends 0 and index 3 sends 2. Index 0 sends nothing.
                        P_Param.SetVal(M_PageArea, Command_Key.PARA_select_encode, (byte)this.comboBox12.SelectedIndex - 1);

                        //若开启了回显设置状态，则获取并判断设置状态是否成功。
                        if (tmpfBool_IsBrowDevReadSettingRes)
                        {
                            fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_select_encode, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                        }
                    }
                }
                else
                {
                    P_Param.SetVal(M_PageArea, Command_Key.PARA_chinese_mode, (byte)0x00);

                    //若开启了回显设置状态，则获取并判断设置状态是否成功。
                    if (tmpfBool_IsBrowDevReadSettingRes)
                    {
                        fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_chinese_mode, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                    }
                }

                //设打印宽度。
                P_Param.SetVal(M_PageArea, Command_Key.PARA_print_width, short.Parse(cmbPaperWidth.Text.Substring(5, 3)));

                //若开启了回显设置状态，则获取并判断设置状态是否成功。
                if (tmpfBool_IsBrowDevReadSettingRes)
                {
                    fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_print_width, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                }

                //增加纸张识别方式设置。
                if (this.M_ToSet_PaperMode)
                {
                    // The visible caption is mapped to its device value through M_DictPaperMode.
                    // When the caption is not in the dictionary, nothing is sent.
                    tmpfStr_PaperMode = this.cmbPaperMode.Text;
                    string s_PaperMode = GlobalCmnDalnerixVar.DictCaption2Value(tmpfStr_PaperMode, this.M_DictPaperMode, ref tmpfInt32_PassE);
                    if (tmpfInt32_PassE == 1)
                    {
                        // This key is written to tmpfArea, which comes from Action_GetArea. Every
                        // other key in this handler uses M_PageArea.
                        P_Param.SetVal(tmpfArea, Command_Key.PARA_paper_mode, byte.Parse(s_PaperMode));

                        //若开启了回显设置状态，则获取并判断设置状态是否成功。
                        if (tmpfBool_IsBrowDevReadSettingRes)
                        {
                            fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_paper_mode, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                        }
                    }
                }

                if (this.M_ToSet_ComBaudRate)
                {
                    // The baud rate is sent as an int parsed from the combo text, not as an index.
                    P_Param.SetVal(M_PageArea, Command_Key.PARA_uart_baudrate, int.Parse(cmbBaudRate.Text));

                    //若开启了回显设置状态，则获取并判断设置状态是否成功。
                    if (tmpfBool_IsBrowDevReadSettingRes)
                    {
                        fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_uart_baudrate, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                    }
                }

                // Data bits, stop bits and parity are skipped for models in this list. Flow
                // control below is outside this check and is still sent.
                if (!GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ","))
                {
                    if (this.M_ToSet_ComDataBit)
                    {
                        P_Param.SetVal(M_PageArea, Command_Key.PARA_uart_databits, byte.Parse(cmbDataLength.Text));

                        //若开启了回显设置状态，则获取并判断设置状态是否成功。
                        if (tmpfBool_IsBrowDevReadSettingRes)
                        {
                            fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_uart_databits, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                        }
                    }

                    if (this.M_ToSet_ComStopBit)
                    {
                        P_Param.SetVal(M_PageArea, Command_Key.PARA_uart_stopbits, (byte)comboBox6.SelectedIndex);

                        //若开启了回显设置状态，则获取并判断设置状态是否成功。
                        if (tmpfBool_IsBrowDevReadSettingRes)
                        {
                            fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_uart_stopbits, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                        }
                    }

                    if (this.M_ToSet_ComParityCheck)
                    {
                        P_Param.SetVal(M_PageArea, Command_Key.PARA_uart_parity, (byte)cmbParitySelecttion.SelectedIndex);

                        //若开启了回显设置状态，则获取并判断设置状态是否成功。
                        if (tmpfBool_IsBrowDevReadSettingRes)
                        {
                            fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_uart_parity, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                        }
                    }
                }

                if (this.M_ToSet_ComFlowControl)
                {
                    // Maps the combo index to a value string through the two parallel handshaking
                    // tables. tmp_TipStr is only scratch here, because a later step always
                    // overwrites it before it is shown.
                    tmp_TipStr = GlobalDalnerixVar.ItemIndex2ItemValue(this.cmbHandshaking.SelectedIndex, GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref tmp0Pos);
                    if (tmp0Pos == 1)
                    {
                        P_Param.SetVal(M_PageArea, Command_Key.PARA_uart_flow_mode, (byte)Convert.ToInt32(tmp_TipStr));

                        //若开启了回显设置状态，则获取并判断设置状态是否成功。
                        if (tmpfBool_IsBrowDevReadSettingRes)
                        {
                            fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_uart_flow_mode, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                        }
                    }
                }

                //设字符表.
                if (GlobalConst.CodePageKey_322.Contains("," + printer.ModelName + ","))
                {
                    // Models in this list store the code page under a second key. Both branches
                    // convert the selected table name with GetCodeTableIndex and parse the result
                    // as a byte.
                    P_Param.SetVal(M_PageArea, Command_Key.PARA_character_code_page_2, byte.Parse(printer.GetCodeTableIndex(cmbCodepage.Text, "")));

                    //若开启了回显设置状态，则获取并判断设置状态是否成功。
                    if (tmpfBool_IsBrowDevReadSettingRes)
                    {
                        fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_character_code_page_2, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                    }
                }
                else
                {
                    P_Param.SetVal(M_PageArea, Command_Key.PARA_character_code_page, byte.Parse(printer.GetCodeTableIndex(cmbCodepage.Text, "")));

                    //若开启了回显设置状态，则获取并判断设置状态是否成功。
                    if (tmpfBool_IsBrowDevReadSettingRes)
                    {
                        fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_character_code_page, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                    }
                }

                //设国际字符集.
                P_Param.SetVal(M_PageArea, Command_Key.PARA_international_character, (byte)cmbInternatCharSet.SelectedIndex);

                //若开启了回显设置状态，则获取并判断设置状态是否成功。
                if (tmpfBool_IsBrowDevReadSettingRes)
                {
                    fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_international_character, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                }

                //设合格“是否自动切纸” 0 自动切，1手动切
                P_Param.SetVal(M_PageArea, Command_Key.PARA_cut_enable, checkBox1.Checked ? 1 : 0);

                //若开启了回显设置状态，则获取并判断设置状态是否成功。
                if (tmpfBool_IsBrowDevReadSettingRes)
                {
                    fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_cut_enable, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                }

                // radioButton17 maps to 0 and radioButton18 to 1. If neither is checked, 0 is
                // sent.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.CutterButtonSetting))
                {
                    byte temp = 0x00;
                    if (this.radioButton17.Checked)
                    {
                        temp = 0x00;
                    }
                    else if (this.radioButton18.Checked)
                    {
                        temp = 0x01;
                    }
                    P_Param.SetVal(M_PageArea, Command_Key.PARA_cut_mode, temp);

                    //若开启了回显设置状态，则获取并判断设置状态是否成功。
                    if (tmpfBool_IsBrowDevReadSettingRes)
                    {
                        fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_cut_mode, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                    }
                }
                //设“切刀模式”
                if (checkBox1.Checked)
                {
                    if (this.isNewCutterMode)
                    {
                        //打印机启动切刀动作。
                        byte temp = 0x00;
                        // Power-on action mapping: radioButton3 sends 0 and radioButtons 11 to 14
                        // send 4 to 7. Values 1 to 3 are never produced, and 0 is the fallback
                        // when none is checked.
                        if (this.radioButton3.Checked)
                        {
                            temp = 0x00;
                        }
                        else if (this.radioButton11.Checked)
                        {
                            temp = 0x04;
                        }
                        else if (this.radioButton12.Checked)
                        {
                            temp = 0x05;
                        }
                        else if (this.radioButton13.Checked)
                        {
                            temp = 0x06;
                        }
                        else if (this.radioButton14.Checked)
                        {
                            temp = 0x07;
                        }
                        P_Param.SetVal(M_PageArea, Command_Key.PARA_power_on_action, temp);

                        //若开启了回显设置状态，则获取并判断设置状态是否成功。
                        if (tmpfBool_IsBrowDevReadSettingRes)
                        {
                            fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_power_on_action, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                        }
                    }

                    if (this.isNewCutterMode)
                    {
                        // 盖子落下后的动作
                        if (!GlobalConst.NotNeedCutter_CoverIn.Contains("," + printer.ModelName + ","))
                        {
                            byte temp = 0x00;
                            // Same mapping as the power-on action: radioButton2 sends 0,
                            // radioButtons 7 to 10 send 4 to 7, and 0 is the fallback.
                            if (this.radioButton2.Checked)
                            {
                                temp = 0x00;
                            }
                            else if (this.radioButton7.Checked)
                            {
                                temp = 0x04;
                            }
                            else if (this.radioButton8.Checked)
                            {
                                temp = 0x05;
                            }
                            else if (this.radioButton9.Checked)
                            {
                                temp = 0x06;
                            }
                            else if (this.radioButton10.Checked)
                            {
                                temp = 0x07;
                            }
                            P_Param.SetVal(M_PageArea, Command_Key.PARA_act_after_cover_in, temp);

                            //若开启了回显设置状态，则获取并判断设置状态是否成功。
                            if (tmpfBool_IsBrowDevReadSettingRes)
                            {
                                fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_act_after_cover_in, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                            }
                        }
                    }
                    else
                    {
                        // The older cutter mode uses two on/off flags instead of the action codes.
                        P_Param.SetVal(M_PageArea, Command_Key.PARA_cover_cut, radioButton1.Checked ? 1 : 0);

                        //若开启了回显设置状态，则获取并判断设置状态是否成功。
                        if (tmpfBool_IsBrowDevReadSettingRes)
                        {
                            fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_cover_cut, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                        }

                        P_Param.SetVal(M_PageArea, Command_Key.PARA_poweron_cut, radioButton4.Checked ? 1 : 0);

                        //若开启了回显设置状态，则获取并判断设置状态是否成功。
                        if (tmpfBool_IsBrowDevReadSettingRes)
                        {
                            fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_poweron_cut, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                        }
                    }

                }

                //设换行加空“戛纸后自动走行数命令”
                P_Param.SetVal(M_PageArea, Command_Key.PARA_auto_line_feed, (byte)this.comboBox7.SelectedIndex);

                //若开启了回显设置状态，则获取并判断设置状态是否成功。
                if (tmpfBool_IsBrowDevReadSettingRes)
                {
                    fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_auto_line_feed, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                }

                // The three cut-buzzer blocks check different model lists and all write
                // PARA_cut_buzzer_enable. A model matched by more than one block sends the key
                // more than once, and the later write follows the earlier one.
                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN))
                {
                    //设“扫尾蜂鸣器状态”
                    tmpfAryByte4_BuzzerInBuzzerEnable[0] = (byte)(chkBuzzerInBuzzerState.Checked ? 1 : 0);
                    tmpfAryByte4_BuzzerInBuzzerEnable[1] = byte.Parse(txtBuzzerInBuzzerBeepTimes.Text);
                    tmpfAryByte4_BuzzerInBuzzerEnable[2] = byte.Parse(txtBuzzerInBuzzerBeepingTime.Text);
                    tmpfAryByte4_BuzzerInBuzzerEnable[3] = byte.Parse(txtBuzzerInBuzzerTimeForStopBeeping.Text);
                    P_Param.SetVal(M_PageArea, Command_Key.PARA_cut_buzzer_enable, tmpfAryByte4_BuzzerInBuzzerEnable);

                    //若开启了回显设置状态，则获取并判断设置状态是否成功。
                    if (tmpfBool_IsBrowDevReadSettingRes)
                    {
                        fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_cut_buzzer_enable, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                    }
                }

                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                {
                    //设“扫尾蜂鸣器状态”
                    tmpfAryByte4_BuzzerInBuzzerEnable = new byte[4];
                    int xBuzzerTypeVal = 0;
                    Int16 xBuzzerTime = 1;

                    tmpfAryByte4_BuzzerInBuzzerEnable[0] = (byte)(BuzzerB_chkBuzzerBuzzerState_checkBox2.Checked ? 1 : 0);
                    //# Res008604(BritetoNo182F9)(20211018-160300)#(#985)# 增加 蜂鸣器设置 蜂鸣器类型选项。
                    tmpfStr_JobCutterStatus = this.BuzzerB_cmbBuzzerType.Text;
                    // An unknown buzzer-type caption falls back to type 0.
                    string s_JobCutterStatus = GlobalCmnDalnerixVar.DictCaption2Value(tmpfStr_JobCutterStatus, this.M_DictBuzzerType, ref tmpfInt32_PassE);
                    if (tmpfInt32_PassE == 1)
                    {
                        xBuzzerTypeVal = int.Parse(s_JobCutterStatus);
                    }
                    else
                    {
                        xBuzzerTypeVal = 0;
                    }

                    tmpfAryByte4_BuzzerInBuzzerEnable[1] = byte.Parse(xBuzzerTypeVal.ToString());
                    xBuzzerTime = short.Parse(BuzzerB_txtBeepingTime.Text);
                    // The beep time is split little-endian. For example, 300 is 0x012C, which puts
                    // 0x2C (44) in byte 2 and 0x01 in byte 3.
                    tmpfAryByte4_BuzzerInBuzzerEnable[2] = (byte)(xBuzzerTime & 0x00ff);          //蜂鸣时长  ( 单位100ms )
                    tmpfAryByte4_BuzzerInBuzzerEnable[3] = (byte)((xBuzzerTime & 0xff00) >> 8);   //蜂鸣次数或时长

                    P_Param.SetVal(M_PageArea, Command_Key.PARA_cut_buzzer_enable, tmpfAryByte4_BuzzerInBuzzerEnable);

                    //若开启了回显设置状态，则获取并判断设置状态是否成功。
                    if (tmpfBool_IsBrowDevReadSettingRes)
                    {
                        fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_cut_buzzer_enable, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                    }
                }

                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                {
                    //设“扫尾蜂鸣器状态”
                    this.Act_ShowToDevData_01(ref tmpfAryByte4_BuzzerC_BuzzerInBuzzerEnable);
                    tmpfAryByte4_BuzzerC_BuzzerInBuzzerEnable[1] = byte.Parse(BuzzerC_txtBuzzerInBuzzerBeepTimes.Text);
                    tmpfAryByte4_BuzzerC_BuzzerInBuzzerEnable[2] = byte.Parse(BuzzerC_txtBuzzerInBuzzerBeepingTime.Text);
                    tmpfAryByte4_BuzzerC_BuzzerInBuzzerEnable[3] = byte.Parse(BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text);
                    P_Param.SetVal(M_PageArea, Command_Key.PARA_cut_buzzer_enable, tmpfAryByte4_BuzzerC_BuzzerInBuzzerEnable);

                    //若开启了回显设置状态，则获取并判断设置状态是否成功。
                    if (tmpfBool_IsBrowDevReadSettingRes)
                    {
                        fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_cut_buzzer_enable, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                    }
                }


                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                {
                    //设“切刀蜂鸣器状态”
                    tmpfAryByte4_BuzzerOutBuzzerState[0] = (byte)(chkBuzzerOutBuzzerState.Checked ? 1 : 0);
                    // Only bytes 0 and 1 are filled. Bytes 2 and 3 stay 0 from the allocation.
                    tmpfAryByte4_BuzzerOutBuzzerState[1] = byte.Parse(txtBuzzerOutBuzzerBeepTimes.Text);
                    P_Param.SetVal(M_PageArea, Command_Key.PARA_BuzzerOutBuzzerState, tmpfAryByte4_BuzzerOutBuzzerState);

                    //若开启了回显设置状态，则获取并判断设置状态是否成功。
                    if (tmpfBool_IsBrowDevReadSettingRes)
                    {
                        fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_BuzzerOutBuzzerState, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                    }
                }


                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                {
                    // This variant leaves the flag bytes at 0 and sends only the time, split
                    // little-endian. For example, 25 gives byte 2 = 25 and byte 3 = 0.
                    tmpfAryByte4_BuzzerC_BuzzerOutBuzzerState[0] = 0;
                    tmpfAryByte4_BuzzerC_BuzzerOutBuzzerState[1] = 0;
                    tmpfShort_BuzzerOutBuzzerState_0 = short.Parse(BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text);
                    tmpfAryByte4_BuzzerC_BuzzerOutBuzzerState[2] = (byte)(tmpfShort_BuzzerOutBuzzerState_0 & 0x00ff);          //蜂鸣时长  ( 单位100ms )
                    tmpfAryByte4_BuzzerC_BuzzerOutBuzzerState[3] = (byte)((tmpfShort_BuzzerOutBuzzerState_0 & 0xff00) >> 8);   //蜂鸣次数或时长
                    P_Param.SetVal(M_PageArea, Command_Key.PARA_BuzzerOutBuzzerState, tmpfAryByte4_BuzzerC_BuzzerOutBuzzerState);

                    //若开启了回显设置状态，则获取并判断设置状态是否成功。
                    if (tmpfBool_IsBrowDevReadSettingRes)
                    {
                        fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_BuzzerOutBuzzerState, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                    }
                }

                //设合格“分辨率设置”
                P_Param.SetVal(M_PageArea, Command_Key.PARA_dpi, (byte)this.comboBox9.SelectedIndex);
                //若开启了回显设置状态，则获取并判断设置状态是否成功。
                if (tmpfBool_IsBrowDevReadSettingRes)
                {
                    fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_dpi, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                }

                if (!GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ","))
                {
                    // Sent only when an interface is selected. An index of -1 skips the key.
                    if (this.comboBox10.SelectedIndex != -1)
                    {
                        P_Param.SetVal(M_PageArea, Command_Key.PARA_usb_interface_select, (byte)this.comboBox10.SelectedIndex);

                        //若开启了回显设置状态，则获取并判断设置状态是否成功。
                        if (tmpfBool_IsBrowDevReadSettingRes)
                        {
                            fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_usb_interface_select, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                        }
                    }
                }

                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN))
                {
                    P_Param.SetVal(M_PageArea, Command_Key.PARA_buzzer_enable, (byte)(chkBuzzerState.Checked ? 1 : 0));

                    //若开启了回显设置状态，则获取并判断设置状态是否成功。
                    if (tmpfBool_IsBrowDevReadSettingRes)
                    {
                        fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_buzzer_enable, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                    }
                }

                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN))
                {
                    // The index is shifted up by one, so the first item sends volume 1.
                    P_Param.SetVal(M_PageArea, Command_Key.PARA_buzzer_volum, (byte)(cmbBuzzerSoundVolume.SelectedIndex + 1));

                    //若开启了回显设置状态，则获取并判断设置状态是否成功。
                    if (tmpfBool_IsBrowDevReadSettingRes)
                    {
                        fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_buzzer_volum, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                    }
                }

                //设置AD阈值
                this.Action_SetAdThreshold(ref tmpfTipStr_DevReadSetKey, tmpfBool_IsBrowDevReadSettingRes, ref fDevReadSetKeyRes_IsReadRes, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);

                // This check passes the bare model name, not the comma-wrapped and mapped form
                // used by the other ContainsBritetoName calls.
                if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.Param_HaveSetEps))
                {
                    P_Param.SetVal(M_PageArea, Command_Key.PARA_epson_opos_flag, (byte)this.cbxSetEps.SelectedIndex);
                    //若开启了回显设置状态，则获取并判断设置状态是否成功。
                    if (tmpfBool_IsBrowDevReadSettingRes)
                    {
                        fDevReadSetKeyRes_IsReadRes = P_Param.DevReadSetKeyRes(Command_Key.PARA_epson_opos_flag, fDevReadSetKey_OfAllBritetoIsSSS_ResultIs00, ref fResultVal_DevReadSetKey);
                    }
                }

                if (GlobalConst.FormConfigurationPrinting_TP80BE.Contains("," + printer.ModelName + ","))
                {
                    // Index 0 and index 1 each send one fixed command string. Any other index,
                    // such as -1, shows a message and returns. That skips the save and the summary
                    // box, but finally still closes the port and restores the cursor.
                    int tmpIndex = this.comboBox4.SelectedIndex;
                    if (tmpIndex == 0)
                    {
                        Byte[] bContentParaDecode = { 27, 28, 38, 32, 86, 49, 32, 115, 101, 116, 118, 97, 108, 32, 34, 100, 101, 99, 111, 100, 101, 34, 32, 34, 101, 110, 97, 98, 108, 101, 34, 13, 10 };
                        printer.WriteData(bContentParaDecode, bContentParaDecode.Length);
                    }
                    else if (tmpIndex == 1)
                    {
                        Byte[] bContentParaDecode = { 27, 28, 38, 32, 86, 49, 32, 115, 101, 116, 118, 97, 108, 32, 34, 100, 101, 99, 111, 100, 101, 34, 32, 34, 100, 105, 115, 97, 98, 108, 101, 34, 13, 10 };
                        printer.WriteData(bContentParaDecode, bContentParaDecode.Length);
                    }
                    else
                    {
                        MessageBox.Show(GlobalLangVar.SLang_All_00230526_01);
                        return;
                    }

                }

                //发送保存参数。
                if (GlobalConst.FTN_DoSaveParamZone.Contains("," + printer.ModelName + ","))
                {
                    if (GlobalDevBriteto.Is_DOSaveParamZone)
                    {
                        //设置 ( DO保存参数 ) 时，回显可能失败，先等待。
                        System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead02);
                        GlobalDalnerixVar.ClearReadBuffer(printer); //清空接收缓存。

                        P_GDS.DoActive(PrinterGDS.DO_save_param_zone);

                        if (tmpfBool_CanDevReadDoActiveRes)
                        {
                            //用于测试。
                            try
                            {
                                tmpfBool_IsDbgTest = P_GDS.DevReadDoActiveRes_DoSaveParamZone(ref tmpfInt32_ReadResLength);
                            }
                            catch (Exception)
                            {
                                //可能需要捕获异常，因为一些机器操作上不返回。
                            }
                        }
                    }
                }
                else
                {
                    P_GDS.DoActive(PrinterGDS.DO_save_param_zone); //保存参数。
                }

                if (GlobalConst.FTN_N_IsSendRestartWhenSetPara.Contains("," + printer.ModelName + ","))
                {
                    //需要在确认参数保存成功后再重启打印机。
                    if (GlobalCmnDalnerixVar.OemTC.Dev_IsNotSendRestartWhenSetPara != 1)
                    {
                        System.Threading.Thread.Sleep(2500);
                        P_GDS.DoActive(PrinterGDS.DO_reset_printer); //复位打印机。
                        System.Threading.Thread.Sleep(100);
                    }
                }

                // The three branches differ only in the tip text. Each one sets the show flag, so
                // every run that reaches this point ends with a message box.
                if (GlobalConst.FTN_SetOkTip_Type1.Contains("," + printer.ModelName + ","))
                {
                    tmp_TipStr = BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK;
                    SetTip1(tmp_TipStr);

                    tmpfBool_NeedShowRestartTip = true;
                    tmpfTotalMsg = tmpfTotalMsg + tmp_TipStr + " ";
                }
                else if (GlobalConst.FTN_SetOkTip_Type2.Contains("," + printer.ModelName + ","))
                {
                    tmp_TipStr = BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess;
                    SetTip1(tmp_TipStr);

                    tmpfBool_NeedShowRestartTip = true;
                    tmpfTotalMsg = tmpfTotalMsg + tmp_TipStr + " ";
                }
                else
                {
                    tmp_TipStr = BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring;
                    SetTip1(tmp_TipStr);

                    tmpfBool_NeedShowRestartTip = true;
                    tmpfTotalMsg = tmpfTotalMsg + tmp_TipStr + " ";
                }



            }
            catch (Exception ex)
            {
                // The exception text is placed between line breaks and followed by an error tag,
                // then shown both in the tip line and in the final message box.
                tmp_TipStr = GlobalCmnVar.MyNewLine + ex.Message + GlobalCmnVar.MyNewLine + "(ERRNO:20210827_105600)";
                SetTip1(tmp_TipStr);

                tmpfBool_NeedShowRestartTip = true;
                tmpfTotalMsg = tmpfTotalMsg + tmp_TipStr + " ";
            }
            finally
            {
                try
                {
                    // A failure while closing is reported only when the debug check returns true.
                    // Otherwise it is silently ignored.
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
                catch (Exception ex)
                {
                    if (GlobalUtilityVar.IsDbgF1OfRealIsY())
                    {
                        tmp_TipStr = GlobalLangVar.SLang_All_00210361_11 + GlobalCmnVar.MyNewLine + ex.Message + GlobalCmnVar.MyNewLine + "(ERRNO:20210827_105700)";
                        SetTip1(tmp_TipStr);

                        tmpfBool_NeedShowRestartTip = true;
                        tmpfTotalMsg = tmpfTotalMsg + GlobalCmnVar.MyNewLine + "(TEST - " + tmp_TipStr + ") ";
                    }
                }

                // Restores the cursor that was set when the try block started and clears the flag
                // that goes with it.
                GlobalCmnVar.SetCursorStop(this);
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = false;
            }

            // Shown after finally, so the port is already closed and the cursor restored when the
            // box appears.
            if (tmpfBool_NeedShowRestartTip)
            {
                MessageBox.Show(tmpfTotalMsg);
            }
        }

        /// <summary>
        /// 验证数据有效性.(GlobalDevTBriteto._CheckTheData)
        /// </summary>
        /// <param name="tmpfTipStr"></param>
        /// <returns></returns>
        private bool CheckTheData(ref string tmpfTipStr)
        {
            // Returns false with a tip when the AD threshold is invalid or when both BuzzerC check
            // boxes are set. Otherwise it returns true with an empty tip.
            bool tmpRetBool = false;

            tmpfTipStr = "";

            //# Res005862(BritetoNo190C5)(20200109-152400)# 设置中增加 AD 阈值参数设置，设置AD阈值。
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
            {
                // Runs only when the current device's permission supports the AD threshold.
                if (!this.CheckTheData_AdThreshold(ref tmpfTipStr))
                {
                    return false;
                }
            }

            //添加“ && BuzzerC_chkBuzzerInBuzzerState.Checked && BuzzerC_chkBuzzerOutBuzzerState.Checked ”判断。
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY)
                && BuzzerC_chkBuzzerInBuzzerState.Checked && BuzzerC_chkBuzzerOutBuzzerState.Checked)
            {
                //检查数据。
                tmpfTipStr = GlobalLangVar.SLang_All_00210362_11; //蜂鸣器开关选项不能同时打开。
                return false;
            }

            tmpRetBool = true;
            return tmpRetBool;
        }

        /// <summary>
        /// Turns byte 0 of a device buzzer packet into check box states. A value of 1 selects the
        /// in-buzzer, 2 or 3 selects the out-buzzer, and any other value clears both. It is the
        /// reverse of Act_ShowToDevData_01.
        /// </summary>
        private void Act_DevDataToShow_01(byte[] tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable)
        {
            int tmpCurrCbxIndex = 0;
            string tmpStr1 = "";
            string tmpStr2 = "";

            if (tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] == 1)
            {
                BuzzerC_chkBuzzerInBuzzerState.Checked = true;
                BuzzerC_chkBuzzerOutBuzzerState.Checked = false;
            }
            else if ((tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] == 2) || (tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] == 3))
            {
                BuzzerC_chkBuzzerInBuzzerState.Checked = false;
                BuzzerC_chkBuzzerOutBuzzerState.Checked = true;

                // For example, a byte of 3 is looked up as "3" in the out-buzzer type dictionary.
                // The combo is set to the matching caption only if the lookup succeeds.
                tmpStr1 = tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0].ToString();
                tmpStr2 = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr1, this.M_Dict_BuzzerC_BuzzerOutBuzzerType, ref tmpCurrCbxIndex);
                if (tmpCurrCbxIndex == 1)
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(BuzzerC_cmbBuzzerOutBuzzerType, tmpStr2);
                }
            }
            else
            {
                BuzzerC_chkBuzzerInBuzzerState.Checked = false;
                BuzzerC_chkBuzzerOutBuzzerState.Checked = false;
            }
        }

        /// <summary>
        /// Writes only byte 0 of the array. It is 1 for the in-buzzer, the dictionary value of the
        /// type caption for the out-buzzer, or 0 when neither box is checked. The in-buzzer wins if
        /// both are checked, although CheckTheData rejects that case first.
        /// </summary>
        private void Act_ShowToDevData_01(ref byte[] tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable)
        {
            int tmpCurrCbxIndex = 0;
            string tmpStr1 = "";
            string tmpStr2 = "";

            if (BuzzerC_chkBuzzerInBuzzerState.Checked)
            {
                tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] = 1;
            }
            else if (BuzzerC_chkBuzzerOutBuzzerState.Checked)
            {
                tmpStr2 = BuzzerC_cmbBuzzerOutBuzzerType.Text;
                tmpStr1 = GlobalCmnDalnerixVar.DictCaption2Value(tmpStr2, this.M_Dict_BuzzerC_BuzzerOutBuzzerType, ref tmpCurrCbxIndex);
                // If the caption is not found, byte 0 keeps whatever the array already held.
                if (tmpCurrCbxIndex == 1)
                {
                    tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] = byte.Parse(tmpStr1);
                }
            }
            else
            {
                tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] = 0;
            }
        }


        /// <summary>
        /// 验证数据有效性.
        /// </summary>
        /// <param name="tmpvTipStr"></param>
        /// <returns></returns>
        private bool CheckTheData_WhenClickBtnSetAdA(ref string tmpvTipStr)
        {
            bool tmpRetBool = false;

            tmpvTipStr = "";

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
            {
                if (!this.CheckTheData_AdThreshold(ref tmpvTipStr))
                {
                    return false;
                }
            }

            tmpRetBool = true;
            return tmpRetBool;
        }

        /// <summary>
        /// Returns false with a filled tip when the text is not an Int32. For models in the
        /// range-check list, it also returns false when the value falls outside the
        /// AdThreshold_ValueMin to AdThreshold_ValueMax range, both ends included.
        /// </summary>
        private bool CheckTheData_AdThreshold(ref string tmpfTipStr)
        {
            bool tmpRetBool = false;
            int tmpIntegerPosStart = 0;
            bool tmpBool1 = false;

            tmpfTipStr = "";

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
            {
                // int.TryParse also accepts a leading sign or surrounding spaces, which the
                // digits-only regex in btnOK_Click rejects before this point.
                if (!int.TryParse(txtAdThreshold.Text, out tmpIntegerPosStart))
                {
                    tmpfTipStr = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010022_12, "{0}", GlobalLangVar.SLang_All_00210131_11);
                    return false;
                }

                //# Res006313(BritetoNo190DB,BritetoNo190DD)(20210114-121500)# 判断AD阈值参数取值范围。
                if (GlobalConst.FTN_CheckADOrADFStyle__02_From_300_To_3700.Contains("," + printer.ModelName + ","))
                {
                    tmpBool1 = int.TryParse(txtAdThreshold.Text, out tmpIntegerPosStart);
                    if (!tmpBool1)
                    {
                        tmpfTipStr = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010022_12, "{0}", GlobalLangVar.SLang_All_00210131_11);
                        return false;
                    }

                    if ((tmpIntegerPosStart < AdThreshold_ValueMin) || (tmpIntegerPosStart > AdThreshold_ValueMax))
                    {
                        // The message template is filled with the field name in {0} and the two
                        // bounds in {1} and {2}.
                        tmpfTipStr = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010021_11, "{0}", GlobalLangVar.SLang_All_00210131_11);
                        tmpfTipStr = GlobalCmnVar.StringFullReplace(tmpfTipStr, "{1}", AdThreshold_ValueMin.ToString());
                        tmpfTipStr = GlobalCmnVar.StringFullReplace(tmpfTipStr, "{2}", AdThreshold_ValueMax.ToString());
                        return false;
                    }
                }
            }

            tmpRetBool = true;
            return tmpRetBool;                        
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closes the form without sending anything.
            Close();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The two cutter-action groups can be edited only while cutting is enabled, which
            // matches the checkBox1 gate in btnOK_Click.
            groupBox2.Enabled = checkBox1.Checked;
            groupBox3.Enabled = checkBox1.Checked;
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// KeyPress filter that lets through digits 0 to 9 and backspace and marks every other key
        /// as handled, so it never reaches the text box.
        /// </summary>
        private void CheckImportNumber(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != '\b')
                {
                    e.Handled = true;
                }
            }
        }
    }
}
