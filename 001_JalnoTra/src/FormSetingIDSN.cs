/*
 * Reads, writes and prints a printer's identity fields: board ID, serial number, printer name,
 * manufacturer, and on some models a MAC address and an extra combo value. SetPrinter must run
 * before the form is shown, because Load and every handler use printer, PrinterName, P_GDS and
 * cmdKey, which are only set there. Load adjusts the controls from model lists and then runs a
 * Read. DoAction picks one command family per field (numeric Key, GDS string, TSPL or the plain
 * command set) from model-list membership and opens the port only when needed. Write also saves
 * the last name, manufacturer, SN length and combo text to a comma-separated file, which Read uses
 * to prefill them.
 */
using System;
using System.Windows.Forms;
using System.IO;
#region 引用内部类型
using BRITETO.Printer;
using BRITETO.ProvideBase;
using BRITETO.PrinterSetting;
#endregion

namespace JalnoTra
{
    public partial class FormSetingIDSN : Form
    {
        /// <summary>
        /// Selects the branch DoAction takes. Read is also run once from FormSetingIDSN_Load to
        /// fill the form.
        /// </summary>
        public enum Action { Read, Write, Print };
        /// <summary>
        /// 是否为工厂模式
        /// </summary>
        private Boolean isFactory;
        /// <summary>
        /// 是否为工厂模式
        /// </summary>
        public Boolean IsFactory
        {
            get { return isFactory; }
            // Showing btnWrite follows the value, but the OEM flag equal to 1 keeps it visible
            // even outside factory mode. FormSetingIDSN_Load also assigns btnWrite.Visible from
            // Program.ProgramType, so a value set before the form is shown is replaced when it
            // loads.
            set
            {
                isFactory = value;
                btnWrite.Visible = value;
                if (!value && GlobalCmnDalnerixVar.OemTC.IsButtonIDSN == 1) btnWrite.Visible = true;

            }
        }

        /// <summary>
        /// Set to 0 only in SetPrinter, when the model is in GlobalConst.BTMACAddress. Any other
        /// value hides the MAC controls and keeps checkMACAddress from being checked by Select All.
        /// </summary>
        int MACType = -1;//-1Unknow 0为蓝牙MAC
        /// <summary>
        /// Holds the model wrapped as ",Model,", which is the form matched against the GlobalConst
        /// model lists. Other places build the same token inline from printer.ModelName.
        /// </summary>
        string PrinterName = "";
        /// <summary>
        /// The bare model name, passed to the GlobalDevBriteto lookups.
        /// </summary>
        string BritetoName = "";
        /// <summary>
        /// Set in FormSetingIDSN_Load from GlobalDevBriteto.Get_IsGDS and forced to false for
        /// LoadIdsn_N31 models. It steers both the field enabling and the GDS branches of DoAction.
        /// </summary>
        bool IsGDS;
        string factoryInfo = "";
        /// <summary>
        /// Message fragments filled by readResources and formatted by checkOne into
        /// "&lt;field&gt;&lt;noEmpty&gt;" and "&lt;field&gt;&lt;tooLong&gt;&lt;max&gt;！".
        /// </summary>
        string noEmpty = "";
        string tooLong = "";
        /// <summary>
        /// Comma-separated record of the last written values: name, manufacturer, SN length and
        /// combo text.
        /// </summary>
        string SaveFilePath = "";
        /// <summary>
        /// Holds one manufacturer per line and feeds cmbFactoryInfo.
        /// </summary>
        string Path1 = "";//Manufacturer.txt
        /// <summary>
        /// INI file whose section is a manufacturer and whose "PL" key holds a comma list of
        /// printer names.
        /// </summary>
        string Path2 = "";//PrinterList.ini
        /// <summary>
        /// Set by SetPrinter. DoAction opens the port when it is closed and closes it again when
        /// done.
        /// </summary>
        BasePrinter printer;
        /// <summary>
        /// Filled at load from GlobalDevBriteto.Get_owd8f. In the fallback chains, when true it
        /// selects the numeric Key command path.
        /// </summary>
        bool useKeyCmd;
        /// <summary>
        /// Both helpers are created in SetPrinter around the same printer object, so they share its
        /// port.
        /// </summary>
        PrinterGDS P_GDS;
        Command_Key cmdKey;
        public bool isTSPL;

        public FormSetingIDSN()
        {
            InitializeComponent();
            //标题增加语言前缀
            this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);
            // Must run before any validation, because checkOne builds its messages from the
            // strings loaded here.
            readResources();
            SaveFilePath = BaseLogger.GetWriteableAppDataPath() + "SaveInfomation.txt";
            Path1 = BaseLogger.GetWriteableAppDataPath() + "Manufacturer.txt";
            Path2 = BaseLogger.GetWriteableAppDataPath() + "PrinterList.ini";
            // Creates an empty save file if there is none, so File.ReadAllText in the Read branch
            // does not fail on a missing file. An empty file is then handled by the ",," fallback
            // there.
            if (!File.Exists(SaveFilePath))
            {
                FileStream fs = File.OpenWrite(SaveFilePath);
                fs.Close();
                System.Threading.Thread.Sleep(100);
            }
        }

        public void SetPrinter(BasePrinter prn)
        {
            // The order matters: PrinterName must be built before the list checks below, and P_GDS
            // and cmdKey must exist before any Read or Write.
            printer = prn;
            PrinterName = "," + printer.ModelName + ",";
            BritetoName = printer.ModelName;
            P_GDS = new PrinterGDS(printer);
            cmdKey = new Command_Key(printer);
            GlobalDevBriteto.MY_SetPrinter(prn);
            // The MAC fields are only offered for models in the Bluetooth MAC list. MACType stays
            // -1 otherwise.
            if (GlobalConst.BTMACAddress.Contains(PrinterName))
            {
                MACType = 0;
            }
            // Hides every MAC control and unchecks checkMACAddress, so neither Read nor Write
            // touches the MAC for these models.
            if (MACType != 0)
            {
                lblMACAddress.Visible = false;
                txtMAC1.Visible = false;
                txtMAC2.Visible = false;
                txtMAC3.Visible = false;
                txtMAC4.Visible = false;
                txtMAC5.Visible = false;
                txtMAC6.Visible = false;
                checkMACAddress.Visible = false;
                checkMACAddress.Checked = false;
                label16.Visible = false; label17.Visible = false; label18.Visible = false;
                label19.Visible = false; label20.Visible = false;
            }

            // The print button is hidden for the MPT8 and PPTII series.
            btnPrintIDSN.Visible = !(GlobalConst.MPT8_Serial.Contains(PrinterName) || GlobalConst.PPTII_Serial.Contains(PrinterName));
            isTSPL = GlobalDevBriteto.Get_isTSPL_Init(BritetoName);
        }

        private void Test_Contains()
        {
            bool keyCmd = GlobalConst.KeyCMD.Contains(PrinterName);
            bool gds = GlobalConst.IsGDS.Contains(PrinterName);
        }

        private void FormSetingIDSN_Load(object sender, EventArgs e)
        {
            // For PPTII_IDSN models, the ID, name and factory fields and the select buttons are
            // disabled and their boxes unchecked. Some of these settings are replaced further
            // down.
            bool notIdsnN31 = !GlobalConst.PPTII_IDSN.Contains(PrinterName);
            txtPrinterID.Enabled = notIdsnN31; checkPrintID.Enabled = notIdsnN31; checkPrintID.Checked = notIdsnN31;
            checkPrinterName.Enabled = notIdsnN31; checkPrinterName.Checked = notIdsnN31;
            checkFactoryInfo.Enabled = notIdsnN31; checkFactoryInfo.Checked = notIdsnN31;
            btnSelectAll.Enabled = notIdsnN31; btnIsnotChecked.Enabled = notIdsnN31;
            // groupBox3 only shows in "-DQA" mode for Key-command models. DO reads its radio
            // buttons only while it is visible.
            groupBox3.Visible = Program.ProgramType == "-DQA" && GlobalConst.KeyCMD.Contains(PrinterName);//按厂商模式
            btnWrite.Visible = Program.ProgramType == "-DQA" || Program.ProgramType == "-Factory";//按厂商模式

            useKeyCmd = GlobalDevBriteto.Get_owd8f(BritetoName);
            IsGDS = GlobalDevBriteto.Get_IsGDS(BritetoName);
            // LoadIdsn_N31 models are treated as non-GDS and lose the clear-counter, print and
            // combo controls.
            if (GlobalConst.LoadIdsn_N31.Contains(PrinterName))
            {
                IsGDS = false;
                btnCD.Visible = false;
                btnPrintIDSN.Visible = false;
                lblHTPN.Visible = false;
                cmbHTPN.Visible = false;
                chkHTPN.Visible = false;
            }
            // These assignments replace the ID settings made from notIdsnN31 above. A GDS model
            // gets a disabled, unchecked ID box, and a non-GDS model gets an enabled, checked one,
            // even on a PPTII_IDSN model. btnClear is only usable for GDS models.
            txtPrinterID.Enabled = !IsGDS; checkPrintID.Enabled = !IsGDS; checkPrintID.Checked = !IsGDS;
            btnClear.Enabled = IsGDS;
            // Locked models keep the printer name unchecked and the whole name group disabled, so
            // Read and Write skip the name.
            if (GlobalConst.LockPrinterName.Contains(PrinterName))
            {
                checkPrinterName.Checked = false;
                checkPrinterName.Enabled = false;
                groupBox1.Enabled = false;
            }
            // The manufacturer list is loaded before the initial Read, so the factory text read
            // back can match an existing entry.
            PublicFunction.ReadTextToCtlByLine(Path1, cmbFactoryInfo);
            // When not in debug mode, a failed ID read in DoAction throws, and the exception
            // leaves this Load handler.
            DoAction(FormSetingIDSN.Action.Read);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// Both fields are checked in turn, and the SN is not checked if the ID fails. ID must be
        /// non-empty and at most 32 characters. SN is at most 31, and empty is allowed only for
        /// PPTII_A_Series models.
        /// </summary>
        private Boolean CheckValue()
        {
            return checkOne(checkPrintID, txtPrinterID, "ID", true, 32) &&
                checkOne(checkPrintSN, txtPrinterSN, "SN", !GlobalConst.PPTII_A_Series.Contains(PrinterName), 31);
        }

        /// <summary>
        /// An unchecked box always passes. Text is measured after Trim, and a maxLength of 0 or
        /// less turns off the length test. Example: a checked SN of 33 characters with maxLength 31
        /// shows "SN" + tooLong + "31！", focuses the box and returns false.
        /// </summary>
        private Boolean checkOne(CheckBox chk, TextBox txt, string function, Boolean checkNull, int maxLength)
        {
            string nullStr = "{0}" + noEmpty;
            string lengthStr = "{0}" + tooLong + "{1}！";
            if (chk.Checked)
            {
                //显示不为空
                if (checkNull && string.IsNullOrEmpty(txt.Text.Trim()))
                {
                    MessageBox.Show(string.Format(nullStr, function));
                    txt.Focus(); return false;
                }
                //长度不超过最大限制
                if (maxLength > 0 && txt.Text.Trim().Length > maxLength)
                {
                    MessageBox.Show(string.Format(lengthStr, function, maxLength));
                    txt.Focus(); return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Passed to cmdKey.GetVal/SetVal and GetPrinterName. It starts at 0 and keeps its last
        /// value whenever groupBox3 is hidden. A value of 0 also allows the parameter unlock during
        /// Write.
        /// </summary>
        byte changeSNLength = 0;
        /// <summary>
        /// Shared Click handler for Read, Write and Print. It compares sender with each button, so
        /// exactly one DoAction runs per click.
        /// </summary>
        private void DO(object sender, EventArgs e)
        {
            if (groupBox3.Visible) changeSNLength = (byte)(radioButton2.Checked ? 0 : 1); //修改序列号的长度：True不修改，False修改
            if (sender == btnRead)
            {
                this.Cursor = Cursors.WaitCursor;    //设置光标的形状为等待形状
                DoAction(FormSetingIDSN.Action.Read);
                this.Cursor = Cursors.Default;
            }

            // Write only runs after CheckValue passes, which has already shown a message and moved
            // focus to the bad field if not.
            if (sender == btnWrite && CheckValue())
            {
                DoAction(FormSetingIDSN.Action.Write);
            }

            if (sender == btnPrintIDSN)
            {
                DoAction(FormSetingIDSN.Action.Print);
            }
        }

        /// <summary>
        /// Returns "" on every path. The ParaSet…Type locals record which command family each field
        /// uses. The setParaFirst flags stop later rules from overriding an earlier match, so the
        /// rules apply in order: the permission setting first, then the DeviceInfo_StringValue
        /// list, then the GDS/Key/TSPL/plain fallback.
        /// </summary>
        public string DoAction(Action action)
        {
            string strRes = "";
            Boolean setParaFirst_PrinterID_Sn_Factory_Name = false; int ParaSet_PrinterID_Sn_Factory_Name_Type = GlobalConstVar.ParaSetPrintIDType_000_Unknown;
            Boolean setParaFirst_PrintID = false; int ParaSetPrintIDType = GlobalConstVar.ParaSetPrintIDType_000_Unknown;
            Boolean setParaFirst_PrintSN = false; int ParaSetPrintSnType = GlobalConstVar.ParaSetPrintSnType_000_Unknown;
            Boolean setParaFirst_PrintFactoryInfo = false; int ParaSetPrintFactoryInfoType = GlobalConstVar.ParaSetPrintFactoryInfoType_000_Unknown;
            int ParaSetPrintPrinterNameType = GlobalConstVar.ParaSetPrintFactoryInfoType_000_Unknown;
            // _IsNeedFurtherReadKeyRes and _useKeyCmd are only turned on in Write for
            // FTN_DevReadSetKeyRes models. _START_DATA_ADDR is passed by ref to every
            // DevReadSetKeyRes call.
            Boolean _keyCMD = true; Boolean _IsNeedFurtherReadKeyRes = false; int _START_DATA_ADDR = GlobalConstVar.CSKRState_Fail; Boolean _useKeyCmd = false;//GDS指令设置序列号时有问题强制为SetValKey方式,PPT-II_CC003序列号最大为31位
            Boolean _DoSaveParamZone_IsSaved = false, _DoSaveParamZone_Val = false; int _DoSaveParamZone_DDL = 0;

            // Records whether the port was already open, so Action_ClosePort closes only a port
            // this call opened.
            Boolean tmpfHasOpen = printer.IsPortOpen;
            if (!tmpfHasOpen) printer.OpenPort();
            // Called before any command is sent in every branch.
            printer.ReadOldData();
            switch (action)
            {
                #region 读取IDSN
                case Action.Read:
                    string[] temp = null;
                    // The file holds "name,factory,snLength,combo" as Write stores it. Content
                    // without a comma becomes ",,", which splits into three empty fields, so
                    // temp[0] to temp[2] exist. Example: "N1,F1,12,X" gives name N1, factory F1,
                    // SN length 12 and combo X.
                    string _TmpRagStr = File.ReadAllText(SaveFilePath);
                    temp = (_TmpRagStr.Trim().IndexOf(',') >= 0 ? _TmpRagStr : ",,").Split(',');//厂商名称、打印机型号、打印机SN长度、打印机网络设备名
                    if (checkPrintID.Checked)
                    {
                        try
                        {
                            #region 确定setParaFirst_PrintID及ParaSetPrintIDType
                            setParaFirst_PrintID = false; ParaSetPrintIDType = GlobalConstVar.ParaSetPrintIDType_000_Unknown;
                            // A GDS model that matches neither of the first two rules keeps the
                            // type Unknown. None of the branches below then run, and txtPrinterID
                            // keeps its text, in line with the ID box being disabled for GDS
                            // models.
                            if ((!setParaFirst_PrintID) && (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey))
                            {
                                ParaSetPrintIDType = GlobalConstVar.ParaSetPrintIDType_001_NumKey;//GDS指令Set and Key指令GET
                                setParaFirst_PrintID = true;
                            }
                            if ((!setParaFirst_PrintID) && (GlobalConst.DeviceInfo_StringValue.Contains("," + printer.ModelName + ",")))
                            {
                                ParaSetPrintIDType = GlobalConstVar.ParaSetPrintIDType_005_StrKey;//Key指令Set and Key指令Get为序列号和打印机ID用String类型Get
                                setParaFirst_PrintID = true;
                            }
                            if ((!setParaFirst_PrintID) && (!IsGDS))
                            {
                                if (useKeyCmd) { ParaSetPrintIDType = GlobalConstVar.ParaSetPrintIDType_001_NumKey; setParaFirst_PrintID = true; }//Key指令Set and Key指令GET
                                else if (isTSPL)//TSPL
                                {
                                    ParaSetPrintIDType = GlobalConstVar.ParaSetPrintIDType_003_TsplZzz;//TSPL指令Set And Get
                                    setParaFirst_PrintID = true;
                                }
                                else { ParaSetPrintIDType = GlobalConstVar.ParaSetPrintIDType_004_CmdHlp; setParaFirst_PrintID = true; }//原指令Set and Get
                            }//IDSN
                            // In debug mode a prompt lets the tester override the chosen type with
                            // any integer.
                            if (GlobalUtilityVar.GIsDebug) ParaSetPrintIDType = GlobalUtilityVar.Test_MyInputBox_GetTypeAsInt("SetParaSetPrintIDType:", "Title:Test - SetParaSetPrintIDType", ParaSetPrintIDType.ToString());
                            #endregion
                            if (ParaSetPrintIDType == GlobalConstVar.ParaSetPrintIDType_001_NumKey)
                            {
                                // Types 002 and 005 both read the ID through P_GDS with
                                // PARA_board_id. The numeric Key path reads up to 32 characters
                                // with changeSNLength.
                                txtPrinterID.Text = cmdKey.GetVal(changeSNLength, Command_Key.PARA_board_id, 32);
                            }
                            else if (ParaSetPrintIDType == GlobalConstVar.ParaSetPrintIDType_002_StrKey)
                            {
                                txtPrinterID.Text = P_GDS.GetVal(PrinterGDS.PARA_board_id);
                            }
                            else if (ParaSetPrintIDType == GlobalConstVar.ParaSetPrintIDType_003_TsplZzz)
                            {
                                txtPrinterID.Text = printer.GetPrinterAnyInfo(Command.GET_ID_TSPL);
                            }
                            else if (ParaSetPrintIDType == GlobalConstVar.ParaSetPrintIDType_004_CmdHlp)
                            {
                                txtPrinterID.Text = printer.GetPrinterAnyInfo(Command.GET_ID);
                            }
                            else if (ParaSetPrintIDType == GlobalConstVar.ParaSetPrintIDType_005_StrKey) //起始位置为0x30（48）
                            {
                                txtPrinterID.Text = P_GDS.GetVal(PrinterGDS.PARA_board_id);
                            }
                        }
                        catch (System.Exception ex1)
                        {
                            // Outside debug mode the error is wrapped with the field text and
                            // rethrown, which ends the Read before SN and the rest. In debug mode
                            // a message box is shown and the Read goes on.
                            if (!GlobalUtilityVar.GIsDebug)
                            {
                                strRes = string.Format(GlobalLangVar.SLang_Pos_00010056_11, GlobalLangVar.SLang_Pos_00010050_11) + " " + ex1.Message;
                                throw new Exception(strRes);
                            }
                            strRes = string.Format(GlobalLangVar.SLang_Pos_00010056_11, GlobalLangVar.SLang_Pos_00010050_11);
                            GlobalMsgBox.ShowGMsgBoxForm(strRes, 113, 396);
                        }//IDSN
                    }
                    if (checkPrintSN.Checked)
                    {
                        #region 确定setParaFirst_PrintSN及ParaSetPrintSnType
                        // Same rule order as for the ID, except that GDS models here get the
                        // string type 002. Unlike the ID block, nothing catches a failure, so an
                        // exception goes straight to the caller.
                        setParaFirst_PrintSN = false; ParaSetPrintSnType = GlobalConstVar.ParaSetPrintSnType_000_Unknown;
                        if ((!setParaFirst_PrintSN) && (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey))
                        {
                            ParaSetPrintSnType = GlobalConstVar.ParaSetPrintSnType_001_NumKey;//GDS指令Set and Key指令GET
                            setParaFirst_PrintSN = true;
                        }
                        if ((!setParaFirst_PrintSN) && (GlobalConst.DeviceInfo_StringValue.Contains("," + printer.ModelName + ",")))
                        {
                            ParaSetPrintSnType = GlobalConstVar.ParaSetPrintSnType_005_StrKey;//Key指令Set and Key指令Get为序列号和打印机ID用String类型Get
                            setParaFirst_PrintSN = true;
                        }
                        if (!setParaFirst_PrintSN)
                        {
                            if (IsGDS) { ParaSetPrintSnType = GlobalConstVar.ParaSetPrintSnType_002_StrKey; setParaFirst_PrintSN = true; }//GDS指令Set and Get//IDSN
                            else if (useKeyCmd) { ParaSetPrintSnType = GlobalConstVar.ParaSetPrintSnType_001_NumKey; setParaFirst_PrintSN = true; }//Key指令Set and Key指令GET
                            else if (isTSPL)//TSPL
                            {
                                ParaSetPrintSnType = GlobalConstVar.ParaSetPrintSnType_003_TsplZzz;//TSPL指令Set And Get
                                setParaFirst_PrintSN = true;
                            }
                            else { ParaSetPrintSnType = GlobalConstVar.ParaSetPrintSnType_004_CmdHlp; setParaFirst_PrintSN = true; }//原指令Set and Get
                        }
                        if (GlobalUtilityVar.GIsDebug) ParaSetPrintSnType = GlobalUtilityVar.Test_MyInputBox_GetTypeAsInt("SetParaSetPrintSnType:", "Title:Test - SetParaSetPrintSnType", ParaSetPrintSnType.ToString());
                        #endregion
                        if (ParaSetPrintSnType == GlobalConstVar.ParaSetPrintSnType_001_NumKey)
                        {
                            txtPrinterSN.Text = cmdKey.GetVal(changeSNLength, Command_Key.PARA_sn_number, 32);
                        }
                        else if (ParaSetPrintSnType == GlobalConstVar.ParaSetPrintSnType_002_StrKey)
                        {
                            txtPrinterSN.Text = P_GDS.GetVal(PrinterGDS.PARA_serial_no);
                        }
                        else if (ParaSetPrintSnType == GlobalConstVar.ParaSetPrintSnType_003_TsplZzz)
                        {
                            txtPrinterSN.Text = printer.GetPrinterAnyInfo(Command.GET_SN_TSPL);
                        }
                        else if (ParaSetPrintSnType == GlobalConstVar.ParaSetPrintSnType_004_CmdHlp)
                        {
                            txtPrinterSN.Text = printer.GetPrinterAnyInfo(Command.GET_SN);
                        }
                        else if (ParaSetPrintSnType == GlobalConstVar.ParaSetPrintSnType_005_StrKey) //起始位置为0x30（48）
                        {
                            txtPrinterSN.Text = P_GDS.GetVal(PrinterGDS.PARA_serial_no);
                        }
                    }
                    // The SN length box is filled from the saved file. The ",," fallback yields
                    // three fields, so it gets an empty string.
                    if (temp.Length > 2)
                    {
                        this.txtSNL.Text = temp[2];
                    }
                    if (checkFactoryInfo.Checked)
                    {
                        // rdoFIF (checked by default) takes the manufacturer from the saved file.
                        // Otherwise it is read from the device using the same rule order as the
                        // SN.
                        if (rdoFIF.Checked) cmbFactoryInfo.Text = temp[1];
                        else
                        {
                            #region 确定setParaFirst_PrintFactoryInfo及ParaSetPrintFactoryInfoType
                            setParaFirst_PrintFactoryInfo = false; ParaSetPrintFactoryInfoType = GlobalConstVar.ParaSetPrintFactoryInfoType_000_Unknown;
                            #region GDS指令设置序列号时有问题强制为SetValKey方式,PPT-II_CC003序列号最大为31位
                            if ((!setParaFirst_PrintFactoryInfo) && (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey))
                            {
                                ParaSetPrintFactoryInfoType = GlobalConstVar.ParaSetPrintFactoryInfoType_001_NumKey;//Key指令Set and Key指令Get
                                setParaFirst_PrintFactoryInfo = true;
                            }
                            if ((!setParaFirst_PrintFactoryInfo) && (GlobalConst.DeviceInfo_StringValue.Contains("," + printer.ModelName + ",")))
                            {
                                ParaSetPrintFactoryInfoType = GlobalConstVar.ParaSetPrintFactoryInfoType_005_StrKey;//Key指令Set and Key指令Get为序列号和打印机ID用String类型Get
                                setParaFirst_PrintFactoryInfo = true;
                            }
                            if (!setParaFirst_PrintFactoryInfo)
                            {
                                if (IsGDS) { ParaSetPrintFactoryInfoType = GlobalConstVar.ParaSetPrintFactoryInfoType_002_StrKey; setParaFirst_PrintFactoryInfo = true; }//GDS指令Set and Get//IDSN
                                else if (useKeyCmd) { ParaSetPrintFactoryInfoType = GlobalConstVar.ParaSetPrintFactoryInfoType_001_NumKey; setParaFirst_PrintFactoryInfo = true; }//Key指令Set and Key指令GET
                                else if (isTSPL)//TSPL
                                {
                                    ParaSetPrintFactoryInfoType = GlobalConstVar.ParaSetPrintFactoryInfoType_003_TsplZzz;//TSPL指令Set And Get
                                    setParaFirst_PrintFactoryInfo = true;
                                }
                                else { ParaSetPrintFactoryInfoType = GlobalConstVar.ParaSetPrintFactoryInfoType_004_CmdHlp; setParaFirst_PrintFactoryInfo = true; }//原指令Set and Get
                            }//IDSN GDS指令设置序列号时有问题强制为SetValKey方式,PPT-II_CC003序列号最大为31位
                            if (GlobalUtilityVar.GIsDebug) ParaSetPrintFactoryInfoType = GlobalUtilityVar.Test_MyInputBox_GetTypeAsInt("SetParaSetPrintFactoryInfoType:", "Title:Test - SetParaSetPrintFactoryInfoType", ParaSetPrintFactoryInfoType.ToString());
                            #endregion
                            #endregion
                            if (ParaSetPrintFactoryInfoType == GlobalConstVar.ParaSetPrintFactoryInfoType_001_NumKey)
                            {
                                cmbFactoryInfo.Text = cmdKey.GetVal(changeSNLength, Command_Key.PARA_manu_name, 32);
                            }
                            else if (ParaSetPrintFactoryInfoType == GlobalConstVar.ParaSetPrintFactoryInfoType_002_StrKey)
                            {
                                cmbFactoryInfo.Text = P_GDS.GetVal(PrinterGDS.PARA_company);
                            }
                            else if (ParaSetPrintFactoryInfoType == GlobalConstVar.ParaSetPrintFactoryInfoType_003_TsplZzz)
                            {
                                cmbFactoryInfo.Text = printer.GetPrinterAnyInfo(Command.GET_FACTORY_INFO_TSPL);
                            }
                            else if (ParaSetPrintFactoryInfoType == GlobalConstVar.ParaSetPrintFactoryInfoType_004_CmdHlp)
                            {
                                cmbFactoryInfo.Text = printer.GetPrinterAnyInfo(Command.GET_FACTORY_INFO);
                            }
                            else if (ParaSetPrintFactoryInfoType == GlobalConstVar.ParaSetPrintFactoryInfoType_005_StrKey) //起始位置为0x30（48）
                            {
                                cmbFactoryInfo.Text = P_GDS.GetVal(PrinterGDS.PARA_company);
                            }
                        }
                    }
                    System.Threading.Thread.Sleep(100);
                    if (checkPrinterName.Checked)
                    {
                        // rdoPNF (checked by default) takes the name from the saved file.
                        // Otherwise GlobalDevBriteto.GetPrinterName asks the device.
                        if (rdoPNF.Checked) cmbPrinterName.Text = temp[0];
                        else cmbPrinterName.Text = GlobalDevBriteto.GetPrinterName(BritetoName, changeSNLength);
                    }

                    if (checkMACAddress.Checked)
                    {
                        // A trimmed reply of at least 12 characters is split into six
                        // two-character groups. Example: "001122AABBCC" gives 00, 11, 22, AA, BB,
                        // CC. A shorter reply leaves the six boxes as they were.
                        string mac = printer.GetPrinterAnyInfo(Command.GET_MAC).Trim();//GetMAC
                        if (mac.Length >= 12)//12位MAC
                        {
                            txtMAC1.Text = mac.Substring(0, 2);
                            txtMAC2.Text = mac.Substring(2, 2);
                            txtMAC3.Text = mac.Substring(4, 2);
                            txtMAC4.Text = mac.Substring(6, 2);
                            txtMAC5.Text = mac.Substring(8, 2);
                            txtMAC6.Text = mac.Substring(10, 2);
                        }
                    }//end if (checkMACAddress.Checked)
                    // The combo text only exists when the saved file had four fields. The ",,"
                    // fallback has three.
                    if (temp.Length > 3)
                    {
                        cmbHTPN.Text = temp[3];
                    }
                    Action_ClosePort(tmpfHasOpen);
                    return "";
                #endregion
                #region 写入IDSN
                case Action.Write:
                    setParaFirst_PrintID = false; ParaSetPrintIDType = GlobalConstVar.ParaSetPrintIDType_000_Unknown;
                    setParaFirst_PrintSN = false; ParaSetPrintSnType = GlobalConstVar.ParaSetPrintSnType_000_Unknown;
                    setParaFirst_PrintFactoryInfo = false; ParaSetPrintFactoryInfoType = GlobalConstVar.ParaSetPrintFactoryInfoType_000_Unknown;
                    ParaSetPrintPrinterNameType = GlobalConstVar.ParaSetPrintFactoryInfoType_000_Unknown;
                    try
                    {
                        // When SN and SN length are both filled, the trimmed SN must have exactly
                        // that many characters. Example: length "10" with SN "ABC123" (6) shows
                        // SNLengthErr, restores the port state and writes nothing. A parse failure
                        // here lands in the bare catch below.
                        if (checkPrintSN.Checked && txtPrinterSN.Text.Trim().Length > 0 && txtSNL.Text.Trim().Length > 0 && txtPrinterSN.Text.Trim().Length != int.Parse(txtSNL.Text.Trim()))
                        {
                            MessageBox.Show(MyResources.SNLengthErr);
                            Action_ClosePort(tmpfHasOpen); return "";
                        }
                        #region 确定setParaFirst_PrintID及ParaSetPrintIDType
                        // For these models a response is read back after every Key write.
                        if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ","))
                        { _IsNeedFurtherReadKeyRes = true; _useKeyCmd = true; }
                        setParaFirst_PrinterID_Sn_Factory_Name = false; ParaSet_PrinterID_Sn_Factory_Name_Type = GlobalConstVar.ParaSetPrintIDType_000_Unknown;
                        // One combined type drives the dispatch below. The per-field types set
                        // next to it are not read anywhere in this branch.
                        if ((!setParaFirst_PrinterID_Sn_Factory_Name) && (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_All_GetAndSetType == GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey))
                        {
                            ParaSet_PrinterID_Sn_Factory_Name_Type = GlobalConstVar.ParaSet_PrinterID_Sn_Factory_Name_Type_001_NumKey;//Key指令Set and Key指令GET
                            setParaFirst_PrinterID_Sn_Factory_Name = true;
                        }
                        if ((!setParaFirst_PrinterID_Sn_Factory_Name) && (GlobalConst.DeviceInfo_StringValue.Contains("," + printer.ModelName + ",")))
                        {
                            ParaSet_PrinterID_Sn_Factory_Name_Type = GlobalConstVar.ParaSet_PrinterID_Sn_Factory_Name_Type_005_StrKey;//Key指令Set and Key指令Get为序列号和打印机ID用String类型Get
                            setParaFirst_PrinterID_Sn_Factory_Name = true;
                        }
                        if (!setParaFirst_PrinterID_Sn_Factory_Name)
                        {
                            // GDS models go to the string type 002 even when they also use TSPL or
                            // Key commands, because this test comes first.
                            if (IsGDS)
                            {
                                ParaSet_PrinterID_Sn_Factory_Name_Type = GlobalConstVar.ParaSet_PrinterID_Sn_Factory_Name_Type_002_StrKey; ParaSetPrintSnType = GlobalConstVar.ParaSetPrintSnType_002_StrKey;
                                ParaSetPrintFactoryInfoType = GlobalConstVar.ParaSetPrintFactoryInfoType_002_StrKey; ParaSetPrintPrinterNameType = GlobalConstVar.ParaSetPrintPrinterNameType_002_StrKey;
                            }//GDS指令Set and Get
                            else if (isTSPL && !GlobalConst.TsplExcept.Contains(PrinterName)) //ZC00-All Series and ZC04-All Series不加此条件
                            {
                                // WPSN1 models unlock through P_GDS, write each checked field with
                                // cmdKey (flag false, length 32) and save the parameter zone right
                                // here. The combined type stays Unknown, so none of the dispatch
                                // branches below run, but the combo write and the
                                // FTN_DoSaveParamZone step still can.
                                if (GlobalConst.WPSN1.Contains(PrinterName))
                                {
                                    P_GDS.DoActive(PrinterGDS.PARA_unlock_para);//直接解锁,然后sn，id，factory，name保存在掉电不丢失区
                                    if (checkPrintID.Checked) cmdKey.SetVal(changeSNLength, Command_Key.PARA_board_id, txtPrinterID.Text.Trim(), false, 32);
                                    if (checkPrintSN.Checked) cmdKey.SetVal(changeSNLength, Command_Key.PARA_sn_number, txtPrinterSN.Text.Trim(), false, 32);
                                    if (checkPrinterName.Checked) cmdKey.SetVal(changeSNLength, Command_Key.PARA_printer_name, cmbPrinterName.Text, false, 32);
                                    if (checkFactoryInfo.Checked) cmdKey.SetVal(changeSNLength, Command_Key.PARA_manu_name, cmbFactoryInfo.Text, false, 32);
                                    P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                                }
                                else
                                {
                                    ParaSet_PrinterID_Sn_Factory_Name_Type = GlobalConstVar.ParaSet_PrinterID_Sn_Factory_Name_Type_003_TsplZzz;
                                    ParaSetPrintIDType = GlobalConstVar.ParaSetPrintIDType_003_TsplZzz;
                                    ParaSetPrintSnType = GlobalConstVar.ParaSetPrintSnType_003_TsplZzz;
                                    ParaSetPrintFactoryInfoType = GlobalConstVar.ParaSetPrintFactoryInfoType_003_TsplZzz;
                                    ParaSetPrintPrinterNameType = GlobalConstVar.ParaSetPrintPrinterNameType_003_TsplZzz;
                                }//End If GlobalConst.WPSN1.Contains(PrinterName)
                            }//TSPL
                            else if (useKeyCmd)
                            {
                                ParaSet_PrinterID_Sn_Factory_Name_Type = GlobalConstVar.ParaSet_PrinterID_Sn_Factory_Name_Type_001_NumKey;
                                ParaSetPrintIDType = GlobalConstVar.ParaSetPrintIDType_001_NumKey;
                                ParaSetPrintSnType = GlobalConstVar.ParaSetPrintSnType_001_NumKey;
                                ParaSetPrintFactoryInfoType = GlobalConstVar.ParaSetPrintFactoryInfoType_001_NumKey;
                                ParaSetPrintPrinterNameType = GlobalConstVar.ParaSetPrintPrinterNameType_001_NumKey;
                            }//Key指令Set and Key指令GET
                            else
                            {
                                ParaSet_PrinterID_Sn_Factory_Name_Type = GlobalConstVar.ParaSet_PrinterID_Sn_Factory_Name_Type_004_CmdHlp;
                                ParaSetPrintIDType = GlobalConstVar.ParaSetPrintIDType_004_CmdHlp;
                                ParaSetPrintSnType = GlobalConstVar.ParaSetPrintSnType_004_CmdHlp;
                                ParaSetPrintFactoryInfoType = GlobalConstVar.ParaSetPrintFactoryInfoType_004_CmdHlp;
                                ParaSetPrintPrinterNameType = GlobalConstVar.ParaSetPrintPrinterNameType_004_CmdHlp;
                            }//原指令Set and Get
                        }
                        if (GlobalUtilityVar.GIsDebug) ParaSet_PrinterID_Sn_Factory_Name_Type = GlobalUtilityVar.Test_MyInputBox_GetTypeAsInt("SetParaSet_PrinterID_Sn_Factory_Name_Type:", "Title:Test - SetParaSet_PrinterID_Sn_Factory_Name_Type", ParaSet_PrinterID_Sn_Factory_Name_Type.ToString());
                        #endregion
                        if (ParaSet_PrinterID_Sn_Factory_Name_Type == GlobalConstVar.ParaSet_PrinterID_Sn_Factory_Name_Type_001_NumKey)
                        {
                            #region GDS指令设置序列号时有问题强制为SetValKey方式
                            if (_keyCMD)
                            {
                                // The unlock is only sent when changeSNLength is 0. With 1 the Key
                                // writes go out without it.
                                if (changeSNLength == 0) P_GDS.DoActive(PrinterGDS.PARA_unlock_para);//打印机设定值参数解锁
                                if (checkPrintID.Checked)
                                {
                                    cmdKey.SetVal(changeSNLength, Command_Key.PARA_board_id, txtPrinterID.Text.Trim(), false, 32);
                                    if (_IsNeedFurtherReadKeyRes) cmdKey.DevReadSetKeyRes(Command_Key.PARA_print_density, _useKeyCmd, ref _START_DATA_ADDR);
                                }
                                if (checkPrintSN.Checked)
                                {
                                    cmdKey.SetVal(changeSNLength, Command_Key.PARA_sn_number, txtPrinterSN.Text.Trim(), false, 32);
                                    if (_IsNeedFurtherReadKeyRes) cmdKey.DevReadSetKeyRes(Command_Key.PARA_print_density, _useKeyCmd, ref _START_DATA_ADDR);
                                }
                                if (checkPrinterName.Checked)
                                {
                                    cmdKey.SetVal(changeSNLength, Command_Key.PARA_printer_name, cmbPrinterName.Text, false, 32);
                                    if (_IsNeedFurtherReadKeyRes) cmdKey.DevReadSetKeyRes(Command_Key.PARA_print_density, _useKeyCmd, ref _START_DATA_ADDR);
                                }
                                if (checkFactoryInfo.Checked)
                                {
                                    cmdKey.SetVal(changeSNLength, Command_Key.PARA_manu_name, cmbFactoryInfo.Text, false, 32);
                                    if (_IsNeedFurtherReadKeyRes) cmdKey.DevReadSetKeyRes(Command_Key.PARA_print_density, _useKeyCmd, ref _START_DATA_ADDR);
                                }
                                // Models in FTN_DoSaveParamZone_1 skip this save. Setting
                                // _DoSaveParamZone_IsSaved stops the later save step from saving a
                                // second time.
                                if (!GlobalConst.FTN_DoSaveParamZone_1.Contains("," + printer.ModelName + ","))
                                {
                                    P_GDS.DoActive(PrinterGDS.DO_save_param_zone);//保存打印机设定值参数
                                    _DoSaveParamZone_IsSaved = true; //从Setting工具800BT读PIN码时会马上Get打印机的PIN码,而且此操作Timeout=5000,导致长时间等待
                                    System.Threading.Thread.Sleep(100); printer.ReadOldData();
                                }
                            }
                            #endregion
                        }// end if (ParaSet_PrinterID_Sn_Factory_Name_Type == GlobalConstVar.ParaSet_PrinterID_Sn_Factory_Name_Type_001_NumKey)
                        else if (ParaSet_PrinterID_Sn_Factory_Name_Type == GlobalConstVar.ParaSet_PrinterID_Sn_Factory_Name_Type_002_StrKey)
                        {
                            // The GDS path writes the name under PARA_model, while the 005 path
                            // uses PARA_printer_name. Neither trims the text, unlike the TSPL and
                            // plain paths.
                            if (checkPrintID.Checked) P_GDS.SetVal(PrinterGDS.PARA_board_id, txtPrinterID.Text, false);
                            if (checkPrintSN.Checked) P_GDS.SetVal(PrinterGDS.PARA_serial_no, txtPrinterSN.Text, false);
                            if (checkPrinterName.Checked) P_GDS.SetVal(PrinterGDS.PARA_model, cmbPrinterName.Text, false);
                            if (checkFactoryInfo.Checked) P_GDS.SetVal(PrinterGDS.PARA_company, cmbFactoryInfo.Text, false);
                        }
                        else if (ParaSet_PrinterID_Sn_Factory_Name_Type == GlobalConstVar.ParaSet_PrinterID_Sn_Factory_Name_Type_003_TsplZzz)
                        {
                            if (checkPrintID.Checked) printer.SetDeviceAnyInfoTSPL(txtPrinterID.Text.Trim(), Command.SET_ID_TSPL, 9);
                            if (checkPrintSN.Checked) printer.SetDeviceAnyInfoTSPL(txtPrinterSN.Text.Trim(), Command.SET_SN_TSPL, 9);
                            if (checkPrinterName.Checked) printer.SetDeviceAnyInfoTSPL(cmbPrinterName.Text.Trim(), Command.SET_PRINTER_NAME_TSPL, 14);
                            if (checkFactoryInfo.Checked) printer.SetDeviceAnyInfoTSPL(cmbFactoryInfo.Text.Trim(), Command.SET_FACTORY_INFO_TSPL, 14);
                        }
                        else if (ParaSet_PrinterID_Sn_Factory_Name_Type == GlobalConstVar.ParaSet_PrinterID_Sn_Factory_Name_Type_004_CmdHlp)
                        {
                            if (checkPrintID.Checked) printer.SetDeviceAnyInfo(txtPrinterID.Text.Trim(), Command.SET_ID);
                            if (checkPrintSN.Checked) printer.SetDeviceAnyInfo(txtPrinterSN.Text.Trim(), Command.SET_SN);
                            if (checkPrinterName.Checked) printer.SetDeviceAnyInfo(cmbPrinterName.Text.Trim(), Command.SET_PRINTER_NAME);
                            if (checkFactoryInfo.Checked) printer.SetDeviceAnyInfo(cmbFactoryInfo.Text.Trim(), Command.SET_FACTORY_INFO);
                            // The MAC is only written on the plain-command path: the six boxes are
                            // joined into one string without separators.
                            if (checkMACAddress.Checked)
                            {
                                string _TmpRagStr5 = txtMAC1.Text + txtMAC2.Text + txtMAC3.Text + txtMAC4.Text + txtMAC5.Text + txtMAC6.Text;
                                printer.SetDeviceAnyInfo(_TmpRagStr5, Command.SET_MAC);
                            }
                        }
                        else if (ParaSet_PrinterID_Sn_Factory_Name_Type == GlobalConstVar.ParaSet_PrinterID_Sn_Factory_Name_Type_005_StrKey)
                        {
                            if (checkPrintID.Checked) P_GDS.SetVal(PrinterGDS.PARA_board_id, txtPrinterID.Text, false);
                            if (checkPrintSN.Checked) P_GDS.SetVal(PrinterGDS.PARA_serial_no, txtPrinterSN.Text, false);
                            if (checkPrinterName.Checked) P_GDS.SetVal(PrinterGDS.PARA_printer_name, cmbPrinterName.Text, false);
                            if (checkFactoryInfo.Checked) P_GDS.SetVal(PrinterGDS.PARA_company, cmbFactoryInfo.Text, false);
                        }
                        // The combo value is written through P_GDS whatever command family was
                        // chosen above.
                        if (chkHTPN.Checked) P_GDS.SetVal(PrinterGDS.PARA_printer, cmbHTPN.Text);

                        // This save runs only when no earlier save happened in this call. On these
                        // models it waits, refreshes, saves when
                        // GlobalDevBriteto.Is_DOSaveParamZone is set, and reads back the save
                        // result.
                        if (GlobalConst.FTN_DoSaveParamZone.Contains("," + printer.ModelName + ",") && (!_DoSaveParamZone_IsSaved))//由指令切换而来的持久指令
                        {
                            System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead02); printer.ReadOldData(); //取打印机配置,以确定PIR码
                            if (GlobalDevBriteto.Is_DOSaveParamZone)
                            {
                                P_GDS.DoActive(PrinterGDS.DO_save_param_zone);//保存打印机设定值参数
                                if (_keyCMD)
                                {
                                    _DoSaveParamZone_Val = P_GDS.DevReadDoActiveRes_DoSaveParamZone(ref _DoSaveParamZone_DDL);
                                }
                            }
                            _DoSaveParamZone_IsSaved = true;
                        }
                        // The serial box is cleared and focused after sending, ready for the next
                        // serial.
                        txtPrinterSN.Text = ""; txtPrinterSN.Focus();


                        //把厂商名称和打印机型号写入文件
                        string strinfo = cmbPrinterName.Text.Trim() + "," + cmbFactoryInfo.Text.Trim() + "," + txtSNL.Text.Trim() + "," + cmbHTPN.Text.Trim();
                        File.WriteAllText(SaveFilePath, strinfo);
                        MessageBox.Show("Command is Send.");
                    }
                    catch { }//IDSN
                    Action_ClosePort(tmpfHasOpen); return "";
                #endregion
                #region 打印IDSN
                // Each checked field gets its own print command, and the TSPL commands are used
                // when isTSPL is set.
                case Action.Print:
                    if (checkPrintID.Checked)
                        printer.PrintDeviceInfo(isTSPL ? Command.PRINT_ID_TSPL : Command.PRINT_ID);
                    if (checkPrintSN.Checked)
                        printer.PrintDeviceInfo(isTSPL ? Command.PRINT_SN_TSPL : Command.PRINT_SN);
                    Action_ClosePort(tmpfHasOpen); return "";
                #endregion
            }
            // Reached only for an action value outside the three cases.
            Action_ClosePort(tmpfHasOpen); return "";
        }

        /// <summary>
        /// Leaves the port open when it was already open before DoAction started.
        /// </summary>
        private void Action_ClosePort(Boolean tmpfHasOpen)
        {
            if (!tmpfHasOpen) printer.ClosePort();
        }

        /// <summary>
        /// Shared Click handler that dispatches on sender. Each branch returns, so only one runs.
        /// btnClose is wired here rather than to btnClose_Click.
        /// </summary>
        private void btnDo(object sender, EventArgs e)
        {
            if (sender == btnSelectAll) { checkIsBoxChecked(true); return; }
            if (sender == btnIsnotChecked) { checkIsBoxChecked(false); return; }
            if (sender == btnClear) { clearTextBox(); return; }
            if (sender == btnClose) Close();
        }

        /// <summary>
        /// The four main boxes always follow the flag. The combo box and MAC box change only for
        /// models outside CheckIdsn_N31, and the MAC box only when MACType is 0, so a hidden MAC
        /// stays unchecked.
        /// </summary>
        public void checkIsBoxChecked(Boolean check)
        {
            checkPrinterName.Checked = check;
            checkPrintID.Checked = check;
            checkPrintSN.Checked = check;
            checkFactoryInfo.Checked = check;
            if (!GlobalConst.CheckIdsn_N31.Contains(PrinterName))//idsn_31有n31check不执行
            {
                chkHTPN.Checked = check;
                if (MACType == 0) checkMACAddress.Checked = check;
            }
        }

        /// <summary>
        /// The SN length box and the combo are not cleared. They come back from the saved file on
        /// the next Read.
        /// </summary>
        public void clearTextBox()
        {
            cmbFactoryInfo.Text = "";
            txtPrinterID.Text = "";
            cmbPrinterName.Text = "";
            txtPrinterSN.Text = "";
            txtMAC1.Text = "";
            txtMAC2.Text = "";
            txtMAC3.Text = "";
            txtMAC4.Text = "";
            txtMAC5.Text = "";
            txtMAC6.Text = "";
        }

        /// <summary>
        /// Loads the message fragments that checkOne uses, so it must run before any validation.
        /// </summary>
        public void readResources()
        {
            factoryInfo = MyResources.factoryInfo;
            noEmpty = MyResources.noEmpty;
            tooLong = MyResources.tooLong;
        }

        /// <summary>
        /// Allows '0'–'9', 'A'–'F' and Backspace (8). The first test blocks anything below '0' or
        /// above 'F', which includes lowercase letters. The second blocks the characters between
        /// '9' and 'A', such as ':' and '@'.
        /// </summary>
        private void CheckMAC(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > 'F')
                if (e.KeyChar != 8)//回退：Backspace (为8)
                    e.Handled = true;
            if (e.KeyChar < 'A' && e.KeyChar > '9')
                e.Handled = true;
        }

        /// <summary>
        /// Only the digits '0'–'9' and Backspace (8) get through to the SN length box.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
                if (e.KeyChar != 8)//回退：Backspace (为8)
                    e.Handled = true;
        }

        private void checkPrinterName_CheckedChanged(object sender, EventArgs e)
        {
            // The source choice for the name (file or printer) can only change while the name is
            // selected.
            rdoPNP.Enabled = checkPrinterName.Checked;
            rdoPNF.Enabled = checkPrinterName.Checked;
        }

        private void checkFactoryInfo_CheckedChanged(object sender, EventArgs e)
        {
            // Same as for the name: the factory file/printer choice is only usable while
            // checkFactoryInfo is checked.
            rdoFIP.Enabled = checkFactoryInfo.Checked;
            rdoFIF.Enabled = checkFactoryInfo.Checked;
        }

        private void btnEditPN_Click(object sender, EventArgs e)
        {
            // Edits the "PL" list in the INI section of the current manufacturer. The name combo
            // is reloaded only when the editor reports IsC.
            FormEditList fel = new FormEditList();
            fel.ItemName = MyResources.PN;
            fel.FilePath = Path2;
            fel.IniSection = cmbFactoryInfo.Text;
            fel.IniKey = "PL";
            fel.ShowDialog();
            if (fel.IsC)
                PublicFunction.ReadTextToCtlByLine(Path2, cmbFactoryInfo.Text, "PL", cmbPrinterName);
        }

        private void cmbFactoryInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills the printer names from the "PL" value of the chosen manufacturer's section.
            // Example: "M1,M2" adds M1 and M2. A blank value leaves the list empty.
            string dataStr = PublicFunction.ReadIniData(cmbFactoryInfo.Text, "PL", "", Path2);
            cmbPrinterName.Items.Clear();
            if (dataStr.Trim() != "")
            {
                string[] arrayName = dataStr.Split(',');
                for (int i = 0; i < arrayName.Length; i++)
                    cmbPrinterName.Items.Add(arrayName[i]);
            }
        }

        private void btnEditFN_Click(object sender, EventArgs e)
        {
            // Edits Manufacturer.txt and reloads the manufacturer combo only when IsC is set.
            FormEditList fel = new FormEditList();
            fel.ItemName = MyResources.MN;
            fel.FilePath = Path1;
            fel.ShowDialog();
            if (fel.IsC)
                PublicFunction.ReadTextToCtlByLine(Path1, cmbFactoryInfo);
        }

        private void chkSNL_CheckedChanged(object sender, EventArgs e)
        {
            // The SN length can only be typed while chkSNL is checked, but Write compares against
            // it whenever it is non-empty.
            txtSNL.Enabled = chkSNL.Checked;
        }

        private void btnCD_Click(object sender, EventArgs e)
        {
            // Both counters are reset by sending "0" through the GDS string commands, whatever the
            // model's command family.
            P_GDS.SetVal(PrinterGDS.PARA_mileage_reset, "0");
            P_GDS.SetVal(PrinterGDS.PARA_cutter_cnt_reset, "0");
        }
        //只能输入0-31的值
        private void txtSNL_TextChanged(object sender, EventArgs e)
        {
            // On FTN_PrinterSN_Type1 models a value above 31 is replaced by "31". Example: "45"
            // becomes "31", and the resulting second TextChanged sees 31 and stops. Empty or
            // non-numeric text makes int.Parse throw, which the catch ignores, so the text stays.
            try
            {
                if (GlobalConst.FTN_PrinterSN_Type1.Contains("," + printer.ModelName + ",") && sender == txtSNL && int.Parse(txtSNL.Text.Trim()) > 31)
                {
                    txtSNL.Text = "31";
                }
            }
            catch { }
        }

        private void txtPrinterSN_TextChanged(object sender, EventArgs e)
        {
            if (GlobalConst.FTN_PrinterSN_Type1.Contains("," + printer.ModelName + ","))
            {
            }
        }

        private void txtPrinterSN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On FTN_PrinterSN_Type1 models any key is accepted, but typing stops once the text
            // has 31 characters, matching the limit of 31 in CheckValue. Backspace is always
            // allowed.
            if (GlobalConst.FTN_PrinterSN_Type1.Contains("," + printer.ModelName + ","))
            {
                if (sender == txtPrinterSN) //只能输入31个字符，多余不输入
                {
                    if (e.KeyChar == 8) return;//回退：Backspace (为8) 直接退出
                    if (txtPrinterSN.Text.Length > 30)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
                if (e.KeyChar < 32 || e.KeyChar > 127)//回退：Backspace (为8)
                    if (e.KeyChar != 8) e.Handled = true;
        }
    }
}
