/*
 * Provides a fixed-size settings dialog that reads a printer's stored parameters into its controls
 * when it loads, and writes them back when the write button is clicked. The constructor stores the
 * printer and wraps it in a Command_Key helper, which carries every later GetVal, SetVal and
 * DoActive call. It also picks parameter zone 0 in factory mode or 1 otherwise, then adjusts
 * labels, combo items and the form size. Loading, writing and the MAC check each open the port if
 * needed and close it in finally. Some values pass through CurrBriteto converters between device
 * units and display text, falling back to plain numbers when no conversion applies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using BRITETO.Printer;
using BRITETO.ProvideBase;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_R300 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Model name copied from the printer in the constructor and passed to the Init and
        /// InitLanguage methods.
        /// </summary>
        private string M_BritetoName = "";
        /// <summary>
        /// Set only through SetPrinter, which also rebuilds vv_CmdKeyTmp so the helper and the form
        /// always talk to the same printer.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer = null;
        /// <summary>
        /// Text file in the writable app-data folder; btnWrite_Click overwrites it with the MAC
        /// text box contents after each successful write sequence.
        /// </summary>
        private string strMACFilePath = BRITETO.ProvideBase.BaseLogger.GetWriteableAppDataPath() + @"\BTMACAddress.briteto";

        /// <summary>
        /// Command helper bound to printer; every parameter read and write in this form goes
        /// through it.
        /// </summary>
        private BRITETO.Printer.Command_Key vv_CmdKeyTmp = null;
        /// <summary>
        /// Parameter zone passed to every GetVal/SetVal: 0 in factory mode, 1 otherwise. Writing to
        /// zone 0 first sends an unlock command in btnWrite_Click.
        /// </summary>
        private byte paraZone = 1;

        public FormSetting_R300(BRITETO.Printer.BasePrinter print)
        {
            InitializeComponent();
            M_BritetoName = print.ModelName;

            // Must run before InitLanguage, which reads printer.ModelName, and before the Load
            // event uses vv_CmdKeyTmp.
            this.SetPrinter(print);
            // Set after SetPrinter but before the form loads, so the first parameter read already
            // uses the right zone.
            paraZone = (byte)((BRITETO.Printer.GlobalConst.IsFactory) ? 0 : 1);

            this.Init1(this.M_BritetoName);
            this.InitLanguage_SetShow(this.M_BritetoName);//增加对标签页面的控制 设置窗体大小为控件所需大小
            this.InitLanguage(this.M_BritetoName);
        }

        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            this.printer = print;
            vv_CmdKeyTmp = new Command_Key(print);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void FormSetting_Load(object sender, System.EventArgs e)
        {
            Act_FormSetting_Load_Part_1();
        }

        public void Init1(string tmpfBritetoName)
        {
            return;
        }


        /// <summary>
        /// Resizes the form only outside debug mode; in debug mode the designer size stays.
        /// </summary>
        public void InitLanguage_SetShow(string tmpfBritetoName) //仅在控件完成所有语言和实际控件显示状态确定后进行
        {
            if (!BRITETO.Printer.GlobalUtilityVar.GIsDebug)
            {
                this.SetShow_FormWidthOrOther_ParaSetDynamicA(tmpfBritetoName);
            }
        }

        /// <summary>
        /// Strips a prefix from the title, swaps the customer combo to two fixed entries for listed
        /// models, and lets CurrBriteto relabel and refill the standby and power-off combos.
        /// </summary>
        public void InitLanguage(string tmpfBritetoName)
        {
            bool bRes = false;
            string str1 = "";

            this.Text = BRITETO.Printer.GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);

            // The model list is matched with commas on both sides so only a whole entry counts;
            // for example ",A1," is found in ",A1,B2," but ",A," is not.
            if (BRITETO.Printer.GlobalConst.FTN_ExpressCo_No_Type1.Contains("," + printer.ModelName + ","))
            {
                this.cmbPhotoelectric.Items.Clear();
                this.cmbPhotoelectric.Items.Add(BRITETO.Printer.GlobalLangVar.SLang_Pos_00020012_11);
                this.cmbPhotoelectric.Items.Add(BRITETO.Printer.GlobalLangVar.SLang_Pos_00020018_11);
            }

            {
                //更改预留待机时间绑定项的 显示文字至框架内指定标签
                BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetByBriteto_FormSetting_SleepStandBy_UnitOfShow_Text(ref bRes, ref str1);
                // The label keeps its designer text unless the converter reports that it supplied
                // a value.
                if (bRes)
                {
                    this.label2.Text = str1;
                }

                //更改预留待机时间绑定项的 控件绑定显示值
                BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetByBriteto_FormSetting_SleepStandBy_SetComboBoxItems(ref bRes, cmbStandBy);

                //更改预留关机时间绑定项的 显示文字至框架内指定标签
                BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetByBriteto_FormSetting_ShutdownTime_UnitOfShow_Text(ref bRes, ref str1);
                if (bRes)
                {
                    this.label21.Text = str1;
                }
                //更改预留关机时间绑定项的 控件绑定显示值
                BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetByBriteto_FormSetting_ShutdownTime_SetComboBoxItems(ref bRes, comboBox2);
            }
        }

        /// <summary>
        /// Sizes the client area from control positions. The width is the right edge of
        /// cmbPaperType plus label1's left offset, which gives a matching margin on both sides. The
        /// height is the bottom of btnWrite plus 6 pixels.
        /// </summary>
        private void SetShow_FormWidthOrOther_ParaSetDynamicA(string tmpfBritetoName)
        {
            int nFormWidth = 0;
            int nFormHeight = 0;

            int nPrintPly_ClientHeight = 0; //当前页需设置的实际客户端区高度  
            int nPrintPly_ClientHeight_Add = 6;//需增加的客户端区高度

            int n0 = 0;
            int n1 = 0;
            bool bn1 = true;

            if (!BRITETO.Printer.GlobalUtilityVar.GIsDebug)
            {
                nPrintPly_ClientHeight = n0;
                if ((bn1 == true) && (n1 > nPrintPly_ClientHeight))
                {
                    nPrintPly_ClientHeight = n1;
                }
                nPrintPly_ClientHeight = nPrintPly_ClientHeight + BRITETO.Printer.GlobalConstVar.C_Pagec_TabTitleHeight;

                nFormWidth = this.cmbPaperType.Left + this.cmbPaperType.Width + this.label1.Left;
                nFormHeight = this.btnWrite.Top + this.btnWrite.Height + nPrintPly_ClientHeight_Add;
                this.ClientSize = new Size(nFormWidth, nFormHeight);
                this.StartPosition = FormStartPosition.CenterParent;
            }
        }

        /// <summary>
        /// 读取当前配置的信息
        /// </summary>
        private void Act_FormSetting_Load_Part_1()
        {
            // Reads every setting from the device and shows it. An exception from any step is
            // shown in a message box and leaves the remaining controls unread.
            bool bRes = false;
            string str1 = "";
            string sExpressCo_No = "";
            string sExpressCoTitle = "";
            bool bSet = false;
            string key = "";

            // The MAC write checkbox is cleared on every load even though the designer starts it
            // checked, so the MAC is only written when the user checks it again.
            this.checkBox1.Checked = false;

            // Remembers whether the port was already open so finally closes it only if this method
            // opened it.
            bool bCurrPortIsOpen = printer.IsPortOpen;

            try
            {
                if (!bCurrPortIsOpen)
                {
                    printer.OpenPort();
                }

                int nVal = 0;
                short sVal = 0;
                byte bVal = 0;
                byte[] buf = new byte[256];
                // Discards pending input before querying. The loop reads into a fresh zeroed
                // 256-byte buffer and stops once a read leaves that buffer's last byte at zero.
                printer.ReadDataS(ref buf, 0, 256);
                do
                {
                    buf = new byte[256];
                    printer.ReadDataS(ref buf, 0, 256);
                } while (buf[buf.Length - 1] != 0);

                // The password is read as a 4-byte string value.
                this.txtPassword.Text = vv_CmdKeyTmp.GetVal(paraZone, Command_Key.PARA_bt_pwd, (byte)4);
                vv_CmdKeyTmp.GetVal(paraZone, Command_Key.PARA_bt_need_pwd, ref bVal);
                // The device flag is inverted for the checkbox: 1 shows unchecked and any other
                // value shows checked. btnWrite_Click writes 0 when checked and 1 when unchecked.
                this.chkSimplePairing.Checked = (bVal == 1) ? false : true;

                vv_CmdKeyTmp.GetVal(paraZone, Command_Key.PARA_paper_mode, ref bVal);
                // Any nonzero paper mode selects the second entry. On write, index 0 sends 0 and
                // index 1 sends 2, so a device value of 2 round-trips.
                this.cmbPaperType.SelectedIndex = (bVal == 0) ? 0 : 1;
                vv_CmdKeyTmp.GetVal(paraZone, Command_Key.PARA_print_density, ref bVal);
                // The byte is used directly as an index into the three density items. A value of 3
                // or more makes the setter throw, which lands in the catch and skips the rest.
                this.cmbPrintDensity.SelectedIndex = bVal;
                vv_CmdKeyTmp.GetVal(paraZone, Command_Key.PARA_suspend_time, ref nVal);
                BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetByBriteto_FormSetting_SleepStandBy_Value(ref bRes, ref str1, nVal.ToString(), BRITETO.Printer.GlobalConstVar.CV_GBPP_DrtOrType_FromDevToShow);
                // When the converter declines, the raw device number is shown instead.
                if (bRes)
                {
                    this.cmbStandBy.Text = str1;
                }
                else
                {
                    this.cmbStandBy.Text = nVal.ToString();
                }

                vv_CmdKeyTmp.GetVal(paraZone, Command_Key.PARA_power_off_time, ref nVal);
                BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetByBriteto_FormSetting_ShutdownTime_Value(ref bRes, ref str1, nVal.ToString(), BRITETO.Printer.GlobalConstVar.CV_GBPP_DrtOrType_FromDevToShow);
                if (bRes)
                {
                    this.comboBox2.Text = str1;
                }
                else
                {
                    // Fallback maps device units to an index in steps of 60; for example, 120
                    // selects index 2, and btnWrite_Click turns index 2 back into "120".
                    this.comboBox2.SelectedIndex = nVal / 60;
                }

                vv_CmdKeyTmp.GetVal(paraZone, Command_Key.PARA_position_to_cut, ref sVal);
                // The device stores positions at 8 times the value shown; for example, 80 is shown
                // as 10. btnWrite_Click multiplies by 8 again.
                this.txtFeedAfterLocation.Text = (sVal / 8).ToString();
                vv_CmdKeyTmp.GetVal(paraZone, Command_Key.PARA_position_to_print, ref sVal);
                this.textBox1.Text = (sVal / 8).ToString();

                vv_CmdKeyTmp.GetVal(paraZone, Command_Key.PARA_customer_id, ref bVal);
                sExpressCo_No = bVal.ToString();
                // The customer number is mapped to a title, and the combo entry whose text equals
                // that title is selected. If there is no mapping or no matching entry, the
                // selection stays as it was.
                bSet = BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.ExpressCo_No2Title(sExpressCo_No, ref sExpressCoTitle);
                if (bSet)
                {
                    for (int i = 0; i < this.cmbPhotoelectric.Items.Count; i++)
                    {
                        key = this.cmbPhotoelectric.Items[i].ToString();
                        if (key == sExpressCoTitle)
                        {
                            this.cmbPhotoelectric.SelectedIndex = i;
                            break;
                        }
                    }
                }

                vv_CmdKeyTmp.GetVal(paraZone, Command_Key.PARA_feed_after_cover_in, ref bVal);//取纸退出后送纸
                // The byte is used directly as the combo index, so only 0 and 1 match the two
                // designer items; the paper sensor combo below works the same way.
                this.comboBox1.SelectedIndex = bVal;

                vv_CmdKeyTmp.GetVal(paraZone, Command_Key.PARA_take_paper_detect_enable, ref bVal);//纸张检测开或关
                this.cbxPaperSensor.SelectedIndex = bVal;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            finally
            {
                // Closes only a port this method opened, so a caller's already-open port stays
                // open.
                if (!bCurrPortIsOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Encodes the password with the system default encoding and rejects it when any byte is
        /// above 128, showing a resource message.
        /// </summary>
        private bool CheckValid()
        {
            string txt1 = this.txtPassword.Text;
            byte[] s = Encoding.Default.GetBytes(txt1);
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] < 0 || s[i] > 128)
                {
                    MessageBox.Show(ResourceMine.BTPWDeError);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Key filter for hex digits. It blocks characters outside '0'..'F' except backspace, then
        /// also blocks the punctuation between '9' and 'A'.
        /// </summary>
        private void CheckMAC(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > 'F') && e.KeyChar != 8)
            {
                e.Handled = true;//true,标识以处理，不出现到Text框中
            }

            if (e.KeyChar < 'A' && e.KeyChar > '9')
            {
                e.Handled = true;//true,标识以处理，不出现到Text框中
            }
        }

        /// <summary>
        /// Validates the password, then writes each setting with SetVal. On models that support it,
        /// each write is followed by a result read. The method then saves the zone, drains the
        /// reply, resets the printer, and records the MAC text in a file.
        /// </summary>
        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            bool bUseOldToDServer = true; //true时，按原始信息进行服务器操作，否则按实际信息进行操作
            bool bDevice_DA_Code_Support = false;
            int iReadVal = GlobalConstVar.CSKRState_Fail;
            bool bDevice_RSK_Code_Check_Self = false;
            bool bDevRSetKeyCheckBackOk = false;
            int iDev = 0;

            bool bSet = false;
            string midButtShareVarTmp = "";
            string sExpressCoTitle = "";
            string tmpStandBy = "";
            string tmpPowerOff = "";
            bool bChanged = false;
            string st = "";

            // The trimmed password must be exactly 4 characters long; the same trimmed text is
            // sent with length 4.
            if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(ResourceMine.BTPWD4Len);
                return;
            }

            if (!this.CheckValid())
                return;

            bool bCurrPortIsOpen = this.printer.IsPortOpen;            
            try
            {
                if (!bCurrPortIsOpen)
                {
                    this.printer.OpenPort();
                }

                // Zone 0 has to be unlocked before any of the SetVal calls below.
                if (paraZone == 0)
                {
                    vv_CmdKeyTmp.DoActive(PrinterGDS.PARA_unlock_para); //解锁参数区         
                }

                //是否支持DevReadSetKeyRes返回
                if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + this.printer.ModelName + ","))
                {
                    bDevice_RSK_Code_Check_Self = true;
                }
                if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + this.printer.ModelName + ","))
                {
                    bDevice_DA_Code_Support = true;
                }

                vv_CmdKeyTmp.SetVal((byte)paraZone, Command_Key.PARA_bt_pwd, this.txtPassword.Text.Trim(), false, (byte)4);
                if (bDevice_RSK_Code_Check_Self)
                {
                    bDevRSetKeyCheckBackOk = vv_CmdKeyTmp.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, bUseOldToDServer, ref iReadVal);            
                }

                vv_CmdKeyTmp.SetVal((byte)paraZone, Command_Key.PARA_bt_need_pwd, (byte)((chkSimplePairing.Checked) ? 0 : 1));
                if (bDevice_RSK_Code_Check_Self)
                {
                    bDevRSetKeyCheckBackOk = vv_CmdKeyTmp.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, bUseOldToDServer, ref iReadVal);
                }

                vv_CmdKeyTmp.SetVal((byte)paraZone, Command_Key.PARA_paper_mode, (byte)((this.cmbPaperType.SelectedIndex == 0) ? 0 : 2));
                if (bDevice_RSK_Code_Check_Self)
                {
                    bDevRSetKeyCheckBackOk = vv_CmdKeyTmp.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, bUseOldToDServer, ref iReadVal);
                }

                vv_CmdKeyTmp.SetVal((byte)paraZone, Command_Key.PARA_print_density, (byte)this.cmbPrintDensity.SelectedIndex);
                if (bDevice_RSK_Code_Check_Self)
                {
                    bDevRSetKeyCheckBackOk = vv_CmdKeyTmp.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, bUseOldToDServer, ref iReadVal);
                }

                tmpStandBy = this.cmbStandBy.Text;
                BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetByBriteto_FormSetting_SleepStandBy_Value(ref bChanged, ref st, tmpStandBy, BRITETO.Printer.GlobalConstVar.CV_GBPP_DrtOrType_FromShowToDev);
                if (bChanged)
                {
                    tmpStandBy = st;
                }
                // If the converter does not change the text, the combo text itself must parse as
                // an integer, otherwise int.Parse throws into the catch.
                vv_CmdKeyTmp.SetVal((byte)paraZone, Command_Key.PARA_suspend_time, int.Parse(tmpStandBy));
                if (bDevice_RSK_Code_Check_Self)
                {
                    bDevRSetKeyCheckBackOk = vv_CmdKeyTmp.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, bUseOldToDServer, ref iReadVal);
                }

                // Default power-off value is the index times 60; for example, index 3 gives "180".
                // A converter result replaces it.
                tmpPowerOff = (this.comboBox2.SelectedIndex * 60).ToString();
                BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetByBriteto_FormSetting_ShutdownTime_Value(ref bChanged, ref st, this.comboBox2.Text, BRITETO.Printer.GlobalConstVar.CV_GBPP_DrtOrType_FromShowToDev);
                if (bChanged)
                {
                    tmpPowerOff = st;
                }
                vv_CmdKeyTmp.SetVal((byte)paraZone, Command_Key.PARA_power_off_time, int.Parse(tmpPowerOff));
                if (bDevice_RSK_Code_Check_Self)
                {
                    bDevRSetKeyCheckBackOk = vv_CmdKeyTmp.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, bUseOldToDServer, ref iReadVal);
                }

                // The shown value is multiplied by 8 before sending; for example, 10 becomes 80.
                // CheckValue keeps the box within 0 to 10.
                vv_CmdKeyTmp.SetVal((byte)paraZone, Command_Key.PARA_position_to_cut, (short)(short.Parse(this.txtFeedAfterLocation.Text) * 8));
                if (bDevice_RSK_Code_Check_Self)
                {
                    bDevRSetKeyCheckBackOk = vv_CmdKeyTmp.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, bUseOldToDServer, ref iReadVal);
                }

                vv_CmdKeyTmp.SetVal((byte)paraZone, Command_Key.PARA_position_to_print, (short)((short.Parse(this.textBox1.Text) * 8)));
                if (bDevice_RSK_Code_Check_Self)
                {
                    bDevRSetKeyCheckBackOk = vv_CmdKeyTmp.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, bUseOldToDServer, ref iReadVal);
                }

                midButtShareVarTmp = this.cmbPhotoelectric.Text;
                // The selected title is mapped back to a customer number string. If the mapping
                // fails, the customer id is not written at all.
                bSet = BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.ExpressCo_Title2No(midButtShareVarTmp, ref sExpressCoTitle);
                if (bSet)
                {
                    vv_CmdKeyTmp.SetVal((byte)paraZone, Command_Key.PARA_customer_id, byte.Parse(sExpressCoTitle));
                    if (bDevice_RSK_Code_Check_Self)
                    {
                        bDevRSetKeyCheckBackOk = vv_CmdKeyTmp.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, bUseOldToDServer, ref iReadVal);
                    }
                }

                vv_CmdKeyTmp.SetVal((byte)paraZone, Command_Key.PARA_feed_after_cover_in, (byte)this.comboBox1.SelectedIndex);
                if (bDevice_RSK_Code_Check_Self)
                {
                    bDevRSetKeyCheckBackOk = vv_CmdKeyTmp.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, bUseOldToDServer, ref iReadVal);
                }

                vv_CmdKeyTmp.SetVal((byte)paraZone, Command_Key.PARA_take_paper_detect_enable, (byte)this.cbxPaperSensor.SelectedIndex);
                if (bDevice_RSK_Code_Check_Self)
                {
                    bDevRSetKeyCheckBackOk = vv_CmdKeyTmp.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, bUseOldToDServer, ref iReadVal);
                }
                
                // Expects 12 hex digits and sends them as 6 bytes in reverse pair order. For
                // example, "0123456789AB" yields byte 0 = AB and byte 5 = 01, the same order
                // button1_Click reads back.
                if (checkBox1.Checked)
                {
                    byte[] MACByte = new byte[6];
                    MACByte[0] = byte.Parse(txtMAC1.Text.Substring(10, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    MACByte[1] = byte.Parse(txtMAC1.Text.Substring(8, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    MACByte[2] = byte.Parse(txtMAC1.Text.Substring(6, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    MACByte[3] = byte.Parse(txtMAC1.Text.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    MACByte[4] = byte.Parse(txtMAC1.Text.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    MACByte[5] = byte.Parse(txtMAC1.Text.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    vv_CmdKeyTmp.SetVal((byte)paraZone, Command_Key.PARA_bt_mac, MACByte);
                    if (bDevice_RSK_Code_Check_Self)
                    {
                        bDevRSetKeyCheckBackOk = vv_CmdKeyTmp.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, bUseOldToDServer, ref iReadVal);
                    }
                }

                // Commits the written values to the zone, then reads the save result on models in
                // the matching list.
                vv_CmdKeyTmp.DoActive(PrinterGDS.DO_save_param_zone);
                if (bDevice_DA_Code_Support)
                {
                    bDevRSetKeyCheckBackOk = vv_CmdKeyTmp.DevReadDoActiveRes_DoSaveParamZone(ref iDev);
                }

                // Waits briefly, then reads back whatever the printer sent after the save before
                // the reset command goes out.
                System.Threading.Thread.Sleep(100);
                printer.ReadOldData();

                vv_CmdKeyTmp.DoActive(Command_Key.DO_reset_printer);

                // FileMode.Create replaces any earlier file. This happens even when the MAC
                // checkbox is unchecked.
                FileStream fs = new FileStream(strMACFilePath, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine(txtMAC1.Text);
                sw.Close();

                MessageBox.Show(ResourceMine.SettingsSuccess);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the port whenever it is open after the sequence, including a port that
                // was already open before the click.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Lets only digits, '.', and backspace into the offset boxes.
        /// </summary>
        private void CheckImportNumber(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                if (!(e.KeyChar == '.' || e.KeyChar == '\b'))
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on every text change of both offset boxes. Assigning Text here raises TextChanged
        /// again, which ends once the text settles on a value from 0 to 10.
        /// </summary>
        private void CheckValue(object sender, System.EventArgs e)
        {
            // An empty box becomes "0".
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }

            int nVal = 0;
            double dVal = 0;
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out nVal))
            {
                // Text that is not a whole number becomes "10" when it reads as a larger number,
                // otherwise "0".
                ((TextBox)sender).Text = (double.TryParse(((TextBox)sender).Text.Trim(), out dVal) && dVal > 10) ? "10" : "0";
                return;
            }

            // Integer values are clamped to 0..10; for example, "25" becomes "10".
            if (sender == this.txtFeedAfterLocation)
            {
                //送纸偏移量(C)
                if (int.Parse(this.txtFeedAfterLocation.Text.Trim()) > 10)
                {
                    this.txtFeedAfterLocation.Text = "10";
                }
                if (int.Parse(this.txtFeedAfterLocation.Text.Trim()) < 0)
                {
                    this.txtFeedAfterLocation.Text = "0";
                }
            }
            else if (sender == this.textBox1)
            {
                //偏移量(D)
                if (int.Parse(this.textBox1.Text.Trim()) > 10)
                {
                    this.textBox1.Text = "10";
                }
                if (int.Parse(this.textBox1.Text.Trim()) < 0)
                {
                    this.textBox1.Text = "0";
                }
            }
        }

        /// <summary>
        /// Reads the device MAC. It fills the text box when that box is empty, and otherwise
        /// compares the two and reports a match or mismatch.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bool bCurrPortIsOpen = printer.IsPortOpen;
            try
            {
                if (!bCurrPortIsOpen)
                {
                    printer.OpenPort();
                }

                // Clears leftover input so the MAC reply is not mixed with older bytes.
                GlobalDalnerixVar.ClearReadBuffer(printer);

                byte[] MACByte = new byte[12];
                vv_CmdKeyTmp.GetVal((byte)paraZone, Command_Key.PARA_bt_mac, ref MACByte, (byte)MACByte.Length);
                // Only the first 6 of the 12 bytes are used, printed from byte 5 down to byte 0 as
                // uppercase hex.
                string strMAC = MACByte[5].ToString("X2") + MACByte[4].ToString("X2") + MACByte[3].ToString("X2") + MACByte[2].ToString("X2") + MACByte[1].ToString("X2") + MACByte[0].ToString("X2");
                if (txtMAC1.Text.Trim() == "")
                {
                    txtMAC1.Text = strMAC;
                }
                else
                {
                    // The comparison is exact, so lowercase hex typed in the box counts as a
                    // mismatch.
                    if (strMAC == txtMAC1.Text)
                    {
                        MessageBox.Show("MAC验证通过！", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("打印机内的MAC地址与工具界面上的不一致！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Password key filter; CurrBriteto decides which characters are allowed, and any others
        /// are swallowed.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            if (!BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.CharIsOkForBtPwd(e.KeyChar))
            {
                e.Handled = true;
            }            
        }

#region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtFeedAfterLocation;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbPaperType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbStandBy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbPhotoelectric;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkSimplePairing;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Print position offset, shown in units of one eighth of the device value.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// MAC as 12 hex digits, first pair being the last byte sent.
        /// </summary>
        private System.Windows.Forms.TextBox txtMAC1;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// Gates the MAC write in btnWrite_Click; cleared on every load.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Power-off combo; its index times 60 is the fallback device value.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox cbxPaperSensor;
        private System.Windows.Forms.Label label8;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed, and only when called through Dispose rather
            // than the finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_R300));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbPhotoelectric = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStandBy = new System.Windows.Forms.ComboBox();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chkSimplePairing = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtMAC1 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.cbxPaperSensor = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label5.Name = "label5";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber1);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label7.Name = "label7";
            // 
            // cmbPhotoelectric
            // 
            resources.ApplyResources(this.cmbPhotoelectric, "cmbPhotoelectric");
            this.cmbPhotoelectric.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPhotoelectric.FormattingEnabled = true;
            this.cmbPhotoelectric.Items.AddRange(new object[] {
            resources.GetString("cmbPhotoelectric.Items"),
            resources.GetString("cmbPhotoelectric.Items1"),
            resources.GetString("cmbPhotoelectric.Items2"),
            resources.GetString("cmbPhotoelectric.Items3"),
            resources.GetString("cmbPhotoelectric.Items4"),
            resources.GetString("cmbPhotoelectric.Items5"),
            resources.GetString("cmbPhotoelectric.Items6"),
            resources.GetString("cmbPhotoelectric.Items7"),
            resources.GetString("cmbPhotoelectric.Items8"),
            resources.GetString("cmbPhotoelectric.Items9"),
            resources.GetString("cmbPhotoelectric.Items10"),
            resources.GetString("cmbPhotoelectric.Items11"),
            resources.GetString("cmbPhotoelectric.Items12")});
            this.cmbPhotoelectric.Name = "cmbPhotoelectric";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label2.Name = "label2";
            // 
            // cmbStandBy
            // 
            resources.ApplyResources(this.cmbStandBy, "cmbStandBy");
            this.cmbStandBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStandBy.FormattingEnabled = true;
            this.cmbStandBy.Items.AddRange(new object[] {
            resources.GetString("cmbStandBy.Items"),
            resources.GetString("cmbStandBy.Items1"),
            resources.GetString("cmbStandBy.Items2"),
            resources.GetString("cmbStandBy.Items3"),
            resources.GetString("cmbStandBy.Items4"),
            resources.GetString("cmbStandBy.Items5"),
            resources.GetString("cmbStandBy.Items6")});
            this.cmbStandBy.Name = "cmbStandBy";
            // 
            // cmbPaperType
            // 
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1")});
            this.cmbPaperType.Name = "cmbPaperType";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label23.Name = "label23";
            // 
            // txtFeedAfterLocation
            // 
            resources.ApplyResources(this.txtFeedAfterLocation, "txtFeedAfterLocation");
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            this.txtFeedAfterLocation.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtFeedAfterLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label24.Name = "label24";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label20.Name = "label20";
            // 
            // cmbPrintDensity
            // 
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2")});
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label10.Name = "label10";
            // 
            // chkSimplePairing
            // 
            resources.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
            this.chkSimplePairing.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label22.Name = "label22";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label4.Name = "label4";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.TextChanged += new System.EventHandler(this.CheckValue);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label6.Name = "label6";
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1")});
            this.comboBox1.Name = "comboBox1";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label9.Name = "label9";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.txtMAC1);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtMAC1
            // 
            resources.ApplyResources(this.txtMAC1, "txtMAC1");
            this.txtMAC1.Name = "txtMAC1";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label32.Name = "label32";
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBox2
            // 
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1"),
            resources.GetString("comboBox2.Items2"),
            resources.GetString("comboBox2.Items3"),
            resources.GetString("comboBox2.Items4"),
            resources.GetString("comboBox2.Items5"),
            resources.GetString("comboBox2.Items6")});
            this.comboBox2.Name = "comboBox2";
            // 
            // cbxPaperSensor
            // 
            resources.ApplyResources(this.cbxPaperSensor, "cbxPaperSensor");
            this.cbxPaperSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPaperSensor.FormattingEnabled = true;
            this.cbxPaperSensor.Items.AddRange(new object[] {
            resources.GetString("cbxPaperSensor.Items"),
            resources.GetString("cbxPaperSensor.Items1")});
            this.cbxPaperSensor.Name = "cbxPaperSensor";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label8.Name = "label8";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbxPaperSensor);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.chkSimplePairing);
            this.Controls.Add(this.cmbPhotoelectric);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.cmbStandBy);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbPaperType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtFeedAfterLocation);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.cmbPrintDensity);
            this.Controls.Add(this.label20);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_R300";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
#endregion
    }
}
