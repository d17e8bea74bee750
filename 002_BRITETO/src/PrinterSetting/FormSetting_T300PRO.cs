/*
 * A settings dialog that reads one printer's user parameters over its port, shows them in combo
 * boxes and text boxes, and writes edited values back. On Load, InitLanguage first fills the
 * captions and item lists, then each parameter is read through iComm at the access level in
 * byteSetParamLevel. The write button sends the values in a fixed order and stops at the first
 * failure; after a full success it saves the parameter zone and resets the printer. The code page
 * has its own get and set buttons, gated by flags that InitLanguage derives from the current
 * device's permission. All paths share the printer, iComm and M_BritetoGdsObj objects built in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// Every port-using handler opens the port itself when needed and closes it in a finally block,
    /// so the dialog does not depend on the port's state when it is shown.
    /// </summary>
    public class FormSetting_T300PRO : System.Windows.Forms.Form
    {
        //初始化各种语言
        public void InitLanguage()
        {
            this.Text = Printer.GlobalLangVar.SLang_All_00210091_11;
            tabpUserParaA.Text = Printer.GlobalLangVar.SLang_All_00210091_11;
            tabpUserParaB.Text = Printer.GlobalLangVar.SLang_All_00210091_11;
            // The form title and both tab pages get the same caption, but the second page is
            // hidden here, so only the first page's panel is reachable.
            Printer.GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, false);

            lblStandBy.Text = Printer.GlobalLangVar.SLang_Pos_00010006_11;
            // Clearing drops the designer's resource items; the 0 to 999 entries added below are
            // what Load's cmbStandBy.Text assignment must match for a value to be selected in this
            // drop-down list.
            cmbStandBy.Items.Clear();
            for (int i = 0; i < 1000; i++)
            {
                cmbStandBy.Items.Add(i.ToString());
            }

            lblPowerDown.Text = Printer.GlobalLangVar.SLang_Pos_00010006_11;
            // Same 0 to 999 list as the standby box, for the value Load writes into
            // cbxPowerDown.Text.
            cbxPowerDown.Items.Clear();
            for (int i = 0; i < 1000; i++)
            {
                cbxPowerDown.Items.Add(i.ToString());
            }

            //协议
            lblProtocolType.Text = Printer.GlobalLangVar.SLang_All_00210004_11;

            // The protocol dictionary is only local here; Load and btnWrite_Click fetch it again
            // from CurrBriteto instead of keeping it in a field.
            Dictionary<string, string> tmp_ProtTypeObjDict = new Dictionary<string, string>();
            Printer.GlobalCmnDalnerixVar.CurrBriteto.GetProtocolTypeInfo(ref tmp_ProtTypeObjDict);
            Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmp_ProtTypeObjDict, cmbProtocolType);

            lblDisplayLang.Text = Printer.GlobalLangVar.SLang_All_00210180_11;//显示语言
            // Unlike the protocol dictionary, the display-language dictionary is kept in
            // M_DictDisplayLang because Load maps device keys to captions and btnWrite_Click maps
            // captions back to keys.
            Printer.GlobalCmnDalnerixVar.CurrBriteto.GetDisplayLangInfo(ref M_DictDisplayLang);
            Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictDisplayLang, cmbDisplayLang);

            //代码页
            txtLbl_Codepage.Text = Printer.GlobalLangVar.SLang_All_00210218_11;//"代码页/编码表";//all语言 Codepage
            cmbCodepage.Items.Clear();
            Printer.GlobalCmnDalnerixVar.CurrBriteto.GetCodepageInfo(ref M_DictCodepage);
            Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictCodepage, cmbCodepage);
            // Both code-page flags start false and become true only when the device permission
            // equals the read-and-write style constant; the get and set buttons do nothing while
            // their flag is false.
            M_ToGet_Codepage = false;
            M_ToSet_Codepage = false;
            if (Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0142020002__Codepage_GetAndSetStyle__Type == Printer.GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__01_RIsY_WIsY)
            {
                M_ToGet_Codepage = true;
                M_ToSet_Codepage = true;

                txtSupport_Codepage.Text = Printer.GlobalLangVar.SLang_Pos_00010004_11;//"支持/\r\nSupport";
                cmbCodepage.Enabled = true;
            }
            else
            {
                M_ToGet_Codepage = false;
                M_ToSet_Codepage = false;

                txtSupport_Codepage.Text = Printer.GlobalLangVar.SLang_Pos_00010003_11;//"不支持/\r\nNot Support";
                cmbCodepage.Enabled = false;
                // With no support the combo is disabled and emptied, so CheckData_Codepage would
                // also reject its blank text.
                cmbCodepage.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Access level passed to every GetVal and SetValResult call; 1 by default, 0 only for
        /// factory builds of listed models, and at 0 each write path first sends the unlock
        /// command.
        /// </summary>
        private byte byteSetParamLevel = 1;
        private System.ComponentModel.IContainer components;
        private Printer.BasePrinter printer;
        private Printer.Command_Key iComm;
        private Printer.PrinterGDS M_BritetoGdsObj;
        private bool M_ToGet_Codepage;
        private bool M_ToSet_Codepage;

        private System.Windows.Forms.ComboBox cbxPowerDown;
        private System.Windows.Forms.ComboBox cbxFeed;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbxBeginPrintPosition;
        private System.Windows.Forms.Label lblPowerDown;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblStandBy;
        private System.Windows.Forms.ComboBox cmbStandBy;
        private System.Windows.Forms.ComboBox cmbPaperType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtFeedAfterLocation;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cbxBlackLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbxPrintSpeed;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbxFeedAfterPowerOn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbProtocolType;
        private System.Windows.Forms.Label lblProtocolType;

        private System.Windows.Forms.ComboBox cmbDisplayLang;
        private System.Windows.Forms.Label lblDisplayLang;

        private System.Windows.Forms.TabControl tabcA;

        //=============================================
        private System.Windows.Forms.TabPage tabpUserParaA;
        private System.Windows.Forms.Panel pnlUserParaA;

        private System.Windows.Forms.TabPage tabpUserParaB;
        private System.Windows.Forms.TextBox txtSupport_Codepage;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.TextBox txtLbl_Codepage;
        private System.Windows.Forms.Panel pnlUserParaB;

        private System.Windows.Forms.Button btnSetCodepage;
        private System.Windows.Forms.Button btnGetCodepage;
        /// <summary>
        /// Caption dictionary for the display language, filled in InitLanguage and used in both
        /// directions by Load and btnWrite_Click.
        /// </summary>
        Dictionary<string, string> M_DictDisplayLang = new Dictionary<string, string>();
        /// <summary>
        /// Caption dictionary for the code page, used by the get, check and write code-page
        /// methods.
        /// </summary>
        Dictionary<string, string> M_DictCodepage = new Dictionary<string, string>();
        public FormSetting_T300PRO(Printer.BasePrinter briteto)
        {
            // The controls must exist before the handlers run; the printer helpers built below
            // share the single port object passed in.
            InitializeComponent();
            printer = briteto;
            iComm = new Printer.Command_Key(briteto);
            M_BritetoGdsObj = new Printer.PrinterGDS(briteto);
            if (Printer.GlobalConst.IsFactory)
            {
                // The model name is wrapped in commas so that only a whole comma-bounded entry of
                // SetParam_Level matches; a name that is a prefix of a longer listed name does
                // not.
                if (Printer.GlobalConst.SetParam_Level.Contains("," + briteto.ModelName + ","))
                {
                    byteSetParamLevel = 0;
                }
            }
        }

        private void FormSetting_T300PRO_Load(object sender, EventArgs e)
        {
            int tmpvLen = 0;
            string tmpfTip2 = "";
            string tmpfKeyValue = "";
            InitLanguage();
            // Remembers whether the port was already open, so the finally block closes it only
            // when this method opened it.
            bool bIsOpenning = printer.IsPortOpen;
            try
            {

                // The four density items 0 to 3 replace the designer's list, because the byte read
                // from the device is used directly as the index.
                cmbPrintDensity.Items.Clear();

                cmbPrintDensity.Items.Add("0");
                cmbPrintDensity.Items.Add("1");
                cmbPrintDensity.Items.Add("2");
                cmbPrintDensity.Items.Add("3");

                if (!bIsOpenning)
                {
                    printer.OpenPort();
                }

                System.Int32 BYTE4 = 0;
                System.Int16 WORD2 = 0;
                System.Byte BYTE = 0;

                byte[] inBuffer = new byte[256];
                // One read, then repeated 256-byte reads while the last byte of a fresh buffer is
                // non-zero, which drains leftover input before the parameter queries start. A new
                // buffer each pass keeps a stale byte from extending the loop.
                printer.ReadDataS(ref inBuffer, 0, 256);


                do
                {
                    inBuffer = new byte[256];
                    printer.ReadDataS(ref inBuffer, 0, 256);
                } while (inBuffer[255] != 0);

                iComm.GetVal(byteSetParamLevel, Printer.Command_Key.PARA_paper_mode, ref BYTE);
                // The byte is used as an index directly, so a value of 3 or more throws
                // ArgumentOutOfRangeException, the catch shows it, and every later read is
                // skipped. Setting this index also raises cmbPaperType_SelectedIndexChanged, which
                // decides the Enabled check just below.
                cmbPaperType.SelectedIndex = BYTE;

                iComm.GetVal(byteSetParamLevel, Printer.Command_Key.PARA_print_density, ref BYTE);
                cmbPrintDensity.SelectedIndex = BYTE;

                if (cbxBlackLabel.Enabled)
                {
                    iComm.GetVal(byteSetParamLevel, Printer.Command_Key.PARA_blacklabel_position, ref BYTE);
                    // Guards the index, since the black-label list has only the designer's items.
                    if (BYTE < cbxBlackLabel.Items.Count)
                    {
                        cbxBlackLabel.SelectedIndex = BYTE;
                    }
                }

                iComm.GetVal(byteSetParamLevel, Printer.Command_Key.PARA_feed_after_cover_in, ref BYTE);
                cbxFeed.SelectedIndex = BYTE;

                iComm.GetVal(byteSetParamLevel, Printer.Command_Key.PARA_feed_after_power_on, ref BYTE);
                cbxFeedAfterPowerOn.SelectedIndex = BYTE;

                iComm.GetVal(byteSetParamLevel, Printer.Command_Key.PARA_suspend_time, ref BYTE4);
                // Text on a drop-down list selects the matching item, here one of the 0 to 999
                // entries added in InitLanguage.
                cmbStandBy.Text = BYTE4.ToString();

                iComm.GetVal(byteSetParamLevel, Printer.Command_Key.PARA_power_off_time, ref BYTE4);
                cbxPowerDown.Text = BYTE4.ToString();

                iComm.GetVal(byteSetParamLevel, Printer.Command_Key.PARA_print_speed, ref BYTE);
                cbxPrintSpeed.Text = BYTE.ToString();

                iComm.GetVal(byteSetParamLevel, Printer.Command_Key.PARA_position_to_cut, ref WORD2);
                // WORD2 is signed, so a stored negative such as -40 takes the else branch and
                // shows -40 / 8 = -5, the form btnWrite_Click writes. Only values from 801 to
                // 32767 take this branch, for example 1000 shows "-" + 64536 / 8 = "-8067". The
                // positive case 80 shows "10", and division truncates, so 12 shows "1".
                if (WORD2 > 800)
                {
                    txtFeedAfterLocation.Text = "-" + ((65536 - WORD2) / 8).ToString();
                }
                else
                {
                    txtFeedAfterLocation.Text = (WORD2 / 8).ToString();
                }

                iComm.GetVal(byteSetParamLevel, Printer.Command_Key.PARA_position_to_print, ref WORD2);
                // Same conversion as the cut position above.
                if (WORD2 > 800)
                {
                    tbxBeginPrintPosition.Text = "-" + ((65536 - WORD2) / 8).ToString();
                }
                else
                {
                    tbxBeginPrintPosition.Text = (WORD2 / 8).ToString();
                }

                iComm.GetVal(byteSetParamLevel, Printer.Command_Key.PARA_protocol, ref BYTE);

                Dictionary<string, string> tmp_ProtTypeObjDict = new Dictionary<string, string>();
                Printer.GlobalCmnDalnerixVar.CurrBriteto.GetProtocolTypeInfo(ref tmp_ProtTypeObjDict);

                tmpfKeyValue = BYTE.ToString();
                tmpfTip2 = Printer.GlobalCmnDalnerixVar.DictValue2Caption(tmpfKeyValue, tmp_ProtTypeObjDict, ref tmpvLen);
                // The combo is changed only when the lookup reports 1 through tmpvLen; otherwise
                // it keeps whatever selection it had.
                if (tmpvLen == 1)
                {
                    Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbProtocolType, tmpfTip2);
                }
                iComm.GetVal(byteSetParamLevel, Printer.Command_Key.PARA_menu_language, ref BYTE);
                tmpfKeyValue = BYTE.ToString();
                tmpfTip2 = Printer.GlobalCmnDalnerixVar.DictValue2Caption(tmpfKeyValue, M_DictDisplayLang, ref tmpvLen);
                if (tmpvLen == 1)
                {
                    Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbDisplayLang, tmpfTip2);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes only a port this method opened and that is still open.
                if (!bIsOpenning && printer.IsPortOpen) //原来打开还需要重新关闭，会产生问题
                    printer.ClosePort();
            }
        }


        private void btnWrite_Click(object sender, EventArgs e)
        {
            System.Int16 tmpLed;
            System.Int16 tmpFeedpara;
            int intTmp = 0;
            string strValue = "";
            string tmpfCaption = "";
            // Recorded, but unlike Load the finally block below does not consult it.
            bool bIsOpenning = printer.IsPortOpen;
            try
            {
                if (!bIsOpenning)
                {
                    printer.OpenPort();
                }

                if (byteSetParamLevel == 0)
                {
                    // At factory level 0 the parameters must be unlocked before any SetValResult
                    // call.
                    iComm.DoActive(Printer.PrinterGDS.PARA_unlock_para);
                }

                // Each write runs only while isDone is still true, so the first failed write skips
                // the rest, the save and the reset, and the failure message is shown.
                bool isDone = true;
                if (isDone)
                {
                    isDone = iComm.SetValResult(byteSetParamLevel, Printer.Command_Key.PARA_paper_mode, (byte)cmbPaperType.SelectedIndex);
                }

                if (isDone)
                {
                    // The black-label position is sent only when paper type index 1 is chosen and
                    // a position is selected; cmbPaperType_SelectedIndexChanged clears the
                    // selection for other types.
                    if ((cbxBlackLabel.Enabled == true) && (cbxBlackLabel.SelectedIndex != -1) && (cmbPaperType.SelectedIndex == 1))
                    {
                        isDone = iComm.SetValResult(byteSetParamLevel, Printer.Command_Key.PARA_blacklabel_position, (byte)cbxBlackLabel.SelectedIndex);
                    }
                }

                if (isDone)
                {
                    isDone = iComm.SetValResult(byteSetParamLevel, Printer.Command_Key.PARA_print_density, (byte)cmbPrintDensity.SelectedIndex);
                }

                if (isDone)
                {
                    isDone = iComm.SetValResult(byteSetParamLevel, Printer.Command_Key.PARA_feed_after_cover_in, (byte)cbxFeed.SelectedIndex);
                }

                if (isDone)
                {
                    isDone = iComm.SetValResult(byteSetParamLevel, Printer.Command_Key.PARA_feed_after_power_on, (byte)cbxFeedAfterPowerOn.SelectedIndex);
                }

                if (isDone)
                {
                    // With nothing selected the text is empty and Int32.Parse throws
                    // FormatException, which the catch shows; any write already sent stays sent.
                    isDone = iComm.SetValResult(byteSetParamLevel, Printer.Command_Key.PARA_suspend_time, Int32.Parse(cmbStandBy.Text));
                }

                if (isDone)
                {
                    isDone = iComm.SetValResult(byteSetParamLevel, Printer.Command_Key.PARA_power_off_time, Int32.Parse(cbxPowerDown.Text));
                }

                if (isDone)
                {
                    isDone = iComm.SetValResult(byteSetParamLevel, Printer.Command_Key.PARA_print_speed, byte.Parse(cbxPrintSpeed.Text));
                }

                if (isDone)
                {
                    // CheckValue keeps parsable text within -5 to 10, but an empty box, a lone "-"
                    // or text such as "1-2" that passes the key filter makes Int16.Parse throw
                    // here. A negative n is sent as 65536 + n * 8 cast to Int16, which in the
                    // default unchecked context is n * 8: -5 gives 65496, stored as -40.
                    tmpLed = System.Int16.Parse(txtFeedAfterLocation.Text);
                    if (tmpLed < 0)
                    {
                        tmpFeedpara = (System.Int16)(65536 + tmpLed * 8);
                    }
                    else
                    {
                        tmpFeedpara = (System.Int16)(tmpLed * 8);
                    }
                    isDone = iComm.SetValResult(byteSetParamLevel, Printer.Command_Key.PARA_position_to_cut, tmpFeedpara);
                }

                if (isDone)
                {
                    // Same conversion as the cut position; CheckValue keeps parsable text within 0
                    // to 10.
                    tmpLed = System.Int16.Parse(tbxBeginPrintPosition.Text);

                    if (tmpLed < 0)
                    {
                        tmpFeedpara = (System.Int16)(65536 + tmpLed * 8);
                    }
                    else
                    {
                        tmpFeedpara = (System.Int16)(tmpLed * 8);
                    }

                    isDone = iComm.SetValResult(byteSetParamLevel, Printer.Command_Key.PARA_position_to_print, tmpFeedpara);
                }

                if (isDone)
                {
                    Dictionary<string, string> tmp_ProtTypeObjDict = new Dictionary<string, string>();
                    Printer.GlobalCmnDalnerixVar.CurrBriteto.GetProtocolTypeInfo(ref tmp_ProtTypeObjDict);
                    strValue = cmbProtocolType.Text;
                    // Maps the shown caption back to its key; the protocol is written only when
                    // intTmp is 1, and otherwise it is skipped with isDone left true.
                    tmpfCaption = Printer.GlobalCmnDalnerixVar.DictCaption2Value(strValue, tmp_ProtTypeObjDict, ref intTmp);
                    if (intTmp == 1)
                    {
                        isDone = iComm.SetValResult(byteSetParamLevel, Printer.Command_Key.PARA_protocol, byte.Parse(tmpfCaption));
                    }
                }

                if (isDone)
                {
                    strValue = cmbDisplayLang.Text;
                    tmpfCaption = Printer.GlobalCmnDalnerixVar.DictCaption2Value(strValue, M_DictDisplayLang, ref intTmp);
                    if (intTmp == 1)
                    {
                        // The key string must parse as a byte, or byte.Parse throws into the
                        // catch.
                        isDone = iComm.SetValResult(byteSetParamLevel, Printer.Command_Key.PARA_menu_language, byte.Parse(tmpfCaption));
                    }
                }

                if (isDone)
                {
                    // Writes reach the saved zone only through this command. The 100 ms pause and
                    // ReadOldData clear its reply before the reset, which is why the success text
                    // asks the user to wait for a restart.
                    iComm.DoActive(Printer.PrinterGDS.DO_save_param_zone);

                    System.Threading.Thread.Sleep(100);

                    printer.ReadOldData();

                    iComm.DoActive(Printer.Command_Key.DO_reset_printer);

                    MessageBox.Show(GetSetSuccMsg());
                }
                else
                {
                    MessageBox.Show(Printer.PrinterConfigure.ResourceMine.SettingsFailure);
                }
            }
            catch (Exception x)
            {
                System.Windows.Forms.MessageBox.Show(x.Message);
            }
            finally
            {
                // Closes the port whenever it is open, including when it was already open before
                // the click.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close is the only action; it writes nothing.
            this.Close();
        }

        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Allows digits, '-' and backspace (char 8), and suppresses any other key. A '-' is
            // accepted at any position, so the text can still fail to parse.
            if (((e.KeyChar < '0') || (e.KeyChar > '9'))
                && (e.KeyChar != '-')
                && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on every TextChanged of the two position boxes. Assigning Text re-enters this
        /// method, which then finds the value in range and stops; text that does not parse is left
        /// unchanged.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            int value = 0;
            if (sender == txtFeedAfterLocation)
            {
                if (int.TryParse(txtFeedAfterLocation.Text.Trim(), out value))
                {
                    // Cut position is clamped to -5 through 10; for example typing 12 becomes
                    // "10".
                    if (value > 10)
                    {
                        txtFeedAfterLocation.Text = "10";
                    }
                    if (value < -5)
                    {
                        txtFeedAfterLocation.Text = "-5";
                    }
                }
            }
            else if (sender == tbxBeginPrintPosition)
            {
                if (int.TryParse(tbxBeginPrintPosition.Text.Trim(), out value))
                {
                    if (value > 10)
                    {
                        tbxBeginPrintPosition.Text = "10";
                    }
                    // Print start position is clamped to 0 through 10, so negatives become "0".
                    if (value < 0)
                    {
                        tbxBeginPrintPosition.Text = "0";
                    }
                }
            }
        }

        private void cmbPaperType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Black-label position applies only to paper type index 1; any other type disables the
            // box and clears its selection, so btnWrite_Click skips writing it.
            cbxBlackLabel.Enabled = (cmbPaperType.SelectedIndex == 1);
            if (cmbPaperType.SelectedIndex != 1)
            {
                cbxBlackLabel.SelectedIndex = -1;
            }
        }

        private void btnGetCodepage_Click(object sender, EventArgs e)
        {
            bool bSuccFg = false;
            string tmpfTip1 = "";
            string tmpvstrTmp1 = "";
            int tmpvLen = 0;
            string tmpvvalue = "";
            string tmpvtext = "";

            bool isSaveParaZone = true;
            if (M_ToGet_Codepage)
            {
                // Reads the code page as a key string; the combo is updated only on success with
                // exactly one matching caption, and a failure shows nothing.
                bSuccFg = Printer.GlobalDevBriteto.GetCodepage(Printer.GlobalConstVar.CV_NumKey_Int08, ref tmpvstrTmp1, printer, M_BritetoGdsObj, iComm, ref tmpfTip1, isSaveParaZone);
                if (bSuccFg == true)
                {
                    tmpvvalue = tmpvstrTmp1;
                    tmpvtext = Printer.GlobalCmnDalnerixVar.DictValue2Caption(tmpvvalue, M_DictCodepage, ref tmpvLen);
                    if (tmpvLen == 1)
                    {
                        Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbCodepage, tmpvtext);
                    }
                }
            }
        }

        private string GetSetSuccMsg()
        {
            string rslt = "";
            // Success text plus the restart notice on a second line, used after both the full
            // write and the code-page write.
            rslt = rslt + Printer.PrinterConfigure.ResourceMine.SettingsSuccess + Environment.NewLine + Printer.PrinterConfigure.ResourceMine.WaitForRestaring;
            return rslt;
        }

        private bool CheckData_Codepage(ref string tmpfTip1)
        {
            bool bSuccFg = false;
            int tmpvLen = 0;
            string tmpvstrTmp1 = "";

            tmpfTip1 = "";

            tmpvstrTmp1 = cmbCodepage.Text;
            // Only the lookup count matters here; text that does not map to exactly one key
            // produces the "{0}"-filled message naming the code-page field.
            Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbCodepage.Text, M_DictCodepage, ref tmpvLen);
            if (tmpvLen != 1)
            {
                tmpfTip1 = Printer.GlobalLangVar.SLang_All_00010014_11;//"请输入有效的数字";
                tmpfTip1 = Printer.GlobalCmnVar.StringFullReplace(tmpfTip1, "{0}", Printer.GlobalLangVar.SLang_All_00210218_11);
                return false;
            }

            bSuccFg = true;
            return bSuccFg;
        }

        /// <summary>
        /// Returns false when SetCodepage reports failure. If an exception is caught, its
        /// message goes to tmpfTip1 and false is returned.
        /// </summary>
        private bool Action_DoWrite_Codepage(Printer.BasePrinter tmpfBritetoObj, Printer.PrinterGDS tmpfBritetoGdsObj, Printer.Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1)
        {
            bool bSuccFg = false;
            bool bSetCodepage = false;
            string tmpvort = "";
            int tmpvLen = 0;
            string tmpvstrTmp1 = "";

            bool isActionZone = false;
            bool isSaveZone = false;
            bool isSaveParaZone = true;

            // Opens the port if needed and, through finally, closes it whenever it is open, even
            // on the early false return below.
            bool bIsOpenning = tmpfBritetoObj.IsPortOpen;
            try
            {
                if (!bIsOpenning)
                {
                    tmpfBritetoObj.OpenPort();
                }

                if (byteSetParamLevel == 0)
                {
                    tmpfBritetoCommandKeyObj.DoActive(Printer.PrinterGDS.PARA_unlock_para);
                }

                #region SetCodepage 1
                tmpvstrTmp1 = cmbCodepage.Text;
                tmpvstrTmp1 = Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbCodepage.Text, M_DictCodepage, ref tmpvLen);
                // When the caption does not map to exactly one key, SetCodepage is skipped, yet
                // the save below still runs and the method returns true.
                if (tmpvLen == 1)
                {
                    bSetCodepage = Printer.GlobalDevBriteto.SetCodepage(Printer.GlobalConstVar.CV_NumKey_Int08, tmpvstrTmp1, tmpfBritetoObj, M_BritetoGdsObj, tmpfBritetoCommandKeyObj, ref tmpvort, isActionZone, isSaveZone, isSaveParaZone);
                    if (bSetCodepage == false)
                    {
                        return false;
                    }
                }
                #endregion
                // Same save, pause and drain as btnWrite_Click, but with no printer reset
                // afterwards.
                tmpfBritetoCommandKeyObj.DoActive(Printer.PrinterGDS.DO_save_param_zone);

                System.Threading.Thread.Sleep(100);

                tmpfBritetoObj.ReadOldData();
            }
            catch (Exception ex)
            {
                tmpfTip1 = ex.Message;
                return false;
            }
            finally
            {
                if (tmpfBritetoObj.IsPortOpen)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }
            bSuccFg = true;
            return bSuccFg;
        }

        private void btnSetCodepage_Click(object sender, EventArgs e)
        {
            bool bSuccFg = false;
            string tmpfTipX = "";
            // Does nothing unless InitLanguage found read-and-write permission; validation runs
            // before any port access, and messages show only when a tip was set.
            if (M_ToSet_Codepage)
            {
                bSuccFg = CheckData_Codepage(ref tmpfTipX);
                if (bSuccFg == false)
                {
                    if (!string.IsNullOrEmpty(tmpfTipX))
                    {
                        Printer.GlobalCmnVar.ShowDefMsg(tmpfTipX);
                    }
                    return;
                }
                bSuccFg = Action_DoWrite_Codepage(printer, M_BritetoGdsObj, iComm, ref tmpfTipX);
                if (bSuccFg == true)
                {
                    MessageBox.Show(GetSetSuccMsg());
                }
                else if (!string.IsNullOrEmpty(tmpfTipX))
                {
                    Printer.GlobalCmnVar.ShowDefMsg(tmpfTipX);
                }
            }
        }

        #region InitializeComponent

        /// <summary>

        /// 清理所有正在使用的资源。

        /// </summary>

        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>

        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_T300PRO));
            this.cbxPowerDown = new System.Windows.Forms.ComboBox();
            this.cbxFeed = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxBeginPrintPosition = new System.Windows.Forms.TextBox();
            this.lblPowerDown = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblStandBy = new System.Windows.Forms.Label();
            this.cmbStandBy = new System.Windows.Forms.ComboBox();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnWrite = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbxBlackLabel = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxPrintSpeed = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbxFeedAfterPowerOn = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbProtocolType = new System.Windows.Forms.ComboBox();
            this.lblProtocolType = new System.Windows.Forms.Label();
            this.cmbDisplayLang = new System.Windows.Forms.ComboBox();
            this.lblDisplayLang = new System.Windows.Forms.Label();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.btnSetCodepage = new System.Windows.Forms.Button();
            this.btnGetCodepage = new System.Windows.Forms.Button();
            this.txtSupport_Codepage = new System.Windows.Forms.TextBox();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.txtLbl_Codepage = new System.Windows.Forms.TextBox();
            this.tabpUserParaB = new System.Windows.Forms.TabPage();
            this.pnlUserParaB = new System.Windows.Forms.Panel();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.tabpUserParaB.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxPowerDown
            // 
            this.cbxPowerDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPowerDown.FormattingEnabled = true;
            this.cbxPowerDown.Items.AddRange(new object[] {
            resources.GetString("cbxPowerDown.Items"),
            resources.GetString("cbxPowerDown.Items1"),
            resources.GetString("cbxPowerDown.Items2"),
            resources.GetString("cbxPowerDown.Items3"),
            resources.GetString("cbxPowerDown.Items4"),
            resources.GetString("cbxPowerDown.Items5"),
            resources.GetString("cbxPowerDown.Items6"),
            resources.GetString("cbxPowerDown.Items7"),
            resources.GetString("cbxPowerDown.Items8"),
            resources.GetString("cbxPowerDown.Items9"),
            resources.GetString("cbxPowerDown.Items10"),
            resources.GetString("cbxPowerDown.Items11"),
            resources.GetString("cbxPowerDown.Items12")});
            resources.ApplyResources(this.cbxPowerDown, "cbxPowerDown");
            this.cbxPowerDown.Name = "cbxPowerDown";
            // 
            // cbxFeed
            // 
            this.cbxFeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFeed.FormattingEnabled = true;
            this.cbxFeed.Items.AddRange(new object[] {
            resources.GetString("cbxFeed.Items"),
            resources.GetString("cbxFeed.Items1")});
            resources.ApplyResources(this.cbxFeed, "cbxFeed");
            this.cbxFeed.Name = "cbxFeed";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tbxBeginPrintPosition
            // 
            resources.ApplyResources(this.tbxBeginPrintPosition, "tbxBeginPrintPosition");
            this.tbxBeginPrintPosition.Name = "tbxBeginPrintPosition";
            this.tbxBeginPrintPosition.TextChanged += new System.EventHandler(this.CheckValue);
            this.tbxBeginPrintPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // lblPowerDown
            // 
            resources.ApplyResources(this.lblPowerDown, "lblPowerDown");
            this.lblPowerDown.Name = "lblPowerDown";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lblStandBy
            // 
            resources.ApplyResources(this.lblStandBy, "lblStandBy");
            this.lblStandBy.Name = "lblStandBy";
            // 
            // cmbStandBy
            // 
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
            resources.ApplyResources(this.cmbStandBy, "cmbStandBy");
            this.cmbStandBy.Name = "cmbStandBy";
            // 
            // cmbPaperType
            // 
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2")});
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.Name = "cmbPaperType";
            this.cmbPaperType.SelectedIndexChanged += new System.EventHandler(this.cmbPaperType_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtFeedAfterLocation
            // 
            resources.ApplyResources(this.txtFeedAfterLocation, "txtFeedAfterLocation");
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            this.txtFeedAfterLocation.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtFeedAfterLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cbxBlackLabel
            // 
            this.cbxBlackLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBlackLabel.FormattingEnabled = true;
            this.cbxBlackLabel.Items.AddRange(new object[] {
            resources.GetString("cbxBlackLabel.Items"),
            resources.GetString("cbxBlackLabel.Items1")});
            resources.ApplyResources(this.cbxBlackLabel, "cbxBlackLabel");
            this.cbxBlackLabel.Name = "cbxBlackLabel";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cbxPrintSpeed
            // 
            this.cbxPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPrintSpeed.FormattingEnabled = true;
            this.cbxPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cbxPrintSpeed.Items"),
            resources.GetString("cbxPrintSpeed.Items1")});
            resources.ApplyResources(this.cbxPrintSpeed, "cbxPrintSpeed");
            this.cbxPrintSpeed.Name = "cbxPrintSpeed";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // cbxFeedAfterPowerOn
            // 
            this.cbxFeedAfterPowerOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFeedAfterPowerOn.FormattingEnabled = true;
            this.cbxFeedAfterPowerOn.Items.AddRange(new object[] {
            resources.GetString("cbxFeedAfterPowerOn.Items"),
            resources.GetString("cbxFeedAfterPowerOn.Items1")});
            resources.ApplyResources(this.cbxFeedAfterPowerOn, "cbxFeedAfterPowerOn");
            this.cbxFeedAfterPowerOn.Name = "cbxFeedAfterPowerOn";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cmbProtocolType
            // 
            this.cmbProtocolType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocolType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbProtocolType, "cmbProtocolType");
            this.cmbProtocolType.Name = "cmbProtocolType";
            // 
            // lblProtocolType
            // 
            resources.ApplyResources(this.lblProtocolType, "lblProtocolType");
            this.lblProtocolType.Name = "lblProtocolType";
            // 
            // cmbDisplayLang
            // 
            this.cmbDisplayLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayLang.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDisplayLang, "cmbDisplayLang");
            this.cmbDisplayLang.Name = "cmbDisplayLang";
            // 
            // lblDisplayLang
            // 
            resources.ApplyResources(this.lblDisplayLang, "lblDisplayLang");
            this.lblDisplayLang.Name = "lblDisplayLang";
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Controls.Add(this.tabpUserParaB);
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
            this.pnlUserParaA.Controls.Add(this.btnSetCodepage);
            this.pnlUserParaA.Controls.Add(this.btnGetCodepage);
            this.pnlUserParaA.Controls.Add(this.txtSupport_Codepage);
            this.pnlUserParaA.Controls.Add(this.cmbCodepage);
            this.pnlUserParaA.Controls.Add(this.txtLbl_Codepage);
            this.pnlUserParaA.Controls.Add(this.cmbPaperType);
            this.pnlUserParaA.Controls.Add(this.cmbDisplayLang);
            this.pnlUserParaA.Controls.Add(this.label20);
            this.pnlUserParaA.Controls.Add(this.lblDisplayLang);
            this.pnlUserParaA.Controls.Add(this.cmbPrintDensity);
            this.pnlUserParaA.Controls.Add(this.cmbProtocolType);
            this.pnlUserParaA.Controls.Add(this.label24);
            this.pnlUserParaA.Controls.Add(this.lblProtocolType);
            this.pnlUserParaA.Controls.Add(this.label10);
            this.pnlUserParaA.Controls.Add(this.cbxFeedAfterPowerOn);
            this.pnlUserParaA.Controls.Add(this.txtFeedAfterLocation);
            this.pnlUserParaA.Controls.Add(this.label8);
            this.pnlUserParaA.Controls.Add(this.btnClose);
            this.pnlUserParaA.Controls.Add(this.label5);
            this.pnlUserParaA.Controls.Add(this.label23);
            this.pnlUserParaA.Controls.Add(this.cbxPrintSpeed);
            this.pnlUserParaA.Controls.Add(this.btnWrite);
            this.pnlUserParaA.Controls.Add(this.label7);
            this.pnlUserParaA.Controls.Add(this.label1);
            this.pnlUserParaA.Controls.Add(this.cbxBlackLabel);
            this.pnlUserParaA.Controls.Add(this.cmbStandBy);
            this.pnlUserParaA.Controls.Add(this.label3);
            this.pnlUserParaA.Controls.Add(this.lblStandBy);
            this.pnlUserParaA.Controls.Add(this.cbxPowerDown);
            this.pnlUserParaA.Controls.Add(this.label6);
            this.pnlUserParaA.Controls.Add(this.cbxFeed);
            this.pnlUserParaA.Controls.Add(this.label22);
            this.pnlUserParaA.Controls.Add(this.label9);
            this.pnlUserParaA.Controls.Add(this.lblPowerDown);
            this.pnlUserParaA.Controls.Add(this.label4);
            this.pnlUserParaA.Controls.Add(this.tbxBeginPrintPosition);
            resources.ApplyResources(this.pnlUserParaA, "pnlUserParaA");
            this.pnlUserParaA.Name = "pnlUserParaA";
            // 
            // btnSetCodepage
            // 
            resources.ApplyResources(this.btnSetCodepage, "btnSetCodepage");
            this.btnSetCodepage.Name = "btnSetCodepage";
            this.btnSetCodepage.UseVisualStyleBackColor = true;
            this.btnSetCodepage.Click += new System.EventHandler(this.btnSetCodepage_Click);
            // 
            // btnGetCodepage
            // 
            resources.ApplyResources(this.btnGetCodepage, "btnGetCodepage");
            this.btnGetCodepage.Name = "btnGetCodepage";
            this.btnGetCodepage.UseVisualStyleBackColor = true;
            this.btnGetCodepage.Click += new System.EventHandler(this.btnGetCodepage_Click);
            // 
            // txtSupport_Codepage
            // 
            this.txtSupport_Codepage.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_Codepage, "txtSupport_Codepage");
            this.txtSupport_Codepage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_Codepage.Name = "txtSupport_Codepage";
            this.txtSupport_Codepage.ReadOnly = true;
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
            resources.GetString("cmbCodepage.Items45")});
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // txtLbl_Codepage
            // 
            this.txtLbl_Codepage.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtLbl_Codepage, "txtLbl_Codepage");
            this.txtLbl_Codepage.Name = "txtLbl_Codepage";
            // 
            // tabpUserParaB
            // 
            this.tabpUserParaB.Controls.Add(this.pnlUserParaB);
            resources.ApplyResources(this.tabpUserParaB, "tabpUserParaB");
            this.tabpUserParaB.Name = "tabpUserParaB";
            this.tabpUserParaB.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaB
            // 
            resources.ApplyResources(this.pnlUserParaB, "pnlUserParaB");
            this.pnlUserParaB.Name = "pnlUserParaB";
            // 
            // FormSetting_T300PRO
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabcA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_T300PRO";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_T300PRO_Load);
            this.tabcA.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.pnlUserParaA.PerformLayout();
            this.tabpUserParaB.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
