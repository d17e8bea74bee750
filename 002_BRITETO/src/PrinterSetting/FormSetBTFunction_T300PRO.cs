/*
 * Windows Forms dialog that reads and writes four printer parameters through Command_Key.
 * PARA_bt_mode is shown in a combo box, PARA_bt_multiconn and PARA_bt_small_app as on/off radio
 * pairs, and PARA_bt_svcmask as an 8-byte text. On load and from the Get button, the port is
 * reopened and stale input drained, then the mode is read first; the other three are read only
 * when the combo then shows the caption from GetBtStateTitleOn. The same gate limits the full
 * write. Each write is wrapped by an optional unlock before it and a save, reread and reset after
 * it. The mode combo enables or disables the other controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using BRITETO;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;
using System.Collections.Generic;



namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// One instance serves one printer. The constructor fixes the parameter level that every GetVal
    /// and SetValResult call of the form uses for its whole lifetime.
    /// </summary>
    public class FormSetBTFunction_T300PRO : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private Button btnSet;
        private TextBox txtBtMask;
        private Label lblBtMask;
        private GroupBox grpBtMulticonn;
        private RadioButton rdoBtMulticonnOff;
        private RadioButton rdoBtMulticonnOn;
        private GroupBox grpBtSmallApp;
        private RadioButton rdoBtSmallAppOff;
        private RadioButton rdoBtSmallAppOn;
        private GroupBox groupBox3;
        private Panel pnlA;
        private ComboBox cmbBtState;
        private Label lblBtState;
        private TextBox txtTip_BtState;
        private Button btnGet;
        private Button btnSetBtMask;
        private Button btnGetBtMask;
        private Button btnSetBtMulticonn;
        private Button btnGetBtMulticonn;
        private Button btnSetBtSmallApp;
        private Button btnGetBtSmallApp;
        private Button btnSetBtState;
        private Button btnGetBtState;

        /// <summary>
        /// The printer whose port each action opens and closes; ReadOldData is called on it again
        /// after a save.
        /// </summary>
        private BasePrinter printer;
        private PrinterGDS pg;
        /// <summary>
        /// Sends every parameter read, parameter write and action command of this form; built over
        /// the printer passed to the constructor.
        /// </summary>
        private Command_Key commandKey;

        #region InitLanguage
        /// <summary>
        /// Loads the mode combo from the dictionary returned by GetBtStateInfo. The read and write
        /// paths later map these captions to and from parameter values, and sets each Get/Set
        /// button caption from the language strings.
        /// </summary>
        public void InitLanguage()
        {
            lblBtState.Text = GlobalLangVar.SLang_All_00210005_11;
            Dictionary<string, string> tmpD1 = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetBtStateInfo(ref tmpD1);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpD1, cmbBtState);

            // Cleared here; Action__cmbBtState_SelectedIndexChanged fills it again once a mode is
            // shown.
            txtTip_BtState.Text = "";


            btnGetBtState.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetBtState.Text = GlobalLangVar.SLang_Pos_00010049_11;

            btnGetBtMulticonn.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetBtMulticonn.Text = GlobalLangVar.SLang_Pos_00010049_11;

            btnGetBtState.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetBtState.Text = GlobalLangVar.SLang_Pos_00010049_11;

            btnGetBtSmallApp.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetBtSmallApp.Text = GlobalLangVar.SLang_Pos_00010049_11;

            btnGetBtMask.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetBtMask.Text = GlobalLangVar.SLang_Pos_00010049_11;


            btnGet.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSet.Text = GlobalLangVar.SLang_Pos_00010049_11;
        }
        #endregion

        #region ControlPos
        private List<ControlPos> LtFControlPos = new List<ControlPos>();
        private List<ControlPos> LtSControlPos = new List<ControlPos>();
        #endregion

        /// <summary>
        /// First argument of every GetVal and SetValResult call. It is 1 normally and 0 only in the
        /// factory case set by the constructor; 0 also makes Action_DoWriteBeforeSetKey send
        /// PARA_unlock_para.
        /// </summary>
        private byte byteSetParamLevel = 1;

        public FormSetBTFunction_T300PRO(BasePrinter pr)
        {
            // Windows Form-bound code
            this.InitializeComponent();
            //
            // End of Windows Form-bound code


            this.printer = pr;
            // GDS
            this.pg = new PrinterGDS(pr);
            this.commandKey = new Command_Key(pr);


            // The model name is searched with a comma on each side, so it matches only a whole
            // entry. For example ",AB," is not found in ",ABC,", and an entry at the very start or
            // end of the list needs commas around it as well.
            if (GlobalConst.IsFactory
                && GlobalConst.SetParam_Level.Contains("," + pr.ModelName + ",")
                )
            {
                this.byteSetParamLevel = 0;
            }
        }


        #region Form_Load
        /// <summary>
        /// Language setup must come first: the read that follows selects a combo item by caption,
        /// so the items have to be loaded already.
        /// </summary>
        private void FormSetBTFunction_T300PRO_Load(object sender, System.EventArgs e)
        {
            this.InitLanguage();


            Action_DoRead(this.printer, this.pg, this.commandKey);
        }
        #endregion



        #region Action_DoRead(BtState)
        /// <summary>
        /// Reads all four parameters in one port session. tmpfToOpenPort stays false, so the
        /// per-parameter reads below reuse the port opened here instead of opening and closing it
        /// themselves. Any exception is shown in a message box and ends the read, and the finally
        /// still runs.
        /// </summary>
        private void Action_DoRead(BasePrinter tmpfBritetoObj
                                    , PrinterGDS tmpfBritetoGdsObj
                                    , Command_Key tmpfBritetoCommandKeyObj
                                    )
        {
            #region 初始化变量
            bool tmpfToOpenPort = false;
            // Records whether the caller had the port open; the finally closes the port only when
            // it was closed at entry.
            bool tmpfBritetoObj_IsPortOpen = tmpfBritetoObj.IsPortOpen;
            #endregion




            try
            {
                #region 锁住打印机端口
                if (!tmpfBritetoObj_IsPortOpen)
                {
                    tmpfBritetoObj.OpenPort();
                }
                else
                {
                    // An already open port is closed and reopened. The saved flag is then
                    // refreshed, so the finally judges by the state after reopening.
                    tmpfBritetoObj.ClosePort();
                    tmpfBritetoObj.OpenPort();
                    tmpfBritetoObj_IsPortOpen = tmpfBritetoObj.IsPortOpen;
                }
                #endregion


                #region 清除之前接收到的返回数据
                // Discards input left over from earlier commands so it does not mix with the
                // replies to GetVal below. It does one 256-byte read, then reads fresh buffers
                // until one comes back with a zero last byte, so at least two reads always happen.
                byte[] recData = new byte[256];
                tmpfBritetoObj.ReadDataS(ref recData, 0, 256);
                do
                {
                    recData = new Byte[256];
                    tmpfBritetoObj.ReadDataS(ref recData, 0, 256);
                } while (recData[255] != 0x00);
                #endregion


                // The mode must be read first. Its read sets the combo selection, and both the
                // check below and the enabling of the other controls depend on that selection.
                Action_DoRead_BtState(tmpfBritetoObj
                                , tmpfBritetoGdsObj
                                , tmpfBritetoCommandKeyObj
                                , tmpfToOpenPort);

                // The other three are read only when the combo shows the "on" caption; otherwise
                // their controls stay disabled. The mask is read after the mode on purpose,
                // because applying the mode clears txtBtMask.
                if (this.cmbBtState.Text == GlobalCmnDalnerixVar.CurrBriteto.GetBtStateTitleOn())
                {
                    Action_DoRead_BtMulticonn(tmpfBritetoObj
                                                        , tmpfBritetoGdsObj
                                                        , tmpfBritetoCommandKeyObj
                                                        , tmpfToOpenPort);


                    Action_DoRead_BtSmallApp(tmpfBritetoObj
                                                        , tmpfBritetoGdsObj
                                                        , tmpfBritetoCommandKeyObj
                                                        , tmpfToOpenPort);


                    Action_DoRead_BtMask(tmpfBritetoObj
                                                , tmpfBritetoGdsObj
                                                , tmpfBritetoCommandKeyObj
                                                , tmpfToOpenPort);
                }
            }

            #region catch(异常)
            catch (Exception ex)
            {
                // The return still lets the finally run and close the port.
                MessageBox.Show(ex.Message);

                return;
            }
            #endregion


            #region finally(关闭端口)
            finally
            {
                if (!tmpfBritetoObj_IsPortOpen)
                {
                    // IsPortOpen is checked again because an exception thrown by OpenPort also
                    // reaches this finally.
                    if (tmpfBritetoObj.IsPortOpen) tmpfBritetoObj.ClosePort();
                }
            }
            #endregion

        }
        #endregion

        #region Action_DoRead_BtState
        /// <summary>
        /// While false, cmbBtState_SelectedIndexChanged does nothing. Action_DoRead_BtState clears
        /// it while it changes the selection and sets it back afterwards.
        /// </summary>
        private bool cmbBtState_SelectedIndexChanged_EnableIsY = true;
        /// <summary>
        /// Reads PARA_bt_mode and selects the matching combo caption. With tmpfToOpenPort true it
        /// opens the port itself and closes it in the finally; with false it relies on the port the
        /// caller opened.
        /// </summary>
        private void Action_DoRead_BtState(BasePrinter tmpfBritetoObj
                                    , PrinterGDS tmpfBritetoGdsObj
                                    , Command_Key tmpfBritetoCommandKeyObj
                                    , bool tmpfToOpenPort
                                    )
        {
            #region 初始化变量
            int tmpfRecordNum123 = 0;

            string tmpfS123 = "";
            string tmpfCaption = "";
            byte btModeVal = 0;
            #endregion



            try
            {
                #region 锁住打印机端口
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.OpenPort();
                }
                #endregion


                try
                {
                    this.cmbBtState_SelectedIndexChanged_EnableIsY = false;


                    #region 获取参数值(开关蓝牙功能)
                    tmpfBritetoCommandKeyObj.GetVal(this.byteSetParamLevel
                                                                , Command_Key.PARA_bt_mode
                                                                , ref btModeVal
                                                                );

                    Dictionary<string, string> tmpD1 = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetBtStateInfo(ref tmpD1);

                    // The reply byte is looked up by its decimal text among the dictionary values;
                    // for example, a reply of 1 is looked up as "1". The caption is selected only
                    // when exactly one entry matches. With zero or several matches the combo keeps
                    // its earlier selection.
                    tmpfS123 = btModeVal.ToString();
                    tmpfCaption = GlobalCmnDalnerixVar.DictValue2Caption(tmpfS123, tmpD1, ref tmpfRecordNum123);
                    if (tmpfRecordNum123 == 1)
                    {
                        // The selection changes here while the flag is false, so the change
                        // handler stays idle.
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbBtState, tmpfCaption);
                    }
                    #endregion

                }
                finally
                {
                    // Applies the enable/disable logic once, directly, even when the read threw,
                    // so the controls match whatever the combo shows. The flag is restored only
                    // after this call, so the handler does not run it a second time.
                    Action__cmbBtState_SelectedIndexChanged();

                    this.cmbBtState_SelectedIndexChanged_EnableIsY = true;
                }

            }


            #region finally(关闭端口)
            finally
            {
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }
            #endregion

        }
        #endregion

        #region Action_DoRead_BtMulticonn
        /// <summary>
        /// Reads PARA_bt_multiconn and checks the matching radio. Port handling follows
        /// tmpfToOpenPort as in Action_DoRead_BtState.
        /// </summary>
        private void Action_DoRead_BtMulticonn(BasePrinter tmpfBritetoObj
                                    , PrinterGDS tmpfBritetoGdsObj
                                    , Command_Key tmpfBritetoCommandKeyObj
                                    , bool tmpfToOpenPort
                                    )
        {

            #region 初始化变量
            byte bVal = 0;
            #endregion



            try
            {
                #region 锁住打印机端口
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.OpenPort();
                }
                #endregion

                #region 获取参数值
                tmpfBritetoCommandKeyObj.GetVal(this.byteSetParamLevel
                                                            , Command_Key.PARA_bt_multiconn
                                                            , ref bVal
                                                            );

                #region 转换并设置参数值
                // Only 0 and 1 are mapped. Any other reply leaves both radios as they were, for
                // example the designer default with On checked.
                switch (bVal)
                {
                    case 0x00:
                        this.rdoBtMulticonnOff.Checked = true;
                        break;
                    case 0x01:
                        this.rdoBtMulticonnOn.Checked = true;
                        break;
                }
                #endregion
                #endregion

            }


            #region finally(关闭端口)
            finally
            {
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }
            #endregion

        }
        #endregion

        #region Action_DoRead_BtSmallApp
        /// <summary>
        /// Reads PARA_bt_small_app into its radio pair; port handling follows tmpfToOpenPort as in
        /// the other single reads.
        /// </summary>
        private void Action_DoRead_BtSmallApp(BasePrinter tmpfBritetoObj
                                    , PrinterGDS tmpfBritetoGdsObj
                                    , Command_Key tmpfBritetoCommandKeyObj
                                    , bool tmpfToOpenPort
                                    )
        {

            #region 初始化变量
            byte bVal = 0;
            #endregion



            try
            {
                #region 锁住打印机端口
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.OpenPort();
                }
                #endregion

                #region 获取参数值
                tmpfBritetoCommandKeyObj.GetVal(this.byteSetParamLevel
                                                            , Command_Key.PARA_bt_small_app
                                                            , ref bVal
                                                            );

                #region 转换并设置参数值
                // Same mapping as PARA_bt_multiconn: 0 checks Off, 1 checks On, and any other
                // value changes nothing.
                switch (bVal)
                {
                    case 0x00:
                        this.rdoBtSmallAppOff.Checked = true;
                        break;
                    case 0x01:
                        this.rdoBtSmallAppOn.Checked = true;
                        break;
                }
                #endregion
                #endregion

            }


            #region finally(关闭端口)
            finally
            {
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }
            #endregion

        }
        #endregion

        #region Action_DoRead_BtMask
        /// <summary>
        /// Reads PARA_bt_svcmask as text through the GetVal overload that takes a length, here 8.
        /// The text goes straight into txtBtMask, refilling the box that applying the mode had
        /// cleared.
        /// </summary>
        private void Action_DoRead_BtMask(BasePrinter tmpfBritetoObj
                                    , PrinterGDS tmpfBritetoGdsObj
                                    , Command_Key tmpfBritetoCommandKeyObj
                                    , bool tmpfToOpenPort
                                    )
        {

            try
            {
                #region 锁住打印机端口
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.OpenPort();
                }
                #endregion

                #region 获取参数值
                this.txtBtMask.Text = tmpfBritetoCommandKeyObj.GetVal(this.byteSetParamLevel
                                                            , Command_Key.PARA_bt_svcmask
                                                            , (byte)8
                                                            );
                #endregion

            }


            #region finally(关闭端口)
            finally
            {
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }
            #endregion

        }
        #endregion


        #region Action_DoWrite
        /// <summary>
        /// Runs before parameter writes. In the factory case (byteSetParamLevel 0) it sends
        /// PARA_unlock_para; at level 1 it sends nothing and only clears tmpfTip1.
        /// </summary>
        private bool Action_DoWriteBeforeSetKey(BasePrinter tmpfBritetoObj
                                    , PrinterGDS tmpfBritetoGdsObj
                                    , Command_Key tmpfBritetoCommandKeyObj
                                    , bool tmpfToOpenPort
                                    , ref string tmpfTip1
                                    )
        {
            #region 初始化变量
            bool bRet = false;

            tmpfTip1 = "";
            #endregion


            if (this.byteSetParamLevel == 0)
            {
                tmpfBritetoCommandKeyObj.DoActive(PrinterGDS.PARA_unlock_para);
            }


            return bRet;
        }

        /// <summary>
        /// Runs after the writes: it saves the parameter zone, pauses, rereads the printer's
        /// settings, and only then resets the printer. It uses the form's own printer and
        /// commandKey fields rather than the arguments passed in.
        /// </summary>
        private bool Action_DoWriteAfterSetKey(BasePrinter tmpfBritetoObj
                                    , PrinterGDS tmpfBritetoGdsObj
                                    , Command_Key tmpfBritetoCommandKeyObj
                                    , bool tmpfToOpenPort
                                    , ref string tmpfTip1
                                    )
        {
            #region 初始化变量
            bool bRet = false;

            tmpfTip1 = "";
            #endregion


            this.commandKey.DoActive(PrinterGDS.DO_save_param_zone);
            // A fixed 100 ms pause separates the save command from the reread.
            System.Threading.Thread.Sleep(100);

            //读取打印机的设置信息
            this.printer.ReadOldData();

            // The reset is sent last, after the save and reread have been issued.
            this.commandKey.DoActive(Command_Key.DO_reset_printer);


            return bRet;
        }

        /// <summary>
        /// Called only after a write path returned true. The message puts the success text and the
        /// wait-for-restart text on two lines.
        /// </summary>
        private void Action_DoAfterSetKeySucc()
        {
            MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess + Environment.NewLine + PrinterConfigure.ResourceMine.WaitForRestaring);
        }


        #region Action_DoWrite_BtState
        /// <summary>
        /// Writes the combo's mode as PARA_bt_mode. With tmpfUnlockOrSave true the write gets its
        /// own unlock and its own save, reread and reset, as the single Set buttons need.
        /// Action_DoWrite passes false because it does those steps once for the whole batch.
        /// </summary>
        private bool Action_DoWrite_BtState(BasePrinter tmpfBritetoObj
                                    , PrinterGDS tmpfBritetoGdsObj
                                    , Command_Key tmpfBritetoCommandKeyObj
                                    , bool tmpfToOpenPort
                                    , ref string tmpfTip1
                                    , bool tmpfUnlockOrSave
                                    )
        {
            #region 初始化变量
            bool bRet = false;

            tmpfTip1 = "";

            int tmpfRecordNum123 = 0;

            string tmpfBtMode = "";
            string tmpfS123 = "";
            #endregion


            if (tmpfUnlockOrSave)
            {
                Action_DoWriteBeforeSetKey(tmpfBritetoObj
                                    , tmpfBritetoGdsObj
                                    , tmpfBritetoCommandKeyObj
                                    , tmpfToOpenPort
                                    , ref tmpfTip1
                                    );
            }


            #region 设置参数值
            Dictionary<string, string> tmpD1 = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetBtStateInfo(ref tmpD1);
            tmpfS123 = this.cmbBtState.Text;
            // The selected caption is mapped back to its dictionary value, and only a single exact
            // match is written; for example, a caption whose value is "0" is sent as byte 0. Zero
            // or several matches send nothing and leave the result false. byte.Parse throws if the
            // value is not a whole number from 0 to 255.
            tmpfBtMode = GlobalCmnDalnerixVar.DictCaption2Value(tmpfS123, tmpD1, ref tmpfRecordNum123);
            if (tmpfRecordNum123 == 1)
            {
                bRet = this.commandKey.SetValResult(this.byteSetParamLevel
                                            , Command_Key.PARA_bt_mode
                                            , byte.Parse(tmpfBtMode)
                                            );
            }


            #endregion



            // With tmpfUnlockOrSave true, the save, reread and reset run even when the write
            // returned false.
            if (tmpfUnlockOrSave)
            {
                Action_DoWriteAfterSetKey(tmpfBritetoObj
                                    , tmpfBritetoGdsObj
                                    , tmpfBritetoCommandKeyObj
                                    , tmpfToOpenPort
                                    , ref tmpfTip1
                                    );
            }


            return bRet;
        }
        #endregion

        #region Action_DoWrite_BtMask
        /// <summary>
        /// Writes txtBtMask as PARA_bt_svcmask. The unlock and save steps follow tmpfUnlockOrSave
        /// as in Action_DoWrite_BtState.
        /// </summary>
        private bool Action_DoWrite_BtMask(BasePrinter tmpfBritetoObj
                                    , PrinterGDS tmpfBritetoGdsObj
                                    , Command_Key tmpfBritetoCommandKeyObj
                                    , bool tmpfToOpenPort
                                    , ref string tmpfTip1
                                    , bool tmpfUnlockOrSave
                                    )
        {
            #region 初始化变量
            bool bRet = false;

            tmpfTip1 = "";
            #endregion


            if (tmpfUnlockOrSave)
            {
                Action_DoWriteBeforeSetKey(tmpfBritetoObj
                                    , tmpfBritetoGdsObj
                                    , tmpfBritetoCommandKeyObj
                                    , tmpfToOpenPort
                                    , ref tmpfTip1
                                    );
            }


            #region 设置参数值
            // The text is always sent as exactly 8 bytes: its ASCII codes are copied into a
            // zero-filled buffer and cut at 8. For example, "00FF" becomes the codes for
            // '0','0','F','F' followed by 4 zero bytes, and a 10-character text loses its last 2
            // characters.
            byte[] barr123456 = new byte[8];
            byte[] tmpfTxtBarr123 = System.Text.Encoding.ASCII.GetBytes(this.txtBtMask.Text);
            Array.Copy(tmpfTxtBarr123, 0, barr123456, 0, tmpfTxtBarr123.Length > barr123456.Length ? barr123456.Length : tmpfTxtBarr123.Length);
            // This result is the method's result, so a refused mask makes Action_DoWrite skip the
            // save and reset.
            bRet = this.commandKey.SetValResult(this.byteSetParamLevel
                                            , Command_Key.PARA_bt_svcmask
                                            , barr123456
                                            );

            #endregion



            if (tmpfUnlockOrSave)
            {
                Action_DoWriteAfterSetKey(tmpfBritetoObj
                                    , tmpfBritetoGdsObj
                                    , tmpfBritetoCommandKeyObj
                                    , tmpfToOpenPort
                                    , ref tmpfTip1
                                    );
            }


            return bRet;
        }
        #endregion

        #region Action_DoWrite_BtMulticonn
        /// <summary>
        /// Writes PARA_bt_multiconn from the radios: 1 when On is checked, 0 when Off is checked.
        /// </summary>
        private bool Action_DoWrite_BtMulticonn(BasePrinter tmpfBritetoObj
                                    , PrinterGDS tmpfBritetoGdsObj
                                    , Command_Key tmpfBritetoCommandKeyObj
                                    , bool tmpfToOpenPort
                                    , ref string tmpfTip1
                                    , bool tmpfUnlockOrSave
                                    )
        {
            #region 初始化变量
            bool bRet = false;

            tmpfTip1 = "";
            #endregion


            if (tmpfUnlockOrSave)
            {
                Action_DoWriteBeforeSetKey(tmpfBritetoObj
                                    , tmpfBritetoGdsObj
                                    , tmpfBritetoCommandKeyObj
                                    , tmpfToOpenPort
                                    , ref tmpfTip1
                                    );
            }


            #region 设置参数值
            // Both radios sit in one group box, so at most one is checked. If neither is checked,
            // nothing is written and the method returns false.
            if (this.rdoBtMulticonnOn.Checked)
            {
                bRet = this.commandKey.SetValResult(this.byteSetParamLevel
                                                , Command_Key.PARA_bt_multiconn
                                                , 1
                                                );
            }
            if (this.rdoBtMulticonnOff.Checked)
            {
                bRet = this.commandKey.SetValResult(this.byteSetParamLevel
                                            , Command_Key.PARA_bt_multiconn
                                            , 0
                                            );
            }

            #endregion



            if (tmpfUnlockOrSave)
            {
                Action_DoWriteAfterSetKey(tmpfBritetoObj
                                    , tmpfBritetoGdsObj
                                    , tmpfBritetoCommandKeyObj
                                    , tmpfToOpenPort
                                    , ref tmpfTip1
                                    );
            }


            return bRet;
        }
        #endregion

        #region Action_DoWrite_BtSmallApp
        /// <summary>
        /// Same as Action_DoWrite_BtMulticonn but for PARA_bt_small_app: 1 for On, 0 for Off, and
        /// false when neither radio is checked.
        /// </summary>
        private bool Action_DoWrite_BtSmallApp(BasePrinter tmpfBritetoObj
                                    , PrinterGDS tmpfBritetoGdsObj
                                    , Command_Key tmpfBritetoCommandKeyObj
                                    , bool tmpfToOpenPort
                                    , ref string tmpfTip1
                                    , bool tmpfUnlockOrSave
                                    )
        {
            #region 初始化变量
            bool bRet = false;

            tmpfTip1 = "";
            #endregion


            if (tmpfUnlockOrSave)
            {
                Action_DoWriteBeforeSetKey(tmpfBritetoObj
                                    , tmpfBritetoGdsObj
                                    , tmpfBritetoCommandKeyObj
                                    , tmpfToOpenPort
                                    , ref tmpfTip1
                                    );
            }


            #region 设置参数值
            if (this.rdoBtSmallAppOn.Checked)
            {
                bRet = this.commandKey.SetValResult(this.byteSetParamLevel
                                                , Command_Key.PARA_bt_small_app
                                                , 1
                                                );
            }
            if (this.rdoBtSmallAppOff.Checked)
            {
                bRet = this.commandKey.SetValResult(this.byteSetParamLevel
                                            , Command_Key.PARA_bt_small_app
                                            , 0
                                            );
            }

            #endregion



            if (tmpfUnlockOrSave)
            {
                Action_DoWriteAfterSetKey(tmpfBritetoObj
                                    , tmpfBritetoGdsObj
                                    , tmpfBritetoCommandKeyObj
                                    , tmpfToOpenPort
                                    , ref tmpfTip1
                                    );
            }


            return bRet;
        }
        #endregion




        /// <summary>
        /// Writes everything as one batch for the Set button. The order is: one unlock step; the
        /// mode; then, only when the combo shows the "on" caption, multiconn, small app and mask;
        /// then one save, reread and reset. Each write runs only if all earlier ones returned true,
        /// so the first failure skips the rest and the save.
        /// </summary>
        private bool Action_DoWrite(BasePrinter tmpfBritetoObj
                                    , PrinterGDS tmpfBritetoGdsObj
                                    , Command_Key tmpfBritetoCommandKeyObj
                                    , bool tmpfToOpenPort
                                    , ref string tmpfTip1
                                    )
        {
            #region 初始化变量
            bool bRet = false;

            tmpfTip1 = "";
            #endregion



            try
            {
                #region 锁住打印机端口
                // Do passes false here, so the write uses the port Do already opened and leaves
                // closing it to Do.
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.OpenPort();
                }
                #endregion


                Action_DoWriteBeforeSetKey(tmpfBritetoObj
                                    , tmpfBritetoGdsObj
                                    , tmpfBritetoCommandKeyObj
                                    , tmpfToOpenPort
                                    , ref tmpfTip1
                                    );






                bool bYuJu2 = true;

                if (bYuJu2)
                {
                    // Sub-writes get false for tmpfUnlockOrSave, so none of them unlocks, saves or
                    // resets on its own.
                    bYuJu2 = Action_DoWrite_BtState(tmpfBritetoObj
                                    , tmpfBritetoGdsObj
                                    , tmpfBritetoCommandKeyObj
                                    , tmpfToOpenPort
                                    , ref tmpfTip1
                                    , false
                                    );
                }



                // The gate reads the combo as the user left it, not the printer's stored value.
                // Choosing a mode other than "on" therefore writes only PARA_bt_mode.
                if (this.cmbBtState.Text == GlobalCmnDalnerixVar.CurrBriteto.GetBtStateTitleOn())
                {
                    if (bYuJu2)
                    {
                        bYuJu2 = Action_DoWrite_BtMulticonn(tmpfBritetoObj
                                        , tmpfBritetoGdsObj
                                        , tmpfBritetoCommandKeyObj
                                        , tmpfToOpenPort
                                        , ref tmpfTip1
                                        , false
                                        );
                    }


                    if (bYuJu2)
                    {
                        bYuJu2 = Action_DoWrite_BtSmallApp(tmpfBritetoObj
                                        , tmpfBritetoGdsObj
                                        , tmpfBritetoCommandKeyObj
                                        , tmpfToOpenPort
                                        , ref tmpfTip1
                                        , false
                                        );
                    }


                    if (bYuJu2)
                    {
                        bYuJu2 = Action_DoWrite_BtMask(tmpfBritetoObj
                                        , tmpfBritetoGdsObj
                                        , tmpfBritetoCommandKeyObj
                                        , tmpfToOpenPort
                                        , ref tmpfTip1
                                        , false
                                        );
                    }
                }


                // Only a full success sends the save, reread and reset, shows the success message
                // and returns true. On any failure the failure message is shown and no save or
                // reset is sent from here.
                if (bYuJu2)
                {
                    Action_DoWriteAfterSetKey(tmpfBritetoObj
                                    , tmpfBritetoGdsObj
                                    , tmpfBritetoCommandKeyObj
                                    , tmpfToOpenPort
                                    , ref tmpfTip1
                                    );


                    bRet = true;

                    Action_DoAfterSetKeySucc();
                }
                else
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                }






            }


            #region finally(关闭端口)
            finally
            {
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }
            #endregion



            return bRet;
        }
        #endregion



        #region 写入设置值--(事件)
        /// <summary>
        /// Click handler wired to btnSet. It resets the port the same way Action_DoRead does, then
        /// writes with bYuJu3 false so the write works inside this session. Exceptions are shown in
        /// a message box. The port is closed afterwards only if it was closed when the click
        /// arrived.
        /// </summary>
        private void Do(object sender, System.EventArgs e)
        {
            bool bYuJu1 = this.printer.IsPortOpen;
            bool bYuJu3 = false;

            string tmpfTip = "";



            try
            {
                #region 锁住打印机端口
                if (!bYuJu1)
                {
                    this.printer.OpenPort();
                }
                else
                {
                    this.printer.ClosePort();
                    this.printer.OpenPort();
                    bYuJu1 = this.printer.IsPortOpen;
                }
                #endregion


                #region 写入设置值
                // Only btnSet triggers the write; any other sender just reopens the port and then
                // restores it.
                if (sender == this.btnSet)
                {
                    this.Action_DoWrite(this.printer
                                    , this.pg
                                    , this.commandKey
                                    , bYuJu3
                                    ,ref tmpfTip
                                    );
                }
                #endregion

            }

            #region catch(异常)
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            #endregion


            #region finally(恢复以前的操作)
            finally
            {
                if (!bYuJu1)
                {
                    if (this.printer.IsPortOpen) this.printer.ClosePort();
                }
            }
            #endregion

        }
        #endregion



        /// <summary>
        /// When focus leaves, a trimmed text shorter than 4 characters is left-padded with zeros.
        /// For example, "F" becomes "000F" and an empty box becomes "0000". Text of 4 or more
        /// characters is kept as typed, untrimmed.
        /// </summary>
        private void txtBtMask_Leave(object sender, EventArgs e)
        {
            string tmpfTxt = this.txtBtMask.Text.Trim();
            if (tmpfTxt.Length < 4)
            {
                this.txtBtMask.Text = "0000".Substring(0, 4 - tmpfTxt.Length) + tmpfTxt;
            }
        }
        /// <summary>
        /// Lets through only backspace (8), delete (127) and hex digits in either case. Every other
        /// key is marked handled so it never reaches the box, which keeps typed mask bytes within
        /// 0-9, A-F and a-f.
        /// </summary>
        private void txtBtMask_KeyPress(object sender, KeyPressEventArgs e)
        {
            //退格  

            if (e.KeyChar == (char)8) return;

            if (e.KeyChar == (char)127) return;

            if (e.KeyChar >= '0' && e.KeyChar <= '9')
                return;

            if (e.KeyChar >= 'A' && e.KeyChar <= 'F')
                return;

            if (e.KeyChar >= 'a' && e.KeyChar <= 'f')
                return;

            e.Handled = true;
        }


        /// <summary>
        /// Acts only while the flag is true, so selection changes made during Action_DoRead_BtState
        /// do not apply the mode a second time.
        /// </summary>
        private void cmbBtState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBtState_SelectedIndexChanged_EnableIsY)
            {
                Action__cmbBtState_SelectedIndexChanged();
            }
        }
        /// <summary>
        /// Shows one of two tip texts, each with "{0}" replaced by the mode label text. It then
        /// enables or disables the multiconn, small app and mask controls to match the selection.
        /// </summary>
        private void Action__cmbBtState_SelectedIndexChanged()
        {
            if (this.cmbBtState.Text == GlobalCmnDalnerixVar.CurrBriteto.GetBtStateTitleOn())
            {
                this.txtTip_BtState.Text = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210010_11, "{0}", GlobalLangVar.SLang_All_00210005_11);

                Action_SetBtParaEnableToY();
            }
            else
            {
                this.txtTip_BtState.Text = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210011_11, "{0}", GlobalLangVar.SLang_All_00210005_11);

                Action_SetBtParaEnableToN();
            }

        }
        /// <summary>
        /// Enables every control tied to the three dependent parameters and gives the mask box its
        /// enabled colour. The mask text is cleared, so any value shown before has to be read
        /// again.
        /// </summary>
        private void Action_SetBtParaEnableToY()
        {
            ////////////////////////////////////////////////////////////
            #region 启用蓝牙参数控件
            bool bVal = true;


            this.grpBtMulticonn.Enabled = bVal;
            this.btnGetBtMulticonn.Enabled = bVal;
            this.btnSetBtMulticonn.Enabled = bVal;

            this.grpBtSmallApp.Enabled = bVal;
            this.btnGetBtSmallApp.Enabled = bVal;
            this.btnSetBtSmallApp.Enabled = bVal;


            this.txtBtMask.Enabled = bVal;
            this.txtBtMask.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
            this.txtBtMask.Text = "";
            this.btnGetBtMask.Enabled = bVal;
            this.btnSetBtMask.Enabled = bVal;
            #endregion
            ////////////////////////////////////////////////////////////
        }
        /// <summary>
        /// Mirror of Action_SetBtParaEnableToY, using false and the disabled colour; it also clears
        /// the mask box.
        /// </summary>
        private void Action_SetBtParaEnableToN()
        {
            ////////////////////////////////////////////////////////////
            #region 禁用蓝牙参数控件
            bool bVal = false;


            this.grpBtMulticonn.Enabled = bVal;
            this.btnGetBtMulticonn.Enabled = bVal;
            this.btnSetBtMulticonn.Enabled = bVal;

            this.grpBtSmallApp.Enabled = bVal;
            this.btnGetBtSmallApp.Enabled = bVal;
            this.btnSetBtSmallApp.Enabled = bVal;


            this.txtBtMask.Enabled = bVal;
            this.txtBtMask.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            this.txtBtMask.Text = "";
            this.btnGetBtMask.Enabled = bVal;
            this.btnSetBtMask.Enabled = bVal;
            #endregion
            ////////////////////////////////////////////////////////////
        }


        /// <summary>
        /// Runs the same full read as form load, including the port reset and the drain of stale
        /// input.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
        Action_DoRead(this.printer, this.pg, this.commandKey);
        }
        /// <summary>
        /// Closes an open port so that Action_DoRead_BtState, given true, can open it and close it
        /// again in its finally. The port ends closed even if it was open before the click.
        /// </summary>
        private void btnGetBtState_Click(object sender, EventArgs e)
        {
            #region 锁住打印机端口
            bool tmpfPortOpenIsY = this.printer.IsPortOpen;
            if (tmpfPortOpenIsY)
            {
                this.printer.ClosePort();
            }
            #endregion


            this.Action_DoRead_BtState(this.printer, this.pg, this.commandKey, true);
        }

        /// <summary>
        /// Same pattern as btnGetBtState_Click, for PARA_bt_multiconn only; no stale input is
        /// drained first.
        /// </summary>
        private void btnGetBtMulticonn_Click(object sender, EventArgs e)
        {
            #region 锁住打印机端口
            bool tmpfPortOpenIsY = this.printer.IsPortOpen;
            if (tmpfPortOpenIsY)
            {
                this.printer.ClosePort();
            }
            #endregion


            this.Action_DoRead_BtMulticonn(this.printer, this.pg, this.commandKey, true);
        }

        /// <summary>
        /// Same pattern as btnGetBtState_Click, for PARA_bt_small_app only.
        /// </summary>
        private void btnGetBtSmallApp_Click(object sender, EventArgs e)
        {
            #region 锁住打印机端口
            bool tmpfPortOpenIsY = this.printer.IsPortOpen;
            if (tmpfPortOpenIsY)
            {
                this.printer.ClosePort();
            }
            #endregion


            this.Action_DoRead_BtSmallApp(this.printer, this.pg, this.commandKey, true);
        }

        /// <summary>
        /// Same pattern for the mask alone. It reads regardless of the mode selection, even though
        /// the mask box is disabled when the mode is off.
        /// </summary>
        private void btnGetBtMask_Click(object sender, EventArgs e)
        {
            #region 锁住打印机端口
            bool tmpfPortOpenIsY = this.printer.IsPortOpen;
            if (tmpfPortOpenIsY)
            {
                this.printer.ClosePort();
            }
            #endregion


            this.Action_DoRead_BtMask(this.printer, this.pg, this.commandKey, true);
        }
        /// <summary>
        /// The write methods do not open the port themselves, whatever tmpfToOpenPort says, so the
        /// port is opened here for one write and put back to its state on entry afterwards; a failure
        /// is shown and counts as false.
        /// </summary>
        private bool Action_DoWriteWithPortOpen(Func<bool> tmpfWrite, bool tmpfPortOpenIsY)
        {
            try
            {
                // Every caller closes an open port before calling, so OpenPort here starts from a
                // closed port. tmpfPortOpenIsY still holds the state from before that close.
                this.printer.OpenPort();
                return tmpfWrite();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                if (!tmpfPortOpenIsY && this.printer.IsPortOpen) this.printer.ClosePort();
            }
        }
        /// <summary>
        /// Writes only the mask as a complete cycle: unlock in the factory case, set, then save,
        /// reread and reset. A false result shows no message here; only an exception is reported,
        /// by Action_DoWriteWithPortOpen.
        /// </summary>
        private void btnSetBtMask_Click(object sender, EventArgs e)
        {
            #region 初始化变量
            string tmpfTip = "";
            bool tmpfRes1 = false;
            #endregion


            #region 锁住打印机端口
            bool tmpfPortOpenIsY = this.printer.IsPortOpen;
            if (tmpfPortOpenIsY)
            {
                this.printer.ClosePort();
            }
            #endregion


            tmpfRes1 = this.Action_DoWriteWithPortOpen(() => this.Action_DoWrite_BtMask(this.printer, this.pg, this.commandKey, true, ref tmpfTip, true), tmpfPortOpenIsY);


            if (tmpfRes1)
            {
                Action_DoAfterSetKeySucc();
            }
        }
        /// <summary>
        /// Same single-parameter cycle as btnSetBtMask_Click, writing PARA_bt_multiconn from the
        /// radios.
        /// </summary>
        private void btnSetBtMulticonn_Click(object sender, EventArgs e)
        {
            #region 初始化变量
            string tmpfTip = "";
            bool tmpfRes1 = false;
            #endregion


            #region 锁住打印机端口
            bool tmpfPortOpenIsY = this.printer.IsPortOpen;
            if (tmpfPortOpenIsY)
            {
                this.printer.ClosePort();
            }
            #endregion


            tmpfRes1 = this.Action_DoWriteWithPortOpen(() => this.Action_DoWrite_BtMulticonn(this.printer, this.pg, this.commandKey, true, ref tmpfTip, true), tmpfPortOpenIsY);


            if (tmpfRes1)
            {
                Action_DoAfterSetKeySucc();
            }
        }
        /// <summary>
        /// Same single-parameter cycle, writing PARA_bt_small_app from the radios.
        /// </summary>
        private void btnSetBtSmallApp_Click(object sender, EventArgs e)
        {
            #region 初始化变量
            string tmpfTip = "";
            bool tmpfRes1 = false;
            #endregion


            #region 锁住打印机端口
            bool tmpfPortOpenIsY = this.printer.IsPortOpen;
            if (tmpfPortOpenIsY)
            {
                this.printer.ClosePort();
            }
            #endregion


            tmpfRes1 = this.Action_DoWriteWithPortOpen(() => this.Action_DoWrite_BtSmallApp(this.printer, this.pg, this.commandKey, true, ref tmpfTip, true), tmpfPortOpenIsY);


            if (tmpfRes1)
            {
                Action_DoAfterSetKeySucc();
            }
        }
        /// <summary>
        /// Writes the mode alone with its own unlock and save/reset cycle. Unlike the Set button,
        /// it never writes the other three parameters, even when the mode is switched on.
        /// </summary>
        private void btnSetBtState_Click(object sender, EventArgs e)
        {
            #region 初始化变量
            string tmpfTip = "";
            bool tmpfRes1 = false;
            #endregion


            #region 锁住打印机端口
            bool tmpfPortOpenIsY = this.printer.IsPortOpen;
            if (tmpfPortOpenIsY)
            {
                this.printer.ClosePort();
            }
            #endregion


            tmpfRes1 = this.Action_DoWriteWithPortOpen(() => this.Action_DoWrite_BtState(this.printer, this.pg, this.commandKey, true, ref tmpfTip, true), tmpfPortOpenIsY);


            if (tmpfRes1)
            {
                Action_DoAfterSetKeySucc();
            }
        }



        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit Dispose call, not
            // during finalization.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetBTFunction_T300PRO));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSetBtMask = new System.Windows.Forms.Button();
            this.btnGetBtMask = new System.Windows.Forms.Button();
            this.lblBtMask = new System.Windows.Forms.Label();
            this.txtBtMask = new System.Windows.Forms.TextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.grpBtMulticonn = new System.Windows.Forms.GroupBox();
            this.btnSetBtMulticonn = new System.Windows.Forms.Button();
            this.btnGetBtMulticonn = new System.Windows.Forms.Button();
            this.rdoBtMulticonnOff = new System.Windows.Forms.RadioButton();
            this.rdoBtMulticonnOn = new System.Windows.Forms.RadioButton();
            this.grpBtSmallApp = new System.Windows.Forms.GroupBox();
            this.btnSetBtSmallApp = new System.Windows.Forms.Button();
            this.btnGetBtSmallApp = new System.Windows.Forms.Button();
            this.rdoBtSmallAppOff = new System.Windows.Forms.RadioButton();
            this.rdoBtSmallAppOn = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnSetBtState = new System.Windows.Forms.Button();
            this.btnGetBtState = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.txtTip_BtState = new System.Windows.Forms.TextBox();
            this.cmbBtState = new System.Windows.Forms.ComboBox();
            this.lblBtState = new System.Windows.Forms.Label();
            this.pnlA = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.grpBtMulticonn.SuspendLayout();
            this.grpBtSmallApp.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlA.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSetBtMask);
            this.groupBox1.Controls.Add(this.btnGetBtMask);
            this.groupBox1.Controls.Add(this.lblBtMask);
            this.groupBox1.Controls.Add(this.txtBtMask);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnSetBtMask
            // 
            resources.ApplyResources(this.btnSetBtMask, "btnSetBtMask");
            this.btnSetBtMask.Name = "btnSetBtMask";
            this.btnSetBtMask.UseVisualStyleBackColor = true;
            this.btnSetBtMask.Click += new System.EventHandler(this.btnSetBtMask_Click);
            // 
            // btnGetBtMask
            // 
            resources.ApplyResources(this.btnGetBtMask, "btnGetBtMask");
            this.btnGetBtMask.Name = "btnGetBtMask";
            this.btnGetBtMask.UseVisualStyleBackColor = true;
            this.btnGetBtMask.Click += new System.EventHandler(this.btnGetBtMask_Click);
            // 
            // lblBtMask
            // 
            resources.ApplyResources(this.lblBtMask, "lblBtMask");
            this.lblBtMask.Name = "lblBtMask";
            // 
            // txtBtMask
            // 
            resources.ApplyResources(this.txtBtMask, "txtBtMask");
            this.txtBtMask.Name = "txtBtMask";
            this.txtBtMask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBtMask_KeyPress);
            this.txtBtMask.Leave += new System.EventHandler(this.txtBtMask_Leave);
            // 
            // btnSet
            // 
            resources.ApplyResources(this.btnSet, "btnSet");
            this.btnSet.Name = "btnSet";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.Do);
            // 
            // grpBtMulticonn
            // 
            this.grpBtMulticonn.Controls.Add(this.btnSetBtMulticonn);
            this.grpBtMulticonn.Controls.Add(this.btnGetBtMulticonn);
            this.grpBtMulticonn.Controls.Add(this.rdoBtMulticonnOff);
            this.grpBtMulticonn.Controls.Add(this.rdoBtMulticonnOn);
            resources.ApplyResources(this.grpBtMulticonn, "grpBtMulticonn");
            this.grpBtMulticonn.Name = "grpBtMulticonn";
            this.grpBtMulticonn.TabStop = false;
            // 
            // btnSetBtMulticonn
            // 
            resources.ApplyResources(this.btnSetBtMulticonn, "btnSetBtMulticonn");
            this.btnSetBtMulticonn.Name = "btnSetBtMulticonn";
            this.btnSetBtMulticonn.UseVisualStyleBackColor = true;
            this.btnSetBtMulticonn.Click += new System.EventHandler(this.btnSetBtMulticonn_Click);
            // 
            // btnGetBtMulticonn
            // 
            resources.ApplyResources(this.btnGetBtMulticonn, "btnGetBtMulticonn");
            this.btnGetBtMulticonn.Name = "btnGetBtMulticonn";
            this.btnGetBtMulticonn.UseVisualStyleBackColor = true;
            this.btnGetBtMulticonn.Click += new System.EventHandler(this.btnGetBtMulticonn_Click);
            // 
            // rdoBtMulticonnOff
            // 
            resources.ApplyResources(this.rdoBtMulticonnOff, "rdoBtMulticonnOff");
            this.rdoBtMulticonnOff.Name = "rdoBtMulticonnOff";
            this.rdoBtMulticonnOff.TabStop = true;
            this.rdoBtMulticonnOff.UseVisualStyleBackColor = true;
            // 
            // rdoBtMulticonnOn
            // 
            resources.ApplyResources(this.rdoBtMulticonnOn, "rdoBtMulticonnOn");
            this.rdoBtMulticonnOn.Checked = true;
            this.rdoBtMulticonnOn.Name = "rdoBtMulticonnOn";
            this.rdoBtMulticonnOn.TabStop = true;
            this.rdoBtMulticonnOn.UseVisualStyleBackColor = true;
            // 
            // grpBtSmallApp
            // 
            this.grpBtSmallApp.Controls.Add(this.btnSetBtSmallApp);
            this.grpBtSmallApp.Controls.Add(this.btnGetBtSmallApp);
            this.grpBtSmallApp.Controls.Add(this.rdoBtSmallAppOff);
            this.grpBtSmallApp.Controls.Add(this.rdoBtSmallAppOn);
            resources.ApplyResources(this.grpBtSmallApp, "grpBtSmallApp");
            this.grpBtSmallApp.Name = "grpBtSmallApp";
            this.grpBtSmallApp.TabStop = false;
            // 
            // btnSetBtSmallApp
            // 
            resources.ApplyResources(this.btnSetBtSmallApp, "btnSetBtSmallApp");
            this.btnSetBtSmallApp.Name = "btnSetBtSmallApp";
            this.btnSetBtSmallApp.UseVisualStyleBackColor = true;
            this.btnSetBtSmallApp.Click += new System.EventHandler(this.btnSetBtSmallApp_Click);
            // 
            // btnGetBtSmallApp
            // 
            resources.ApplyResources(this.btnGetBtSmallApp, "btnGetBtSmallApp");
            this.btnGetBtSmallApp.Name = "btnGetBtSmallApp";
            this.btnGetBtSmallApp.UseVisualStyleBackColor = true;
            this.btnGetBtSmallApp.Click += new System.EventHandler(this.btnGetBtSmallApp_Click);
            // 
            // rdoBtSmallAppOff
            // 
            resources.ApplyResources(this.rdoBtSmallAppOff, "rdoBtSmallAppOff");
            this.rdoBtSmallAppOff.Name = "rdoBtSmallAppOff";
            this.rdoBtSmallAppOff.TabStop = true;
            this.rdoBtSmallAppOff.UseVisualStyleBackColor = true;
            // 
            // rdoBtSmallAppOn
            // 
            resources.ApplyResources(this.rdoBtSmallAppOn, "rdoBtSmallAppOn");
            this.rdoBtSmallAppOn.Checked = true;
            this.rdoBtSmallAppOn.Name = "rdoBtSmallAppOn";
            this.rdoBtSmallAppOn.TabStop = true;
            this.rdoBtSmallAppOn.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSetBtState);
            this.groupBox3.Controls.Add(this.btnGetBtState);
            this.groupBox3.Controls.Add(this.btnGet);
            this.groupBox3.Controls.Add(this.txtTip_BtState);
            this.groupBox3.Controls.Add(this.cmbBtState);
            this.groupBox3.Controls.Add(this.lblBtState);
            this.groupBox3.Controls.Add(this.pnlA);
            this.groupBox3.Controls.Add(this.btnSet);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnSetBtState
            // 
            resources.ApplyResources(this.btnSetBtState, "btnSetBtState");
            this.btnSetBtState.Name = "btnSetBtState";
            this.btnSetBtState.UseVisualStyleBackColor = true;
            this.btnSetBtState.Click += new System.EventHandler(this.btnSetBtState_Click);
            // 
            // btnGetBtState
            // 
            resources.ApplyResources(this.btnGetBtState, "btnGetBtState");
            this.btnGetBtState.Name = "btnGetBtState";
            this.btnGetBtState.UseVisualStyleBackColor = true;
            this.btnGetBtState.Click += new System.EventHandler(this.btnGetBtState_Click);
            // 
            // btnGet
            // 
            resources.ApplyResources(this.btnGet, "btnGet");
            this.btnGet.Name = "btnGet";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // txtTip_BtState
            // 
            this.txtTip_BtState.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtTip_BtState, "txtTip_BtState");
            this.txtTip_BtState.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_BtState.Name = "txtTip_BtState";
            this.txtTip_BtState.ReadOnly = true;
            // 
            // cmbBtState
            // 
            this.cmbBtState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBtState.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBtState, "cmbBtState");
            this.cmbBtState.Name = "cmbBtState";
            this.cmbBtState.SelectedIndexChanged += new System.EventHandler(this.cmbBtState_SelectedIndexChanged);
            // 
            // lblBtState
            // 
            resources.ApplyResources(this.lblBtState, "lblBtState");
            this.lblBtState.Name = "lblBtState";
            // 
            // pnlA
            // 
            this.pnlA.Controls.Add(this.grpBtMulticonn);
            this.pnlA.Controls.Add(this.groupBox1);
            this.pnlA.Controls.Add(this.grpBtSmallApp);
            resources.ApplyResources(this.pnlA, "pnlA");
            this.pnlA.Name = "pnlA";
            // 
            // FormSetBTFunction_T300PRO
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetBTFunction_T300PRO";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetBTFunction_T300PRO_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpBtMulticonn.ResumeLayout(false);
            this.grpBtMulticonn.PerformLayout();
            this.grpBtSmallApp.ResumeLayout(false);
            this.grpBtSmallApp.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlA.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code
    }
}
