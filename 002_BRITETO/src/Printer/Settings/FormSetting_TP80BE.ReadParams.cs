/*
 * Reads the printer's settings back into this form's controls when the read button is pressed.
 * Each setting is fetched by key through the parameter command object, from the page area unless
 * another area is given. The M_Get helpers turn a failed read or an exception into false, so that
 * control keeps its current value and the next setting is still tried. Whether a setting is read
 * depends on model-name lists and the M_ToGet flags, and some raw values are mapped through
 * dictionaries or index tables before they are shown. Any exception that does escape ends the
 * sequence and becomes the tip text.
 */
using System;
using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE
    {
        #region 读取参数 (btnGet)

        /// <summary>
        /// .3 / .4 中的参数指令与参数区域, 即 .2 中的 kicd 与 kdw8l.
        /// </summary>
        private Command_Key P_Param { get { return kicd; } }
        private byte M_PageArea { get { return kdw8l; } }

        /// <summary>
        /// 读取: 把 btnOK_Click 所写的各参数逐个 getkey 读回并显示; 某项读不到时该项保持原样.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            string tmpfTip = "";
            // Port state on entry decides whether the finally block closes the port.
            bool IsopenPort = printer.IsPortOpen;
            byte b = 0;
            // Four-byte buffer reused by every array read; its length sets how many bytes M_GetA
            // requests.
            byte[] tmpfAry4 = new byte[4];
            try
            {
                GlobalCmnVar.SetCursorStart(this);
                if (!IsopenPort)
                {
                    printer.OpenPort();
                }
                SetTip1("");

                if (M_GetB(Command_Key.PARA_arabic_print_mode, ref b)) M_SetIndex(comboBox2, b);
                if (M_GetB(Command_Key.PARA_vietnamese, ref b)) M_SetIndex(comboBox11, b);
                if (M_GetB(Command_Key.PARA_print_density, ref b)) GlobalCmnDalnerixVar.SetComboBoxItemByText(comboBox1, b.ToString());
                // Device value 1 selects the first item and any other value the second.
                if (M_GetB(Command_Key.PARA_chinese_mode, ref b))
                {
                    M_SetIndex(comboBox3, (b == 1) ? 0 : 1);
                    // The encoding is read only when the mode value is 1, and it is shown one item
                    // down, so device value 0 selects item 1.
                    if (b == 1 && M_GetB(Command_Key.PARA_select_encode, ref b)) M_SetIndex(comboBox12, b + 1);
                }
                //打印宽度: 列表项形如 "80mm(576dot)", 点数在第 5 位起的 3 位.
                int tmpfWidth = 0;
                // Only the low 16 bits are compared: 576 matches "80mm(576dot)" because characters
                // 5 to 7 of that text are "576".
                if (M_GetI(Command_Key.PARA_print_width, ref tmpfWidth))
                {
                    foreach (object o in cmbPaperWidth.Items)
                    {
                        string s = o.ToString();
                        if (s.Length >= 8 && s.Substring(5, 3) == (tmpfWidth & 0xffff).ToString()) { cmbPaperWidth.SelectedItem = o; break; }
                    }
                }
                // Paper mode is read from the area returned by Action_GetArea, not from the page
                // area.
                if (M_ToGet_PaperMode && M_GetB((byte)Action_GetArea(), Command_Key.PARA_paper_mode, ref b)) M_SetCaption(cmbPaperMode, b, M_DictPaperMode);

                int tmpfBaud = 0;
                if (M_ToGet_ComBaudRate && M_GetI(Command_Key.PARA_uart_baudrate, ref tmpfBaud)) GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbBaudRate, tmpfBaud.ToString());
                // Models in FTN_USBSet_Type1 skip reading data bits, stop bits and parity.
                if (!GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ","))
                {
                    if (M_ToGet_ComDataBit && M_GetB(Command_Key.PARA_uart_databits, ref b)) GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbDataLength, b.ToString());
                    if (M_ToGet_ComStopBit && M_GetB(Command_Key.PARA_uart_stopbits, ref b)) M_SetIndex(comboBox6, b);
                    if (M_ToGet_ComParityCheck && M_GetB(Command_Key.PARA_uart_parity, ref b)) M_SetIndex(cmbParitySelecttion, b);
                }
                if (M_ToGet_ComFlowControl && M_GetB(Command_Key.PARA_uart_flow_mode, ref b))
                {
                    int tmp0Pos = 0;
                    // The combo box is changed only when the lookup sets tmp0Pos to 1.
                    int tmpIndex = GlobalDalnerixVar.ItemValue2ItemIndex(b.ToString(), GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref tmp0Pos);
                    if (tmp0Pos == 1) M_SetIndex(cmbHandshaking, tmpIndex);
                }
                //字符表, 国际字符集.
                short tmpfCpKey = GlobalConst.CodePageKey_322.Contains("," + printer.ModelName + ",") ? Command_Key.PARA_character_code_page_2 : Command_Key.PARA_character_code_page;
                // The raw byte is turned into the combo box text through GetCodeTableIndex before
                // the item is selected.
                if (M_GetB(tmpfCpKey, ref b)) GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbCodepage, printer.GetCodeTableIndex("", b.ToString()));
                if (M_GetB(Command_Key.PARA_international_character, ref b)) M_SetIndex(cmbInternatCharSet, b);

                //切刀.
                if (M_GetB(Command_Key.PARA_cut_enable, ref b)) checkBox1.Checked = (b == 1);
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.CutterButtonSetting)
                    && M_GetB(Command_Key.PARA_cut_mode, ref b))
                {
                    (b == 1 ? radioButton18 : radioButton17).Checked = true;
                }
                // Whether the power-on action key can be read decides which cutter controls are
                // filled, and the result is stored in a field of the form.
                this.isNewCutterMode = M_GetB(Command_Key.PARA_power_on_action, ref b);
                if (this.isNewCutterMode)
                {
                    // The cover-close action is read only for models not listed in
                    // NotNeedCutter_CoverIn.
                    M_CheckAct(b, radioButton3, radioButton11, radioButton12, radioButton13, radioButton14);
                    if (!GlobalConst.NotNeedCutter_CoverIn.Contains("," + printer.ModelName + ",") && M_GetB(Command_Key.PARA_act_after_cover_in, ref b))
                    {
                        M_CheckAct(b, radioButton2, radioButton7, radioButton8, radioButton9, radioButton10);
                    }
                }
                else
                {
                    // Older keys: value 1 selects the first button named and any other value
                    // selects the second.
                    if (M_GetB(Command_Key.PARA_cover_cut, ref b)) (b == 1 ? radioButton1 : radioButton2).Checked = true;
                    if (M_GetB(Command_Key.PARA_poweron_cut, ref b)) (b == 1 ? radioButton4 : radioButton3).Checked = true;
                }
                if (M_GetB(Command_Key.PARA_auto_line_feed, ref b)) M_SetIndex(comboBox7, b);

                //蜂鸣器.
                string tmpfName = GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",");
                // How the four bytes are laid out depends on the buzzer style lists. In the plain
                // style they are enable, beep count, beeping time and stop time, one byte each.
                if (M_GetA(Command_Key.PARA_cut_buzzer_enable, ref tmpfAry4))
                {
                    if (!GlobalCmnVar.ContainsBritetoName(tmpfName, GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN))
                    {
                        chkBuzzerInBuzzerState.Checked = (tmpfAry4[0] == 1);
                        txtBuzzerInBuzzerBeepTimes.Text = tmpfAry4[1].ToString();
                        txtBuzzerInBuzzerBeepingTime.Text = tmpfAry4[2].ToString();
                        txtBuzzerInBuzzerTimeForStopBeeping.Text = tmpfAry4[3].ToString();
                    }
                    if (GlobalCmnVar.ContainsBritetoName(tmpfName, GlobalConst.FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                    {
                        BuzzerB_chkBuzzerBuzzerState_checkBox2.Checked = (tmpfAry4[0] == 1);
                        M_SetCaption(BuzzerB_cmbBuzzerType, tmpfAry4[1], M_DictBuzzerType);
                        // Style B packs the beeping time as 16 bits, low byte first, so bytes 0xF4
                        // 0x01 show as 500.
                        BuzzerB_txtBeepingTime.Text = (tmpfAry4[2] + (tmpfAry4[3] << 8)).ToString();
                    }
                    if (GlobalCmnVar.ContainsBritetoName(tmpfName, GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                    {
                        this.Act_DevDataToShow_01(tmpfAry4);
                        BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = tmpfAry4[1].ToString();
                        BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = tmpfAry4[2].ToString();
                        BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = tmpfAry4[3].ToString();
                    }
                }
                if (M_GetA(Command_Key.PARA_BuzzerOutBuzzerState, ref tmpfAry4))
                {
                    if (GlobalCmnVar.ContainsBritetoName(tmpfName, GlobalConst.FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                    {
                        chkBuzzerOutBuzzerState.Checked = (tmpfAry4[0] == 1);
                        txtBuzzerOutBuzzerBeepTimes.Text = tmpfAry4[1].ToString();
                    }
                    if (GlobalCmnVar.ContainsBritetoName(tmpfName, GlobalConst.FTN_BuzzerC_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                    {
                        BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = (tmpfAry4[2] + (tmpfAry4[3] << 8)).ToString();
                    }
                }
                if (!GlobalCmnVar.ContainsBritetoName(tmpfName, GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN) && M_GetB(Command_Key.PARA_buzzer_enable, ref b)) chkBuzzerState.Checked = (b == 1);
                // The device volume starts at 1, so the index is b-1. A value of 0 gives -1, which
                // M_SetIndex ignores.
                if (!GlobalCmnVar.ContainsBritetoName(tmpfName, GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN) && M_GetB(Command_Key.PARA_buzzer_volum, ref b)) M_SetIndex(cmbBuzzerSoundVolume, b - 1);

                //分辨率, USB 接口, ESC/POS 标志, 解码.
                if (M_GetB(Command_Key.PARA_dpi, ref b)) M_SetIndex(comboBox9, b);
                if (!GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ",") && M_GetB(Command_Key.PARA_usb_interface_select, ref b)) M_SetIndex(comboBox10, b);
                if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.Param_HaveSetEps) && M_GetB(Command_Key.PARA_epson_opos_flag, ref b)) M_SetIndex(cbxSetEps, b);
                if (GlobalConst.FormConfigurationPrinting_TP80BE.Contains("," + printer.ModelName + ","))
                {
                    // The decode setting comes as text from P_GDS; any value other than "enable"
                    // or "disable" leaves the combo box as it is.
                    string tmpfDecode = P_GDS.GetVal(PrinterGDS.PARA_decode);
                    if (tmpfDecode == "enable") comboBox4.SelectedIndex = 0;
                    else if (tmpfDecode == "disable") comboBox4.SelectedIndex = 1;
                }

                //AD 阈值.
                Action_DoGet_AdA(false, ref tmpfTip);
            }
            catch (Exception Exp1)
            {
                // The exception ends the remaining reads. Controls already filled keep their new
                // values, and this message replaces any tip set earlier.
                tmpfTip = GlobalLangVar.SLang_All_00210099_54 + " " + Exp1.Message;
            }
            finally
            {
                if (!IsopenPort && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
                GlobalCmnVar.SetCursorStop(this);
            }
            // The tip is shown only after the port is closed and the cursor restored.
            if (!string.IsNullOrEmpty(tmpfTip))
            {
                SetTip1(tmpfTip);
            }
        }

        /// <summary>
        /// Short form that always reads from the page area.
        /// </summary>
        private bool M_GetB(short tmpfKey, ref byte tmpfVal)
        {
            return M_GetB(M_PageArea, tmpfKey, ref tmpfVal);
        }

        private bool M_GetB(byte tmpfArea, short tmpfKey, ref byte tmpfVal)
        {
            // A read counts as successful only when GetVal returns a positive value. An exception
            // becomes false, so one unreadable key does not stop btnGet_Click.
            try { return P_Param.GetVal(tmpfArea, tmpfKey, ref tmpfVal) > 0; }
            catch (Exception) { return false; }
        }

        private bool M_GetI(short tmpfKey, ref int tmpfVal)
        {
            try { return P_Param.GetVal(M_PageArea, tmpfKey, ref tmpfVal) > 0; }
            catch (Exception) { return false; }
        }

        private bool M_GetA(short tmpfKey, ref byte[] tmpfVal)
        {
            // The requested length is the buffer length, which is 4 for the buffer used in
            // btnGet_Click.
            try { return P_Param.GetVal(M_PageArea, tmpfKey, ref tmpfVal, (byte)tmpfVal.Length) > 0; }
            catch (Exception) { return false; }
        }

        private static void M_SetIndex(ComboBox tmpfCmb, int tmpfIndex)
        {
            // Indexes out of range, including negative ones, are ignored, so an unexpected device
            // value leaves the selection as it is instead of throwing.
            if (tmpfIndex >= 0 && tmpfIndex < tmpfCmb.Items.Count)
            {
                tmpfCmb.SelectedIndex = tmpfIndex;
            }
        }

        private static void M_SetCaption(ComboBox tmpfCmb, byte tmpfVal, System.Collections.Generic.Dictionary<string, string> tmpfDict)
        {
            int tmpfRes = 0;
            // tmpfRes is 1 only when the value was found in the dictionary; otherwise the combo
            // box is left alone.
            string tmpfCaption = GlobalCmnDalnerixVar.DictValue2Caption(tmpfVal.ToString(), tmpfDict, ref tmpfRes);
            if (tmpfRes == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(tmpfCmb, tmpfCaption);
            }
        }

        /// <summary>
        /// 启动/合盖后切刀动作: 0, 4, 5, 6, 7 依次对应五个单选钮 (同 btnOK_Click 的写法).
        /// </summary>
        private static void M_CheckAct(byte tmpfVal, RadioButton r0, RadioButton r4, RadioButton r5, RadioButton r6, RadioButton r7)
        {
            // Any value other than 4 to 7, including 0, selects r0, so 9 also checks r0.
            RadioButton r = (tmpfVal == 4) ? r4 : (tmpfVal == 5) ? r5 : (tmpfVal == 6) ? r6 : (tmpfVal == 7) ? r7 : r0;
            r.Checked = true;
        }

        /// <summary>
        /// setkey 的 4 字节整数值, 低字节在前 (同 Command_Key.SetVal(byte, short, int)).
        /// </summary>
        private byte[] intToByte(int tmpfValue)
        {
            // Low byte first: 0x12345678 becomes 78 56 34 12.
            return new byte[] { (byte)(tmpfValue & 0xff), (byte)((tmpfValue >> 8) & 0xff), (byte)((tmpfValue >> 16) & 0xff), (byte)((tmpfValue >> 24) & 0xff) };
        }

        /// <summary>
        /// 1D 49 4C (SET_ADF) 的 50 字节数据区: 十进制数字的 ASCII, 其余补 0 (同 BasePrinter.SetDeviceADF).
        /// </summary>
        private byte[] Int2Byte(int tmpfValue)
        {
            // For example, 1200 gives the ASCII bytes '1','2','0','0' followed by 46 zero bytes. A
            // negative value starts with '-', and the copy stops at 50 bytes.
            byte[] tmpvRes = new byte[50];
            byte[] tmpvDigits = System.Text.Encoding.ASCII.GetBytes(tmpfValue.ToString());
            Array.Copy(tmpvDigits, tmpvRes, Math.Min(tmpvDigits.Length, tmpvRes.Length));
            return tmpvRes;
        }
        #endregion
    }
}
