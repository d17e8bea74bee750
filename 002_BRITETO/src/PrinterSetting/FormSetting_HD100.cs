/*
 * Reads a label printer's stored settings into this form, lets the user edit them, and writes them
 * back. SetPrinter must run before the form loads, because FormSetting_Load calls OpenPort on the
 * printer and reads through P_GDS. ParaReadGDS translates each printer value into a control state,
 * and btnWrite_Click applies the reverse mapping before resetting the printer and closing the
 * port. Several event handlers fire while ParaReadGDS fills controls, so the order of its steps
 * decides which value wins. The key and text filters limit input to network octets, the tear-off
 * offset, the Bluetooth name and the password.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using System.Collections.Generic;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_HD100 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets tab captions, hides the second tab unless the user holds that permission, and fills
        /// the release-paper combo from the dictionary returned by GetReleasePaperInfo.
        /// </summary>
        public void InitLanguage()
        {
            bool lbVisible = true;
            this.tabpA.Text = GlobalLangVar.SLang_All_00210091_11;
            this.tabpB.Text = GlobalLangVar.SLang_All_00210091_11;

            // Any permission value other than the "Y" constant hides tab B.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010002__FormSetting_UserParaBVisible__Type != GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY)
            {
                lbVisible = false;
            }

            if (!lbVisible)
            {
                GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpB, false);
            }


            this.lblReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11;
            this.cmbReleasePaper.Items.Clear();
   
            // The same dictionary is rebuilt later in ParaReadGDS, btnWrite_Click and the tip
            // handler, so captions here must match the keys used there.
            Dictionary<string, string> DictA = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref DictA);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(DictA, this.cmbReleasePaper);

            // When release paper is unsupported the combo stays filled but disabled, and
            // ParaReadGDS and btnWrite_Click skip the parameter entirely.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0135000001__ReleasePaper_SupportStyle
                ==
                GlobalConstVar.CV_PmsRes_0135000001__ReleasePaper_SupportStyle__01_IsY)
            {
                this.txtSupport_ReleasePaper.Text = GlobalLangVar.SLang_Pos_00010004_11;
                this.cmbReleasePaper.Enabled = true;
            }
            else
            {
                this.txtSupport_ReleasePaper.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.cmbReleasePaper.Enabled = false;
            }

            // Cleared here; the release-paper selection handler fills it once a caption is chosen.
            this.txtTip_ReleasePaper.Text = "";

        }


        public void Init1()
        {
        }

        const int ESC_PROTOCOL = 0;
        const int TSPL_PROTOCOL = 1;
        const int STAR_PROTOCOL = 2;

        /// <summary>
        /// Set by SetPrinter; port open and close calls and codepage lookups all go through it.
        /// </summary>
        private BasePrinter printer;
        private byte[] dataReceived = new byte[256];


        private static byte[] writeByte = new byte[5];

        public int WhichProtocol;
        private int intSettingCount = 0;


        private int iVersionValue = 0;
        private int iPreventGluePaperVer = 0;
        private int iCC = 0;
        private int iCurPosi = 0;

        private float DotPerMM;

        private string PrinterName = "";

        public bool IsFactory;

        /// <summary>
        /// Reads and writes named printer parameters over the printer's open port; it is created in
        /// SetPrinter from the same printer.
        /// </summary>
        private PrinterGDS P_GDS;
        /// <summary>
        /// True when the model name appears in the comma-delimited HD2000 list; it changes the
        /// speed choices and the tear-off limit.
        /// </summary>
        private bool IsHD2000 = false;

        /// <summary>
        /// Density parsed from the printer in ParaReadGDS.
        /// </summary>
        private int readDensity;

        /// <summary>
        /// Tear-off limit as text: "90" for HD2000 models and "120" otherwise, used for both ends
        /// of the range in CheckValue.
        /// </summary>
        private string TealOff_HD2000 = "120";

        public FormSetting_HD100()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form is shown; without it FormSetting_Load throws on the null
        /// printer.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;

            PrinterName = printer.ModelName;

            P_GDS = new PrinterGDS(printer);


        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Order matters: language setup fills the release-paper combo before ParaReadGDS selects
        /// an item in it, and the EPL entry must exist before the protocol read can select it.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            //other init
            Init1();
            InitLanguage();

            // Wrapping the name in commas matches whole entries only, so a model named "HD1" does
            // not match inside ",HD100,".
            IsHD2000 = GlobalConst.HD100_ParameterSetting_HD2000.Contains("," + this.PrinterName + ",") ? true : false;
            // With IsHD2000 true, label26 reads "-90~+90"; otherwise it reads "-120~+120".
            TealOff_HD2000 = IsHD2000 ? "90" : "120";
            label26.Text = "-" + TealOff_HD2000 + "~+" + TealOff_HD2000;


            // Adds a third protocol entry, which cmbProtocol_SelectedIndexChanged treats as index
            // 2.
            if (GlobalConst.HaveEPL_PrinterList.Contains("," + this.PrinterName + ","))
            {
                this.cmbProtocol.Items.Add("EPL");

            }

            this.printer.OpenPort();

            // ZPL gets 30 density levels and every other protocol 15, matching the counts
            // cmbProtocol_SelectedIndexChanged uses for indexes 1+ and 0.
            if (P_GDS.GetVal(PrinterGDS.PARA_ppl) == "zpl")
            {
                PublicFunction.FillDToComboxItem(this.cmbPrintDensity, 30);
            }
            else
            {
                PublicFunction.FillDToComboxItem(this.cmbPrintDensity, 15);
            }



            // If the port did not open, ParaReadGDS returns at once and the controls keep their
            // designer defaults.
            ParaReadGDS();
        }

        /// <summary>
        /// Casts the sender to TextBox, so it can only be attached to text boxes.
        /// </summary>
        private void EnterSelectAll(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Accepts 0-9 and upper-case A-F plus backspace (8); the range check lets '0'..'F' through
        /// and the inner check then rejects ':' through '@'.
        /// </summary>
        private void CheckMAC(object sender, KeyPressEventArgs e) //MAC地址就是十六进制数，取值为0-9, A-F
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= 'F') || e.KeyChar == 8)
            {
                if ((e.KeyChar > '9' && e.KeyChar < 'A'))
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies every printer parameter into the controls; several assignments fire handlers, so
        /// later steps overwrite what those handlers set.
        /// </summary>
        private void ParaReadGDS()
        {
            string temp;

            if (!printer.IsPortOpen)
            {
                return;
            }

            // Non-HD2000 models at 300 dpi get speeds 2-4; any other dpi gets 2-5; HD2000 gets 2-8
            // whatever the dpi.
            temp = P_GDS.GetVal(PrinterGDS.PARA_dpi);
            cmbPrintSpeed.Items.Clear();
            if (IsHD2000)
            {
                this.cmbPrintSpeed.Items.Add("2");
                this.cmbPrintSpeed.Items.Add("3");
                this.cmbPrintSpeed.Items.Add("4");
                this.cmbPrintSpeed.Items.Add("5");
                this.cmbPrintSpeed.Items.Add("6");
                this.cmbPrintSpeed.Items.Add("7");
                this.cmbPrintSpeed.Items.Add("8");
            }
            else
            {
                if (temp == "300")
                {
                    this.cmbPrintSpeed.Items.Add("2");
                    this.cmbPrintSpeed.Items.Add("3");
                    this.cmbPrintSpeed.Items.Add("4");
                }
                else
                {
                    this.cmbPrintSpeed.Items.Add("2");
                    this.cmbPrintSpeed.Items.Add("3");
                    this.cmbPrintSpeed.Items.Add("4");
                    this.cmbPrintSpeed.Items.Add("5");
                }
            }


            // An empty MAC means no Bluetooth module was reported, so the name and password boxes
            // are left as they are.
            temp = P_GDS.GetVal(PrinterGDS.PARA_bt_mac);
            if (temp != "")
            {
                string tempBT = P_GDS.GetVal(PrinterGDS.PARA_bt_name);
                // For models in the BTNameWithMAC list, a name whose fifth-from-last character is
                // '-' loses its last five characters, so "PRN01-1234" becomes "PRN01"; other names
                // are kept whole.
                txtBluetoothName.Text = tempBT.Substring(0, (GlobalConst.BTNameWithMAC.Contains("," + printer.ModelName + ",") && tempBT.Length > 5 && tempBT.Substring((tempBT.Length - 5), 1) == "-") ? (tempBT.Length - 5) : tempBT.Length);
                // The shown name is then cut to at most 10 characters.
                txtBluetoothName.Text = txtBluetoothName.Text.Substring(0, (txtBluetoothName.Text.Length > 10) ? 10 : txtBluetoothName.Text.Length);
                txtPassword.Text = P_GDS.GetVal(PrinterGDS.PARA_bt_pwd);
            }

            //start
            if (P_GDS.GetVal(PrinterGDS.PARA_media_power_up) == "none")
            {
                this.rdoAutoFeedLabelDisable.Checked = true;
            }
            else
            {
                this.rdoAutoFeedLabelEnable.Checked = true;
            }

            if (P_GDS.GetVal(PrinterGDS.PARA_reprint_after_error) == "on")
            {
                this.rdoReprintEnable.Checked = true;
            }
            else
            {
                this.rdoReprintDisable.Checked = true;
            }


            //begin paperType
            temp = P_GDS.GetVal(PrinterGDS.PARA_media_sensor);
            // Printer strings map to combo indexes 0 gap, 1 black mark, anything else 2;
            // btnWrite_Click maps them back the same way, writing "continuous" for index 2.
            if (temp == "gap")
            {
                this.cmbPaperType.SelectedIndex = 0;
            }
            else if (temp == "black mark")
            {
                this.cmbPaperType.SelectedIndex = 1;
            }
            else
            {
                this.cmbPaperType.SelectedIndex = 2;
            }
            //end                        

            //ethernet        
            cmbDHCP.Text = P_GDS.GetVal(PrinterGDS.PARA_eth_dhcp).ToUpper();

            temp = P_GDS.GetVal(PrinterGDS.PARA_eth_ip);
            if (temp.Length >= 7)
            {
                string[] strTmp = temp.Split('.');
                txtIP1.Text = strTmp[0];
                txtIP2.Text = strTmp[1];
                txtIP3.Text = strTmp[2];
                txtIP4.Text = strTmp[3];
            }

            temp = P_GDS.GetVal(PrinterGDS.PARA_eth_mask);

            if (temp.Length >= 7)
            {
                string[] strTmp = temp.Split('.');
                txtSubnet1.Text = strTmp[0];
                txtSubnet2.Text = strTmp[1];
                txtSubnet3.Text = strTmp[2];
                txtSubnet4.Text = strTmp[3];
            }

            temp = P_GDS.GetVal(PrinterGDS.PARA_eth_gateway);

            if (temp.Length >= 7)
            {
                string[] strTmp = temp.Split('.');
                txtGateway1.Text = strTmp[0];
                txtGateway2.Text = strTmp[1];
                txtGateway3.Text = strTmp[2];
                txtGateway4.Text = strTmp[3];
            }



            this.cmbHeatAdjust.Text = P_GDS.GetVal(PrinterGDS.PARA_heat_adj);
            this.cmbPrintSpeed.Text = P_GDS.GetVal(PrinterGDS.PARA_speed);
            // "tsc" and "tspl" both become "TSPL", the reverse of the write step that sends "tsc"
            // for TSPL.
            temp = P_GDS.GetVal(PrinterGDS.PARA_ppl);
            temp = (temp == "tsc" || temp == "tspl") ? "tspl" : temp;
            temp = temp.ToUpper();
            // Kept so cmbProtocol_SelectedIndexChanged can tell whether the user is returning to
            // the protocol the printer reported.
            this.readProtocol = temp;

            this.cmbProtocol.Text = temp.ToUpper();

            // Set after the protocol, because the protocol handler resets density to "7" or "15";
            // this line restores the printer's own value.
            this.cmbPrintDensity.Text = P_GDS.GetVal(PrinterGDS.PARA_density);
            // Int32.Parse throws if the density text is empty or not a number.
            readDensity = Int32.Parse(this.cmbPrintDensity.Text);
            readCodepage = P_GDS.GetVal(PrinterGDS.PARA_code_page);


            // Runs after the protocol handler has refilled cmbCodepage for the selected protocol.
            this.printer.FindComboxCodepage(this.cmbCodepage, this.readCodepage);

            this.cmbBaudRate.Text = P_GDS.GetVal(PrinterGDS.PARA_com_baud);
            this.cmbDataBits.Text = P_GDS.GetVal(PrinterGDS.PARA_com_wordlength);
            this.cmbParity.Text = P_GDS.GetVal(PrinterGDS.PARA_com_parity).ToUpper();
            this.cmbStopBits.Text = P_GDS.GetVal(PrinterGDS.PARA_com_stopbits);
            PublicFunction.FindComboxItem(this.cmbPrintMode, P_GDS.GetVal(PrinterGDS.PARA_print_mode), 0, 6);
            this.txtTearOff.Text = P_GDS.GetVal(PrinterGDS.PARA_tear_off);



            // Read after the paper type, whose handler picks a sensor radio; this value overrides
            // that automatic choice.
            if (P_GDS.GetVal(PrinterGDS.PARA_sensor_select) == "reflective")
            {
                this.radioButton2.Checked = true;
            }
            else
            {
                this.radioButton1.Checked = true;
            }


            if (P_GDS.GetVal(PrinterGDS.PARA_platenin_enter_pause) == "on")
            {
                this.r2.Checked = true;
            }
            else
            {
                this.r4.Checked = true;
            }

            // A caption is selected only when the stored value maps to exactly one dictionary
            // entry; otherwise the combo keeps its current item.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0135000001__ReleasePaper_SupportStyle
                ==
                GlobalConstVar.CV_PmsRes_0135000001__ReleasePaper_SupportStyle__01_IsY)
            {
                try
                {
                    string SVal_GV__stickers_times = P_GDS.GetVal(PrinterGDS.PARA_stickers_times);
                    int int_GV__cc = 0;
                    Dictionary<string, string> DictA = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref DictA);
                    string lsCaption = GlobalCmnDalnerixVar.DictValue2Caption(SVal_GV__stickers_times, DictA, ref int_GV__cc);
                    if (int_GV__cc == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbReleasePaper, lsCaption);
                    }
                }
                catch (Exception ex)
                {
                    // Failures are shown as a message rather than thrown, so the rest of the form
                    // stays usable.
                    string lsErr = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210024_11) + GlobalCmnVar.MyNewLine + GlobalCmnVar.MyNewLine + ex.Message;
                    GlobalCmnVar.ShowDefMsg(lsErr);
                }

            }

        }

        /// <summary>
        /// Validates the password, writes every parameter, resets the printer, then closes the port
        /// and the form.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // The trimmed password must be exactly 4 characters; anything else stops the write
            // before the port is touched.
            if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWD4Len);
                return;
            }

            string temp = "";
            printer.OpenPort();

            // If the port cannot be opened nothing is written and the form stays open.
            if (!printer.IsPortOpen)
            {
                return;
            }

            P_GDS.SetVal(PrinterGDS.PARA_bt_name, txtBluetoothName.Text, false);
            P_GDS.SetVal(PrinterGDS.PARA_bt_pwd, txtPassword.Text, false);

            // The enabled choice writes the literal "calibation"; ParaReadGDS treats any value
            // other than "none" as enabled.
            if (this.rdoAutoFeedLabelEnable.Checked)
            {
                temp = "calibation";

            }
            else
            {
                temp = "none";
            }
            P_GDS.SetVal(PrinterGDS.PARA_media_power_up, temp);


            if (this.rdoReprintEnable.Checked)
            {
                temp = "on";
            }
            else
            {
                temp = "off";
            }
            P_GDS.SetVal(PrinterGDS.PARA_reprint_after_error, temp);


            //codepage
            int start = cmbCodepage.Text.IndexOf("(") + 1;
            // Takes the text between the first "(" and the last character, so "Latin (850)" gives
            // start 7 and length 11-7-1 = 3, i.e. "850"; the code expects the entry to end with
            // ")".
            P_GDS.SetVal(PrinterGDS.PARA_code_page, cmbCodepage.Text.Substring(start, cmbCodepage.Text.Length - start - 1));
            //start
            if (this.cmbPaperType.SelectedIndex == 0)
            {
                temp = "gap";
            }
            else if (this.cmbPaperType.SelectedIndex == 1)
            {
                temp = "black mark";
            }
            else
            {
                temp = "continuous";
            }
            // Index 2 writes "continuous", which ParaReadGDS reads back through its catch-all
            // branch.
            P_GDS.SetVal(PrinterGDS.PARA_media_sensor, temp);


            //print density
            P_GDS.SetVal(PrinterGDS.PARA_density, this.cmbPrintDensity.Text);



            // ethernet
            P_GDS.SetVal(PrinterGDS.PARA_eth_dhcp, cmbDHCP.Text.ToLower());

            // Index 0 leaves the address fields alone; index 1 writes each address only when all
            // four of its octet boxes are non-empty.
            if (this.cmbDHCP.SelectedIndex == 1)
            {
                if (this.txtIP1.Text != "" && this.txtIP2.Text != "" && this.txtIP3.Text != "" && this.txtIP4.Text != "")
                {
                    P_GDS.SetVal(PrinterGDS.PARA_eth_ip, txtIP1.Text + "." + txtIP2.Text + "." + txtIP3.Text + "." + txtIP4.Text);
                }

                if (this.txtSubnet1.Text != "" && this.txtSubnet2.Text != "" && this.txtSubnet3.Text != "" && this.txtSubnet4.Text != "")
                {
                    P_GDS.SetVal(PrinterGDS.PARA_eth_mask, txtSubnet1.Text + "." + txtSubnet2.Text + "." + txtSubnet3.Text + "." + txtSubnet4.Text);
                }

                if (this.txtGateway1.Text != "" && this.txtGateway2.Text != "" && this.txtGateway3.Text != "" && this.txtGateway4.Text != "")
                {
                    P_GDS.SetVal(PrinterGDS.PARA_eth_gateway, txtGateway1.Text + "." + txtGateway2.Text + "." + txtGateway3.Text + "." + txtGateway4.Text);
                }
            }



            P_GDS.SetVal(PrinterGDS.PARA_heat_adj, this.cmbHeatAdjust.Text);
            P_GDS.SetVal(PrinterGDS.PARA_speed, this.cmbPrintSpeed.Text);

            // "TSPL" is sent as "tsc"; other protocol names are sent in lower case.
            P_GDS.SetVal(PrinterGDS.PARA_ppl, cmbProtocol.Text == "TSPL" ? "tsc" : cmbProtocol.Text.ToLower());


            P_GDS.SetVal(PrinterGDS.PARA_com_baud, this.cmbBaudRate.Text);
            P_GDS.SetVal(PrinterGDS.PARA_com_wordlength, this.cmbDataBits.Text);
            P_GDS.SetVal(PrinterGDS.PARA_com_parity, this.cmbParity.Text);
            P_GDS.SetVal(PrinterGDS.PARA_com_stopbits, this.cmbStopBits.Text);
            P_GDS.SetVal(PrinterGDS.PARA_print_mode, PublicFunction.FindComboxItem(this.cmbPrintMode, "", this.cmbPrintMode.SelectedIndex, 6));
            P_GDS.SetVal(PrinterGDS.PARA_tear_off, this.txtTearOff.Text);

            // radioButton1 means transmissive and radioButton2 reflective, mirroring the read in
            // ParaReadGDS.
            P_GDS.SetVal(PrinterGDS.PARA_sensor_select, this.radioButton1.Checked ? "transmissive" : "reflective");



            P_GDS.SetVal(PrinterGDS.PARA_platenin_enter_pause, this.r2.Checked ? "on" : "off");


            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0135000001__ReleasePaper_SupportStyle
                ==
                GlobalConstVar.CV_PmsRes_0135000001__ReleasePaper_SupportStyle__01_IsY)
            {
                try
                {

                    Dictionary<string, string> DictA = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref DictA);

                    string lsTmpA = this.cmbReleasePaper.Text;
                    int int_GV__cc = 0;
                    // Written only when the caption maps to exactly one dictionary value.
                    string SVal_GV__stickers_times = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbReleasePaper.Text, DictA, ref int_GV__cc);
                    if (int_GV__cc == 1)
                    {
                        P_GDS.SetVal(PrinterGDS.PARA_stickers_times, SVal_GV__stickers_times);
                    }
                }
                catch (Exception ex)
                {
                    string lsErr = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210024_11) + GlobalCmnVar.MyNewLine + GlobalCmnVar.MyNewLine + ex.Message;
                    GlobalCmnVar.ShowDefMsg(lsErr);
                }
            }


            // The reset comes after every SetVal call, and the port is closed only afterwards.
            P_GDS.DoActive(PrinterGDS.DO_reset_printer);


            this.printer.ClosePort();


            this.Close();
        }





        /// <summary>
        /// Tear-off keys: digits, backspace (8) and DEL (127); every other key is swallowed.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            char chrA = e.KeyChar;


            // With no '-' accepted here, a minus sign reaches the box only from the printer value
            // or from CheckValue.
            if ((chrA >= '0' && chrA <= '9') || chrA == (char)127 || chrA == (char)8)
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Octet keys: digits, backspace and DEL only.
        /// </summary>
        private void CheckImportNumberNet(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                // A '.' moves focus to the next octet box, and the check below then swallows the
                // '.' itself.
                SendKeys.Send("{TAB}");
            }

            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8 || e.KeyChar == 127)
            {
            }

            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// TextChanged handler for the tear-off box and all twelve octet boxes; writing Text inside
        /// it fires it again, which ends once the value is in range.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {

            // An emptied box becomes "0", so the write never sends an empty octet or offset.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
            }
            else
            {
                if (sender == txtTearOff)
                {
                    // A lone "-", left for example by deleting the digit from "-5", is skipped
                    // because int.Parse would throw on it.
                    if (txtTearOff.Text.Trim() == "-")
                    {
                    }
                    else
                    {
                        // Clamps to ±limit: with the HD2000 limit "90", typing 95 becomes "90" and
                        // -95 becomes "-90".
                        if (int.Parse(txtTearOff.Text.Trim()) > int.Parse(this.TealOff_HD2000))
                        {
                            txtTearOff.Text = this.TealOff_HD2000;
                        }

                        if (int.Parse(txtTearOff.Text.Trim()) < -int.Parse(this.TealOff_HD2000))
                        {
                            txtTearOff.Text = "-" + this.TealOff_HD2000;
                        }
                    }
                }
                else
                {
                    int value;
                    // Octets above 255 are cut to "255"; text that is not a number is left as it
                    // is.
                    if (int.TryParse(((TextBox)sender).Text.Trim(), out value) && value > 255)
                    {
                        ((TextBox)sender).Text = "255";
                    }
                }
            }
        }

        /// <summary>
        /// Gap paper selects the transmissive radio; black mark and continuous select the
        /// reflective one.
        /// </summary>
        private void cmbPaperType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbPaperType.SelectedIndex == 0)
            {
                this.radioButton1.Checked = true;
            }
            else
            {
                this.radioButton2.Checked = true;
            }
        }


        /// <summary>
        /// Both fields are filled by ParaReadGDS and read by the protocol handler below.
        /// </summary>
        string readProtocol;
        string readCodepage;//code_page

        /// <summary>
        /// Refills the codepage list for the chosen protocol and resets the density scale and its
        /// default.
        /// </summary>
        private void cmbProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.printer.FillCodepageToComboxByProtocol(this.cmbCodepage, this.cmbProtocol.Text);
            //printdensity
            if (this.cmbProtocol.SelectedIndex == 0)//Esc
            {
                PublicFunction.FillDToComboxItem(this.cmbPrintDensity, 15);

                this.cmbPrintDensity.Text = "7";

                // Index 0 restores the printer's codepage only when the printer reported TSPL;
                // otherwise the first codepage is selected.
                if (this.readProtocol == "TSPL")
                {
                    this.printer.FindComboxCodepage(this.cmbCodepage, this.readCodepage);
                }
                else
                {
                    this.cmbCodepage.SelectedIndex = 0;
                }
            }
            else
            {
                PublicFunction.FillDToComboxItem(this.cmbPrintDensity, 30);

                this.cmbPrintDensity.Text = "15";

                // Index 1 is paired with a stored "ZPL" and index 2 with "EPL"; only a matching
                // pair restores the stored codepage.
                if ((cmbProtocol.SelectedIndex == 1 && this.readProtocol == "ZPL") ||
                    (cmbProtocol.SelectedIndex == 2 && this.readProtocol == "EPL"))
                {
                    this.printer.FindComboxCodepage(this.cmbCodepage, this.readCodepage);
                }
                else
                {
                    this.cmbCodepage.SelectedIndex = 0;
                }
            }
        }

        //ethernet
        #region ethernet

        private void cmbDHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables all twelve address boxes; any other index enables them.
            bool lbEnabled = (cmbDHCP.SelectedIndex != 0);
            txtIP1.Enabled = lbEnabled;
            txtIP2.Enabled = lbEnabled;
            txtIP3.Enabled = lbEnabled;
            txtIP4.Enabled = lbEnabled;

            txtSubnet1.Enabled = lbEnabled;
            txtSubnet2.Enabled = lbEnabled;
            txtSubnet3.Enabled = lbEnabled;
            txtSubnet4.Enabled = lbEnabled;

            txtGateway1.Enabled = lbEnabled;
            txtGateway2.Enabled = lbEnabled;
            txtGateway3.Enabled = lbEnabled;
            txtGateway4.Enabled = lbEnabled;

        }
        #endregion

        //blueTooth
        #region bluetooth
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            // Password keys: digits, '.' and backspace (8).
            char chrA = e.KeyChar;

            if ((chrA >= '0' && chrA <= '9') || chrA == '.' || chrA == (char)8)
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            char chrA = e.KeyChar;

            // Bluetooth name keys: printable ASCII from '!' to '~' (no space), DEL and backspace.
            if ((chrA >= '!' && chrA <= '~') || chrA == (char)127 || chrA == (char)8)
            {

            }
            else
            {
                e.Handled = true;
            }
        }


        #endregion

        private void cmbCodepage_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Gates the release-paper handler; it is true for the whole life of the form.
        /// </summary>
        private bool cmbReleasePaper_SelectedIndexChanged_Flag = true;

        /// <summary>
        /// Index treated as the "closed" release-paper option when choosing the tip text.
        /// </summary>
        private int cmbReleasePaper_SelectedIndex_Close = 0;
        /// <summary>
        /// Rebuilds the tip text; it stays empty unless the selected caption maps to exactly one
        /// dictionary value.
        /// </summary>
        private void Action_cmbReleasePaper_SelectedIndexChanged()
        {
            int SIVal_CC = 0;
            this.txtTip_ReleasePaper.Text = "";
            Dictionary<string, string> DictA = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref DictA);
            string SVal_Value_A = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbReleasePaper.Text, DictA, ref SIVal_CC);
            if (SIVal_CC == 1)
            {
                // Index 0 shows the fixed closed message; any other index inserts the selected
                // caption into the message template.
                if (this.cmbReleasePaper.SelectedIndex == cmbReleasePaper_SelectedIndex_Close)
                {
                    this.txtTip_ReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00210026_11;
                }
                else
                {
                    this.txtTip_ReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210027_11, "{0}", this.cmbReleasePaper.Text);
                }

            }
        }


        /// <summary>
        /// Because the flag is always true, the tip is rebuilt on every selection change, including
        /// selections made by ParaReadGDS.
        /// </summary>
        private void cmbReleasePaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbReleasePaper_SelectedIndexChanged_Flag)
            {
                this.Action_cmbReleasePaper_SelectedIndexChanged();
            }

        }
    }
}
