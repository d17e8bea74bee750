using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer;

namespace BRITETO.Printer.Settings
{
    //打印机-串口设置

    public class FormBritetoComSet_Pos_IntKey_TP80BR : Form
    {

        /// <summary>
        /// The printer whose port is opened and closed around each read and write; btnSet_Click
        /// also calls ReadOldData on it. While it is null, both Action_DoRead and Action_DoWrite
        /// return before touching the port.
        /// </summary>
        private BasePrinter M_BritetoObj;
        /// <summary>
        /// Helper built in SetPrinter around the same printer; it is passed to every
        /// GlobalDevBriteto call and sends the reset command after a successful save.
        /// </summary>
        private PrinterGDS M_BritetoGdsObj;
        /// <summary>
        /// Second helper built around the same printer in SetPrinter, passed alongside the other
        /// two objects to every GlobalDevBriteto read, write, unlock and save call.
        /// </summary>
        private Command_Key M_BritetoCmkObj;

        // 机型名
        private string M_ModelName = "";

        /// <summary>
        /// Binds the dialog to a printer and creates both helpers from it, so all three fields
        /// refer to the same device. Calling it again replaces all of them. The model name is
        /// copied here once, so it must be called before Load, where InitLanguage compares that
        /// name against the support lists.
        /// </summary>
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;			//实际操作的BasePrinter的对象
            M_BritetoGdsObj = new PrinterGDS(tmpfPrint);
            M_BritetoCmkObj = new Command_Key(tmpfPrint);

            // Copied rather than read live, so a later change of ModelName on the printer does not
            // affect the support checks already made.
            M_ModelName = M_BritetoObj.ModelName;
        }



        //（1A）波特率；字典；20200815_134001
        private Dictionary<string, string> M_DictComBaudRate = new Dictionary<string, string>();

        //（1B）数据位；字典；20200815_134101
        private Dictionary<string, string> M_DictComDataBit = new Dictionary<string, string>();

        //（1C）停止位；字典；20200815_134201
        private Dictionary<string, string> M_DictComStopBit = new Dictionary<string, string>();

        //（1D）奇偶校验；字典；20200815_134301
        private Dictionary<string, string> M_DictComParityCheck = new Dictionary<string, string>();

        //（1E）流控；字典；20200815_134301
        private Dictionary<string, string> M_DictComFlowControl = new Dictionary<string, string>();


        /// <summary>
        /// Resets both buttons so that SetShow1 starts from a disabled state and enables each
        /// button only from the current flags.
        /// </summary>
        private void SetShow1_SetAllEnabledToN()
        {
            btnGet.Enabled = false;
            btnSet.Enabled = false;
        }

        /// <summary>
        /// Enables btnGet when any read flag is set and btnSet when any write flag is set.
        /// isAllBtnsEnabled stays false, so the write-flag test always runs. For example, if only
        /// parity is supported, both buttons end up enabled; if nothing is supported, both stay
        /// disabled. InitLanguage sets each get/set pair together, so the two buttons end up in the
        /// same state.
        /// </summary>
        private void SetShow1()
        {
            bool isAllChkBoxesEnabled = false;
            bool isAllBtnsEnabled = false;

            SetShow1_SetAllEnabledToN();

            // Any single supported setting is enough to allow a read; unsupported settings are
            // skipped inside Action_DoRead.
            if (M_ToGet_ComBaudRate || M_ToGet_ComDataBit || M_ToGet_ComStopBit || M_ToGet_ComParityCheck || M_ToGet_ComFlowControl)
            {
                btnGet.Enabled = true;
            }

            if (!isAllBtnsEnabled)
            {
                if (M_ToSet_ComBaudRate || M_ToSet_ComDataBit || M_ToSet_ComStopBit || M_ToSet_ComParityCheck || M_ToSet_ComFlowControl)
                {
                    isAllChkBoxesEnabled = true;
                }
            }
            // isAllChkBoxesEnabled carries the result of the write-flag test; it stays false when
            // no setting can be written.
            btnSet.Enabled = isAllChkBoxesEnabled;
        }

        /// <summary>
        /// Writes a status-bar message. Refresh repaints the strip at once, so progress text
        /// appears while the UI thread is still busy inside the synchronous read and write loops.
        /// </summary>
        private void SetTip1(string tmpfTssTip)
        {
            toolStripStatusLabelA.Text = tmpfTssTip;
            // Without this repaint, the intermediate messages would not be drawn until the whole
            // operation returned to the message loop.
            statusStripA.Refresh();
        }

        /// <summary>
        /// Per-setting switches, all false until InitLanguage runs. ToGet decides whether
        /// Action_DoRead queries a setting, and ToSet decides whether Action_DoWrite sends it.
        /// InitLanguage sets each pair to the same value.
        /// </summary>
        private bool M_ToGet_ComBaudRate = false;
        private bool M_ToSet_ComBaudRate = false;
        private bool M_ToGet_ComDataBit = false;
        private bool M_ToSet_ComDataBit = false;
        private bool M_ToGet_ComStopBit = false;
        private bool M_ToSet_ComStopBit = false;
        private bool M_ToGet_ComParityCheck = false;
        private bool M_ToSet_ComParityCheck = false;
        private bool M_ToGet_ComFlowControl = false;
        private bool M_ToSet_ComFlowControl = false;

        /// <summary>
        /// Container that owns the timer created in InitializeComponent, so Dispose releases the
        /// timer with it.
        /// </summary>
        private IContainer components;
        private TabPage tabpUserParaA;
        private Panel pnlUserParaA;
        private TextBox txtSupport_ComDataBit;
        private TextBox txtSupport_ComBaudRate;
        private ComboBox cmbComDataBit;
        private TextBox txtLbl_ComDataBit;
        private ComboBox cmbComBaudRate;
        private TextBox txtLbl_ComBaudRate;
        private Button btnSet;
        private Panel pnlOp;
        private Button btnGet;
        private TabControl tabcA;
        private TextBox txtSupport_ComStopBit;
        private ComboBox cmbComStopBit;
        private TextBox txtLbl_ComStopBit;
        private TextBox txtSupport_ComParityCheck;
        private ComboBox cmbComParityCheck;
        private TextBox txtLbl_ComParityCheck;
        private TextBox txtSupport_ComFlowControl;
        private ComboBox cmbComFlowControl;
        private TextBox txtLbl_ComFlowControl;
        private StatusStrip statusStripA;
        private ToolStripStatusLabel toolStripStatusLabelA;
        /// <summary>
        /// Used as a one-shot trigger for the first read; its interval is left at the framework
        /// default.
        /// </summary>
        private System.Windows.Forms.Timer tmGet;

        /// <summary>
        /// Runs from the message loop after Load has returned. It disables itself first, so the
        /// automatic read happens only once per load; after that, reads are started only by btnGet.
        /// </summary>
        private void tmGet_Tick(object sender, EventArgs e)
        {
            tmGet.Enabled = false;
            // Clears the old selections and tip before reading, so a setting that fails to read
            // shows an empty combo instead of a stale value.
            SetShow_Part_BeforeGet();
            Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }

        private void Init1()
        {
        }

        /// <summary>
        /// Runs the same sequence for each of the five settings. It sets the label, shows the
        /// unsupported text and clears the flags, loads the dictionary and fills the combo, then
        /// tests the support list. The list test wraps the name in commas, so only whole entries
        /// match: with a list ",X1,X12,", the name "X1" finds ",X1," while "X" finds nothing. It
        /// ends by setting the button captions.
        /// </summary>
        public void InitLanguage()
        {

            //标题
            this.Text = GlobalLangVar.SLang_All_00210191_51;

            //选项卡页签
            tabpUserParaA.Text = GlobalLangVar.SLang_All_00210191_11;     //选项卡页签

            txtLbl_ComBaudRate.Text = GlobalLangVar.SLang_All_00210190_12;
            // Default text that one of the two branches below overwrites in every case.
            txtSupport_ComBaudRate.Text = GlobalLangVar.GetLang_Pos_00010003_11();  //不支持

            // The combo and both flags start in the unsupported state, so only a matching support
            // entry turns them on.
            cmbComBaudRate.Enabled = false;
            M_ToGet_ComBaudRate = false;
            M_ToSet_ComBaudRate = false;
            // CurrBriteto fills the dictionary that drives the combo items. The same dictionary is
            // later used in both directions: value to caption after a read, and caption to value
            // before a write.
            GlobalCmnDalnerixVar.CurrBriteto.GetRj45ComBaudRateInfo(ref M_DictComBaudRate);
            // The items come from the dictionary for every model; the support test below decides
            // only whether the combo is enabled.
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComBaudRate, cmbComBaudRate);


            // Either the model name copied in SetPrinter or the printer's difference-function name
            // may appear in the list. A match on either one enables reading and writing of the
            // baud rate together.
            if (GlobalConst.FTN_Rj45ComBaudRate_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ",") || GlobalConst.FTN_Rj45ComBaudRate_GetAndSetStyle__01_RIsY_WIsY.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.ThePrinterDefNameForDifferenceFunction + ","))
            {
                //支持
                txtSupport_ComBaudRate.Text = GlobalLangVar.SLang_Pos_00010004_11;  //支持
                // Enabling the combo lets the user pick a caption, which Action_DoWrite later
                // turns back into a device value.
                cmbComBaudRate.Enabled = true;
                M_ToGet_ComBaudRate = true;
                M_ToSet_ComBaudRate = true;
            }
            else
            {
                //不支持
                txtSupport_ComBaudRate.Text = GlobalLangVar.SLang_Pos_00010003_11;  //不支持
                cmbComBaudRate.Enabled = false; //（20200812_114201）
                // Clears any selection, so an unsupported setting shows an empty combo and
                // contributes nothing on save.
                cmbComBaudRate.SelectedIndex = -1;
                M_ToGet_ComBaudRate = false;
                M_ToSet_ComBaudRate = false;
            }




            // Data-bit section: same pattern as the baud rate, using its own dictionary and
            // support list.
            txtLbl_ComDataBit.Text = GlobalLangVar.SLang_All_00210190_13;
            txtSupport_ComDataBit.Text = GlobalLangVar.GetLang_Pos_00010003_11();  //不支持

            cmbComDataBit.Enabled = false;
            M_ToGet_ComDataBit = false;
            M_ToSet_ComDataBit = false;
            // Data-bit choices come from CurrBriteto into M_DictComDataBit; the read and write
            // paths use this dictionary for the same two-way mapping.
            GlobalCmnDalnerixVar.CurrBriteto.GetRj45ComDataBitInfo(ref M_DictComDataBit);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComDataBit, cmbComDataBit);


            // Data bits are supported when either name is a whole entry in the data-bit list.
            if (GlobalConst.FTN_Rj45ComDataBit_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ",") || GlobalConst.FTN_Rj45ComDataBit_GetAndSetStyle__01_RIsY_WIsY.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.ThePrinterDefNameForDifferenceFunction + ","))
            {
                //支持
                txtSupport_ComDataBit.Text = GlobalLangVar.SLang_Pos_00010004_11;  //支持
                cmbComDataBit.Enabled = true;
                M_ToGet_ComDataBit = true;
                M_ToSet_ComDataBit = true;
            }
            else
            {
                //不支持
                txtSupport_ComDataBit.Text = GlobalLangVar.SLang_Pos_00010003_11;  //不支持
                cmbComDataBit.Enabled = false; //（20200812_114201）
                // An unsupported data-bit setting is left with no selection, so its caption lookup
                // on save has nothing to match.
                cmbComDataBit.SelectedIndex = -1;
                M_ToGet_ComDataBit = false;
                M_ToSet_ComDataBit = false;
            }




            // Stop-bit section: same pattern, using M_DictComStopBit and the stop-bit support
            // list.
            txtLbl_ComStopBit.Text = GlobalLangVar.SLang_All_00210190_14;
            txtSupport_ComStopBit.Text = GlobalLangVar.GetLang_Pos_00010003_11();  //不支持

            cmbComStopBit.Enabled = false;
            M_ToGet_ComStopBit = false;
            M_ToSet_ComStopBit = false;
            GlobalCmnDalnerixVar.CurrBriteto.GetRj45ComStopBitInfo(ref M_DictComStopBit);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComStopBit, cmbComStopBit);


            // Whole-entry comma match of either name against the stop-bit list enables both
            // reading and writing.
            if (GlobalConst.FTN_Rj45ComStopBit_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ",") || GlobalConst.FTN_Rj45ComStopBit_GetAndSetStyle__01_RIsY_WIsY.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.ThePrinterDefNameForDifferenceFunction + ","))
            {
                //支持
                txtSupport_ComStopBit.Text = GlobalLangVar.SLang_Pos_00010004_11;  //支持
                cmbComStopBit.Enabled = true;
                M_ToGet_ComStopBit = true;
                M_ToSet_ComStopBit = true;
            }
            else
            {
                //不支持
                txtSupport_ComStopBit.Text = GlobalLangVar.SLang_Pos_00010003_11;  //不支持
                cmbComStopBit.Enabled = false; //（20200812_114201）
                cmbComStopBit.SelectedIndex = -1;
                M_ToGet_ComStopBit = false;
                M_ToSet_ComStopBit = false;
            }




            // Parity section: same pattern, using M_DictComParityCheck and the parity support
            // list.
            txtLbl_ComParityCheck.Text = GlobalLangVar.SLang_All_00210190_15;
            txtSupport_ComParityCheck.Text = GlobalLangVar.GetLang_Pos_00010003_11();  //不支持

            cmbComParityCheck.Enabled = false;
            M_ToGet_ComParityCheck = false;
            M_ToSet_ComParityCheck = false;
            GlobalCmnDalnerixVar.CurrBriteto.GetRj45ComParityCheckInfo(ref M_DictComParityCheck);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComParityCheck, cmbComParityCheck);


            // Whole-entry comma match of either name against the parity list enables both reading
            // and writing.
            if (GlobalConst.FTN_Rj45ComParityCheck_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ",") || GlobalConst.FTN_Rj45ComParityCheck_GetAndSetStyle__01_RIsY_WIsY.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.ThePrinterDefNameForDifferenceFunction + ","))
            {
                //支持
                txtSupport_ComParityCheck.Text = GlobalLangVar.SLang_Pos_00010004_11;  //支持
                cmbComParityCheck.Enabled = true;
                M_ToGet_ComParityCheck = true;
                M_ToSet_ComParityCheck = true;
            }
            else
            {
                //不支持
                txtSupport_ComParityCheck.Text = GlobalLangVar.SLang_Pos_00010003_11;  //不支持
                cmbComParityCheck.Enabled = false; //（20200812_114201）
                cmbComParityCheck.SelectedIndex = -1;
                M_ToGet_ComParityCheck = false;
                M_ToSet_ComParityCheck = false;
            }




            // Flow-control section: the last of the five, with the same pattern and its own
            // dictionary and list.
            txtLbl_ComFlowControl.Text = GlobalLangVar.SLang_All_00210190_16;
            txtSupport_ComFlowControl.Text = GlobalLangVar.GetLang_Pos_00010003_11();  //不支持

            cmbComFlowControl.Enabled = false;
            M_ToGet_ComFlowControl = false;
            M_ToSet_ComFlowControl = false;
            GlobalCmnDalnerixVar.CurrBriteto.GetRj45ComFlowControlInfo(ref M_DictComFlowControl);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComFlowControl, cmbComFlowControl);


            // Whole-entry comma match of either name against the flow-control list enables both
            // reading and writing.
            if (GlobalConst.FTN_Rj45ComFlowControl_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ",") || GlobalConst.FTN_Rj45ComFlowControl_GetAndSetStyle__01_RIsY_WIsY.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.ThePrinterDefNameForDifferenceFunction + ","))
            {
                //支持
                txtSupport_ComFlowControl.Text = GlobalLangVar.SLang_Pos_00010004_11;  //支持
                cmbComFlowControl.Enabled = true;
                M_ToGet_ComFlowControl = true;
                M_ToSet_ComFlowControl = true;
            }
            else
            {
                //不支持
                txtSupport_ComFlowControl.Text = GlobalLangVar.SLang_Pos_00010003_11;  //不支持
                cmbComFlowControl.Enabled = false; //（20200812_114201）
                // With no selection, the flow-control combo has empty text, which Action_DoWrite
                // looks up before deciding whether to send the setting.
                cmbComFlowControl.SelectedIndex = -1;
                M_ToGet_ComFlowControl = false;
                M_ToSet_ComFlowControl = false;
            }





            //按钮
            // '检测(checkButton)
            btnGet.Text = GlobalLangVar.SLang_Pos_00030002_11;    //读取

            // '执行(ActionBtn)
            btnSet.Text = GlobalLangVar.SLang_Pos_00010024_11;   //保存
        }

        /// <summary>
        /// Builds the controls only; captions, combo items and flags are filled later in Load.
        /// </summary>
        public FormBritetoComSet_Pos_IntKey_TP80BR()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters. InitLanguage sets the flags that SetShow1 reads to enable the
        /// buttons, and the timer is enabled last, so the automatic read starts only once the
        /// combos and flags are ready.
        /// </summary>
        private void FormBritetoComSet_Load(object sender, EventArgs e)
        {
            //初始化参数
            Init1();

            //选项卡页签
            InitLanguage();

            SetShow1();

            // Starts the one-shot timer whose tick performs the first read.
            tmGet.Enabled = true;
        }


        //（0）读取操作                            20200811_112001
        private void Action_DoRead(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {

            // Reads each supported setting in a fixed order: baud rate, data bits, stop bits,
            // parity, flow control. It opens the port only if it is closed and closes it again in
            // the finally block. Every success and failure is counted, failure texts are collected
            // and shown in one message at the end, and any exception is reported with its message.
            // The port is opened and closed through the parameter, while the device calls use the
            // fields; the callers shown pass the fields, so both refer to the same printer.
            string tmpErrTip1 = "";
            bool isPortOpen = false;
            bool isToClosePort = false;

            string tmCurrorBatch1 = "";
            string tsTip1 = "";
            // Summary state: the final success tip needs beAllSuccess true, at least one success
            // and zero failures.
            bool beAllSuccess = true; // '所有功能点都执行成功，true]成功,false]不成功，
            int iAllSuccessNum = 0; // '所有功能点都执行成功的数目
            int iAllFailNum = 0; // '所有功能点都执行失败的数目


            //'单个功能点执行是否成功
            bool tmpIsSuccess = false;


            // Receives the baud-rate value returned by the device call; it is only used after that
            // call reports success.
            string tmpStr1After_0x48_ComBaudRate = "";



            ////// 20200812_101101
            string strDataBit = "";
            string strStopBit = "";
            string strParityCheck = "";
            string strFlowControl = "";


            //'每个功能点在打印机上的映射值
            string tmpStr1_ComBaudRate = "";
            string tmpStr1_ComDataBit = "";
            string tmpStr1_ComStopBit = "";
            string tmpStr1_ComParityCheck = "";
            string tmpStr1_ComFlowControl = "";

            //'打印机上真实参数，所对应的队员的下拉框值
            string tmpCmbValue_1 = "";

            string tmpCmbValue_1_ComDataBit = "";

            string tmpCmbValue_1_ComStopBit = "";

            string tmpCmbValue_1_ComParityCheck = "";

            string tmpCmbValue_1_ComFlowControl = "";




            // Hit flag filled by ref by DictValue2Caption and reused by every block. A combo is
            // changed only when it comes back as 1, so an unmatched device value leaves the combo
            // cleared.
            int tmpAlertIsHit1 = 0;




            //******************************************************************************
            //'检验

            if (tmpfBritetoObj == null)
            {
                // Returns quietly with no message when no printer has been set.
                return;
            }
            //******************************************************************************

            isPortOpen = tmpfBritetoObj.IsPortOpen;



            // The outer try turns any exception from the port or device calls into one generic
            // read-failure message. The inner try/finally closes a port opened here even when an
            // exception escapes.
            try
            {
                try
                {
                    //打开端口

                    if (isPortOpen == false)
                    {
                        // Set before OpenPort, so the finally block calls ClosePort even if
                        // OpenPort itself throws. A port that was already open before the read
                        // stays open afterwards.
                        isToClosePort = true;
                        tmpfBritetoObj.OpenPort();
                    }




                    // Clears the previous status before the per-setting progress messages start.
                    SetTip1("");




                    //(20200812_083001)=====================================================================开始：串口波特率
                    if (M_ToGet_ComBaudRate)
                    {

                        // Progress text: "{0}" in the reading template is replaced with the
                        // baud-rate label string, and the tip variable is then passed by ref to
                        // the device call, which may rewrite it.
                        tsTip1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_12);
                        SetTip1(tsTip1);


                        // Baud rate is the only read that uses CV_NumKey_Int32; the other four use
                        // CV_NumKey_Int08. The value comes back as a string through the ref
                        // argument.
                        tmpIsSuccess = GlobalDevBriteto.GetRj45ComBaudRate(GlobalConstVar.CV_NumKey_Int32, ref tmpStr1After_0x48_ComBaudRate, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tsTip1);

                        //读取设置[{0}]成功
                        if (tmpIsSuccess)
                        {
                            iAllSuccessNum = iAllSuccessNum + 1;

                            // The raw device value is kept before it is mapped to a caption from
                            // the baud-rate dictionary.
                            tmpStr1_ComBaudRate = tmpStr1After_0x48_ComBaudRate;

                            //选中相应的下拉框
                            tmpCmbValue_1 = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr1_ComBaudRate, M_DictComBaudRate, ref tmpAlertIsHit1);

                            // Only a value found in the dictionary selects a combo item; otherwise
                            // the combo keeps the empty selection set before the read.
                            if (tmpAlertIsHit1 == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComBaudRate, tmpCmbValue_1);
                            }
                        }
                        //读取设置[{0}]不成功
                        else
                        {
                            // One failure clears beAllSuccess, which blocks the final success tip
                            // even if the other reads succeed.
                            beAllSuccess = false;
                            iAllFailNum = iAllFailNum + 1;
                            //'读取设置[{0}]不成功
                            tsTip1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210190_12);
                            SetTip1(tsTip1);

                            // Failures are joined with line breaks, so several failed settings
                            // produce one message box listing each of them.
                            tmCurrorBatch1 = GlobalCmnVar.AddStrWithNewLine(tmCurrorBatch1, tsTip1);
                        }
                    }
                    //(20200812_083001)=====================================================================结束：串口波特率





                    //(20200812_083002)=====================================================================开始：数据位
                    if (M_ToGet_ComDataBit)
                    {

                        tsTip1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_13);
                        SetTip1(tsTip1);


                        // Data bits are read with the Int08 key and mapped through
                        // M_DictComDataBit in the same way.
                        tmpIsSuccess = GlobalDevBriteto.GetRj45ComDataBit(GlobalConstVar.CV_NumKey_Int08, ref strDataBit, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tsTip1);

                        //读取设置[{0}]成功
                        if (tmpIsSuccess)
                        {
                            iAllSuccessNum = iAllSuccessNum + 1;

                            tmpStr1_ComDataBit = strDataBit;

                            //选中相应的下拉框
                            tmpCmbValue_1_ComDataBit = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr1_ComDataBit, M_DictComDataBit, ref tmpAlertIsHit1);

                            // An unknown data-bit value leaves that combo empty without counting
                            // as a failure.
                            if (tmpAlertIsHit1 == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComDataBit, tmpCmbValue_1_ComDataBit);
                            }
                        }
                        //读取设置[{0}]不成功
                        else
                        {
                            // A failed data-bit read is counted and added to the combined failure
                            // text.
                            beAllSuccess = false;
                            iAllFailNum = iAllFailNum + 1;
                            //'读取设置[{0}]不成功
                            tsTip1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210190_13);
                            SetTip1(tsTip1);

                            tmCurrorBatch1 = GlobalCmnVar.AddStrWithNewLine(tmCurrorBatch1, tsTip1);
                        }
                    }
                    //(20200812_083002)=====================================================================结束：数据位





                    //(20200812_083003)=====================================================================开始：停止位
                    if (M_ToGet_ComStopBit)
                    {

                        tsTip1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_14);
                        SetTip1(tsTip1);


                        // Stop bits use the Int08 key; success selects the caption found in
                        // M_DictComStopBit.
                        tmpIsSuccess = GlobalDevBriteto.GetRj45ComStopBit(GlobalConstVar.CV_NumKey_Int08, ref strStopBit, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tsTip1);

                        //读取设置[{0}]成功
                        if (tmpIsSuccess)
                        {
                            iAllSuccessNum = iAllSuccessNum + 1;

                            tmpStr1_ComStopBit = strStopBit;

                            //选中相应的下拉框
                            tmpCmbValue_1_ComStopBit = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr1_ComStopBit, M_DictComStopBit, ref tmpAlertIsHit1);

                            if (tmpAlertIsHit1 == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComStopBit, tmpCmbValue_1_ComStopBit);
                            }
                        }
                        //读取设置[{0}]不成功
                        else
                        {
                            // A failed stop-bit read is counted and added to the combined failure
                            // text.
                            beAllSuccess = false;
                            iAllFailNum = iAllFailNum + 1;
                            //'读取设置[{0}]不成功
                            tsTip1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210190_14);
                            SetTip1(tsTip1);

                            tmCurrorBatch1 = GlobalCmnVar.AddStrWithNewLine(tmCurrorBatch1, tsTip1);
                        }
                    }
                    //(20200812_083003)=====================================================================结束：停止位





                    //(20200812_083004)=====================================================================开始：校验位
                    if (M_ToGet_ComParityCheck)
                    {

                        tsTip1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_15);
                        SetTip1(tsTip1);


                        // Parity uses the Int08 key; success selects the caption found in
                        // M_DictComParityCheck.
                        tmpIsSuccess = GlobalDevBriteto.GetRj45ComParityCheck(GlobalConstVar.CV_NumKey_Int08, ref strParityCheck, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tsTip1);

                        //读取设置[{0}]成功
                        if (tmpIsSuccess)
                        {
                            iAllSuccessNum = iAllSuccessNum + 1;

                            tmpStr1_ComParityCheck = strParityCheck;

                            //选中相应的下拉框
                            tmpCmbValue_1_ComParityCheck = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr1_ComParityCheck, M_DictComParityCheck, ref tmpAlertIsHit1);

                            if (tmpAlertIsHit1 == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComParityCheck, tmpCmbValue_1_ComParityCheck);
                            }
                        }
                        //读取设置[{0}]不成功
                        else
                        {
                            // A failed parity read is counted and added to the combined failure
                            // text.
                            beAllSuccess = false;
                            iAllFailNum = iAllFailNum + 1;
                            //'读取设置[{0}]不成功
                            tsTip1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210190_15);
                            SetTip1(tsTip1);

                            tmCurrorBatch1 = GlobalCmnVar.AddStrWithNewLine(tmCurrorBatch1, tsTip1);
                        }
                    }
                    //(20200812_083004)=====================================================================结束：校验位





                    //(20200812_083005)=====================================================================开始：流控
                    if (M_ToGet_ComFlowControl)
                    {

                        tsTip1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_16);
                        SetTip1(tsTip1);


                        // Flow control is the last read, with the Int08 key; success selects the
                        // caption found in M_DictComFlowControl.
                        tmpIsSuccess = GlobalDevBriteto.GetRj45ComFlowControl(GlobalConstVar.CV_NumKey_Int08, ref strFlowControl, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tsTip1);

                        //读取设置[{0}]成功
                        if (tmpIsSuccess)
                        {
                            iAllSuccessNum = iAllSuccessNum + 1;

                            tmpStr1_ComFlowControl = strFlowControl;

                            //选中相应的下拉框
                            tmpCmbValue_1_ComFlowControl = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr1_ComFlowControl, M_DictComFlowControl, ref tmpAlertIsHit1);

                            if (tmpAlertIsHit1 == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComFlowControl, tmpCmbValue_1_ComFlowControl);
                            }
                        }
                        //读取设置[{0}]不成功
                        else
                        {
                            // A failed flow-control read is counted and added to the combined
                            // failure text.
                            beAllSuccess = false;
                            iAllFailNum = iAllFailNum + 1;
                            //'读取设置[{0}]不成功
                            tsTip1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210190_16);
                            SetTip1(tsTip1);

                            tmCurrorBatch1 = GlobalCmnVar.AddStrWithNewLine(tmCurrorBatch1, tsTip1);
                        }
                    }
                    //(20200812_083005)=====================================================================结束：流控


                }
                finally
                {

                    // Only a port opened by this method is closed, so a caller that kept the port
                    // open finds it open afterwards.
                    if (isToClosePort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }


                    // The success tip needs at least one read and no failures. For example, with
                    // no supported settings, iAllSuccessNum stays 0 and no tip is shown; with four
                    // successes and one failure, the failure tip stays visible.
                    if (beAllSuccess && iAllSuccessNum > 0 && iAllFailNum == 0)
                    {
                        SetTip1(GlobalLangVar.SLang_All_00210099_53);
                    }
                }

                // Reached only when no exception escaped; the failure list is then shown in a
                // single message box.
                if (!string.IsNullOrEmpty(tmCurrorBatch1))
                {
                    GlobalCmnVar.ShowDefMsg(tmCurrorBatch1);
                }
            }
            catch (Exception ex)
            {
                // The failure template is used with "{0}" replaced by an empty string, followed by
                // GetErrNoStr's text built from a fixed code and the exception message.
                tmpErrTip1 = GlobalLangVar.SLang_All_00010011_11;
                tmpErrTip1 = GlobalCmnVar.StringFullReplace(tmpErrTip1, "{0}", "");
                GlobalCmnVar.ShowDefMsg(tmpErrTip1 + GlobalCmnVar.GetErrNoStr("20200811_114101", ex.Message));
            }




        }

        /// <summary>
        /// Clears the status tip and all five selections, so every combo is empty before a read and
        /// shows only values that the read confirms.
        /// </summary>
        private void SetShow_Part_BeforeGet()
        {

            SetTip1("");


            // Setting SelectedIndex to -1 also empties the DropDownList text that Action_DoWrite
            // would otherwise look up.
            cmbComBaudRate.SelectedIndex = -1;
            cmbComDataBit.SelectedIndex = -1;
            cmbComStopBit.SelectedIndex = -1;
            cmbComParityCheck.SelectedIndex = -1;
            cmbComFlowControl.SelectedIndex = -1;
        }

        /// <summary>
        /// Manual re-read: the same two steps as the timer tick, run on the UI thread.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            SetShow_Part_BeforeGet();
            Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }


        /// <summary>
        /// Validation hook for btnSet_Click. tmpIsSuccess1 starts false and nothing changes it, so
        /// the branch below runs and the method returns true with an empty tip, and the save always
        /// continues to Action_DoWrite.
        /// </summary>
        private bool Action_CheckData(ref string tmpfTip1)
        {
            bool Action_CheckData = false;



            bool tmpIsSuccess1 = false;




            // The tip is cleared first, so btnSet_Click shows nothing unless a message is set.
            tmpfTip1 = "";

            if (!tmpIsSuccess1)
            {
                Action_CheckData = true;

                return Action_CheckData;
            }

            return Action_CheckData;
        }


        //（1）写入操作
        private bool Action_DoWrite(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1)
        {
            // Sends each supported setting whose combo caption maps to a value, in the same order
            // as the read. The writes sit between an unlock call and a save-parameter-zone call,
            // inside the same open/close handling as Action_DoRead. It returns true once all steps
            // ran without an exception, even if individual settings failed; those failures are
            // shown here as a message. On an exception it returns false and passes the error text
            // back through tmpfTip1.
            bool Action_DoWrite = false;


            string tmpErrTip1 = "";

            bool isPortOpen = false;
            bool isToClosePort = false;

            string tmCurrorBatch1 = "";


            string tmpTip_1 = "";



            bool beAllSuccess = true; // '所有功能点都执行成功，true]成功,false]不成功，
            int iAllSuccessNum = 0; // '所有功能点都执行成功的数目
            int iAllFailNum = 0; // '所有功能点都执行失败的数目

            // Hit flag set by DictCaption2Value for each setting; a setting is sent only when it
            // comes back as 1.
            int tmpAlertIsHit1 = 0;

            //'单个功能点执行是否成功
            bool tmpIsSuccess = false;


            string tmpStr1_ComBaudRate = "";
            string tmpStr3After_0x51_ComBaudRate = "";

            string tmpStr1_ComDataBit = "";
            string strDataBit = "";

            string tmpStr1_ComStopBit = "";
            string strStopBit = "";

            string tmpStr1_ComParityCheck = "";
            string strParityCheck = "";

            string tmpStr1_ComFlowControl = "";
            string strFlowControl = "";



            //******************************************************************************
            //'检验
            tmpfTip1 = "";

            // Returns false with an empty tip, so btnSet_Click stops without a message.
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            //******************************************************************************

            isPortOpen = tmpfBritetoObj.IsPortOpen;


            try
            {
                try
                {


                    //打开端口

                    if (isPortOpen == false)
                    {
                        // As in the read, set before OpenPort, so the finally block closes the
                        // port whenever this method tried to open it.
                        isToClosePort = true;
                        tmpfBritetoObj.OpenPort();
                    }



                    //20200812_101901
                    //解锁系统参数
                    GlobalDevBriteto.DOUnlockPara(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTip_1);




                    // Clears the status before the per-setting messages; the tip filled by the
                    // unlock call is not shown.
                    SetTip1("");


                    //20200812_084201



                    //(20200812_084202)=====================================================================开始：串口波特率
                    if (M_ToSet_ComBaudRate)
                    {

                        // Looks up the selected caption in the baud-rate dictionary. Because the
                        // combo is a DropDownList, its text is either a dictionary caption or
                        // empty. When the hit flag is not 1, for instance after a failed read left
                        // the combo empty, the baud rate is skipped and counts as neither success
                        // nor failure.
                        tmpStr1_ComBaudRate = GlobalCmnDalnerixVar.DictCaption2Value(cmbComBaudRate.Text, M_DictComBaudRate, ref tmpAlertIsHit1);

                        //(如果有值)
                        if (tmpAlertIsHit1 == 1)
                        {

                            tmpTip_1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16, "{0}", GlobalLangVar.SLang_All_00210190_12);
                            SetTip1(tmpTip_1);


                            tmpStr3After_0x51_ComBaudRate = tmpStr1_ComBaudRate;
                            // Baud rate is written with CV_NumKey_Int32, matching the key used to
                            // read it.
                            tmpIsSuccess = GlobalDevBriteto.SetRj45ComBaudRate(GlobalConstVar.CV_NumKey_Int32, tmpStr3After_0x51_ComBaudRate, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTip_1);



                            //设置[{0}]参数成功
                            if (tmpIsSuccess)
                            {
                                iAllSuccessNum = iAllSuccessNum + 1;
                            }
                            //设置[{0}]参数不成功
                            else
                            {
                                // A failed write clears beAllSuccess and is added to the combined
                                // failure text shown after the port is closed.
                                beAllSuccess = false;
                                iAllFailNum = iAllFailNum + 1;
                                //'设置[{0}]参数不成功
                                tmpTip_1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210190_12);
                                SetTip1(tmpTip_1);

                                tmCurrorBatch1 = GlobalCmnVar.AddStrWithNewLine(tmCurrorBatch1, tmpTip_1);
                            }
                        }
                    }
                    //(20200812_084202)=====================================================================结束：串口波特率




                    //(20200812_084203)=====================================================================开始：数据位
                    if (M_ToSet_ComDataBit)
                    {

                        // Data-bit caption to value; it is skipped when the caption is not found.
                        tmpStr1_ComDataBit = GlobalCmnDalnerixVar.DictCaption2Value(cmbComDataBit.Text, M_DictComDataBit, ref tmpAlertIsHit1);

                        //(如果有值)
                        if (tmpAlertIsHit1 == 1)
                        {

                            tmpTip_1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16, "{0}", GlobalLangVar.SLang_All_00210190_13);
                            SetTip1(tmpTip_1);


                            strDataBit = tmpStr1_ComDataBit;
                            // Data bits are written with the Int08 key, matching the read.
                            tmpIsSuccess = GlobalDevBriteto.SetRj45ComDataBit(GlobalConstVar.CV_NumKey_Int08, strDataBit, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTip_1);



                            //设置[{0}]参数成功
                            if (tmpIsSuccess)
                            {
                                iAllSuccessNum = iAllSuccessNum + 1;
                            }
                            //设置[{0}]参数不成功
                            else
                            {
                                // A failed data-bit write is counted and added to the combined
                                // failure text.
                                beAllSuccess = false;
                                iAllFailNum = iAllFailNum + 1;
                                //'设置[{0}]参数不成功
                                tmpTip_1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210190_13);
                                SetTip1(tmpTip_1);

                                tmCurrorBatch1 = GlobalCmnVar.AddStrWithNewLine(tmCurrorBatch1, tmpTip_1);
                            }
                        }
                    }
                    //(20200812_084203)=====================================================================结束：数据位




                    //(20200812_084204)=====================================================================开始：停止位
                    if (M_ToSet_ComStopBit)
                    {

                        // Stop-bit caption to value; it is skipped when the caption is not found.
                        tmpStr1_ComStopBit = GlobalCmnDalnerixVar.DictCaption2Value(cmbComStopBit.Text, M_DictComStopBit, ref tmpAlertIsHit1);

                        //(如果有值)
                        if (tmpAlertIsHit1 == 1)
                        {

                            tmpTip_1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16, "{0}", GlobalLangVar.SLang_All_00210190_14);
                            SetTip1(tmpTip_1);


                            strStopBit = tmpStr1_ComStopBit;
                            // Stop bits are written with the Int08 key, matching the read.
                            tmpIsSuccess = GlobalDevBriteto.SetRj45ComStopBit(GlobalConstVar.CV_NumKey_Int08, strStopBit, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTip_1);



                            //设置[{0}]参数成功
                            if (tmpIsSuccess)
                            {
                                iAllSuccessNum = iAllSuccessNum + 1;
                            }
                            //设置[{0}]参数不成功
                            else
                            {
                                // A failed stop-bit write is counted and added to the combined
                                // failure text.
                                beAllSuccess = false;
                                iAllFailNum = iAllFailNum + 1;
                                //'设置[{0}]参数不成功
                                tmpTip_1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210190_14);
                                SetTip1(tmpTip_1);

                                tmCurrorBatch1 = GlobalCmnVar.AddStrWithNewLine(tmCurrorBatch1, tmpTip_1);
                            }
                        }
                    }
                    //(20200812_084204)=====================================================================结束：停止位




                    //(20200812_084205)=====================================================================开始：校验位
                    if (M_ToSet_ComParityCheck)
                    {

                        // Parity caption to value; it is skipped when the caption is not found.
                        tmpStr1_ComParityCheck = GlobalCmnDalnerixVar.DictCaption2Value(cmbComParityCheck.Text, M_DictComParityCheck, ref tmpAlertIsHit1);

                        //(如果有值)
                        if (tmpAlertIsHit1 == 1)
                        {

                            tmpTip_1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16, "{0}", GlobalLangVar.SLang_All_00210190_15);
                            SetTip1(tmpTip_1);


                            strParityCheck = tmpStr1_ComParityCheck;
                            // Parity is written with the Int08 key, matching the read.
                            tmpIsSuccess = GlobalDevBriteto.SetRj45ComParityCheck(GlobalConstVar.CV_NumKey_Int08, strParityCheck, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTip_1);



                            //设置[{0}]参数成功
                            if (tmpIsSuccess)
                            {
                                iAllSuccessNum = iAllSuccessNum + 1;
                            }
                            //设置[{0}]参数不成功
                            else
                            {
                                // A failed parity write is counted and added to the combined
                                // failure text.
                                beAllSuccess = false;
                                iAllFailNum = iAllFailNum + 1;
                                //'设置[{0}]参数不成功
                                tmpTip_1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210190_15);
                                SetTip1(tmpTip_1);

                                tmCurrorBatch1 = GlobalCmnVar.AddStrWithNewLine(tmCurrorBatch1, tmpTip_1);
                            }
                        }
                    }
                    //(20200812_084205)=====================================================================结束：校验位




                    //(20200812_084206)=====================================================================开始：流控
                    if (M_ToSet_ComFlowControl)
                    {

                        // Flow-control caption to value; it is skipped when the caption is not
                        // found.
                        tmpStr1_ComFlowControl = GlobalCmnDalnerixVar.DictCaption2Value(cmbComFlowControl.Text, M_DictComFlowControl, ref tmpAlertIsHit1);

                        //(如果有值)
                        if (tmpAlertIsHit1 == 1)
                        {

                            tmpTip_1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16, "{0}", GlobalLangVar.SLang_All_00210190_16);
                            SetTip1(tmpTip_1);


                            strFlowControl = tmpStr1_ComFlowControl;
                            // Flow control is written with the Int08 key, matching the read.
                            tmpIsSuccess = GlobalDevBriteto.SetRj45ComFlowControl(GlobalConstVar.CV_NumKey_Int08, strFlowControl, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTip_1);



                            //设置[{0}]参数成功
                            if (tmpIsSuccess)
                            {
                                iAllSuccessNum = iAllSuccessNum + 1;
                            }
                            //设置[{0}]参数不成功
                            else
                            {
                                // A failed flow-control write is counted and added to the combined
                                // failure text.
                                beAllSuccess = false;
                                iAllFailNum = iAllFailNum + 1;
                                //'设置[{0}]参数不成功
                                tmpTip_1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210190_16);
                                SetTip1(tmpTip_1);

                                tmCurrorBatch1 = GlobalCmnVar.AddStrWithNewLine(tmCurrorBatch1, tmpTip_1);
                            }
                        }
                    }
                    //(20200812_084206)=====================================================================结束：流控



                    // '保存参数区
                    // 20200812_102501
                    GlobalDevBriteto.DoSaveParamZone(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTip_1);


                    // Set after the save-parameter-zone call, whatever the per-setting results
                    // were; only an exception keeps the return value false.
                    Action_DoWrite = true;



                }
                finally
                {

                    // Closes the port only when this method opened it, also when an exception
                    // escapes.
                    if (isToClosePort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }


                // Outside the finally block, so after an exception this tip is skipped. It needs
                // at least one write and no failures.
                if (beAllSuccess && iAllSuccessNum > 0 && iAllFailNum == 0)
                {
                    SetTip1(GlobalLangVar.SLang_All_00210099_55);
                }



                // The combined per-setting failure text is shown here, while the method still
                // returns true to its caller.
                if (!string.IsNullOrEmpty(tmCurrorBatch1))
                {
                    GlobalCmnVar.ShowDefMsg(tmCurrorBatch1);
                }
            }
            catch (Exception ex)
            {
                // Unlike the read path, the exception text is not shown here; it is returned
                // through tmpfTip1 for btnSet_Click to display.
                tmpErrTip1 = GlobalLangVar.SLang_All_00010013_11;
                tmpErrTip1 = GlobalCmnVar.StringFullReplace(tmpErrTip1, "{0}", "");
                tmpErrTip1 += GlobalCmnVar.GetErrNoStr("20200811_134401", ex.Message);
                tmpfTip1 = tmpErrTip1;
            }





            return Action_DoWrite;
        }




        /// <summary>
        /// Save sequence: clear the tip, validate, and write. If the write returns false, the
        /// returned text is shown and the method stops. Otherwise it waits 100 ms, calls
        /// ReadOldData on the printer, sends the reset command and shows the saved tip. A
        /// per-setting failure does not stop the reset, because Action_DoWrite still returns true
        /// in that case.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e) // _(1)设置按钮_20160214_0525_选方框_设置
        {

            bool tmpGetIsSuccess = false;
            string tmpTip1 = "";
            string tmpTip2 = "";

            //清空tssTip
            SetTip1("");

            //检验
            tmpGetIsSuccess = Action_CheckData(ref tmpTip1);
            // Action_CheckData returns true in every case, so this branch is not reached.
            if (!tmpGetIsSuccess)
            {
                if (tmpTip1 != "")
                {
                    // Empty tips are not shown, so a failed check without text stops silently.
                    GlobalCmnVar.ShowDefMsg(tmpTip1);
                }
                return;
            }

            //写入操作
            tmpGetIsSuccess = Action_DoWrite(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTip1);
            // False here means that no printer was set or an exception occurred; only the
            // exception case carries text to show.
            if (!tmpGetIsSuccess)
            {
                if (tmpTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpTip1);
                }
                return;
            }


            //设置完成后,要把串口另一端的机的参数复位
            Thread.Sleep(100);


            //读数据
            M_BritetoObj.ReadOldData();

            //PrinterGDS.DO_reset_printer
            M_BritetoGdsObj.DoActive(PrinterGDS.DO_reset_printer);

            //设置成功!
            tmpTip2 = GlobalLangVar.SLang_All_00210097_11;

            // Removes the whole bracketed placeholder, brackets included, unlike the other calls
            // in this file, which replace only "{0}". For example, "Done [{0}]" becomes "Done ".
            tmpTip2 = GlobalCmnVar.StringFullReplace(tmpTip2, "[{0}]", "");

            //(刷新界面 + 提示框)
            SetTip1(tmpTip2);
        }

        /// <summary>
        /// The components container owns tmGet, so disposing it here stops and frees the timer
        /// along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the button, timer and Load handlers. The
        /// combo boxes use DropDownList, so their Text is always a listed caption or empty, which
        /// the caption lookups in Action_DoWrite depend on. InitLanguage replaces the captions set
        /// here for the labels, support boxes, buttons, tab page and window title.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tabpUserParaA = new TabPage();
            this.pnlUserParaA = new Panel();
            this.txtSupport_ComFlowControl = new TextBox();
            this.cmbComFlowControl = new ComboBox();
            this.txtLbl_ComFlowControl = new TextBox();
            this.txtSupport_ComParityCheck = new TextBox();
            this.cmbComParityCheck = new ComboBox();
            this.txtLbl_ComParityCheck = new TextBox();
            this.txtSupport_ComStopBit = new TextBox();
            this.cmbComStopBit = new ComboBox();
            this.txtLbl_ComStopBit = new TextBox();
            this.txtSupport_ComDataBit = new TextBox();
            this.txtSupport_ComBaudRate = new TextBox();
            this.cmbComDataBit = new ComboBox();
            this.txtLbl_ComDataBit = new TextBox();
            this.cmbComBaudRate = new ComboBox();
            this.txtLbl_ComBaudRate = new TextBox();
            this.btnSet = new Button();
            this.pnlOp = new Panel();
            this.btnGet = new Button();
            this.tabcA = new TabControl();
            this.statusStripA = new StatusStrip();
            this.toolStripStatusLabelA = new ToolStripStatusLabel();
            this.tmGet = new System.Windows.Forms.Timer(this.components);
            this.tabpUserParaA.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.pnlOp.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.statusStripA.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            this.tabpUserParaA.Location = new Point(4, 22);
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.Padding = new Padding(3);
            this.tabpUserParaA.Size = new Size(620, 144);
            this.tabpUserParaA.TabIndex = 0;
            this.tabpUserParaA.Text = "x 打印机串口设置";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA
            // 
            this.pnlUserParaA.Controls.Add(this.txtSupport_ComFlowControl);
            this.pnlUserParaA.Controls.Add(this.cmbComFlowControl);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ComFlowControl);
            this.pnlUserParaA.Controls.Add(this.txtSupport_ComParityCheck);
            this.pnlUserParaA.Controls.Add(this.cmbComParityCheck);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ComParityCheck);
            this.pnlUserParaA.Controls.Add(this.txtSupport_ComStopBit);
            this.pnlUserParaA.Controls.Add(this.cmbComStopBit);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ComStopBit);
            this.pnlUserParaA.Controls.Add(this.txtSupport_ComDataBit);
            this.pnlUserParaA.Controls.Add(this.txtSupport_ComBaudRate);
            this.pnlUserParaA.Controls.Add(this.cmbComDataBit);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ComDataBit);
            this.pnlUserParaA.Controls.Add(this.cmbComBaudRate);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ComBaudRate);
            this.pnlUserParaA.Location = new Point(5, 6);
            this.pnlUserParaA.Name = "pnlUserParaA";
            this.pnlUserParaA.Size = new Size(609, 136);
            this.pnlUserParaA.TabIndex = 7;
            // 
            // txtSupport_ComFlowControl
            // 
            this.txtSupport_ComFlowControl.BackColor = SystemColors.Control;
            this.txtSupport_ComFlowControl.Font = new Font("宋体", 9f, FontStyle.Italic);
            this.txtSupport_ComFlowControl.ForeColor = SystemColors.ActiveCaption;
            this.txtSupport_ComFlowControl.Location = new Point(489, 108);
            this.txtSupport_ComFlowControl.Name = "txtSupport_ComFlowControl";
            this.txtSupport_ComFlowControl.ReadOnly = true;
            this.txtSupport_ComFlowControl.Size = new Size(113, 21);
            this.txtSupport_ComFlowControl.TabIndex = 61;
            this.txtSupport_ComFlowControl.Text = "x 此机型支持读取，不支持设置";
            // 
            // cmbComFlowControl
            // 
            this.cmbComFlowControl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbComFlowControl.FormattingEnabled = true;
            this.cmbComFlowControl.Location = new Point(230, 109);
            this.cmbComFlowControl.Name = "cmbComFlowControl";
            this.cmbComFlowControl.Size = new Size(253, 20);
            this.cmbComFlowControl.TabIndex = 60;
            // 
            // txtLbl_ComFlowControl
            // 
            this.txtLbl_ComFlowControl.BackColor = SystemColors.Control;
            this.txtLbl_ComFlowControl.Location = new Point(5, 109);
            this.txtLbl_ComFlowControl.Name = "txtLbl_ComFlowControl";
            this.txtLbl_ComFlowControl.Size = new Size(219, 21);
            this.txtLbl_ComFlowControl.TabIndex = 59;
            this.txtLbl_ComFlowControl.Text = "x流控：";
            // 
            // txtSupport_ComParityCheck
            // 
            this.txtSupport_ComParityCheck.BackColor = SystemColors.Control;
            this.txtSupport_ComParityCheck.Font = new Font("宋体", 9f, FontStyle.Italic);
            this.txtSupport_ComParityCheck.ForeColor = SystemColors.ActiveCaption;
            this.txtSupport_ComParityCheck.Location = new Point(489, 82);
            this.txtSupport_ComParityCheck.Name = "txtSupport_ComParityCheck";
            this.txtSupport_ComParityCheck.ReadOnly = true;
            this.txtSupport_ComParityCheck.Size = new Size(113, 21);
            this.txtSupport_ComParityCheck.TabIndex = 58;
            this.txtSupport_ComParityCheck.Text = "x 此机型支持读取，不支持设置";
            // 
            // cmbComParityCheck
            // 
            this.cmbComParityCheck.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbComParityCheck.FormattingEnabled = true;
            this.cmbComParityCheck.Location = new Point(230, 83);
            this.cmbComParityCheck.Name = "cmbComParityCheck";
            this.cmbComParityCheck.Size = new Size(253, 20);
            this.cmbComParityCheck.TabIndex = 57;
            // 
            // txtLbl_ComParityCheck
            // 
            this.txtLbl_ComParityCheck.BackColor = SystemColors.Control;
            this.txtLbl_ComParityCheck.Location = new Point(5, 83);
            this.txtLbl_ComParityCheck.Name = "txtLbl_ComParityCheck";
            this.txtLbl_ComParityCheck.Size = new Size(219, 21);
            this.txtLbl_ComParityCheck.TabIndex = 56;
            this.txtLbl_ComParityCheck.Text = "x奇偶校验：";
            // 
            // txtSupport_ComStopBit
            // 
            this.txtSupport_ComStopBit.BackColor = SystemColors.Control;
            this.txtSupport_ComStopBit.Font = new Font("宋体", 9f, FontStyle.Italic);
            this.txtSupport_ComStopBit.ForeColor = SystemColors.ActiveCaption;
            this.txtSupport_ComStopBit.Location = new Point(489, 56);
            this.txtSupport_ComStopBit.Name = "txtSupport_ComStopBit";
            this.txtSupport_ComStopBit.ReadOnly = true;
            this.txtSupport_ComStopBit.Size = new Size(113, 21);
            this.txtSupport_ComStopBit.TabIndex = 55;
            this.txtSupport_ComStopBit.Text = "x 此机型支持读取，不支持设置";
            // 
            // cmbComStopBit
            // 
            this.cmbComStopBit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbComStopBit.FormattingEnabled = true;
            this.cmbComStopBit.Location = new Point(230, 57);
            this.cmbComStopBit.Name = "cmbComStopBit";
            this.cmbComStopBit.Size = new Size(253, 20);
            this.cmbComStopBit.TabIndex = 54;
            // 
            // txtLbl_ComStopBit
            // 
            this.txtLbl_ComStopBit.BackColor = SystemColors.Control;
            this.txtLbl_ComStopBit.Location = new Point(5, 57);
            this.txtLbl_ComStopBit.Name = "txtLbl_ComStopBit";
            this.txtLbl_ComStopBit.Size = new Size(219, 21);
            this.txtLbl_ComStopBit.TabIndex = 53;
            this.txtLbl_ComStopBit.Text = "x停止位：";
            // 
            // txtSupport_ComDataBit
            // 
            this.txtSupport_ComDataBit.BackColor = SystemColors.Control;
            this.txtSupport_ComDataBit.Font = new Font("宋体", 9f, FontStyle.Italic);
            this.txtSupport_ComDataBit.ForeColor = SystemColors.ActiveCaption;
            this.txtSupport_ComDataBit.Location = new Point(490, 30);
            this.txtSupport_ComDataBit.Name = "txtSupport_ComDataBit";
            this.txtSupport_ComDataBit.ReadOnly = true;
            this.txtSupport_ComDataBit.Size = new Size(113, 21);
            this.txtSupport_ComDataBit.TabIndex = 52;
            this.txtSupport_ComDataBit.Text = "x 此机型支持读取，不支持设置";
            // 
            // txtSupport_ComBaudRate
            // 
            this.txtSupport_ComBaudRate.BackColor = SystemColors.Control;
            this.txtSupport_ComBaudRate.Font = new Font("宋体", 9f, FontStyle.Italic);
            this.txtSupport_ComBaudRate.ForeColor = SystemColors.ActiveCaption;
            this.txtSupport_ComBaudRate.Location = new Point(491, 5);
            this.txtSupport_ComBaudRate.Name = "txtSupport_ComBaudRate";
            this.txtSupport_ComBaudRate.ReadOnly = true;
            this.txtSupport_ComBaudRate.Size = new Size(113, 21);
            this.txtSupport_ComBaudRate.TabIndex = 51;
            this.txtSupport_ComBaudRate.Text = "x 此机型支持读取，不支持设置";
            // 
            // cmbComDataBit
            // 
            this.cmbComDataBit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbComDataBit.FormattingEnabled = true;
            this.cmbComDataBit.Location = new Point(231, 31);
            this.cmbComDataBit.Name = "cmbComDataBit";
            this.cmbComDataBit.Size = new Size(253, 20);
            this.cmbComDataBit.TabIndex = 10;
            // 
            // txtLbl_ComDataBit
            // 
            this.txtLbl_ComDataBit.BackColor = SystemColors.Control;
            this.txtLbl_ComDataBit.Location = new Point(6, 31);
            this.txtLbl_ComDataBit.Name = "txtLbl_ComDataBit";
            this.txtLbl_ComDataBit.Size = new Size(219, 21);
            this.txtLbl_ComDataBit.TabIndex = 9;
            this.txtLbl_ComDataBit.Text = "x数据位：";
            // 
            // cmbComBaudRate
            // 
            this.cmbComBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbComBaudRate.FormattingEnabled = true;
            this.cmbComBaudRate.Location = new Point(231, 5);
            this.cmbComBaudRate.Name = "cmbComBaudRate";
            this.cmbComBaudRate.Size = new Size(253, 20);
            this.cmbComBaudRate.TabIndex = 8;
            // 
            // txtLbl_ComBaudRate
            // 
            this.txtLbl_ComBaudRate.BackColor = SystemColors.Control;
            this.txtLbl_ComBaudRate.Location = new Point(6, 5);
            this.txtLbl_ComBaudRate.Name = "txtLbl_ComBaudRate";
            this.txtLbl_ComBaudRate.Size = new Size(219, 21);
            this.txtLbl_ComBaudRate.TabIndex = 7;
            this.txtLbl_ComBaudRate.Text = "x波特率：";
            // 
            // btnSet
            // 
            this.btnSet.Location = new Point(316, 4);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new Size(297, 23);
            this.btnSet.TabIndex = 1;
            this.btnSet.Text = "x设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new EventHandler(this.btnSet_Click);
            // 
            // pnlOp
            // 
            this.pnlOp.Controls.Add(this.btnSet);
            this.pnlOp.Controls.Add(this.btnGet);
            this.pnlOp.Location = new Point(0, 172);
            this.pnlOp.Name = "pnlOp";
            this.pnlOp.Size = new Size(627, 32);
            this.pnlOp.TabIndex = 18;
            // 
            // btnGet
            // 
            this.btnGet.Location = new Point(12, 4);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new Size(297, 23);
            this.btnGet.TabIndex = 0;
            this.btnGet.Text = "x读取";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new EventHandler(this.btnGet_Click);
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Location = new Point(0, 0);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new Size(628, 170);
            this.tabcA.TabIndex = 19;
            // 
            // statusStripA
            // 
            this.statusStripA.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabelA});
            this.statusStripA.Location = new Point(0, 204);
            this.statusStripA.Name = "statusStripA";
            this.statusStripA.Size = new Size(629, 22);
            this.statusStripA.TabIndex = 39;
            this.statusStripA.Text = "statusStrip1";
            // 
            // toolStripStatusLabelA
            // 
            this.toolStripStatusLabelA.Name = "toolStripStatusLabelA";
            this.toolStripStatusLabelA.Size = new Size(614, 17);
            this.toolStripStatusLabelA.Spring = true;
            this.toolStripStatusLabelA.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tmGet
            // 
            this.tmGet.Tick += new EventHandler(this.tmGet_Tick);
            // 
            // FormBritetoComSet_Pos_IntKey_TP80BR
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(629, 226);
            this.Controls.Add(this.statusStripA);
            this.Controls.Add(this.pnlOp);
            this.Controls.Add(this.tabcA);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBritetoComSet_Pos_IntKey_TP80BR";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "x RJ45串口设置";
            this.Load += new EventHandler(this.FormBritetoComSet_Load);
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.pnlUserParaA.PerformLayout();
            this.pnlOp.ResumeLayout(false);
            this.tabcA.ResumeLayout(false);
            this.statusStripA.ResumeLayout(false);
            this.statusStripA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


}
