/*
 * Loads a printer's settings into this form's controls and writes them back. SetPrinter has to run
 * before the form is shown, because FormSetting_Load and every handler use printer and P_GDS. On
 * load, the form adjusts its layout for the connected model, opens the port and calls ParaReadGDS,
 * which reads each value through P_GDS.GetVal into a control. btnWrite_Click goes the other way:
 * it turns the controls back into values, sends each one with P_GDS.SetVal, resets the printer and
 * closes the form. The fields bicwxo and spcid hold the protocol and code page read at load, so
 * cmbProtocol_SelectedIndexChanged can decide whether to restore that code page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;	//ManagementClass
using System.Windows.Forms;	//UpDownBase(编程插件中未使用此动态类库)
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;

//2014-05新增HT系列的设置界面
namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_HT : System.Windows.Forms.Form
    {
        #region [变量]

        #region [1.语言]

        /// <summary>
        /// Sets the tab captions and decides whether tab B is shown. It then fills the
        /// release-paper combo from the caption/value dictionary and enables that combo only when
        /// the model's permission says release paper is supported.
        /// </summary>
        public void InitLanguage()
        {
            // Starts true, and only the permission test below can clear it, so tab B stays visible
            // unless that permission has some other value.
            bool bVisible01 = true;

            // Both tab pages get the same caption string.
            tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_11;
            tabpUserParaB.Text = GlobalLangVar.SLang_All_00210091_11;

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010002__FormSetting_UserParaBVisible__Type == GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY)
            {
            }
            else
            {
                bVisible01 = false;
            }
            if (bVisible01 == false)
            {
                // The page is hidden through a shared helper rather than by setting a property on
                // the page.
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, false);
            }

            lblReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11;//纸张剥离
            cmbReleasePaper.Items.Clear();
            Dictionary<string, string> dict01 = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref dict01);
            // The dictionary maps values to captions. Later, ParaReadGDS and btnWrite_Click
            // convert between the printer's value and the caption shown in this combo using the
            // same dictionary.
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dict01, this.cmbReleasePaper);
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0135000001__ReleasePaper_SupportStyle == GlobalConstVar.CV_PmsRes_0135000001__ReleasePaper_SupportStyle__01_IsY)
            {
                txtSupport_ReleasePaper.Text = GlobalLangVar.SLang_Pos_00010004_11;//当前型号是否支持纸张剥离,支持,不能读取，需要手动选择
                cmbReleasePaper.Enabled = true;
            }
            else
            {
                txtSupport_ReleasePaper.Text = GlobalLangVar.SLang_Pos_00010003_11;//当前型号是否支持纸张剥离,不支持,不能读取，需要手动选择
                cmbReleasePaper.Enabled = false;
                // When the model does not support release paper, the combo is left with no
                // selection. btnWrite_Click only writes this setting under the supported
                // permission, so nothing is sent for this case.
                cmbReleasePaper.SelectedIndex = -1;
            }
            // Starts empty. Action_cmbReleasePaper_SelectedIndexChanged fills it once a selection
            // matches the dictionary.
            txtTip_ReleasePaper.Text = "";
        }

        #endregion

        #region [2.init]
        /// <summary>
        /// Called first in FormSetting_Load, before InitLanguage. It has no body here.
        /// </summary>
        public void Init1()
        {
        }
        #endregion

        #region [3.权限]

        #endregion

        #endregion

        #region [pubf]
        /// <summary>
        /// Receive buffer of 256 bytes.
        /// </summary>
        byte[] dataReceived = new byte[256];
        /// <summary>
        /// These three constants are compared with cmbProtocol.SelectedIndex, not with its text.
        /// Their meaning therefore depends on the item order in that combo, and FormSetting_Load
        /// changes that order: it removes item 1 for one model and appends "EPL" for the models on
        /// HaveEPL_PrinterList.
        /// </summary>
        private const int ESC_PROTOCOL = 0;         //ESC
        private const int TSPL_PROTOCOL = 1;        //TSPL
        private const int STAR_PROTOCOL = 2;        //STAR
        //打印机对象
        private BasePrinter printer;
        //打印机语言
        public int WhichProtocol;
        //是否为出厂
        public bool IsFactory;
        /// <summary>
        /// Copied from printer.ModelName in SetPrinter. It stays empty until SetPrinter runs.
        /// </summary>
        string PrinterName = "";
        private int intSettingCount;

        int iVersionValue;
        int iPreventGluePaperVer;
        int iCC;
        int iCurPosi;
        /// <summary>
        /// Gate for cmbReleasePaper_SelectedIndexChanged. When false, selection changes do not
        /// refresh the release-paper tip. It is true as declared here.
        /// </summary>
        bool cmbReleasePaper_SelectedIndexChanged_Flag = true;
        float DotPerMM;
        /// <summary>
        /// Density read from the printer in ParaReadGDS, parsed from the density combo's text.
        /// </summary>
        int PDi8c;
        /// <summary>
        /// The release-paper index treated as the "off" choice when the tip text is built. It is 0
        /// as declared here.
        /// </summary>
        int cmbReleasePaper_SelectedIndex_Close;

        /// <summary>
        /// Wraps printer for named get/set access to parameters. Created in SetPrinter.
        /// </summary>
        PrinterGDS P_GDS;
        #endregion

        #region [界面事件]

        #region [FormSetting] 
        public FormSetting_HT()
        {
            // Only builds the controls. No printer is attached until SetPrinter is called.
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form loads. The load handler calls printer.OpenPort and
        /// P_GDS.GetVal immediately, so both would be null without this call.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            PrinterName = printer.ModelName;
            P_GDS = new PrinterGDS(printer);
        }
        #endregion

        #region [btnClose.click]
        private void btnClose_Click(object sender, EventArgs e)
        {
            //关闭窗体
            this.Close();
        }
        #endregion

        #region [窗体事件]
        private void FormSetting_Load(object sender, EventArgs e)
        {
            // Init1 and InitLanguage run before any printer access, so the language-dependent
            // combo contents exist before ParaReadGDS selects items in them.
            Init1();
            this.InitLanguage();
            // For this model, protocol item 1 is removed and the protocol and code page controls
            // are hidden. btnWrite_Click checks the same model name and skips writing both values.
            if (PrinterName == "DL-825T")
            {
                cmbProtocol.Items.RemoveAt(1);
                label3.Visible = false;
                label23.Visible = false;
                cmbCodepage.Visible = false;
                cmbProtocol.Visible = false;
            }
            //蓝牙
            if (GlobalConst.HT_NOTBLE_ParameterSetting.Contains(string.Format(",{0},", PrinterName)))
            {
                // The model lists are comma-delimited strings, and the name is wrapped in commas
                // so that only a whole entry matches. For example, ",A1," cannot match inside
                // ",A10,". Hiding the Bluetooth group leaves a gap, so the groups below it are
                // moved up by its height.
                groupBox2.Visible = false;
                // Example: if groupBox2 is 60 pixels high, gpbReprint, groupBox3, groupBox5 and
                // gpbEthernet each move up by 60 pixels.
                int i = groupBox2.Size.Height;
                int y=gpbReprint.Location.Y;
                gpbReprint.Location=new Point(gpbReprint.Location.X, y-i);
                groupBox3.Location = new Point(groupBox3.Location.X, groupBox3.Location.Y - i);
                groupBox5.Location = new Point(groupBox5.Location.X, groupBox5.Location.Y - i);
                gpbEthernet.Location = new Point(gpbEthernet.Location.X, gpbEthernet.Location.Y - i);
            }
            //二代，增加EPL协议
            if (GlobalConst.HaveEPL_PrinterList.Contains("," + PrinterName + ","))
            {
                // "EPL" is appended after the designer items, so its index is the current item
                // count.
                this.cmbProtocol.Items.Add("EPL");
            }

            // The port is opened here because the protocol must be read to size the density list.
            // ParaReadGDS opens it again before reading everything else.
            printer.OpenPort();
            // Density choices depend on the current protocol: a printer reporting "zpl" gets 30
            // entries, and any other protocol gets 15. cmbProtocol_SelectedIndexChanged later uses
            // the same two sizes.
            if (P_GDS.GetVal(PrinterGDS.PARA_ppl) == "zpl")
            {
                PublicFunction.FillDToComboxItem(cmbPrintDensity, 30);
            }
            else
            {
                PublicFunction.FillDToComboxItem(cmbPrintDensity, 15);
            }

            // Runs last, after the combo lists have been built, so that setting Text or
            // SelectedIndex can find matching items.
            ParaReadGDS();
        }
        #endregion

        #region [控件事件]

        #region [txtPasswort.click]
        //当用户进入此控件时,全选文字
        private void EnterSelectAll(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }
        #endregion

        #region [addrTb.keyPress][检查MAC地址的值]
        /// <summary>
        /// 检查MAC地址的值,不允许输入非法值
        /// </summary>
        private void CheckMAC(object sender, KeyPressEventArgs e)
        {
            // The first test rejects everything outside '0'..'F' except backspace. This also
            // rejects lowercase hex letters, because they sort above 'F'.
            if (e.KeyChar < '0' || e.KeyChar > 'F')
            {
                if (e.KeyChar != (char)8)
                {
                    e.Handled = true;
                    return;
                }
            }
            // The second test removes the seven characters between '9' and 'A', such as ':' and
            // '@'. The keys left are 0-9, A-F and backspace.
            if (e.KeyChar < 'A' && e.KeyChar > '9')
            {
                e.Handled = true;
            }
        }
        #endregion

        #region [ParaReadGDS][读取参数]
        /// <summary>
        /// 从打印机读取参数并显示到界面
        /// </summary>
        private void ParaReadGDS()
        {
            // Reads every parameter through P_GDS.GetVal and moves it into its control. If the
            // port cannot be opened, it returns silently and leaves all controls at their designer
            // defaults. Setting Text or SelectedIndex here raises the combo and text-box change
            // handlers, so the order of steps matters.
            string s1;
            string[] arr1;
            string s2 = "";
            int i = 0;
            string s3 = "";
            string s4 = "";

            printer.OpenPort();
            if (!printer.IsPortOpen)
            {
                return;
            }
            // Called once before any GetVal in this method.
            printer.ReadOldData();

            //速度,按分辨率填充
            s1 = P_GDS.GetVal(PrinterGDS.PARA_dpi);
            // The speed list is rebuilt from the resolution: "300" gives 2-4, and any other
            // resolution, including an empty reply, gives 2-5. The speed value read later must be
            // one of these items to be selected.
            cmbPrintSpeed.Items.Clear();
            if (s1 == "300")
            {
                cmbPrintSpeed.Items.Add("2");
                cmbPrintSpeed.Items.Add("3");
                cmbPrintSpeed.Items.Add("4");
            }
            else
            {
                cmbPrintSpeed.Items.Add("2");
                cmbPrintSpeed.Items.Add("3");
                cmbPrintSpeed.Items.Add("4");
                cmbPrintSpeed.Items.Add("5");
            }

            //蓝牙
            if (!GlobalConst.HT_NOTBLE_ParameterSetting.Contains(string.Format(",{0},", PrinterName)))
            {
                s1 = P_GDS.GetVal(PrinterGDS.PARA_bt_mac);
                // Name and password are read only when a Bluetooth MAC is reported. An empty MAC
                // leaves both boxes as they were.
                if (s1 != "")
                {
                    txtBluetoothName.Text = P_GDS.GetVal(PrinterGDS.PARA_bt_name, 150);
                    txtPassword.Text = P_GDS.GetVal(PrinterGDS.PARA_bt_pwd, 150);
                }
            }

            // Only "none" counts as disabled. btnWrite_Click writes "calibation" for enabled, and
            // this test reads that back as enabled.
            if (P_GDS.GetVal(PrinterGDS.PARA_media_power_up) == "none")
            {
                rdoAutoFeedLabelDisable.Checked = true;
            }
            else
            {
                rdoAutoFeedLabelEnable.Checked = true;
            }

            if (P_GDS.GetVal(PrinterGDS.PARA_sw_ribbon) == "on")
            {
                rdoPrintType2.Checked = true;
            }
            else
            {
                rdoPrintType1.Checked = true;
            }

            if (P_GDS.GetVal(PrinterGDS.PARA_reprint_after_error) == "on")
            {
                rdoReprintEnable.Checked = true;
            }
            else
            {
                rdoReprintDisable.Checked = true;
            }

            //纸张
            s1 = P_GDS.GetVal(PrinterGDS.PARA_media_sensor);
            // Any sensor value other than "gap" or "black mark" falls to index 2, which
            // btnWrite_Click writes back as "continuous". Setting SelectedIndex raises
            // cmbPaperType_SelectedIndexChanged, which sets the sensor radio buttons. The
            // sensor_select read further down then overrides them.
            if (s1 == "gap")
            {
                cmbPaperType.SelectedIndex = 0;
            }
            else if (s1 == "black mark")
            {
                cmbPaperType.SelectedIndex = 1;
            }
            else
            {
                cmbPaperType.SelectedIndex = 2;
            }

            //网络
            cmbDHCP.Text = P_GDS.GetVal(PrinterGDS.PARA_eth_dhcp).ToUpper();
            s1 = P_GDS.GetVal(PrinterGDS.PARA_eth_ip);
            if (s1.Length >= 7)
            {
                arr1 = s1.Split('.');
                txtIP1.Text = arr1[0];
                txtIP2.Text = arr1[1];
                txtIP3.Text = arr1[2];
                txtIP4.Text = arr1[3];
            }
            s1 = P_GDS.GetVal(PrinterGDS.PARA_eth_mask);
            if (s1.Length >= 7)
            {
                arr1 = s1.Split('.');
                txtSubnet1.Text = arr1[0];
                txtSubnet2.Text = arr1[1];
                txtSubnet3.Text = arr1[2];
                txtSubnet4.Text = arr1[3];
            }
            s1 = P_GDS.GetVal(PrinterGDS.PARA_eth_gateway);
            if (s1.Length >= 7)
            {
                arr1 = s1.Split('.');
                txtGateway1.Text = arr1[0];
                txtGateway2.Text = arr1[1];
                txtGateway3.Text = arr1[2];
                txtGateway4.Text = arr1[3];
            }

            // Text is used instead of an index, so the value the printer returns has to match an
            // item's text exactly.
            cmbHeatAdjust.Text = P_GDS.GetVal(PrinterGDS.PARA_heat_adj);
            cmbPrintSpeed.Text = P_GDS.GetVal(PrinterGDS.PARA_speed);

            //协议
            bicwxo = P_GDS.GetVal(PrinterGDS.PARA_ppl);
            // "tsc" and "tspl" both display as "TSPL", and any other value is shown in upper case.
            // bicwxo is assigned before cmbProtocol.Text, so the protocol handler triggered by the
            // next line already sees the new value.
            bicwxo = (bicwxo == "tsc" || bicwxo == "tspl" ? "tspl" : bicwxo).ToUpper();
            cmbProtocol.Text = bicwxo;

            // Density and code page are set after the protocol because the protocol handler
            // refills both lists and resets their selection.
            cmbPrintDensity.Text = P_GDS.GetVal(PrinterGDS.PARA_density);
            // int.Parse throws if the density text is empty or not a whole number.
            PDi8c = int.Parse(cmbPrintDensity.Text);

            //code page
            spcid = P_GDS.GetVal(PrinterGDS.PARA_code_page);
            // spcid keeps the code page read here so the protocol handler can select it again
            // after it refills the list.
            printer.FindComboxCodepage(cmbCodepage, spcid);

            //串口
            cmbBaudRate.Text = P_GDS.GetVal(PrinterGDS.PARA_com_baud);
            cmbDataBits.Text = P_GDS.GetVal(PrinterGDS.PARA_com_wordlength);
            cmbParity.Text = P_GDS.GetVal(PrinterGDS.PARA_com_parity).ToUpper();
            cmbStopBits.Text = P_GDS.GetVal(PrinterGDS.PARA_com_stopbits);

            // Selects the print-mode item matching the printer's value through a shared helper.
            // btnWrite_Click calls the same helper by index for the reverse step.
            PublicFunction.FindComboxItem(cmbPrintMode, P_GDS.GetVal(PrinterGDS.PARA_print_mode), 0, 6);
            txtTearOff.Text = P_GDS.GetVal(PrinterGDS.PARA_tear_off);

            // "reflective" checks radioButton2, and any other value checks radioButton1.
            // btnWrite_Click writes these two buttons back as "reflective" and "transmissive".
            if (P_GDS.GetVal(PrinterGDS.PARA_sensor_select) == "reflective")
            {
                radioButton2.Checked = true;
            }
            else
            {
                radioButton1.Checked = true;
            }

            // "on" checks r2, and anything else checks r4.
            if (P_GDS.GetVal(PrinterGDS.PARA_platenin_enter_pause) == "on")
            {
                r2.Checked = true;
            }
            else
            {
                r4.Checked = true;
            }

            //纸张剥离
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0135000001__ReleasePaper_SupportStyle == GlobalConstVar.CV_PmsRes_0135000001__ReleasePaper_SupportStyle__01_IsY)
            {
                // A failure in this block is shown in a message and does not stop the load. All
                // values read above remain in the controls.
                try
                {
                    s3 = P_GDS.GetVal(PrinterGDS.PARA_stickers_times);
                    Dictionary<string, string> dict01 = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref dict01);
                    s4 = GlobalCmnDalnerixVar.DictValue2Caption(s3, dict01, ref i);
                    // The combo is set only when i comes back as 1 from DictValue2Caption. If i
                    // has any other value, the combo keeps its current selection.
                    if (i == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbReleasePaper, s4);
                    }
                }
                catch (Exception exp1)
                {
                    s2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210024_11) + GlobalCmnVar.MyNewLine + GlobalCmnVar.MyNewLine + exp1.Message;
                    GlobalCmnVar.ShowDefMsg(s2);
                }
            }
        }
        #endregion

        #region [btnWrite.click]
        /// <summary>
        /// Checks the Bluetooth password, then writes every setting, resets the printer and closes
        /// the form. Any exception from SetVal is not caught here. It passes out after the finally
        /// block has restored the cursor and the button.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            String s1;
            string s2 = "";
            int i = 0;
            string s3 = "";
            string s4 = "";

            bool bFlag1 = false;


            //去除空格
            if (!GlobalConst.HT_NOTBLE_ParameterSetting.Contains(string.Format(",{0},", PrinterName)))
            {
                // The length is checked after trimming, and it must be exactly 4.
                // CheckImportNumber1 already limits typing to digits, so a valid entry is four
                // digits, such as "1234".
                if (txtPassword.Text.Trim().Length != 4)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.BTPWD4Len);
                    return;
                }
            }

            //通过串口或USB打开, USB不用填写COM参数.
            try
            {
                // The arrow cursor is stored as the cursor to return to. The finally block turns
                // the flag off again.
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = true;
                GlobalCmnVar.Cursor_OfTemp_OfOld_Value = Cursors.Arrow;

                GlobalCmnVar.SetCursorStart(this);
                // Disabled so that a second click cannot start another write while this one runs.
                // The finally block enables it again on every path.
                this.btnWrite.Enabled = false;


                printer.OpenPort();
                bFlag1 = true;
                if (!printer.IsPortOpen)
                {
                    // Returning here still runs the finally block, so the cursor and button are
                    // restored. Nothing has been written at this point.
                    return;
                }

                if (!GlobalConst.HT_NOTBLE_ParameterSetting.Contains(string.Format(",{0},", PrinterName)))
                {
                    P_GDS.SetVal(PrinterGDS.PARA_bt_name, txtBluetoothName.Text, false);
                    P_GDS.SetVal(PrinterGDS.PARA_bt_pwd, txtPassword.Text, false);
                }
                if (rdoAutoFeedLabelEnable.Checked)
                {
                    // The enabled value is sent as this literal string. ParaReadGDS treats
                    // anything except "none" as enabled.
                    s1 = "calibation";
                }
                else
                {
                    s1 = "none";
                }
                P_GDS.SetVal(PrinterGDS.PARA_media_power_up, s1);
               
                if (rdoPrintType1.Checked)
                {
                    s1 = "off";
                }
                else
                {
                    s1 = "on";
                }
                P_GDS.SetVal(PrinterGDS.PARA_sw_ribbon, s1);
                if (rdoReprintEnable.Checked)
                {
                    s1 = "on";
                }
                else
                {
                    s1 = "off";
                }
                P_GDS.SetVal(PrinterGDS.PARA_reprint_after_error, s1);

                //纸张-upper,下载
                if(cmbPaperType.SelectedIndex==0)
                {
                    s1 = "gap";
                }
                else if(cmbPaperType.SelectedIndex==1)
                {
                    s1 = "black mark";
                }
                else
                {
                    s1 = "continuous";
                }
                P_GDS.SetVal(PrinterGDS.PARA_media_sensor, s1);

                //print_dens
                P_GDS.SetVal(PrinterGDS.PARA_density,cmbPrintDensity.Text);


                //DHCP的写入,0为关闭dhcp 不允许手动赋ip，1为开启dhcp允许手动赋ip
                P_GDS.SetVal(PrinterGDS.PARA_eth_dhcp, cmbDHCP.Text.ToLower());
                if (cmbDHCP.SelectedIndex == 1)
                {
                    if (txtIP1.Text != "" && txtIP2.Text != "" && txtIP3.Text != "" && txtIP4.Text != "")
                    {
                        P_GDS.SetVal(PrinterGDS.PARA_eth_ip, txtIP1.Text + "." + txtIP2.Text + "." + txtIP3.Text + "." + txtIP4.Text);
                    }
                    if (txtSubnet1.Text != "" && txtSubnet2.Text != "" && txtSubnet3.Text != "" && txtSubnet4.Text != "")
                    {
                        P_GDS.SetVal(PrinterGDS.PARA_eth_mask, txtSubnet1.Text + "." + txtSubnet2.Text + "." + txtSubnet3.Text + "." + txtSubnet4.Text);
                    }
                    if (txtGateway1.Text != "" && txtGateway2.Text != "" && txtGateway3.Text != "" && txtGateway4.Text != "")
                    {
                        P_GDS.SetVal(PrinterGDS.PARA_eth_gateway,txtGateway1.Text + "." + txtGateway2.Text + "." + txtGateway3.Text + "." + txtGateway4.Text);
                    }
                }
                //判断是否为带超市的,带超市的不能更改协议
                if (PrinterName!="DL-825T")
                {
                     
                        //code page
                        int iPos = cmbCodepage.Text.IndexOf("(") + 1;
                        P_GDS.SetVal(PrinterGDS.PARA_code_page,cmbCodepage.Text.Substring(iPos, cmbCodepage.Text.Length - iPos - 1));


                        {
                            // The reverse of the read mapping: "TSPL" is sent as "tsc", and any
                            // other protocol is sent in lower case.
                            s3 = cmbProtocol.Text == "TSPL" ? "tsc" : cmbProtocol.Text;
                            s3 = s3.ToLower();
                            P_GDS.SetVal(PrinterGDS.PARA_ppl, s3);
                        }
                    
                }
                    
                //heat_adj
                P_GDS.SetVal(PrinterGDS.PARA_heat_adj,cmbHeatAdjust.Text);
                //speed
                P_GDS.SetVal(PrinterGDS.PARA_speed,cmbPrintSpeed.Text);

                // The serial-port values are sent as the combo text. Parity was upper-cased when
                // read and is sent back as displayed.
                P_GDS.SetVal(PrinterGDS.PARA_com_baud,cmbBaudRate.Text);
                P_GDS.SetVal(PrinterGDS.PARA_com_wordlength,cmbDataBits.Text);
                P_GDS.SetVal(PrinterGDS.PARA_com_parity,cmbParity.Text);
                P_GDS.SetVal(PrinterGDS.PARA_com_stopbits,cmbStopBits.Text);


                {
                    // The selected index is passed to the shared helper, and whatever it returns
                    // is written as the print mode.
                    P_GDS.SetVal(PrinterGDS.PARA_print_mode,PublicFunction.FindComboxItem(cmbPrintMode,"",cmbPrintMode.SelectedIndex,6));
                    
                }

                // The text sent is whatever is in the box after CheckValue ran. It can be "-" or
                // non-numeric text, because CheckValue leaves those as typed.
                P_GDS.SetVal(PrinterGDS.PARA_tear_off, txtTearOff.Text);

                if (radioButton1.Checked)
                {
                    s1 = "transmissive";
                }
                else
                {
                    s1 = "reflective";
                }
                P_GDS.SetVal(PrinterGDS.PARA_sensor_select,s1);


                //"on", "off"
                if (r2.Checked)
                {
                    s1 = "on";
                }
                else
                {
                    s1 = "off";
                }
                P_GDS.SetVal(PrinterGDS.PARA_platenin_enter_pause,s1);


                // Written only under the release-paper permission, and only when i comes back as 1
                // from DictCaption2Value. An error here is shown but does not stop the reset that
                // follows.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0135000001__ReleasePaper_SupportStyle == GlobalConstVar.CV_PmsRes_0135000001__ReleasePaper_SupportStyle__01_IsY)
                {
                    try
                    {
                        Dictionary<string, string> dict01 = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref dict01);
                        string strCur1 = this.cmbReleasePaper.Text;
                        s3 = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbReleasePaper.Text, dict01, ref i);

                        if (i == 1)
                        {
                            P_GDS.SetVal(PrinterGDS.PARA_stickers_times, s3);
                        }
                    }
                    catch (Exception exp1)
                    {
                        s2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210024_11) + GlobalCmnVar.MyNewLine + GlobalCmnVar.MyNewLine + exp1.Message;
                        GlobalCmnVar.ShowDefMsg(s2);
                    }
                }

                //下载失败弹窗的时候需要提前1秒再写重启的代码
                GlobalCmnVar.DoSleep(GlobalConstVar.CWaitTimeBeforeWriteRestartPrinterCmd02);

                // The reset is issued after every SetVal and after the wait above. The port is
                // closed only after the reset has been sent.
                P_GDS.DoActive(PrinterGDS.DO_reset_printer);

                //关闭串口或USB
                printer.ClosePort();

                GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00210097_12);

                // Closes the form only on the success path. On the early return or an exception,
                // the form stays open.
                Close();
            }
            finally
            {
                GlobalCmnVar.SetCursorStop(this);

                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = false;

                this.btnWrite.Enabled = true;
            }
        }
        #endregion

        #region [控件:keyPress事件][限制不可输入非法字符]
        /// <summary>
        /// 除了数字过滤以外，还需过滤 '负号键盘事件'
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Allows digits, '-' anywhere in the text, and backspace. Only the tear-off box uses
            // this handler, and CheckValue then deals with a lone or misplaced minus sign.
            if (((e.KeyChar < '0') || (e.KeyChar > '9')))
            {
                if (e.KeyChar != '-' && e.KeyChar != (char)8)//8是退格键
                {
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region [控件:Value事件][检测控键是否为空值]
        /// <summary>
        /// 检测控件是否为空值
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            // An empty or blank box is changed to "0". Setting Text raises TextChanged again, so
            // this method runs once more and sees "0".
            if (((System.Windows.Forms.TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            //太多控键,而且是负数的,只好在这里加注判断
            if (sender == this.txtTearOff)
            {
                // A lone "-" is left alone so that a negative number can still be typed.
                if (txtTearOff.Text.Trim() == "-")
                {
                    return;
                }
                // Above 65535 the tear-off value becomes 120, and below -120 it is clamped to
                // -120. Text that is not a whole number, such as "1-", is left as typed.
                int iTearOff;
                if (!int.TryParse(txtTearOff.Text.Trim(), out iTearOff))
                {
                    return;
                }
                // Values from -120 to 65535 are kept as typed. For example, "70000" becomes "120"
                // and "-200" becomes "-120".
                if (int.Parse(txtTearOff.Text.Trim()) > 65535)
                {
                    this.txtTearOff.Text = "120";
                }
                //负数需要检查
                if (int.Parse(txtTearOff.Text.Trim()) < -120)
                {
                    txtTearOff.Text = "-120";
                    return;
                }

            }
            else//加这个else是因为txtTearOff中可以输入 '-'负号,无法检查是否为空值
            {
                // Used by every address box. Numbers above 255 are cut to "255", so "300" becomes
                // "255". Negative or non-numeric text is not changed here.
                int value;
                if (int.TryParse(((TextBox)sender).Text.Trim(), out value) && value > 255)
                {
                    ((TextBox)sender).Text = "255";
                }
            }
        }
        #endregion

        private void cmbPaperType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the sensor radio buttons in line with the paper type: gap selects
            // radioButton1, which is written as "transmissive". Black mark and continuous select
            // radioButton2, written as "reflective".
            if (cmbPaperType.SelectedIndex == 0)
            {
                radioButton1.Checked = true;
            }
            else
            {
                radioButton2.Checked = true;
            }
        }

        #region [cmbProtocol.SelectedIndexChanged]
        /// <summary>
        /// Uppercase protocol read in ParaReadGDS, used below to decide whether the original code
        /// page is restored.
        /// </summary>
        string bicwxo;
        /// <summary>
        /// Code page value read in ParaReadGDS.
        /// </summary>
        string spcid;
        /// <summary>
        /// Refills the code page list for the chosen protocol and resets density. It also runs
        /// during ParaReadGDS when cmbProtocol.Text changes the selection, before density and code
        /// page are read, so the values read there win.
        /// </summary>
        private void cmbProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {



            printer.FillCodepageToComboxByProtocol(cmbCodepage, cmbProtocol.Text);

            // Indices 0 and 2 get a 15-entry density list with "7" selected. Every other index
            // gets 30 entries with "15" selected.
            if (cmbProtocol.SelectedIndex == ESC_PROTOCOL || cmbProtocol.SelectedIndex == STAR_PROTOCOL)
            {
                PublicFunction.FillDToComboxItem(cmbPrintDensity, 15);

                cmbPrintDensity.Text = "7";
                if (bicwxo == "TSC")
                {

                    // The code page read from the printer is restored only when bicwxo equals
                    // "TSC". Otherwise the first code page is selected.
                    printer.FindComboxCodepage(cmbCodepage, spcid);



                }
                else
                {
                    cmbCodepage.SelectedIndex = 0;
                }
            }
            else
            {
                PublicFunction.FillDToComboxItem(cmbPrintDensity, 30);

                cmbPrintDensity.Text = (15).ToString();
                // For the other protocols, the stored code page is restored only when TSPL is
                // chosen and bicwxo is "ZPL". Otherwise the first item is selected.
                if (cmbProtocol.SelectedIndex == TSPL_PROTOCOL && bicwxo == "ZPL")
                {
                    printer.FindComboxCodepage(cmbCodepage, spcid);


                }
                else
                {


                    cmbCodepage.SelectedIndex = 0;
                }
            }
        }
        #endregion

        #region [cmbCodepage.SelectedIndexChanged]
        private void cmbCodepage_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region [DHCP.SelectedIndexChanged]
        private void cmbDHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool bflag1;
            // Index 0 disables all twelve address boxes, and any other index enables them.
            // btnWrite_Click likewise sends the addresses only for index 1.
            if (cmbDHCP.SelectedIndex == 0)
            {
                bflag1 = false;
            }
            else
            {
                bflag1 = true;
            }
            txtIP1.Enabled = bflag1;
            txtIP2.Enabled = bflag1;
            txtIP3.Enabled = bflag1;
            txtIP4.Enabled = bflag1;

            txtSubnet1.Enabled = bflag1;
            txtSubnet2.Enabled = bflag1;
            txtSubnet3.Enabled = bflag1;
            txtSubnet4.Enabled = bflag1;

            txtGateway1.Enabled = bflag1;
            txtGateway2.Enabled = bflag1;
            txtGateway3.Enabled = bflag1;
            txtGateway4.Enabled = bflag1;
        }
        #endregion

        #region [txtDevicePassword.keyPress]
        /// <summary>
        /// ht蓝牙，限制不可输入非法字符
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and DEL are let through. Together with the 4-character check
            // in btnWrite_Click, this limits the password to four digits.
            if (((e.KeyChar < '0') || (e.KeyChar > '9')))
            {
                if (e.KeyChar != (char)127 && e.KeyChar != (char)8)//127退格键
                {
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region [txtBluetoothName.keyPress]
        /// <summary>
        /// ht蓝牙名，限制不可输入非法字符
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            // Accepts printable ASCII from '!' to '~', plus backspace and DEL. A space is rejected
            // because it sorts just below '!'.
            if (((e.KeyChar < '!') || (e.KeyChar > '~')))
            {
                if (e.KeyChar != (char)127 && e.KeyChar != (char)8)//127退格键
                {
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region [txtPortNumber.keyPress]
        /// <summary>
        /// 限制IP可输入字符为数字和'.'键
        /// </summary>
        private void CheckImportNumberNet(object sender, KeyPressEventArgs e)
        {
            // '.' moves focus to the next control in tab order, so typing "192." jumps to the next
            // part of the address. The '.' itself is then rejected by the digit check below and
            // never appears in the box.
            if (e.KeyChar == '.')
            {
                //焦点向前移动(Tab)
                SendKeys.Send("{TAB}");
            }
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                if (e.KeyChar != (char)8 && e.KeyChar != (char)127)
                {
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region [cmbReleasePaper.SelectedIndexChanged][纸张剥离]
        /// <summary>
        /// Shows a tip for the chosen release-paper caption. It clears the tip first, then writes
        /// new text only when the caption is found in the dictionary.
        /// </summary>
        private void Action_cmbReleasePaper_SelectedIndexChanged()
        {
            int i = 0;

            txtTip_ReleasePaper.Text = "";
            Dictionary<string, string> dict01 = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref dict01);
            string strCur1 = this.cmbReleasePaper.Text;
            // Only i is used here. It tells whether the caption matched a dictionary entry.
            GlobalCmnDalnerixVar.DictCaption2Value(this.cmbReleasePaper.Text, dict01, ref i);
            if (i == 1)
            {
                // The index equal to cmbReleasePaper_SelectedIndex_Close gets the "off" wording.
                // Any other index gets a text with the chosen caption inserted in place of "{0}".
                if (cmbReleasePaper.SelectedIndex == cmbReleasePaper_SelectedIndex_Close)
                {
                    txtTip_ReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00210026_11;
                }
                else
                {
                    txtTip_ReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210027_11, "{0}", this.cmbReleasePaper.Text);
                }
            }
        }

        private void cmbReleasePaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With the flag false, selection changes leave the tip text unchanged.
            if (cmbReleasePaper_SelectedIndexChanged_Flag)
            {
                Action_cmbReleasePaper_SelectedIndexChanged();
            }
        }
        #endregion

        #endregion

        #endregion

        private static byte[] writeByte = new byte[5];
    }
}
