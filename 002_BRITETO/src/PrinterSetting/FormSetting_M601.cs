/*
 * Reads a settings record from the printer when the form loads, shows its fields in the controls,
 * and on Write turns the controls back into bytes and sends the record to the device. The load
 * path is InitLanguage, Init1, DoInit, then Action_DoRead, which goes through GetDataFromDev,
 * SplitSetting and VarToControl. The write path is btnWrite_Click, CheckValid, Action_DoTheWrite,
 * ControlToVar, VarToDataReceived and SetDataToDev. Both paths pass the shared dataReceived buffer
 * by ref, and the write only overwrites the byte positions it knows, so every other byte keeps
 * what the buffer already held. SetPrinter must be called before the form loads, because every
 * device step uses the printer it stores.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_M601 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the pairing checkbox caption. It swaps the program type label text only for printer
        /// models found in a comma-separated list.
        /// </summary>
        public void InitLanguage()
        {
            chkSimplePairing.Text = GlobalLangVar.SLang_Pos_00010034_11;

            // Putting commas around the model name forces a whole-entry match. For example, a
            // model "M60" does not match inside ",M601,".
            if (GlobalConst.lblProgramType_Text_Type01.Contains("," + printer.ModelName + ",") == true)
            {
                lblProgramType.Text = GlobalLangVar.SLang_All_00210088_11;
            }
        }
        /// <summary>
        /// 全局变量
        /// </summary>
        private const int CODEPAGE_DALNERIX = 1;              //use CodePageList_DALNERIX

        /// <summary>
        /// Null until SetPrinter runs. Load, read, write and the code page lookups all dereference
        /// it.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Helper objects built from the same printer. Init1 passes them to the manufacturer ID
        /// query.
        /// </summary>
        private PrinterGDS M_BritetoGdsObj;
        private Command_Key M_BritetoCmkObj;
        /// <summary>
        /// Taken from a permission in DoInit. It controls whether the program type controls are
        /// shown, parsed from the record and written back.
        /// </summary>
        private bool IsProgramType;

        /// <summary>
        /// Counter checked by Action_DoTheWrite. The finally block in that method resets it to 0
        /// after each attempted write.
        /// </summary>
        private int intSettingCount = 0;                //设置温度的次数

        //M601功能标签
        int M_InternatCharSet_HighIdx; //各小票打印机的此值可能不同

        /// <summary>
        /// Chooses which dictionary GetExpressInfo returns for the program type list. Init1 may
        /// change it from the manufacturer ID. It must not change afterwards, because VarToControl,
        /// ControlToVar and VarToDataReceived all fetch the same dictionary again to map between
        /// captions and values.
        /// </summary>
        int M_ExpressState = GlobalConstVar.CV_ExpressState_03_Old01;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormSetting_M601()
        {

            InitializeComponent();

        }

        /// <summary>
        /// Stores the printer and builds both helpers from it. Call it before the form is shown.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            M_BritetoGdsObj = new PrinterGDS(print);
            M_BritetoCmkObj = new Command_Key(print);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Applies permission-driven UI state, works out M_ExpressState, and fills the program type
        /// list from it.
        /// </summary>
        public void Init1()
        {
            string tmpf_ManuId_Response = "";
            string ExceptionMsg = "";
            bool result = false;

            this.chkSimplePairing.Visible = false;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0102030001__BtSimplePairing_SupportType == GlobalConstVar.CV_PmsRes_0102030001__BtSimplePairing_SupportType__01_IsY)
            {
                this.chkSimplePairing.Visible = true;
            }

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_SetWhenGetIsFail_IsN == GlobalConstVar.CV_Permission_Set_SetWhenGetIsFail_01_IsN)
            {
                // When this permission is set, Write stays disabled until GetDataFromDev reports
                // good data from the device.
                this.btnWrite.Enabled = false;
            }

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0101000001_ManuId_Type == GlobalConstVar.CV_PmsRes_0101000001_ManuId_Type_01_IsY)
            {
                // If the query fails or returns any other ID, M_ExpressState keeps its default.
                result = GlobalDevBriteto.GetManuId(ref tmpf_ManuId_Response, printer, M_BritetoGdsObj, M_BritetoCmkObj, ref ExceptionMsg);
                if (result == true)
                {
                    if (tmpf_ManuId_Response == GlobalConstVar.CV_ManuId_Value_01_Dalnerix)
                    {
                        M_ExpressState = GlobalConstVar.CV_ExpressState_01_Dalnerix;
                    }
                    else if (tmpf_ManuId_Response == GlobalConstVar.CV_ManuId_Value_02_Quameno)
                    {
                        M_ExpressState = GlobalConstVar.CV_ExpressState_02_Quameno;
                    }
                }
            }

            //设置快递真伪单下拉选项
            cmbProgramType.Items.Clear();
            // The list is rebuilt from the dictionary for the current M_ExpressState. VarToControl
            // later selects entries in it by caption.
            Dictionary<string, string> tmpf_Dict = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetExpressInfo(ref tmpf_Dict, M_ExpressState);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpf_Dict, cmbProgramType);
        }


        /// <summary>
        /// Fills the code page and character set lists and hides the Bluetooth tab when permissions
        /// require it. These lists must exist before the read, because VarToControl selects in
        /// them.
        /// </summary>
        public void DoInit()//初始化对话框
        {
             //M601功能标签
            IsProgramType = GlobalCmnDalnerixVar.CurrBriteto.Permission_IsProgramType;

            lblProgramType.Visible = IsProgramType;
            cmbProgramType.Visible = IsProgramType;

            // Refills the code page list in the printer's own order. VarToControl and ControlToVar
            // match entries by text, so the text must match what the printer returns.
            string[] CodePageList1 = printer.GetCodePageList(BasePrinter.CODEPAGE_DALNERIX_HMA_T300);
            cmbCodepage.Items.Clear();
            for (int i = 0; i < CodePageList1.Length; i++)
            {
                cmbCodepage.Items.Add(CodePageList1[i]);
            }

            printer.InitInternetLanguage(cmbInternatCharSet);
            M_InternatCharSet_HighIdx = GlobalCmnDalnerixVar.CurrBriteto.Permission_InternatCharSet_HighIdx;
            // The highest character set index must equal the permitted one. Otherwise the
            // exception ends the load, before any read is attempted.
            if (cmbInternatCharSet.Items.Count - 1 != GlobalCmnDalnerixVar.CurrBriteto.Permission_InternatCharSet_HighIdx)
            {
                throw new Exception("ERRNO:20200621_132301");
            }


            // When Bluetooth info is not handled on this form, its tab is hidden, and
            // VarToDataReceived also skips the Bluetooth bytes.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtInfo_GetAndSet_AtParaForm_Type == GlobalConstVar.CV_BtInfo_GetAndSet_AtParaForm_01_IsN)
            {
                GlobalCmnVar.SetTabControlPageVisible(tabControl1, tabPage1, false);
            }
        }
        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Shared 256-byte record. The read fills it, and the write patches chosen positions in
        /// place before sending it.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        /// <summary>
        /// Order matters. Init1 must fix M_ExpressState and fill the program type list before
        /// DoInit and the read, because the read selects items in those lists.
        /// </summary>
        private void FormSetting_Load(System.Object sender, System.EventArgs e)
        {
            InitLanguage();
            Init1();
            DoInit();//初始化对话框
            Action_DoRead(ref dataReceived);
        }

        /// <summary>
        /// A dialog message takes priority, and the record is parsed only when there is no message
        /// and the data is flagged good. The close flag is checked on its own, so the form can
        /// close even after a message has been shown.
        /// </summary>
        private void Action_DoRead(ref byte[] tmpf_dataReceived)
        {
            string tmpf_DlgMsg = "";
            bool tmpf_DataOkIsY = false;
            bool tmpf_ToDoCloseFrom = false;

            GetDataFromDev(printer, ref tmpf_dataReceived, ref tmpf_DlgMsg, ref tmpf_DataOkIsY, ref tmpf_ToDoCloseFrom);

            if (string.IsNullOrEmpty(tmpf_DlgMsg) == false)
            {
                MessageBox.Show(tmpf_DlgMsg);
            }
            else if (tmpf_DataOkIsY == true)
            {
                DevData tmpf_DevData = new DevData();
                SplitSetting(printer, tmpf_dataReceived, ref tmpf_DevData);
            }

            if (tmpf_ToDoCloseFrom == true)
            {
                this.Close();
            }
        }

        private int CreateCKSum(byte[] tmpf_dataReceived)
        {
            return GlobalDevBriteto.CreateCKSum_CmdHex12Hex62(tmpf_dataReceived);
        }

        /// <summary>
        /// After a good read, this re-enables the Write button that Init1 may have disabled.
        /// </summary>
        private void GetDataFromDev(BasePrinter tmpfBritetoObj, ref byte[] tmpf_dataReceived, ref string tmpf_DlgMsg, ref bool tmpf_DataOkIsY, ref bool tmpf_ToDoCloseFrom)
        {
            GlobalDevBriteto.GetDataFromDev_CmdHex12Hex62(tmpfBritetoObj, ref tmpf_dataReceived, ref tmpf_DlgMsg, ref tmpf_DataOkIsY, ref tmpf_ToDoCloseFrom);
            if (tmpf_DataOkIsY == true)
            {
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_SetWhenGetIsFail_IsN == GlobalConstVar.CV_Permission_Set_SetWhenGetIsFail_01_IsN)
                {
                    this.btnWrite.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Converts device-side string values into control states. Out-of-range indexes fall back
        /// to item 0, and an unparsable number makes int.Parse throw.
        /// </summary>
        private void VarToControl(DevData tmpf_DevData)
        {
            int tmpf_NormalRes = 0;
            string tmp_Caption = "";
            string tmpStr = "";

            txtBluetoothName.Text = tmpf_DevData.BtName;
            txtPassword.Text = tmpf_DevData.BtPwd;          //蓝牙密码
            this.chkSimplePairing.Checked = tmpf_DevData.BtSimplePairing;
            cmbCodepage.Text = tmpf_DevData.Codepage;
            cmbInternatCharSet.SelectedIndex = int.Parse(tmpf_DevData.InternatCharSet);

            cmbStandBy.Text = tmpf_DevData.StandBy;        //待机时间

            // The device stores seconds, and the list index means minutes. For example, "180"
            // becomes 3, and "90" becomes 1 because of integer division. Values outside 0..6
            // select item 0.
            int tmp_ShutdownTimeMin = int.Parse(tmpf_DevData.ShutdownTime) / 60;
            if ((tmp_ShutdownTimeMin < 0) || (tmp_ShutdownTimeMin > 6))
            {
                this.comboBox2.SelectedIndex = 0;
            }
            else
            {
                this.comboBox2.SelectedIndex = tmp_ShutdownTimeMin;
            }

            // Device density is offset by 2 from the list index. With three items, the device
            // values 2..4 map to indexes 0..2, so 3 selects index 1, and anything else selects
            // index 0.
            if (int.Parse(tmpf_DevData.PrintDensity) >= 2 && int.Parse(tmpf_DevData.PrintDensity) < cmbPrintDensity.Items.Count + 2)
            {
                cmbPrintDensity.SelectedIndex = int.Parse(tmpf_DevData.PrintDensity) - 2;
            }
            else
            {
                cmbPrintDensity.SelectedIndex = 0;
            }

            if (IsProgramType)
            {
                //设置快递真伪单的值
                Dictionary<string, string> tmpf_DictTemplate = new Dictionary<string, string>();
                GlobalCmnDalnerixVar.CurrBriteto.GetExpressInfo(ref tmpf_DictTemplate, M_ExpressState);
                //caption = 指定的值

                tmpStr = tmpf_DevData.ProgramType;

                // The selection changes only when the stored value maps to a caption (NormalRes
                // 1). Otherwise the current selection is left as it is.
                tmp_Caption = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr, tmpf_DictTemplate, ref tmpf_NormalRes);
                if (tmpf_NormalRes == 1)
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbProgramType, tmp_Caption);
                }
            }

            // An out-of-range index falls back to item 0 here and in the paper type and sensor
            // checks below.
            if (int.Parse(tmpf_DevData.FeedPaperAfterLid) < this.comboBox1.Items.Count)//离线进纸方式
            {
                comboBox1.SelectedIndex = int.Parse(tmpf_DevData.FeedPaperAfterLid);
            }
            else
            {
                comboBox1.SelectedIndex = 0;
            }

            // The device keeps these feeds in units 24 times the displayed number. For example, 48
            // shows as "2", and any remainder is dropped. Setting Text raises CheckValue, which
            // clamps the value. These lines run after the program type selection, so the zeroing
            // in cmbProgramType_SelectedIndexChanged does not wipe the values just read.
            txtFeedAfterLocation.Text = (int.Parse(tmpf_DevData.FeedAfterLocation) / 24).ToString();//单据打印结束的走纸位置

            this.txtFirstPageFeed.Text = (int.Parse(tmpf_DevData.FirstPageFeed) / 24).ToString();

            if (int.Parse(tmpf_DevData.PaperType) < this.cmbPaperType.Items.Count)
            {
                cmbPaperType.SelectedIndex = int.Parse(tmpf_DevData.PaperType);
            }
            else
            {
                cmbPaperType.SelectedIndex = 0;
            }

            if (int.Parse(tmpf_DevData.Photoelectric) < cmbPhotoelectric.Items.Count)//缺纸检测
            {
                cmbPhotoelectric.SelectedIndex = int.Parse(tmpf_DevData.Photoelectric);
            }
            else
            {
                cmbPhotoelectric.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Parses the raw record into DevData, using the highest character set index as a bound,
        /// then shows the fields.
        /// </summary>
        private void SplitSetting(BasePrinter tmpfBritetoObj, byte[] tmpf_dataReceived, ref DevData tmpf_DevData)
        {
            GlobalDevBriteto.DataReceivedToVar_CmdHex12Hex62(tmpfBritetoObj, tmpf_dataReceived, ref tmpf_DevData, IsProgramType, cmbInternatCharSet.Items.Count - 1);

            VarToControl(tmpf_DevData);
        }

        /// <summary>
        /// Encodes the name and password with the system default encoding and rejects the text if
        /// any byte is above 128. A byte is never below 0, so the first test never triggers.
        /// </summary>
        private bool CheckValid()
        {

            string S = this.txtBluetoothName.Text;
            byte[] byteArray = System.Text.Encoding.Default.GetBytes(S);
            for (int t = 0; t < byteArray.Length; t++)
            {
                if (byteArray[t] < 0 || byteArray[t] > 128)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTNameError);
                    return false;
                }


            }
            string P = this.txtPassword.Text;
            byte[] byteArrays = System.Text.Encoding.Default.GetBytes(P);
            for (int w = 0; w < byteArrays.Length; w++)
            {
                if (byteArrays[w] < 0 || byteArrays[w] > 128)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWDeError);
                    return false;
                }


            }


            return true;
        }
        /// <summary>
        /// Sends the current control values to the device and reports any device error through
        /// tmpf_DlgMsg.
        /// </summary>
        private void Action_DoTheWrite(BasePrinter tmpfBritetoObj, ref byte[] tmpf_dataReceived, ref string tmpf_DlgMsg)
        {
            bool tmpfIsExit = false;
            tmpf_DlgMsg = "";

            string tmpf_ExceptionMsg = "";

            if (tmpfIsExit == false)
            {
                // The counter is normally 0 on entry, because the finally block below resets it.
                // If it reaches 2, this call resets it and returns without writing.
                intSettingCount = intSettingCount + 1;
                if (intSettingCount > 1)    //只做1次
                {
                    intSettingCount = 0;
                    tmpfIsExit = true;
                }
            }
            if (tmpfIsExit == false)
            {
                // If the port does not open, the call shows the failure and skips the write. It
                // returns before the try block, so the counter is not reset here.
                tmpfBritetoObj.OpenPort(true);       //连接设备
                if (tmpfBritetoObj.IsPortOpen == false)
                {
                    tmpfIsExit = true;
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                }
            }

            if (tmpfIsExit == false)
            {
                try
                {
                    #region 设置过程

                    DevData tmpf_DevData = new DevData();
                    // Order matters. The controls go into DevData first, the values are then
                    // written into the buffer at DevData's positions, and only then is the buffer
                    // sent.
                    ControlToVar(ref tmpf_DevData);
                    VarToDataReceived(ref tmpf_dataReceived, ref tmpf_DevData, IsProgramType);
                    SetDataToDev(tmpfBritetoObj, ref tmpf_dataReceived, ref tmpf_ExceptionMsg);
                    if (string.IsNullOrEmpty(tmpf_ExceptionMsg) == false)
                    {
                        tmpf_DlgMsg = tmpf_ExceptionMsg;
                    }

                    #endregion
                }
                finally
                {
                    intSettingCount = 0;
                }
            }


        }

        private void SetDataToDev(BasePrinter tmpfBritetoObj, ref byte[] tmpf_dataReceived, ref string tmpf_DlgMsg)
        {
            GlobalDevBriteto.SetDataToDev_CmdHex12Hex63(tmpfBritetoObj, ref tmpf_dataReceived, ref tmpf_DlgMsg);
        }

        /// <summary>
        /// Validates the Bluetooth name and password first, so invalid input never reaches the
        /// device. Any device error text from the write is shown afterwards.
        /// </summary>
        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            string tmpf_DlgMsg = "";

            if (!CheckValid())
            {
                return;
            }

            Action_DoTheWrite(printer, ref dataReceived, ref tmpf_DlgMsg);
            if (string.IsNullOrEmpty(tmpf_DlgMsg) == false)
            {
                MessageBox.Show(tmpf_DlgMsg);
            }
        }

        /// <summary>
        /// Reverses VarToControl. Indexes and text become the string values VarToDataReceived
        /// writes, with unit scaling left to that method.
        /// </summary>
        private void ControlToVar(ref DevData tmpf_DevData)
        {
            int tmpf_NormalRes = 0;
            string tmpValue = "";
            string tmpCaption = "";

            tmpf_DevData.BtName = txtBluetoothName.Text;         //打印机名称
            tmpf_DevData.BtPwd = txtPassword.Text;               //蓝牙密码
            tmpf_DevData.BtSimplePairing = this.chkSimplePairing.Checked;   //简便配对

            tmpf_DevData.PaperType = cmbPaperType.SelectedIndex.ToString();//打印纸类型

            // Adds back the offset of 2, so index 1 is stored as "3".
            tmpf_DevData.PrintDensity = (cmbPrintDensity.SelectedIndex + 2).ToString();//打印浓度

            tmpf_DevData.Codepage = printer.GetCodeTableIndex(cmbCodepage.Text, "");
            tmpf_DevData.InternatCharSet = printer.GetInternetLanguageIndex(cmbInternatCharSet.Text).ToString();  //国家编码

            tmpf_DevData.StandBy = cmbStandBy.Text;	    //待机时间

            //FT59蓝牙打印机命令1B 7A最新修改，以分钟为单位
            tmpf_DevData.ShutdownTime = (comboBox2.SelectedIndex * 60).ToString();

            tmpf_DevData.FeedPaperAfterLid = comboBox1.SelectedIndex.ToString();//打印完成后走纸
            // Copied in displayed units. VarToDataReceived multiplies these by 24.
            tmpf_DevData.FeedAfterLocation = txtFeedAfterLocation.Text;//打印结束后的位置
            tmpf_DevData.FirstPageFeed = txtFirstPageFeed.Text;//打印起始位置

            tmpf_DevData.Photoelectric = cmbPhotoelectric.SelectedIndex.ToString();//缺纸检测

            //设置频道
            Dictionary<string, string> tmpf_DictTemplate = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetExpressInfo(ref tmpf_DictTemplate, M_ExpressState);
            tmpCaption = cmbProgramType.Text;
            // If the caption has no entry in the dictionary, the default program type value is
            // stored instead.
            tmpValue = GlobalCmnDalnerixVar.DictCaption2Value(tmpCaption, tmpf_DictTemplate, ref tmpf_NormalRes);
            if (tmpf_NormalRes == 1)
            {
                tmpf_DevData.ProgramType = tmpValue;
            }
            else
            {
                tmpf_DevData.ProgramType = GlobalConstVar.CV_Express_Default;
            }

        }

        /// <summary>
        /// Writes each DevData field into its position in the record as a byte or a two-byte
        /// number.
        /// </summary>
        private void VarToDataReceived(ref byte[] tmpf_dataReceived, ref DevData tmpf_DevData, bool tmpf_IsProgramType)
        {
            int tmpf_NormalRes = 0;
            string tmpCaption = "";

            // The Bluetooth bytes are written only when this form handles Bluetooth info, which
            // matches when DoInit keeps tab 1 visible.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BtInfo_GetAndSet_AtParaForm_Type != GlobalConstVar.CV_BtInfo_GetAndSet_AtParaForm_01_IsN)
            {
                GlobalDevBriteto.VarToDataReceived_BtName_CmdHex12Hex63(ref tmpf_dataReceived, ref tmpf_DevData, tmpf_IsProgramType, tmpf_DevData.BtName);
                GlobalDevBriteto.VarToDataReceived_BtPwd_CmdHex12Hex63(ref tmpf_dataReceived, ref tmpf_DevData, tmpf_IsProgramType, tmpf_DevData.BtPwd);
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0102030001__BtSimplePairing_SupportType == GlobalConstVar.CV_PmsRes_0102030001__BtSimplePairing_SupportType__01_IsY)
                {
                    GlobalDevBriteto.VarToDataReceived_BtSimplePairing_CmdHex12Hex63(ref tmpf_dataReceived, ref tmpf_DevData, tmpf_IsProgramType, tmpf_DevData.BtSimplePairing);
                }
            }

            tmpf_dataReceived[tmpf_DevData.M_Pos_Codepage] = System.Convert.ToByte(tmpf_DevData.Codepage);
            tmpf_dataReceived[tmpf_DevData.M_Pos_InternatCharSet] = (byte)int.Parse(tmpf_DevData.InternatCharSet);
            tmpf_dataReceived[tmpf_DevData.M_Pos_PaperType] = (byte)int.Parse(tmpf_DevData.PaperType);
            // The lookup result here is discarded. Only the success flag decides whether the
            // ProgramType value from ControlToVar is written.
            if (tmpf_IsProgramType)
            {

                //设置频道
                Dictionary<string, string> tmpf_DictTemplate = new Dictionary<string, string>();
                GlobalCmnDalnerixVar.CurrBriteto.GetExpressInfo(ref tmpf_DictTemplate, M_ExpressState);

                tmpCaption = cmbProgramType.Text;

                //caption = 指定的值
                GlobalCmnDalnerixVar.DictCaption2Value(tmpCaption, tmpf_DictTemplate, ref tmpf_NormalRes);

                if (tmpf_NormalRes == 1)
                {
                    tmpf_dataReceived[tmpf_DevData.M_Pos_ProgramType] = (byte)int.Parse(tmpf_DevData.ProgramType);
                }

            }

            tmpf_dataReceived[tmpf_DevData.M_Pos_StandBy] = (byte)System.Convert.ToInt32(tmpf_DevData.StandBy); //待机时间
            tmpf_dataReceived[tmpf_DevData.M_Pos_FeedPaperAfterLid] = (byte)int.Parse(tmpf_DevData.FeedPaperAfterLid);//打印完成后走纸

            tmpf_dataReceived[tmpf_DevData.M_Pos_PrintDensity] = (byte)int.Parse(tmpf_DevData.PrintDensity);//打印浓度
            // A 16-bit value, low byte first. For example, a feed of 10 becomes 240, stored as 240
            // and 0. A first-page feed of 100 becomes 2400, stored as 96 and 9.
            tmpf_dataReceived[tmpf_DevData.M_Pos_FeedAfterLocation] = (byte)((System.Convert.ToInt32(tmpf_DevData.FeedAfterLocation) * 24) % (256));//打印结束后的位置24dot
            tmpf_dataReceived[tmpf_DevData.M_Pos_FeedAfterLocation + 1] = (byte)((System.Convert.ToInt32(tmpf_DevData.FeedAfterLocation) * 24) / 256);//打印结束后的位置24dot
            // Shutdown seconds are also split low byte first. For example, 360 is stored as 104
            // and 1.
            int tmpInt = int.Parse(tmpf_DevData.ShutdownTime);
            tmpf_dataReceived[tmpf_DevData.M_Pos_ShutdownTime] = (byte)(tmpInt % 256);
            tmpf_dataReceived[tmpf_DevData.M_Pos_ShutdownTime + 1] = (byte)(tmpInt / 256);
            tmpf_dataReceived[tmpf_DevData.M_Pos_Photoelectric] = (byte)int.Parse(tmpf_DevData.Photoelectric);//缺纸检测
            tmpf_dataReceived[tmpf_DevData.M_Pos_FirstPageFeed] = (byte)((System.Convert.ToInt32(tmpf_DevData.FirstPageFeed) * 24) % (256));
            tmpf_dataReceived[tmpf_DevData.M_Pos_FirstPageFeed + 1] = (byte)((System.Convert.ToInt32(tmpf_DevData.FirstPageFeed) * 24) / 256);

        }

        /// <summary>
        /// Used by the password box and both feed boxes. Setting Handled drops any key the
        /// character check rejects.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if (GlobalCmnDalnerixVar.CurrBriteto.CharIsOkForBtPwd_Number(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Filters Bluetooth name keystrokes with a separate character check that accepts a
        /// different set from the password filter.
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {

            if (GlobalCmnDalnerixVar.CurrBriteto.CharIsOkForBtName_ASC2From033To126(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on every text change in the two feed boxes. Blank text becomes "0", which raises
        /// this handler again with a parsable value. Feed-after is clamped to 0..10 and first-page
        /// to 0..100. Text that is not an integer makes int.Parse throw.
        /// </summary>
        private void CheckValue(object sender, System.EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }

            if (sender == this.txtFeedAfterLocation)
            {
                if (int.Parse(this.txtFeedAfterLocation.Text.Trim()) > 10)
                {
                    this.txtFeedAfterLocation.Text = "10";
                }
                if (int.Parse(this.txtFeedAfterLocation.Text.Trim()) < 0)
                {
                    this.txtFeedAfterLocation.Text = "0";
                }
            }


            if (sender == this.txtFirstPageFeed)
            {
                if (int.Parse(this.txtFirstPageFeed.Text.Trim()) > 100)
                {
                    this.txtFirstPageFeed.Text = "100";
                }
                if (int.Parse(this.txtFirstPageFeed.Text.Trim()) < 0)
                {
                    this.txtFirstPageFeed.Text = "0";
                }
            }
        }

        /// <summary>
        /// Changing the program type zeroes both feed boxes, and this also runs CheckValue on each
        /// of them.
        /// </summary>
        private void cmbProgramType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtFirstPageFeed.Text = "0";
            this.txtFeedAfterLocation.Text = "0";

        }
    }
}
