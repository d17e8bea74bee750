/*
 * Reads a printer's Bluetooth settings into a dialog and writes changed ones back. The constructor
 * keeps the printer, wraps it in a PrinterGDS and a Command_Key that share it, picks willSave from
 * factory mode, and hides or moves groups by model. On load the captions are localized and
 * ReadAction fills the controls. Each set handler opens the port if it was closed, sends unlock
 * when willSave is 0, writes values with Command_Key.SetVal, saves the parameter zone and resets
 * the printer. The port is closed only when that handler opened it. Model checks look for the
 * comma-wrapped model name inside comma-separated lists held in GlobalConst.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// 蓝牙功能设置
    /// </summary>
    public class FormSetBTFunction2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Overwrites designer captions with strings from GlobalLangVar. It runs from the Load
        /// handler, after the constructor has chosen visibility, so each caption is set before the
        /// form is first shown.
        /// </summary>
        public void InitLanguage()
        {
            //控件
            this.grpBtMultiLink.Text = GlobalLangVar.SLang_Pos_00010083_11;
            // The chained assignment gives the small-app and multi-link "on" buttons one string;
            // the next line does the same for the two "off" buttons.
            this.radioButton2.Text = this.rdoBtMultiLinkOn.Text = GlobalLangVar.SLang_Pos_00010041_11;
            this.radioButton1.Text = this.rdoBtMultiLinkOff.Text = GlobalLangVar.SLang_Pos_00010042_11;

            // All five set buttons share one caption.
            this.button1.Text = this.buttonBtMAC.Text = this.btnSetMask.Text = this.buttonSetLymc.Text = this.btnSetBtMultiLink.Text = GlobalLangVar.SLang_Pos_00010049_11;
            this.chkSimplePairing.Text = GlobalLangVar.SLang_All_00210129_13;

            this.Text = GlobalLangVar.SLang_All_00230201_01;

            this.chkBtState.Text = GlobalLangVar.SLang_All_00230201_02;

            this.groupBox3.Text = GlobalLangVar.SLang_All_00230201_03;

            this.labelLymc.Text = GlobalLangVar.SLang_All_00230201_04;
            this.label1.Text = GlobalLangVar.SLang_All_00230201_05;
            this.label5.Text = GlobalLangVar.SLang_All_00230201_07;

            this.btnRestorePara.Text = GlobalLangVar.SLang_All_00230201_08;
            this.btnGetVer.Text = GlobalLangVar.SLang_All_00230201_09;

            this.groupBox1.Text = GlobalLangVar.SLang_All_00230201_10;
            this.label8.Text = GlobalLangVar.SLang_All_00230201_11;
            this.btnIntoUpdate.Text = GlobalLangVar.SLang_All_00230201_12;
            this.groupBoxBtMAC.Text = GlobalLangVar.SLang_All_00230201_13;
            this.groupBox2.Text = GlobalLangVar.SLang_All_00230201_14;
            this.btnRead.Text = GlobalLangVar.SLang_Pos_00030002_11;

            this.checkBox1.Text = GlobalLangVar.SLang_All_00230821_09;
            this.groupBox4.Text = GlobalLangVar.SLang_All_00230821_10;
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnGetVer;
        private System.Windows.Forms.Button btnRestorePara;
        private System.Windows.Forms.Button btnIntoUpdate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSetMask;
        private System.Windows.Forms.TextBox txtMask;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBoxBtMAC;
        private System.Windows.Forms.TextBox txtBtMAC;
        private System.Windows.Forms.Button buttonBtMAC;
        private System.Windows.Forms.TextBox txtLymc;
        private System.Windows.Forms.Label labelLymc;
        private System.Windows.Forms.CheckBox chkSimplePairing;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonSetLymc;
        private System.Windows.Forms.CheckBox chkBtState;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.GroupBox grpBtMultiLink;
        private System.Windows.Forms.Button btnSetBtMultiLink;
        private System.Windows.Forms.RadioButton rdoBtMultiLinkOff;
        private System.Windows.Forms.RadioButton rdoBtMultiLinkOn;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Button button1;

        /// <summary>
        /// Printer passed to the constructor; pg and cmdKey both wrap this same instance, so every
        /// call in this form goes through one port.
        /// </summary>
        private BasePrinter printer;
        private PrinterGDS pg;
        private Command_Key cmdKey;
        /// <summary>
        /// Passed as the first argument of every GetVal and SetVal, and decides whether the set
        /// handlers send PARA_unlock_para first; the constructor replaces this default.
        /// </summary>
        private byte willSave = 1;

        public FormSetBTFunction2(BasePrinter pr)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            printer = pr;
            pg = new PrinterGDS(pr);
            cmdKey = new Command_Key(printer);

            // Factory mode gives 0 and anything else gives 1, so only in factory mode does each
            // set handler send the unlock command before writing.
            this.willSave = (byte)(GlobalConst.IsFactory ? 0 : 1);

            // With designer values Left 9 and Width 333 the form becomes 351 pixels wide, so
            // controls placed beyond that, such as btnGetVer, btnIntoUpdate and groupBox1 at x
            // 389, lie outside the visible area.
            this.Width = groupBox3.Width + 2 * groupBox3.Left;

            // Wrapping the name in commas makes the test match a whole entry only; for example,
            // "A" matches ",A,B," but not ",AB,".
            if (GlobalConst.BTFunction_NotNeedSwitch.Contains("," + printer.ModelName + ","))
            {
                // ReadAction also skips the mode read for these models, so groupBox3 keeps the
                // visibility it had from the designer.
                this.chkBtState.Visible = false;
            }

            // For these models ReadAction also skips the small-app and multi-link reads, and the
            // MAC group takes the small-app group's place.
            if (GlobalConst.IsBTSetting_SL43W.Contains("," + printer.ModelName + ","))
            {
                this.grpBtMultiLink.Visible = false;
                this.groupBox2.Visible = false;
                this.groupBoxBtMAC.Visible = true;
                this.groupBoxBtMAC.Location = this.groupBox2.Location;
                this.btnRestorePara.Visible = false;
            }
            if (GlobalConst.IsBTSetting_NameAddMac.Contains("," + printer.ModelName + ","))
            {
                this.checkBox1.Visible = true;
            }
            if (GlobalConst.IsBTSetting_SelectPort.Contains("," + printer.ModelName + ",") && GlobalConst.IsFactory)
            {
                this.groupBox4.Visible = true;
                // The port group is shown only in factory mode and takes the multi-link group's
                // place; button1_Click repeats the same two-part test before writing.
                this.groupBox4.Location = this.grpBtMultiLink.Location;
            }
            //不调用蓝牙参数初始化功能
            if (GlobalConst.IsBTSetting_NotFactoryReset.Contains("," + printer.ModelName + ","))
            {
                // This test runs last, so it hides the restore button whatever the earlier checks
                // decided.
                this.btnRestorePara.Visible = false;
            }
        }

        /// <summary>
        /// Captions are set before reading, so a read failure shows its message over an already
        /// localized form, and the form still opens.
        /// </summary>
        private void FormSetBTFunction2_Load(object sender, EventArgs e)
        {
            this.InitLanguage();

            ReadAction();
        }

        /// <summary>
        /// 读数据
        /// </summary>
        private void ReadAction()
        {
            // One scratch byte is reused by every single-byte GetVal call below; each read
            // overwrites it before it is tested.
            byte byteTemp = 0;

            // The entry state is recorded so that the finally block closes the port only if this
            // method opened it.
            bool isPortOpen = printer.IsPortOpen;

            byte temp = 0;

            try
            {
                if (!isPortOpen)
                {
                    printer.OpenPort();
                }

                #region 一般配置
                // The mode is read only for models that show chkBtState; groupBox3 is shown only
                // when the stored value equals PValue_bt_mode_on.
                if (!GlobalConst.BTFunction_NotNeedSwitch.Contains("," + printer.ModelName + ","))
                {
                    //模式

                    cmdKey.GetVal(willSave, Command_Key.PARA_bt_mode, ref byteTemp);
                    temp = byteTemp;
                    this.chkBtState.Checked = (temp == Command_Key.PValue_bt_mode_on) ? true : false;
                    if (temp == Command_Key.PValue_bt_mode_on)
                    {
                        this.groupBox3.Visible = true;
                    }
                    else
                    {
                        this.groupBox3.Visible = false;
                    }
                }

                // The model list picks which name parameter key is used, with length 31;
                // buttonSetLymc_Click uses the same choice, so a name is read from the key it was
                // written to.
                if (GlobalConst.SetBTName_NormalCommand.Contains("," + printer.ModelName + ","))
                    this.txtLymc.Text = cmdKey.GetVal(willSave, Command_Key.PARA_bt_name, 31);
                else
                    this.txtLymc.Text = cmdKey.GetVal(willSave, Command_Key.PARA_bt_name_HM_A400, 31);

                this.txtPassword.Text = cmdKey.GetVal(willSave, Command_Key.PARA_bt_pwd, 4);//密码只能是4位，但是设备存储时会多存储1个结束字符

                //简易配对：开启蓝牙配对就不用密码，关闭必须要求密码
                cmdKey.GetVal(willSave, Command_Key.PARA_bt_need_pwd, ref byteTemp);
                // The permission sets the polarity. Under ValueType_02_1IsY a stored 1 means
                // checked; otherwise a stored 1 means unchecked. buttonSetLymc_Click applies the
                // inverse mapping, so a read then a write keeps the stored byte: for example,
                // stored 1 under the other type shows unchecked and is written back as 1.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtSimplePairing_ValueType == GlobalConstVar.CV_BtSimplePairing_ValueType_02_1IsY)
                {
                    this.chkSimplePairing.Checked = (byteTemp == 1) ? true : false;
                }
                else
                {
                    this.chkSimplePairing.Checked = (byteTemp == 1) ? false : true;
                }

                // Both values map 0 to off and any nonzero byte to on.
                if (!GlobalConst.IsBTSetting_SL43W.Contains("," + printer.ModelName + ","))
                {
                    //小程序
                    cmdKey.GetVal(willSave, Command_Key.PARA_bt_small_app, ref byteTemp);
                    if (byteTemp == 0)
                    {
                        this.radioButton1.Checked = true;
                    }
                    else
                    {
                        this.radioButton2.Checked = true;
                    }

                    //多链接功能
                    cmdKey.GetVal(willSave, Command_Key.PARA_bt_multiconn, ref byteTemp);

                    if (byteTemp == 0)
                    {
                        this.rdoBtMultiLinkOff.Checked = true;
                    }
                    else
                    {
                        this.rdoBtMultiLinkOn.Checked = true;
                    }
                }

                //蓝牙MAC地址设置
                byte[] val = new byte[6];
                // Six MAC bytes are read into val.
                cmdKey.GetVal(willSave, Command_Key.PARA_bt_mac, ref val, (byte)val.Length);

                string str = "";
                // The display order depends on the model. For example, val {01,02,03,04,05,06}
                // shows "010203040506" for listed models and "060504030201" for others.
                // buttonBtMAC_Click parses in the matching order, so text that was read and
                // written back unchanged gives the same bytes.
                if (GlobalConst.BTMAC_SL43W.Contains("," + printer.ModelName + ","))
                {
                    str = val[0].ToString("X2") + val[1].ToString("X2") + val[2].ToString("X2") + val[3].ToString("X2") + val[4].ToString("X2") + val[5].ToString("X2");
                }
                else
                {
                    str = val[5].ToString("X2") + val[4].ToString("X2") + val[3].ToString("X2") + val[2].ToString("X2") + val[1].ToString("X2") + val[0].ToString("X2");
                }

                this.txtBtMAC.Text = str;

                // A nonzero stored byte checks the box; the read happens only for models where the
                // constructor showed it.
                if (GlobalConst.IsBTSetting_NameAddMac.Contains("," + printer.ModelName + ","))
                {
                    cmdKey.GetVal(willSave, Command_Key.PARA_bt_nameAddMac, ref byteTemp);
                    this.checkBox1.Checked = (byteTemp == 0 ? false : true);
                }

                // Stored 0 selects radioButton4 (USB); any other value selects radioButton3
                // (USB+BT).
                if (GlobalConst.IsBTSetting_SelectPort.Contains("," + printer.ModelName + ",") && GlobalConst.IsFactory)
                {
                    cmdKey.GetVal(willSave, Command_Key.PARA_portSetting, ref byteTemp);
                    if (byteTemp == 0)
                    {
                        this.radioButton4.Checked = true;
                    }
                    else
                    {
                        this.radioButton3.Checked = true;
                    }
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Any failure in opening the port or reading is shown as a message. Controls
                // already filled before the failure keep their new values, and the rest keep their
                // old ones.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The port is closed only if it was closed on entry and is open now.
                if (!isPortOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// 检验输入是否符合要求
        /// </summary>
        private bool CheckValid()
        {
            // The password is encoded with the system default code page, and each resulting byte
            // is checked against 128. This catches characters outside that range that reached the
            // box without passing the KeyPress filter.
            string str = this.txtPassword.Text;

            byte[] temp = System.Text.Encoding.Default.GetBytes(str);

            for (int i = 0; i < temp.Length; i++)
            {
                if (temp[i] < 0 || temp[i] > 128)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.BTPWDeError);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 操作
        /// </summary>
        private void Do(object sender, EventArgs e)
        {
            // One handler serves btnGetVer, btnRestorePara, btnIntoUpdate, btnSetMask and
            // btnSetBtMultiLink, choosing its branch by sender. In the restore branch the flag
            // records that a reset command has already been written, so only one of the three
            // alternatives below is sent.
            bool ignoreApplayException = false;
            bool getOK = false;
            string pSetOfProtocolType = "";

            bool isPortOpen = printer.IsPortOpen;

            try
            {
                if (!isPortOpen)
                {
                    printer.OpenPort();
                }

                if (sender == this.btnGetVer)//获取蓝牙程序版本号
                {
                }
                else if (sender == this.btnRestorePara)//蓝牙参数还原
                {
                    // The restore command is chosen in order. The first is sent when the
                    // permission allows it or the model is in the SL43W list. The second is sent
                    // when the Type01 permission holds, the protocol type is fetched and the
                    // protocol is Esc. Otherwise the UTILITIES command is sent.
                    ignoreApplayException = false;

                    string str = "";
                    int len = 0;
                    byte[] bytes = null;

                    if (!ignoreApplayException)
                    {
                        if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0102090001__Bt_RestorePara_Type == GlobalConstVar.CV_PmsRes_0102090001__Bt_RestorePara_02_Do_BtParaReset_IsY
                            || GlobalConst.IsBTSetting_SL43W.Contains("," + printer.ModelName + ","))
                        {
                            str = GlobalCommands.GetCommandHexStr_Bt_RestorePara(GlobalConstVar.CV_Bt_RestorePara_CmdType_01_DO_bt_para_reset);
                            // Each command is built the same way: a hex string from
                            // GlobalCommands, its byte count, then the bytes written raw with
                            // WriteData.
                            len = GlobalCmnVar.GetHexadecimalStrNum(str);
                            bytes = GlobalCmnVar.HexadecimalStr2Bytes(str, len);
                            printer.WriteData(bytes, bytes.Length);
                            ignoreApplayException = true;
                        }
                    }

                    if (!ignoreApplayException && GlobalCmnDalnerixVar.CurrBriteto.Permission_Bt_RestorePara_Type01IsY)
                    {
                        getOK = GlobalDevBriteto.GetSetOfProtocolType(ref pSetOfProtocolType);
                        if (getOK)
                        {
                            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolType == GlobalConstVar.CV_Protocol_00_Esc)
                            {
                                str = GlobalCommands.GetCommandHexStr_Bt_RestorePara(GlobalConstVar.CV_Bt_RestorePara_CmdType_01_DO_bt_para_reset);
                                len = GlobalCmnVar.GetHexadecimalStrNum(str);
                                bytes = GlobalCmnVar.HexadecimalStr2Bytes(str, len);
                                printer.WriteData(bytes, bytes.Length);
                                ignoreApplayException = true;
                            }
                        }
                    }

                    if (!ignoreApplayException)
                    {
                        str = GlobalCommands.GetCommandHexStr_Bt_RestorePara(GlobalConstVar.CV_Bt_RestorePara_CmdType_02_UTILITIES_RRestBt);
                        len = GlobalCmnVar.GetHexadecimalStrNum(str);
                        bytes = GlobalCmnVar.HexadecimalStr2Bytes(str, len);
                        printer.WriteData(bytes, bytes.Length);
                        ignoreApplayException = true;
                    }

                    // After the command there is a 500 ms pause, then a printer reset; the success
                    // message appears only if both calls return without throwing.
                    System.Threading.Thread.Sleep(500);
                    //重启
                    pg.DoActive(PrinterGDS.DO_reset_printer);
                    MessageBox.Show(PrinterConfigure.ResourceMine.SavingSettingOK);
                    ignoreApplayException = false;
                }
                else if (sender == this.btnSetMask || sender == this.btnSetBtMultiLink)
                {
                    // In factory mode the parameters are unlocked before either value is written.
                    if (this.willSave == 0)
                    {
                        pg.DoActive(PrinterGDS.PARA_unlock_para);
                    }

                    if (sender == this.btnSetMask)
                    {
                        if (this.radioButton2.Checked)//开启
                        {
                            cmdKey.SetVal(willSave, Command_Key.PARA_bt_small_app, (byte)1);
                        }
                        else
                        {
                            cmdKey.SetVal(willSave, Command_Key.PARA_bt_small_app, (byte)0);
                        }
                    }
                    else if (sender == this.btnSetBtMultiLink)
                    {
                        // If neither radio button is checked, no value is written, but the save
                        // and reset below still run. The designer checks rdoBtMultiLinkOn by
                        // default.
                        if (this.rdoBtMultiLinkOn.Checked)//开启
                        {
                            cmdKey.SetVal(willSave, Command_Key.PARA_bt_multiconn, (byte)1);
                        }
                        else if (this.rdoBtMultiLinkOff.Checked)//关闭
                        {
                            cmdKey.SetVal(willSave, Command_Key.PARA_bt_multiconn, (byte)0);
                        }
                    }
                    
                    // The fixed sequence is save, wait 100 ms, ReadOldData, wait 500 ms, reset,
                    // then a message telling the user to wait for the restart.
                    pg.DoActive(PrinterGDS.DO_save_param_zone);//保存设置
                    System.Threading.Thread.Sleep(100);
                    printer.ReadOldData();
                    System.Threading.Thread.Sleep(500);
                    //重启
                    pg.DoActive(PrinterGDS.DO_reset_printer);
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess + Environment.NewLine + PrinterConfigure.ResourceMine.WaitForRestaring);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!isPortOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void txtMask_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 设置蓝牙MAC地址
        /// </summary>
        private void buttonBtMAC_Click(object sender, System.EventArgs e)
        {
            // The text is parsed two characters at a time. Text shorter than 12 characters makes
            // Substring throw, and non-hex pairs make byte.Parse throw. Both are caught below
            // before SetVal runs, although the unlock may already have been sent.
            bool isPortOpen = printer.IsPortOpen;

            try
            {
                if (!isPortOpen)
                {
                    printer.OpenPort();
                }

                if (this.willSave == 0)
                {
                    pg.DoActive(PrinterGDS.PARA_unlock_para);
                }

                byte[] btVal = new byte[6];
                if (GlobalConst.BTMAC_SL43W.Contains("," + printer.ModelName + ","))
                {
                    // For example, "A1B2C3D4E5F6" gives btVal[0]=A1 through btVal[5]=F6 for listed
                    // models and the reverse for others, which mirrors the display order in
                    // ReadAction.
                    btVal[5] = (byte)byte.Parse(txtBtMAC.Text.Substring(10, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    btVal[4] = (byte)byte.Parse(txtBtMAC.Text.Substring(8, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    btVal[3] = (byte)byte.Parse(txtBtMAC.Text.Substring(6, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    btVal[2] = (byte)byte.Parse(txtBtMAC.Text.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    btVal[1] = (byte)byte.Parse(txtBtMAC.Text.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    btVal[0] = (byte)byte.Parse(txtBtMAC.Text.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                }
                else
                {
                    btVal[0] = (byte)byte.Parse(txtBtMAC.Text.Substring(10, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    btVal[1] = (byte)byte.Parse(txtBtMAC.Text.Substring(8, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    btVal[2] = (byte)byte.Parse(txtBtMAC.Text.Substring(6, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    btVal[3] = (byte)byte.Parse(txtBtMAC.Text.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    btVal[4] = (byte)byte.Parse(txtBtMAC.Text.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    btVal[5] = (byte)byte.Parse(txtBtMAC.Text.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                }

                cmdKey.SetVal(willSave, Command_Key.PARA_bt_mac, btVal);
                pg.DoActive(PrinterGDS.DO_save_param_zone);//保存设置
                System.Threading.Thread.Sleep(100);
                printer.ReadOldData();
                // Unlike the other handlers, this one resets through cmdKey, with no 500 ms pause
                // and no success message.
                cmdKey.DoActive(Command_Key.DO_reset_printer);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!isPortOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// 设置蓝牙名称
        /// </summary>
        private void buttonSetLymc_Click(object sender, System.EventArgs e)
        {
            // Both checks run before the port is touched; because the name, password and pairing
            // flag are saved by this one button, the name cannot be saved unless the trimmed
            // password has exactly four characters.
            if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.BTPWD4Len);
                return;
            }
            if (!this.CheckValid())
            {
                return;
            }

            bool isPortOpen = printer.IsPortOpen;

            try
            {
                if (!isPortOpen)
                {
                    printer.OpenPort();
                }

                if (this.willSave == 0)
                {
                    pg.DoActive(PrinterGDS.PARA_unlock_para);
                }

                // The name is trimmed and written to the same model-dependent key that ReadAction
                // reads, with length 31.
                if (GlobalConst.SetBTName_NormalCommand.Contains("," + printer.ModelName + ","))
                    cmdKey.SetVal(willSave, Command_Key.PARA_bt_name, this.txtLymc.Text.Trim(), false, 31);
                else
                    cmdKey.SetVal(willSave, Command_Key.PARA_bt_name_HM_A400, this.txtLymc.Text.Trim(), false, 31);

                cmdKey.SetVal(willSave, Command_Key.PARA_bt_pwd, this.txtPassword.Text.Trim(), false, 4);//密码只能是4位，多的会被忽略

                //简易配对：开启蓝牙配对就不用密码，关闭必须要求密码
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtSimplePairing_ValueType == GlobalConstVar.CV_BtSimplePairing_ValueType_02_1IsY)
                {
                    // This is the inverse of the mapping in ReadAction: under ValueType_02_1IsY,
                    // checked writes 1; otherwise checked writes 0.
                    cmdKey.SetVal(willSave, Command_Key.PARA_bt_need_pwd, (byte)(this.chkSimplePairing.Checked ? 1 : 0));
                }
                else
                {
                    cmdKey.SetVal(willSave, Command_Key.PARA_bt_need_pwd, (byte)(this.chkSimplePairing.Checked ? 0 : 1));
                }

                if (GlobalConst.IsBTSetting_NameAddMac.Contains("," + printer.ModelName + ","))
                {
                    // Written only for models where the constructor showed checkBox1.
                    cmdKey.SetVal(willSave, Command_Key.PARA_bt_nameAddMac, (byte)(this.checkBox1.Checked ? 1 : 0));
                }

                // Same save, wait, ReadOldData, wait and reset sequence as the other set handlers,
                // but with no message on success.
                pg.DoActive(PrinterGDS.DO_save_param_zone);//保存设置
                System.Threading.Thread.Sleep(100);
                printer.ReadOldData();
                System.Threading.Thread.Sleep(500);
                //重启
                pg.DoActive(PrinterGDS.DO_reset_printer);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!isPortOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// 判断输入是否为数字
        /// </summary>
        private void CheckImportNumber1(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //输入数据的范围！
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                // Digits and backspace (char 8) pass; any other key is marked Handled, so the
                // password box ignores it.
                if ((e.KeyChar != (char)8))
                    e.Handled = true;
            }
        }

        private void chkBtState_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 开启蓝牙状态
        /// </summary>
        private void chkBtState_Click(object sender, EventArgs e)
        {
            // Click is raised by the user's click after Checked has toggled, so Checked already
            // holds the new state. Setting Checked in ReadAction does not raise Click, so loading
            // never writes the mode back.
            bool isPortOpen = printer.IsPortOpen;

            try
            {
                if (!isPortOpen)
                {
                    printer.OpenPort();
                }

                if (this.willSave == 0)
                {
                    pg.DoActive(PrinterGDS.PARA_unlock_para);
                }

                if (chkBtState.Checked)//开启蓝牙状态
                {
                    cmdKey.SetVal(willSave, Command_Key.PARA_bt_mode, (byte)Command_Key.PValue_bt_mode_on);
                    // groupBox3 is shown or hidden at once, before the save and reset, so the
                    // parameter groups follow the new mode without a re-read.
                    this.groupBox3.Visible = true;
                }
                else
                {
                    cmdKey.SetVal(willSave, Command_Key.PARA_bt_mode, (byte)Command_Key.PValue_bt_mode_off);
                    this.groupBox3.Visible = false;
                }

                pg.DoActive(PrinterGDS.DO_save_param_zone);//保存设置
                System.Threading.Thread.Sleep(100);
                printer.ReadOldData();
                System.Threading.Thread.Sleep(500);
                //重启
                pg.DoActive(PrinterGDS.DO_reset_printer);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!isPortOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void btnRead_Click(object sender, System.EventArgs e)
        {
            // Runs the same full read as the Load handler, refreshing every control from the
            // printer.
            this.ReadAction();
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            bool isPortOpen = printer.IsPortOpen;

            try
            {
                if (!isPortOpen)
                {
                    printer.OpenPort();
                }

                if (this.willSave == 0)
                {
                    pg.DoActive(PrinterGDS.PARA_unlock_para);
                }
                // Outside factory mode or for unlisted models nothing is written here, yet the
                // save and reset below still run.
                if (GlobalConst.IsBTSetting_SelectPort.Contains("," + printer.ModelName + ",") && GlobalConst.IsFactory)
                {
                    cmdKey.SetVal(willSave, Command_Key.PARA_portSetting, (byte)(this.radioButton3.Checked ? 1 : 0));
                }

                pg.DoActive(PrinterGDS.DO_save_param_zone);//保存设置
                System.Threading.Thread.Sleep(100);
                printer.ReadOldData();
                // Like buttonBtMAC_Click, this resets through cmdKey without the 500 ms pause and
                // shows no message.
                cmdKey.DoActive(Command_Key.DO_reset_printer);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!isPortOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// 清除资源,包括非托管资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not from the
            // finalizer; base.Dispose then releases the form and its child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法。不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnGetVer = new System.Windows.Forms.Button();
            this.btnRestorePara = new System.Windows.Forms.Button();
            this.btnIntoUpdate = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMask = new System.Windows.Forms.TextBox();
            this.btnSetMask = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.grpBtMultiLink = new System.Windows.Forms.GroupBox();
            this.btnSetBtMultiLink = new System.Windows.Forms.Button();
            this.rdoBtMultiLinkOff = new System.Windows.Forms.RadioButton();
            this.rdoBtMultiLinkOn = new System.Windows.Forms.RadioButton();
            this.buttonSetLymc = new System.Windows.Forms.Button();
            this.txtLymc = new System.Windows.Forms.TextBox();
            this.labelLymc = new System.Windows.Forms.Label();
            this.chkSimplePairing = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.groupBoxBtMAC = new System.Windows.Forms.GroupBox();
            this.buttonBtMAC = new System.Windows.Forms.Button();
            this.txtBtMAC = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkBtState = new System.Windows.Forms.CheckBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grpBtMultiLink.SuspendLayout();
            this.groupBoxBtMAC.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGetVer
            // 
            this.btnGetVer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnGetVer.Location = new System.Drawing.Point(389, 12);
            this.btnGetVer.Name = "btnGetVer";
            this.btnGetVer.Size = new System.Drawing.Size(171, 30);
            this.btnGetVer.TabIndex = 148;
            this.btnGetVer.Text = "获取蓝牙程序版本号";
            this.btnGetVer.UseVisualStyleBackColor = true;
            this.btnGetVer.Click += new System.EventHandler(this.Do);
            // 
            // btnRestorePara
            // 
            this.btnRestorePara.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRestorePara.Location = new System.Drawing.Point(167, 366);
            this.btnRestorePara.Name = "btnRestorePara";
            this.btnRestorePara.Size = new System.Drawing.Size(146, 35);
            this.btnRestorePara.TabIndex = 147;
            this.btnRestorePara.Text = "蓝牙参数还原";
            this.btnRestorePara.UseVisualStyleBackColor = true;
            this.btnRestorePara.Click += new System.EventHandler(this.Do);
            // 
            // btnIntoUpdate
            // 
            this.btnIntoUpdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnIntoUpdate.Location = new System.Drawing.Point(389, 123);
            this.btnIntoUpdate.Name = "btnIntoUpdate";
            this.btnIntoUpdate.Size = new System.Drawing.Size(172, 30);
            this.btnIntoUpdate.TabIndex = 149;
            this.btnIntoUpdate.Text = "进入程序升级模式";
            this.btnIntoUpdate.UseVisualStyleBackColor = true;
            this.btnIntoUpdate.Click += new System.EventHandler(this.Do);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtMask);
            this.groupBox1.Location = new System.Drawing.Point(389, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 52);
            this.groupBox1.TabIndex = 150;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "蓝牙服务掩码";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(8, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 151;
            this.label8.Text = "掩码：";
            // 
            // txtMask
            // 
            this.txtMask.Location = new System.Drawing.Point(49, 20);
            this.txtMask.MaxLength = 4;
            this.txtMask.Name = "txtMask";
            this.txtMask.Size = new System.Drawing.Size(92, 21);
            this.txtMask.TabIndex = 33;
            this.txtMask.Leave += new System.EventHandler(this.txtMask_Leave);
            // 
            // btnSetMask
            // 
            this.btnSetMask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSetMask.Location = new System.Drawing.Point(153, 17);
            this.btnSetMask.Name = "btnSetMask";
            this.btnSetMask.Size = new System.Drawing.Size(104, 27);
            this.btnSetMask.TabIndex = 150;
            this.btnSetMask.Text = "设置";
            this.btnSetMask.UseVisualStyleBackColor = true;
            this.btnSetMask.Click += new System.EventHandler(this.Do);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSetMask);
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Location = new System.Drawing.Point(20, 138);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(286, 56);
            this.groupBox2.TabIndex = 152;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "小程序功能";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton1.Location = new System.Drawing.Point(94, 21);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "关闭";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton2.Location = new System.Drawing.Point(9, 21);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "开启";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.checkBox1);
            this.groupBox3.Controls.Add(this.grpBtMultiLink);
            this.groupBox3.Controls.Add(this.buttonSetLymc);
            this.groupBox3.Controls.Add(this.txtLymc);
            this.groupBox3.Controls.Add(this.labelLymc);
            this.groupBox3.Controls.Add(this.chkSimplePairing);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtPassword);
            this.groupBox3.Controls.Add(this.groupBoxBtMAC);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Location = new System.Drawing.Point(9, 41);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(333, 319);
            this.groupBox3.TabIndex = 153;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "参数设置";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this.radioButton3);
            this.groupBox4.Controls.Add(this.radioButton4);
            this.groupBox4.Location = new System.Drawing.Point(323, 260);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(286, 59);
            this.groupBox4.TabIndex = 220;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "x选择端口";
            this.groupBox4.Visible = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton3.Location = new System.Drawing.Point(94, 21);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(59, 16);
            this.radioButton3.TabIndex = 1;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "USB+BT";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton4.Location = new System.Drawing.Point(9, 21);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(41, 16);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "USB";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox1.Location = new System.Drawing.Point(25, 75);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(72, 16);
            this.checkBox1.TabIndex = 219;
            this.checkBox1.Text = "xmac后缀";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // grpBtMultiLink
            // 
            this.grpBtMultiLink.Controls.Add(this.btnSetBtMultiLink);
            this.grpBtMultiLink.Controls.Add(this.rdoBtMultiLinkOff);
            this.grpBtMultiLink.Controls.Add(this.rdoBtMultiLinkOn);
            this.grpBtMultiLink.Location = new System.Drawing.Point(18, 198);
            this.grpBtMultiLink.Name = "grpBtMultiLink";
            this.grpBtMultiLink.Size = new System.Drawing.Size(286, 59);
            this.grpBtMultiLink.TabIndex = 218;
            this.grpBtMultiLink.TabStop = false;
            this.grpBtMultiLink.Text = "x多链接功能";
            // 
            // btnSetBtMultiLink
            // 
            this.btnSetBtMultiLink.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSetBtMultiLink.Location = new System.Drawing.Point(153, 17);
            this.btnSetBtMultiLink.Name = "btnSetBtMultiLink";
            this.btnSetBtMultiLink.Size = new System.Drawing.Size(104, 27);
            this.btnSetBtMultiLink.TabIndex = 150;
            this.btnSetBtMultiLink.Text = "x设置";
            this.btnSetBtMultiLink.UseVisualStyleBackColor = true;
            this.btnSetBtMultiLink.Click += new System.EventHandler(this.Do);
            // 
            // rdoBtMultiLinkOff
            // 
            this.rdoBtMultiLinkOff.AutoSize = true;
            this.rdoBtMultiLinkOff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoBtMultiLinkOff.Location = new System.Drawing.Point(94, 21);
            this.rdoBtMultiLinkOff.Name = "rdoBtMultiLinkOff";
            this.rdoBtMultiLinkOff.Size = new System.Drawing.Size(53, 16);
            this.rdoBtMultiLinkOff.TabIndex = 1;
            this.rdoBtMultiLinkOff.TabStop = true;
            this.rdoBtMultiLinkOff.Text = "x关闭";
            this.rdoBtMultiLinkOff.UseVisualStyleBackColor = true;
            // 
            // rdoBtMultiLinkOn
            // 
            this.rdoBtMultiLinkOn.AutoSize = true;
            this.rdoBtMultiLinkOn.Checked = true;
            this.rdoBtMultiLinkOn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoBtMultiLinkOn.Location = new System.Drawing.Point(9, 21);
            this.rdoBtMultiLinkOn.Name = "rdoBtMultiLinkOn";
            this.rdoBtMultiLinkOn.Size = new System.Drawing.Size(53, 16);
            this.rdoBtMultiLinkOn.TabIndex = 0;
            this.rdoBtMultiLinkOn.TabStop = true;
            this.rdoBtMultiLinkOn.Text = "x开启";
            this.rdoBtMultiLinkOn.UseVisualStyleBackColor = true;
            // 
            // buttonSetLymc
            // 
            this.buttonSetLymc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonSetLymc.Location = new System.Drawing.Point(171, 103);
            this.buttonSetLymc.Name = "buttonSetLymc";
            this.buttonSetLymc.Size = new System.Drawing.Size(104, 27);
            this.buttonSetLymc.TabIndex = 217;
            this.buttonSetLymc.Text = "设置";
            this.buttonSetLymc.UseVisualStyleBackColor = true;
            this.buttonSetLymc.Click += new System.EventHandler(this.buttonSetLymc_Click);
            // 
            // txtLymc
            // 
            this.txtLymc.Location = new System.Drawing.Point(169, 22);
            this.txtLymc.MaxLength = 30;
            this.txtLymc.Name = "txtLymc";
            this.txtLymc.Size = new System.Drawing.Size(137, 21);
            this.txtLymc.TabIndex = 216;
            // 
            // labelLymc
            // 
            this.labelLymc.AutoSize = true;
            this.labelLymc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelLymc.Location = new System.Drawing.Point(26, 25);
            this.labelLymc.Name = "labelLymc";
            this.labelLymc.Size = new System.Drawing.Size(65, 12);
            this.labelLymc.TabIndex = 215;
            this.labelLymc.Text = "蓝牙名称：";
            // 
            // chkSimplePairing
            // 
            this.chkSimplePairing.AutoSize = true;
            this.chkSimplePairing.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSimplePairing.Location = new System.Drawing.Point(24, 103);
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.Size = new System.Drawing.Size(78, 16);
            this.chkSimplePairing.TabIndex = 214;
            this.chkSimplePairing.Text = "x需要密码";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(218, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 213;
            this.label5.Text = "(4个数字)";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(168, 51);
            this.txtPassword.MaxLength = 4;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(44, 21);
            this.txtPassword.TabIndex = 212;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber1);
            // 
            // groupBoxBtMAC
            // 
            this.groupBoxBtMAC.Controls.Add(this.buttonBtMAC);
            this.groupBoxBtMAC.Controls.Add(this.txtBtMAC);
            this.groupBoxBtMAC.Location = new System.Drawing.Point(324, 191);
            this.groupBoxBtMAC.Name = "groupBoxBtMAC";
            this.groupBoxBtMAC.Size = new System.Drawing.Size(285, 59);
            this.groupBoxBtMAC.TabIndex = 169;
            this.groupBoxBtMAC.TabStop = false;
            this.groupBoxBtMAC.Text = "蓝牙MAC地址设置";
            this.groupBoxBtMAC.Visible = false;
            // 
            // buttonBtMAC
            // 
            this.buttonBtMAC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonBtMAC.Location = new System.Drawing.Point(152, 18);
            this.buttonBtMAC.Name = "buttonBtMAC";
            this.buttonBtMAC.Size = new System.Drawing.Size(104, 27);
            this.buttonBtMAC.TabIndex = 175;
            this.buttonBtMAC.Text = "设置";
            this.buttonBtMAC.UseVisualStyleBackColor = true;
            this.buttonBtMAC.Click += new System.EventHandler(this.buttonBtMAC_Click);
            // 
            // txtBtMAC
            // 
            this.txtBtMAC.Location = new System.Drawing.Point(9, 22);
            this.txtBtMAC.MaxLength = 12;
            this.txtBtMAC.Name = "txtBtMAC";
            this.txtBtMAC.Size = new System.Drawing.Size(133, 21);
            this.txtBtMAC.TabIndex = 174;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(25, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 211;
            this.label1.Text = "蓝牙密码：";
            // 
            // chkBtState
            // 
            this.chkBtState.AutoSize = true;
            this.chkBtState.Location = new System.Drawing.Point(11, 14);
            this.chkBtState.Name = "chkBtState";
            this.chkBtState.Size = new System.Drawing.Size(72, 16);
            this.chkBtState.TabIndex = 154;
            this.chkBtState.Text = "开启蓝牙";
            this.chkBtState.UseVisualStyleBackColor = true;
            this.chkBtState.CheckedChanged += new System.EventHandler(this.chkBtState_CheckedChanged);
            this.chkBtState.Click += new System.EventHandler(this.chkBtState_Click);
            // 
            // btnRead
            // 
            this.btnRead.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRead.Location = new System.Drawing.Point(10, 366);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(146, 35);
            this.btnRead.TabIndex = 176;
            this.btnRead.Text = "读取";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // button1
            // 
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(159, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(104, 27);
            this.button1.TabIndex = 176;
            this.button1.Text = "设置";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FormSetBTFunction2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 435);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.chkBtState);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnIntoUpdate);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnGetVer);
            this.Controls.Add(this.btnRestorePara);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetBTFunction2";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "(语言:(Default)或未知){999} - 蓝牙功能设置";
            this.Load += new System.EventHandler(this.FormSetBTFunction2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grpBtMultiLink.ResumeLayout(false);
            this.grpBtMultiLink.PerformLayout();
            this.groupBoxBtMAC.ResumeLayout(false);
            this.groupBoxBtMAC.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
