/*
 * Reads and writes printer keys by raw protocol frames, then shows what was sent and what came
 * back. It covers integer keys, string keys, a MAC address, a manufacturer id and a few fixed
 * commands. SetPrinter must run first: it stores the printer and wraps it in the PrinterGDS and
 * Command_Key objects that the button handlers pass on to the Action_ methods. Each action opens
 * the port only if it was closed, and closes it in finally only if it opened it. The
 * Command_Key__GetVal and Command_Key__SetVal overloads build integer frames by writing the area,
 * a little-endian key and a value length at fixed byte offsets after the header.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using BRITETO.Printer;
namespace BRITETO.Printer
{
	/// <summary>
	/// Diagnostic window for reading and writing printer keys by their raw protocol frames. Closing
	/// the modeless instance only hides it, so one instance and its printer objects stay alive for reuse.
	/// </summary>
	public class FormCommands : System.Windows.Forms.Form
	{
        #region === 成员变量区 ===
        /// <summary>
        /// Must run before the buttons are used, because the handlers pass these three fields to
        /// the actions. While M_Printer is null, most actions show a connection-failure message and
        /// stop, and the two ManuId actions return with no message. Calling it again replaces both
        /// wrappers with new ones around the new printer.
        /// </summary>
        public void SetPrinter( BasePrinter tmpfPrint)
        {
            M_Printer = tmpfPrint;
            M_CommandKey = new Command_Key(tmpfPrint);
            M_PrinterGDS = new PrinterGDS(tmpfPrint);
        }
        private BasePrinter M_Printer;//打印机对象：ZSE情况下为ZSE打印机;LPT情况下为LPT打印机
        /// <summary>
        /// Wraps the same printer as M_Printer. Used for the unlock action before an integer or MAC
        /// write and for the manufacturer id write; the string-key frames use only PrinterGDS's
        /// static constants.
        /// </summary>
        private PrinterGDS M_PrinterGDS;
        /// <summary>
        /// Wraps the same printer. After an integer or MAC write it sends the save-zone and reset
        /// actions and reads the printer's replies to the set frame and to the save.
        /// </summary>
        private Command_Key M_CommandKey;
        #endregion
		private System.Windows.Forms.Panel pnlTool;
		private System.Windows.Forms.TabControl tabcA;
		private System.Windows.Forms.TabPage tabpA;
		private System.Windows.Forms.TabPage tabpB;
        private TextBox txtTip2_IntKey;
        private Button btnSetIntKey;
        private Button btnGetIntKey;
        private ComboBox cmbIntKey;
        private TextBox txtLbl_IntKey;
        private ComboBox cmbIntKeyValueType;
        private TextBox txtLbl_IntKeyValueType;
        private ComboBox cmbIKeyArea;
        private TextBox txtLbl_IKeyArea;
        private ComboBox cmbIKeyV01;
        private TextBox txtLbl_IKeyV01;
        private ComboBox cmbIKeyCmdHexStr;
        private TextBox txtLbl_IKeyCmdHexStr;
        private Button btnGetKeyFromIKeyCmdHexStr;
        private ComboBox edtIKeyK01;
        private ComboBox cmbIKeyUnlockPara;
        private TextBox txtLbl_IKeyUnlockPara;
        private ComboBox cmbIKeySavePara;
        private TextBox txtLbl_IKeySavePara;
        private TabControl tabcSKey;
        private TabPage tabpSKeyNormal;
        private TabPage tabpSKeySpecial;
        private TabPage tabpC;
        private TextBox txtManuId;
        private Button btnSetManuId;
        private TextBox txtLbl_ManuId;
        private Button btnGetManuId;
        private ComboBox edtSKeyK01;
        private Button btnSetStrKey;
        private Button btnGetStrKey;
        private ComboBox cmbStrKey;
        private TextBox txtLbl_StrKey;
        private ComboBox cmbSKeyV01;
        private TextBox txtLbl_SKeyV01;
        private Panel pnlIKeyNormalA;
        private TabControl tabcIKey;
        private TabPage tabpIKeyNormalA;
        private TabPage tabpIKeyNormalB;
        private TextBox txtLbl_IkEthernetMac;
        private TextBox txtIkEthernetMacIKey;
        private TextBox txtLbl_IkEthernetMacIKey;
        private TextBox txtIkEthernetMac06;
        private TextBox txtIkEthernetMac05;
        private TextBox txtIkEthernetMac04;
        private TextBox txtIkEthernetMac03;
        private TextBox txtIkEthernetMac02;
        private TextBox txtIkEthernetMac01;
        private Button btnGetIkEthernetMac;
        private Button btnSetIkEthernetMac;
        private Button btnDoEnterOta;
        private Button btnGetvalPackLength;
        private Button btnHex1d7555aa;
        private Button btnDkA;
        private RichTextBox rtxtDkA;
        private ComboBox cmbIKeyResetPrinter;
        private TextBox txtLbl_IKeyResetPrinter;
        private TabPage tabpD;
        private Panel pnlBritetoIoTest;
        private System.ComponentModel.IContainer components;
        #region Constructor & Destructor (构造析构函数)

        /// <summary>
        /// Builds the controls only; no printer is attached until SetPrinter is called, so the
        /// buttons report a failed connection until then.
        /// </summary>
        public FormCommands()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		#endregion
		#region Function (日常函数)
        private void mitemCmds_Click(object sender, System.EventArgs e)
        {

        }
        private void ShowGFrmCommands_Click(object sender, System.EventArgs e)
        {

        }


        /// <summary>
        /// Runs once from the Load handler. Fills each combo box from its lookup dictionary on the
        /// current device and preselects a default, then fills the free command box.
        /// </summary>
        void DoInit1()
        {
            int Len = 0;
            string strCode = "";
            string s1 = "";
            string sIntKeyValueType = "";
            string sIntKeyValueType_Old = "";
            string sStrKeyValueType = "";
            string sStrKeyValueType_Old = "";

            // Outside debug and programmer mode, the hex-decode row and the italic tip text on the
            // integer-key tab are hidden, leaving only the plain read and write controls.
            if ((GlobalUtilityVar.GIsDebug == false)&&(GlobalUtilityVar.GSwitchProgrammer == false))
            {
                txtLbl_IKeyCmdHexStr.Visible = false;
                cmbIKeyCmdHexStr.Visible = false;
                btnGetKeyFromIKeyCmdHexStr.Visible = false;
                txtTip2_IntKey.Visible = false;
            }
            if (GlobalUtilityVar.GIsDebug == true)
            {
                this.tabcA.SelectedTab = this.tabpB;
            }

            Dictionary<string, string> DictData;
            //整数健值
            DictData = new Dictionary<string, string>();
            // Each block below follows the same pattern. It fills the combo from a fresh
            // dictionary, turns a default code into its caption, and selects that caption only
            // when the lookup sets Len to 1; otherwise this block selects nothing.
            GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyInfo(ref DictData);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(DictData, cmbIntKey);
            s1 = Command_Key.PARA_media_sensor.ToString();
            sIntKeyValueType_Old = GlobalCmnDalnerixVar.DictValue2Caption(s1, DictData, ref Len);
            if (Len == 1)
            {
                // cmbIntKey has a SelectedIndexChanged handler, so a change of selection here also
                // copies the key code into edtIKeyK01 and may switch the value type from the
                // caption prefix.
                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbIntKey, sIntKeyValueType_Old);
            }
            //整数健值_值类型
            DictData = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyValueTypeInfo(ref DictData);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(DictData, cmbIntKeyValueType);
            strCode = GlobalConstVar.CV_IntKeyValueType_01_Byte.ToString();
            sIntKeyValueType_Old = GlobalCmnDalnerixVar.DictValue2Caption(strCode, DictData, ref Len);
            if (Len == 1)
            {
                // This default is applied after the key combo, so it replaces any value type that
                // the key combo's handler has just picked.
                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbIntKeyValueType, sIntKeyValueType_Old);
            }
            //整数健值_区
            DictData = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetIKeyAreaInfo(ref DictData);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(DictData, cmbIKeyArea);
            strCode = GlobalConstVar.Area_0_Factory.ToString();
            sIntKeyValueType_Old = GlobalCmnDalnerixVar.DictValue2Caption(strCode, DictData, ref Len);
            if (Len == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbIKeyArea, sIntKeyValueType_Old);
            }
            //整数健值：解锁参数
            DictData = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetIKeyUnlockParaInfo(ref DictData);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(DictData, cmbIKeyUnlockPara);
            strCode = GlobalConstVar.CV_IKeyUnlockParaType_01_Y.ToString();
            sIntKeyValueType_Old = GlobalCmnDalnerixVar.DictValue2Caption(strCode, DictData, ref Len);
            if (Len == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbIKeyUnlockPara, sIntKeyValueType_Old);
            }
            //整数健值：保存参数
            DictData = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetIKeySaveParaInfo(ref DictData);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(DictData, cmbIKeySavePara);
            strCode = GlobalConstVar.CV_IKeySaveParaType_01_Y.ToString();
            sIntKeyValueType_Old = GlobalCmnDalnerixVar.DictValue2Caption(strCode, DictData, ref Len);
            if (Len == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbIKeySavePara, sIntKeyValueType_Old);
            }
            //整数健值：重启打印机
            DictData = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetIKeyResetPrinterInfo(ref DictData);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(DictData, cmbIKeyResetPrinter);
            strCode = GlobalConstVar.CV_IKeyResetPrinterType_00_Unknown.ToString();
            sIntKeyValueType_Old = GlobalCmnDalnerixVar.DictValue2Caption(strCode, DictData, ref Len);
            if (Len == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbIKeyResetPrinter, sIntKeyValueType_Old);
            }
            //字符串健值
            DictData = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetStrKeyInfo(ref DictData);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(DictData, cmbStrKey);
            // The string-key default uses the integer key constant Command_Key.PARA_media_sensor
            // as its code. A change of selection here runs cmbStrKey_SelectedIndexChanged, which
            // copies the code into edtSKeyK01.
            sIntKeyValueType = Command_Key.PARA_media_sensor.ToString();
            sIntKeyValueType_Old = GlobalCmnDalnerixVar.DictValue2Caption(sIntKeyValueType, DictData, ref Len);
            if (Len == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbStrKey, sIntKeyValueType_Old);
            }

            // Runs last and clears rtxtDkA first, so the text the designer loaded into that box
            // from resources is replaced by the default free command.
            Dk_Init();
        }
        #region Get (读取操作)
        /// <summary>
        /// Reads one integer key and shows the sent frame in hex and the value read back. It
        /// resolves the area and value-type captions to codes and takes the key number from
        /// edtIKeyK01. It then calls the Command_Key__GetVal overload whose out type matches the
        /// chosen width of 1, 2 or 4 bytes.
        /// </summary>
        void Action_DoRead_IntKey(BasePrinter tmpfBritetoObj,PrinterGDS tmpfBritetoGdsObj,Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }
            // Records whether the port was already open, so the finally block closes it only when
            // this method opened it; a port that the caller left open stays open.
            bool isOpenPort = tmpfBritetoObj.IsPortOpen;
            bool isEndOpenPort = false;
            try
            {
                try
                {
                    //打开端口
                    if (!isOpenPort)
                    {
                        isEndOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    bool tmpParaProErr = false;
                    int Len = 0;
                    string strCode = "";
                    string nSKs = "";
                    string nSKName = "";
                    string nSKK01 = "";
                    string s1 = "";

                    string IntKeyCmdHexStr = "";
                    byte bR=0;
                    short sR = 0;
                    int iR = 0;
                    //读取参数：状态区
                    Dictionary<string, string> DictData;
                    DictData = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetIKeyAreaInfo(ref DictData);
                    nSKName = this.cmbIKeyArea.Text;
                    // Turns the area caption into its code. Any Len other than 1 sets
                    // tmpParaProErr, and every later step is skipped while it is set, so nothing
                    // is sent and no message appears.
                    nSKs = GlobalCmnDalnerixVar.DictCaption2Value(nSKName, DictData, ref Len);
                    if (Len != 1)
                    {
                        tmpParaProErr = true;
                    }
                    //读取参数：整数健值_值类型
                    if (!tmpParaProErr)
                    {
                        nSKName = this.cmbIntKeyValueType.Text;
                        DictData = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyValueTypeInfo(ref DictData);
                        strCode = GlobalCmnDalnerixVar.DictCaption2Value(nSKName, DictData, ref Len);
                        if (Len != 1)
                        {
                            tmpParaProErr = true;
                        }
                    }
                    //读取参数：整数健值
                    if (!tmpParaProErr)
                    {
                        DictData = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyInfo(ref DictData);
                        nSKName = this.cmbIntKey.Text;
                        nSKK01 = GlobalCmnDalnerixVar.DictCaption2Value(nSKName, DictData, ref Len);
                        // edtIKeyK01 is filled by cmbIntKey_SelectedIndexChanged, so it holds the
                        // selected key's code unless the user typed another number. The combo
                        // lookup result on the line above is replaced either way.
                        nSKK01 = this.edtIKeyK01.Text;//<-----优先读取人工输入参数
                        if (nSKK01 == "")
                        {
                            tmpParaProErr = true;
                        }
                    }
                    if (!tmpParaProErr)
                    {
                        // A value-type code that matches none of the three branches sends nothing
                        // and shows nothing. Byte.Parse accepts 0..255 and short.Parse accepts
                        // -32768..32767; text outside those ranges throws, and the outer catch
                        // ends the action with no message.
                        if (strCode == GlobalConstVar.CV_IntKeyValueType_01_Byte.ToString())
                        {
                            // With area 1 and key 113, the frame carries 01 at byte 15 and 71 00
                            // at bytes 16..17.
                            Command_Key__GetVal(Byte.Parse(nSKs), short.Parse(nSKK01), ref bR, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref IntKeyCmdHexStr);

                            GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("发给打印机的指令:") + IntKeyCmdHexStr + Environment.NewLine + GlobalCmnVar.GetLangStr("打印机返回的值:") + bR, 113, 600);
                        }
                        else if (strCode == GlobalConstVar.CV_IntKeyValueType_02_Int16.ToString())
                        {
                            Command_Key__GetVal(Byte.Parse(nSKs), short.Parse(nSKK01), ref sR, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref IntKeyCmdHexStr);

                            GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("发给打印机的指令:") + IntKeyCmdHexStr + Environment.NewLine + GlobalCmnVar.GetLangStr("打印机返回的值:") + sR, 113, 600);
                        }
                        else if (strCode == GlobalConstVar.CV_IntKeyValueType_03_Int32.ToString())
                        {
                            Command_Key__GetVal(Byte.Parse(nSKs), short.Parse(nSKK01), ref iR, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref IntKeyCmdHexStr);
                            GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("发给打印机的指令:") + IntKeyCmdHexStr + Environment.NewLine + GlobalCmnVar.GetLangStr("打印机返回的值:") + iR, 113, 600);
                        }
                    }
                }
                finally
                {
                    //关闭端口
                    if (isEndOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sends a get frame for a 1-byte key and reads one byte back into bR. The header Begin_CMD
        /// + Get_CMD + CMD_End is padded with four '0' characters, and bytes 15..18 are then
        /// overwritten, which assumes the encoded header fills bytes 0..14. It does not open the
        /// port, so the caller must. Returns the count that ReadData reports, or -1 when that count
        /// is 0 or less.
        /// </summary>
        public int Command_Key__GetVal(Byte ParaLev, short ParaKey, ref byte bR, BasePrinter tmpfBritetoObj,PrinterGDS tmpfBritetoGdsObj,Command_Key tmpfCommandKey, ref string tmpvIKeyCmdHexStr)
        {
            string sCommand;
            int iR;
            string nh1 = "";

            tmpvIKeyCmdHexStr = "";
            //1
            sCommand = Command_Key.Begin_CMD + Command_Key.Get_CMD;
            sCommand = sCommand + Command_Key.CMD_End;
            sCommand = sCommand + "0000";
            // gb2312 encodes ASCII characters as single bytes, so each padding character becomes
            // exactly one byte of the frame.
            byte[] b1 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(sCommand);
            //2
            b1[15] = ParaLev;
            // The key is stored little-endian: 300 (0x012C) gives 2C at byte 16 and 01 at byte 17.
            b1[16] = (byte)(ParaKey & 0x00FF);
            b1[17] = (byte)((ParaKey & 0xFF00) >> 8);
            // Byte 18 is the value length requested from the printer; this overload asks for 1
            // byte, and the wider overloads ask for 2 and 4.
            b1[18] = 0x01;
            nh1 = GlobalCmnVar.Bytes2HexadecimalStr(b1);
            TempLog(nh1);
            tmpvIKeyCmdHexStr = nh1;
            //3
            tmpfBritetoObj.WriteData(b1, b1.Length);
            // The model name is wrapped in commas before the search, so it matches only a whole
            // comma-delimited entry of the list and not part of a longer name. Models on the list
            // wait CWaitTimeBeforeRead_GetKey01 before reading; all others wait 100 ms.
            if (GlobalConst.FTN_DevGetValSleepType1.Contains((","+tmpfBritetoObj.ModelName+",")))
            {
                System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead_GetKey01);
            }
            else
            { 
                System.Threading.Thread.Sleep(100);
            }
            byte[] bb = new byte[1];
            iR = tmpfBritetoObj.ReadData(ref bb, 0, (byte)bb.Length);
            // bR is taken from the buffer even when nothing was read. The new buffer starts at
            // zero, so a failed read gives 0 unless ReadData wrote to it.
            bR = bb[0];
            if (iR > 0)
            {
                return iR;
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// Sends a set frame carrying a 1-byte value. Returns WriteData's result, or false if the
        /// port is still closed after OpenPort. It also fills tmpvIKeyCmdTipStr with a breakdown:
        /// each header part with its text, length, hex and byte range, then the area, key, length
        /// and value with their indices. Nothing is read back here.
        /// </summary>
        public bool Command_Key__SetVal(Byte ParaLev, short ParaKey, byte sValue, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref string tmpvIKeyCmdHexStr, ref string tmpvIKeyCmdTipStr)
        {
            string sCommand;
            string nh1 = "";

            tmpvIKeyCmdHexStr = "";
            tmpvIKeyCmdTipStr = "";
            byte[] nf01 = new byte[] { };
            int nPartIndex = 0;
            // OpenPort is called whether or not the port is already open; the Int16 overload
            // checks IsPortOpen first.
            tmpfBritetoObj.OpenPort();
            if (tmpfBritetoObj.IsPortOpen)
            {
                sCommand = Command_Key.Begin_CMD + Command_Key.Set_CMD;
                sCommand = sCommand + Command_Key.CMD_End;
                // Five padding characters cover bytes 15..19: the area, the two key bytes, the
                // length and the single value byte.
                sCommand = sCommand + "00000";
                
                tmpvIKeyCmdTipStr = "";
                nPartIndex = 0;
                nf01 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.Begin_CMD);
                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(nf01);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part01-str:" + Command_Key.Begin_CMD;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-len:" + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-HexStr:" + nh1;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-Index:" + nPartIndex.ToString();
                // The running index gives each part its byte range. A first part of n bytes reads
                // 0~n-1, and the next part starts at n.
                nPartIndex = nPartIndex + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (nPartIndex - 1).ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                nf01 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.Set_CMD);
                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(nf01);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part02-str:" + "setkey";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-len:" + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-HexStr:" + nh1;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-Index:" + nPartIndex.ToString();
                nPartIndex = nPartIndex + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (nPartIndex - 1).ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                nf01 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.CMD_End);
                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(nf01);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part03-str:" + "\\r\\n";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-len:" + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-HexStr:" + nh1;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-Index:" + nPartIndex.ToString();
                nPartIndex = nPartIndex + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (nPartIndex - 1).ToString();
                byte[] b1 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(sCommand);

                b1[15] = ParaLev;
                b1[16] = (byte)(ParaKey & 0x00FF);
                b1[17] = (byte)((ParaKey & 0xFF00) >> 8);
                b1[18] = 0x01;
                // The value byte sits at index 19, right after the length byte 0x01, and is the
                // last byte of the frame.
                b1[19] = (byte)sValue;

                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "Area:" + ParaLev.ToString() + "(Index:15)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                // Shows the key both as a number and as its two frame bytes, so key 113 reads
                // IntKey:113(HexStr:71 00).
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr+"IntKey:"+ ParaKey.ToString() + "(HexStr:" + b1[16].ToString("X2") + " " + b1[17].ToString("X2") + ")(Index:16 17)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "值长度:" + b1[18].ToString() + "(Index:18)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "值:" + b1[19].ToString() + "(Index:19)";

                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(b1);
                TempLog(nh1);
                tmpvIKeyCmdHexStr = nh1;
                // Returns as soon as the frame is written; the Action_ caller decides whether to
                // read a set result through Command_Key.
                return tmpfBritetoObj.WriteData(b1, b1.Length);

            }
            return false;
        }
        /// <summary>
        /// Same frame as the 1-byte read, but with length 2 at byte 18. It reads two bytes and
        /// combines them low byte first. This overload writes the frame before building its hex
        /// text, and models not on the list wait 50 ms instead of 100.
        /// </summary>
        public int Command_Key__GetVal(Byte ParaLev, short ParaKey, ref short bR, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref string tmpvIKeyCmdHexStr)
        {
            string sCommand;
            int iR;
            string nh1 = "";

            tmpvIKeyCmdHexStr = "";
            sCommand = Command_Key.Begin_CMD + Command_Key.Get_CMD;
            sCommand = sCommand + Command_Key.CMD_End;
            sCommand = sCommand + "0000";
            byte[] b1 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(sCommand);

            b1[15] = ParaLev;
            b1[16] = (byte)(ParaKey & 0x00FF);
            b1[17] = (byte)((ParaKey & 0xFF00) >> 8);
            b1[18] = 0x02;
            tmpfBritetoObj.WriteData(b1, b1.Length);

            nh1 = GlobalCmnVar.Bytes2HexadecimalStr(b1);
            TempLog(nh1);
            tmpvIKeyCmdHexStr = nh1;

            if (GlobalConst.FTN_DevGetValSleepType1.Contains((","+tmpfBritetoObj.ModelName+",")))
            {
                System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead_GetKey01);
            }
            else
            {
                System.Threading.Thread.Sleep(50);
            }

            byte[] bb = new byte[2];
            iR = tmpfBritetoObj.ReadData(ref bb, 0, (byte)bb.Length);
            // Low byte first: 34 12 gives 0x1234 = 4660. Sums above 32767 wrap when cast to short
            // in the default unchecked context, so FF FF gives -1.
            bR = (short)(bb[0] + bb[1] * 256);
            if (iR > 0)
            {
                return iR;
            }
            else
            {
                return -1;
            }
        } 
        /// <summary>
        /// Two-byte value version. Six padding characters cover bytes 15..20, length 2 goes to byte
        /// 18, and the value goes little-endian into bytes 19..20. The tip lists the value only as
        /// '...' with its indices. OpenPort is called only when the port is closed.
        /// </summary>
        public bool Command_Key__SetVal(Byte ParaLev, short ParaKey, short sValue, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref string tmpvIKeyCmdHexStr, ref string tmpvIKeyCmdTipStr)
        {
            string sCommand;
            string nh1 = "";

            tmpvIKeyCmdHexStr = "";
            tmpvIKeyCmdTipStr = "";
            byte[] nf01 = new byte[] { };
            int nPartIndex = 0;
            if (!tmpfBritetoObj.IsPortOpen)
            {
                tmpfBritetoObj.OpenPort();
            }
            if (tmpfBritetoObj.IsPortOpen)
            {
                sCommand = Command_Key.Begin_CMD + Command_Key.Set_CMD;
                sCommand = sCommand + Command_Key.CMD_End;
                sCommand = sCommand + "000000";
                
                tmpvIKeyCmdTipStr = "";
                nPartIndex = 0;
                nf01 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.Begin_CMD);
                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(nf01);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part01-str:" + Command_Key.Begin_CMD;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-len:" + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-HexStr:" + nh1;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-Index:" + nPartIndex.ToString();
                nPartIndex = nPartIndex + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (nPartIndex - 1).ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                nf01 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.Set_CMD);
                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(nf01);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part02-str:" + "setkey";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-len:" + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-HexStr:" + nh1;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-Index:" + nPartIndex.ToString();
                nPartIndex = nPartIndex + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (nPartIndex - 1).ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                nf01 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.CMD_End);
                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(nf01);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part03-str:" + "\\r\\n";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-len:" + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-HexStr:" + nh1;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-Index:" + nPartIndex.ToString();
                nPartIndex = nPartIndex + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (nPartIndex - 1).ToString();
                byte[] b1 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(sCommand);

                b1[15] = ParaLev;
                b1[16] = (byte)(ParaKey & 0x00FF);
                b1[17] = (byte)((ParaKey & 0xFF00) >> 8);
                b1[18] = 0x02;
                // 1000 is 0x03E8, so byte 19 gets E8 and byte 20 gets 03; -1 gives FF FF.
                b1[19] = (byte)(sValue & 0x00FF);
                b1[20] = (byte)((sValue & 0xFF00) >> 8);
                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(b1);
                TempLog(nh1);
                tmpvIKeyCmdHexStr = nh1;

                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "Area:" + ParaLev.ToString() + "(Index:15)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "IntKey:" + ParaKey.ToString() + "(HexStr:" + b1[16].ToString("X2") + " " + b1[17].ToString("X2") + ")(Index:16 17)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "值长度:" + b1[18].ToString() + "(Index:18)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "值:...(Index:19 20)";
                return tmpfBritetoObj.WriteData(b1, b1.Length);
            }
            return false;
        }
        /// <summary>
        /// Four-byte read. It puts length 4 at byte 18, reads four bytes back and combines them low
        /// byte first, so 78 56 34 12 gives 0x12345678.
        /// </summary>
        public int Command_Key__GetVal(Byte ParaLev, short ParaKey, ref int bR, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref string tmpvIKeyCmdHexStr)
        {
            string sCommand;
            int iR;
            string nh1 = "";

            tmpvIKeyCmdHexStr = "";
            sCommand = Command_Key.Begin_CMD + Command_Key.Get_CMD;
            sCommand = sCommand + Command_Key.CMD_End;
            sCommand = sCommand + "0000";
            byte[] b1 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(sCommand);

            //2
            b1[15] = ParaLev;
            b1[16] = (byte)(ParaKey & 0x00FF);
            b1[17] = (byte)((ParaKey & 0xFF00) >> 8);
            b1[18] = 0x04;
            nh1 = GlobalCmnVar.Bytes2HexadecimalStr(b1);
            TempLog(nh1);
            tmpvIKeyCmdHexStr = nh1;
            //3
            tmpfBritetoObj.WriteData(b1, b1.Length);
            if (GlobalConst.FTN_DevGetValSleepType1.Contains((","+tmpfBritetoObj.ModelName+",")))
            {
                System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead_GetKey01);
            }
            else
            { 
                System.Threading.Thread.Sleep(100);
            }

            byte[] bb = new byte[4];
            iR = tmpfBritetoObj.ReadData(ref bb, 0, (byte)bb.Length);
            // When bb[3] is 128 or more, the product passes int range and wraps in the default
            // unchecked context, giving the two's-complement value; FF FF FF FF gives -1.
            bR = (int)(bb[0] + bb[1] * 256 + bb[2] * 256 * 256 + bb[3] * 256 * 256 * 256);
            if (iR > 0)
            {
                return iR;
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// Four-byte value version. Eight padding characters cover bytes 15..22, length 4 goes to
        /// byte 18, and the value goes to bytes 19..22 low byte first. As in the 1-byte overload,
        /// OpenPort is called without a check.
        /// </summary>
        public bool Command_Key__SetVal(Byte ParaLev, short ParaKey, int sValue, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref string tmpvIKeyCmdHexStr, ref string tmpvIKeyCmdTipStr)
        {
            string sCommand;
            string nh1 = "";

            tmpvIKeyCmdHexStr = "";
            tmpvIKeyCmdTipStr = "";
            byte[] nf01 = new byte[] { };
            int nPartIndex = 0;
            tmpfBritetoObj.OpenPort();
            if (tmpfBritetoObj.IsPortOpen)
            {
                sCommand = Command_Key.Begin_CMD + Command_Key.Set_CMD;
                sCommand = sCommand + Command_Key.CMD_End;
                sCommand = sCommand + "00000000";

                tmpvIKeyCmdTipStr = "";
                nPartIndex = 0;
                nf01 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.Begin_CMD);
                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(nf01);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part01-str:" + Command_Key.Begin_CMD;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-len:" + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-HexStr:" + nh1;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-Index:" + nPartIndex.ToString();
                nPartIndex = nPartIndex + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (nPartIndex - 1).ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                nf01 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.Set_CMD);
                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(nf01);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part02-str:" + "setkey";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-len:" + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-HexStr:" + nh1;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-Index:" + nPartIndex.ToString();
                nPartIndex = nPartIndex + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (nPartIndex - 1).ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                nf01 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.CMD_End);
                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(nf01);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part03-str:" + "\\r\\n";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-len:" + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-HexStr:" + nh1;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-Index:" + nPartIndex.ToString();
                nPartIndex = nPartIndex + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (nPartIndex - 1).ToString();
                byte[] b1 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(sCommand);

                b1[15] = ParaLev;
                b1[16] = (byte)(ParaKey & 0x00FF);
                b1[17] = (byte)((ParaKey & 0xFF00) >> 8);
                b1[18] = 0x04;
                b1[19] = (byte)((sValue & 0x000000FF));
                b1[20] = (byte)((sValue & 0x0000FF00) >> 8);
                b1[21] = (byte)((sValue & 0x00FF0000) >> 16);
                // 0xFF000000 is a uint literal, so the mask is done in long arithmetic. For a
                // negative value the sign-extended bits are masked off, and the shift still yields
                // 0..255. 0x12345678 gives 78 56 34 12 in bytes 19..22.
                b1[22] = (byte)((sValue & 0xFF000000) >> 24);
                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(b1);
                TempLog(nh1);
                tmpvIKeyCmdHexStr = nh1;

                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "Area:" + ParaLev.ToString() + "(Index:15)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "IntKey:" + ParaKey.ToString() + "(HexStr:" + b1[16].ToString("X2") + " " + b1[17].ToString("X2") + ")(Index:16 17)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "值长度:" + b1[18].ToString() + "(Index:18)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "值:...(Index:19 20 21 22)";
                return tmpfBritetoObj.WriteData(b1, b1.Length);
            }
            return false;
        }
        /// <summary>
        /// Reads a key of any requested length. bRLen goes to byte 18, and the reply is read into
        /// bR up to its length, so callers pass bRLen equal to bR.Length; the MAC read passes 8
        /// with an 8-byte array. The reply bytes are left in bR as read, with no combining. Returns
        /// the read count, or -1.
        /// </summary>
        public int Command_Key__GetVal(Byte ParaLev, short ParaKey, ref Byte[] bR, Byte bRLen, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref string tmpvIKeyCmdHexStr)
        {
            string sCommand;
            int iR;
            string nh1 = "";

            sCommand = Command_Key.Begin_CMD + Command_Key.Get_CMD;
            sCommand = sCommand + Command_Key.CMD_End;
            sCommand = sCommand + "0000";
            byte[] b1 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(sCommand);

            //2
            b1[15] = ParaLev;
            b1[16] = (byte)(ParaKey & 0x00FF);
            b1[17] = (byte)((ParaKey & 0xFF00) >> 8);
            b1[18] = bRLen;
            nh1 = GlobalCmnVar.Bytes2HexadecimalStr(b1);
            TempLog(nh1);
            tmpvIKeyCmdHexStr = nh1;

            //3
            tmpfBritetoObj.WriteData(b1, b1.Length);

            if (GlobalConst.FTN_DevGetValSleepType1.Contains((","+tmpfBritetoObj.ModelName+",")))
            {
                System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead_GetKey01);
            }
            else
            { 
                System.Threading.Thread.Sleep(100);
            }

            // (byte)bR.Length wraps for arrays of 256 bytes or more, so the buffer must stay below
            // 256 bytes for the read limit to match.
            iR = tmpfBritetoObj.ReadData(ref bR, 0, (byte)bR.Length);
            if (iR > 0)
            {
                return iR;
            }
            else
            {
               
                return -1;
            }
        }
        /// <summary>
        /// Writes a value of any length n. A padding of n + 4 characters covers bytes 15..18+n, n
        /// goes to byte 18, and the value bytes follow from index 19. An 8-byte value, as the MAC
        /// write sends, gives a frame that ends at index 26.
        /// </summary>
        public bool Command_Key__SetVal(Byte ParaLev, short ParaKey, Byte[] sValue, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref string tmpvIKeyCmdHexStr, ref string tmpvIKeyCmdTipStr)
        {
            string sCommand;
            string nh1 = "";

            tmpvIKeyCmdHexStr = "";
            tmpvIKeyCmdTipStr = "";
            byte[] nf01 = new byte[] { };
            int nPartIndex = 0;
            tmpfBritetoObj.OpenPort();
            if (tmpfBritetoObj.IsPortOpen)
            {
                sCommand = Command_Key.Begin_CMD + Command_Key.Set_CMD;
                sCommand = sCommand + Command_Key.CMD_End;
                sCommand = sCommand + new string('0',sValue.Length+4);

                tmpvIKeyCmdTipStr = "";
                nPartIndex = 0;
                nf01 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.Begin_CMD);
                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(nf01);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part01-str:" + Command_Key.Begin_CMD;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-len:" + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-HexStr:" + nh1;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-Index:" + nPartIndex.ToString();
                nPartIndex = nPartIndex + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (nPartIndex - 1).ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                nf01 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.Set_CMD);
                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(nf01);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part02-str:" + "setkey";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-len:" + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part02-HexStr:" + nh1;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part01-Index:" + nPartIndex.ToString();
                nPartIndex = nPartIndex + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (nPartIndex - 1).ToString();
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                nf01 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(Command_Key.CMD_End);
                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(nf01);
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "part03-str:" + "\\r\\n";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-len:" + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-HexStr:" + nh1;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + " ,part03-Index:" + nPartIndex.ToString();
                nPartIndex = nPartIndex + nf01.Length;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "~" + (nPartIndex - 1).ToString();
                byte[] b1 = System.Text.Encoding.GetEncoding("gb2312").GetBytes(sCommand);

                b1[15] = ParaLev;
                b1[16] = (byte)(ParaKey & 0x00FF);
                b1[17] = (byte)((ParaKey & 0xFF00) >> 8);
                b1[18] = (byte)sValue.Length;
                // Copies the value in order, so sValue[0] lands at index 19. An empty array sends
                // length 0 and ends the frame after byte 18. Byte 18 holds n as a byte, so n must
                // stay under 256.
                for (int ir = 0; ir < sValue.Length; ir++)
                {
                    b1[19 + ir] = sValue[ir];
                }
                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(b1);
                TempLog(nh1);
                tmpvIKeyCmdHexStr = nh1;

                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "Area:" + ParaLev.ToString() + "(Index:15)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "IntKey:" + ParaKey.ToString() + "(HexStr:" + b1[16].ToString("X2") + " " + b1[17].ToString("X2") + ")(Index:16 17)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "值长度:" + b1[18].ToString() + "(Index:18)";
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + Environment.NewLine;
                tmpvIKeyCmdTipStr = tmpvIKeyCmdTipStr + "值:...(Index:...)";
                return tmpfBritetoObj.WriteData(b1, b1.Length);
            }
            return false;
        }
        #endregion
        #region Write (写入操作)
        /// <summary>
        /// Writes one integer key from the form's fields and shows the frame hex and the byte
        /// breakdown. The steps run in this order: an optional unlock through PrinterGDS, the set
        /// frame of the chosen width, and an optional read of the set result. Then, when saving is
        /// chosen, it clears the read buffer, sends the save-zone action and reads its result. An
        /// optional printer reset comes last.
        /// </summary>
        void Action_DoWrite_IntKey(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }
            // An empty value box is written back as "0" before parsing, so leaving it empty sets
            // the key to 0.
            if (cmbIKeyV01.Text == "")
            {
                cmbIKeyV01.Text = "0";
            }
            bool isOpenPort = tmpfBritetoObj.IsPortOpen;
            bool isEndOpenPort = false;
            try
            {
                try
                {
                    //打开端口
                    if (!isOpenPort)
                    {
                        isEndOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    bool tmpParaProErr = false;
                    int Len = 0;
                    string strCode = "";
                    string nSKs = "";
                    string nSKName = "";
                    string nSKK01 = "";
                    string na = "";
                    string nU = "";
                    string nSK_Val_IsCfg_SaveP = "";

                    string nSKName__IKeySaveParaValC = "";
                    string nSKName__IKeyUnlockParaValC = "";
                    string nSKName__IKeyResetPrinterValC = "";
                    string nSKCurK_SaveParaVal = "";

                    string nSKVal01 = "";

                    byte nSKVal01_1Byte = 0;
                    short nSKVal01_2Byte = 0;
                    int nSKVal01_4Byte = 0;
                    string IntKeyCmdHexStr = "";
                    string IntKeyCmdTipStr = "";
                    bool tmpvRes1 = false;
                    int tmpvDevResCode = GlobalConstVar.CSKRState_Fail;

                    bool tmpvIsDevReset = false;
                    bool bIsImportant = false;
                    int  tmpvDevResetRetVal = 0;

                    //-设置参数：状态区
                    Dictionary<string, string> DictData;
                    DictData = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetIKeyAreaInfo(ref DictData);
                    nSKName = this.cmbIKeyArea.Text;
                    nSKs = GlobalCmnDalnerixVar.DictCaption2Value(nSKName, DictData, ref Len);
                    if (Len != 1)
                    {
                        tmpParaProErr = true;
                    }
                    //-设置参数：整数健值_值类型
                    if (!tmpParaProErr)
                    {
                        nSKName = this.cmbIntKeyValueType.Text;
                        DictData = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyValueTypeInfo(ref DictData);
                        strCode = GlobalCmnDalnerixVar.DictCaption2Value(nSKName, DictData, ref Len);
                        if (Len != 1)
                        {
                            tmpParaProErr = true;
                        }
                    }
                    //-设置参数：整数健值
                    if (!tmpParaProErr)
                    {
                        DictData = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyInfo(ref DictData);
                        nSKName = this.cmbIntKey.Text;
                        nSKK01 = GlobalCmnDalnerixVar.DictCaption2Value(nSKName, DictData, ref Len);
                        nSKK01 = this.edtIKeyK01.Text;//<-----优先写入人工输入参数
                        if (nSKK01 == "")
                        {
                            tmpParaProErr = true;
                        }
                    }
                    if (!tmpParaProErr)
                    {
                        DictData = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIKeyUnlockParaInfo(ref DictData);
                        nSKName__IKeyUnlockParaValC = this.cmbIKeyUnlockPara.Text;
                        // nSKCurK_SaveParaVal is reused as scratch for the unlock, save and reset
                        // lookups. Each result is copied to nU, nSK_Val_IsCfg_SaveP or na right
                        // after, before the next lookup overwrites it.
                        nSKCurK_SaveParaVal = GlobalCmnDalnerixVar.DictCaption2Value(nSKName__IKeyUnlockParaValC, DictData, ref Len);
                        if (Len != 1)
                        {
                            tmpParaProErr = true;
                        }
                    }
                    if (!tmpParaProErr)
                    {
                        nU = nSKCurK_SaveParaVal;
                    }

                    if (!tmpParaProErr)
                    {
                        DictData = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIKeySaveParaInfo(ref DictData);
                        nSKName__IKeySaveParaValC = this.cmbIKeySavePara.Text;
                        nSKCurK_SaveParaVal = GlobalCmnDalnerixVar.DictCaption2Value(nSKName__IKeySaveParaValC, DictData, ref Len);
                        if (Len != 1)
                        {
                            tmpParaProErr = true;
                        }
                    }
                    if (!tmpParaProErr)
                    {
                        nSK_Val_IsCfg_SaveP = nSKCurK_SaveParaVal;
                    }
                    if (!tmpParaProErr)
                    {
                        DictData = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIKeyResetPrinterInfo(ref DictData);
                        nSKName__IKeyResetPrinterValC = this.cmbIKeyResetPrinter.Text;
                        nSKCurK_SaveParaVal = GlobalCmnDalnerixVar.DictCaption2Value(nSKName__IKeyResetPrinterValC, DictData, ref Len);
                        if (Len != 1)
                        {
                            tmpParaProErr = true;
                        }
                    }
                    if (!tmpParaProErr)
                    {
                        na = nSKCurK_SaveParaVal;
                    }
                    // This also runs after an input error; nSK_Val_IsCfg_SaveP is then still
                    // empty, so both flags end false. When bIsImportant is set, the replies to the
                    // set frame and to the save action are read back.
                    if (nSK_Val_IsCfg_SaveP == GlobalConstVar.CV_IKeySaveParaType_01_Y.ToString())
                    {
                        tmpvIsDevReset = true;
                        bIsImportant = true;
                    }
                    else
                    {
                        tmpvIsDevReset = false;
                        bIsImportant = false;
                    }

                    //-设置参数：整数健值_值
                    //------IntKey:         Area           IntKey        IntKeyValueType        媒体传感器参数档案区          String_标准,    Int32_0                  
                    //HEX:   1D 5E 5E       01             02 00         01                     02                                 30              00 00 00 00          
                    //ASC:   CL Control(^)  0(Fac)                                                AreaIndex(Lev(2))                  文本            短整数值(0)          
                    //------要求输入：区，整数健值，整数值
                    //------v01-USB打印机：1D 5E 5E 01 00 00 03,00 00 00
                    //------v02-ZSE80打印机：1D 5E 5E 01 00 02 01,00 00 00 00
                    if (!tmpParaProErr)
                    {
                        if (nU == GlobalConstVar.CV_IKeyUnlockParaType_01_Y.ToString())
                        {
                            // Sent before the set frame whenever the unlock combo resolves to the
                            // Y code; an empty nU, left by an input error, never reaches this
                            // point.
                            tmpfBritetoGdsObj.DoActive(PrinterGDS.PARA_unlock_para);
                        }
                        if (strCode == GlobalConstVar.CV_IntKeyValueType_01_Byte.ToString())
                        {
                            nSKVal01 = cmbIKeyV01.Text;
                            // byte.Parse accepts 0..255. A value of 256 or a negative value
                            // throws, and the outer catch ends the action before the set frame is
                            // sent.
                            nSKVal01_1Byte = byte.Parse(nSKVal01);
                            Command_Key__SetVal(Byte.Parse(nSKs), short.Parse(nSKK01), nSKVal01_1Byte, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref IntKeyCmdHexStr, ref IntKeyCmdTipStr);
                            if (bIsImportant)
                            {
                                // Reads the printer's reply to the set frame only when saving was
                                // chosen; otherwise the frame is sent and nothing is read.
                                tmpfCommandKey.DevReadSetKeyRes(short.Parse(nSKK01), tmpvRes1, ref tmpvDevResCode);
                            }
                        }
                        else if (strCode == GlobalConstVar.CV_IntKeyValueType_02_Int16.ToString())
                        {
                            nSKVal01 = cmbIKeyV01.Text;
                            nSKVal01_2Byte = short.Parse(nSKVal01);
                            Command_Key__SetVal(Byte.Parse(nSKs), short.Parse(nSKK01), nSKVal01_2Byte, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref IntKeyCmdHexStr, ref IntKeyCmdTipStr);
                            if (bIsImportant)
                            {
                                tmpfCommandKey.DevReadSetKeyRes(short.Parse(nSKK01), tmpvRes1, ref tmpvDevResCode); 
                            }
                        }
                        else if (strCode == GlobalConstVar.CV_IntKeyValueType_03_Int32.ToString())
                        {
                            nSKVal01 = cmbIKeyV01.Text;
                            nSKVal01_4Byte = int.Parse(nSKVal01);
                            Command_Key__SetVal(Byte.Parse(nSKs), short.Parse(nSKK01), nSKVal01_4Byte, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref IntKeyCmdHexStr, ref IntKeyCmdTipStr);
                            if (bIsImportant)
                            {
                                tmpfCommandKey.DevReadSetKeyRes(short.Parse(nSKK01), tmpvRes1, ref tmpvDevResCode); 
                            }
                        }
                        if (nSK_Val_IsCfg_SaveP == GlobalConstVar.CV_IKeySaveParaType_01_Y.ToString())
                        {
                            // The read buffer is cleared first, so leftover bytes such as an
                            // unread set reply are not taken as the reply to the save action.
                            GlobalDalnerixVar.ClearReadBuffer(tmpfBritetoObj);
                            tmpfCommandKey.DoActive(PrinterGDS.DO_save_param_zone);
                            if (bIsImportant)
                            {
                                // bIsImportant is true exactly when saving was chosen, which is
                                // also this block's condition, so the save reply is always read at
                                // this point.
                                tmpvIsDevReset = tmpfCommandKey.DevReadDoActiveRes_DoSaveParamZone(ref tmpvDevResetRetVal);
                            }
                        }
                        // The reset goes last, after any save, whenever the reset combo resolves
                        // to the reset code.
                        if (na == GlobalConstVar.CV_IKeyResetPrinterType_01_DO_ResetPrinter)
                        {
                            tmpfCommandKey.DoActive(PrinterGDS.DO_reset_printer);
                        }
                        // The message shows the frame hex, then the byte breakdown from the set
                        // overload. Both stay empty when no value-type branch ran.
                        GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("设置操作执行完毕!") + Environment.NewLine + GlobalCmnVar.GetLangStr("发给打印机的指令:") + IntKeyCmdHexStr + Environment.NewLine + GlobalCmnVar.GetLangStr("发给打印机的指令:") + IntKeyCmdTipStr, 113, 600);
                    }
                }
                finally
                {
                    //关闭端口
                    if (isEndOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends the manufacturer id text through PrinterGDS.SetVal. Neither success nor failure is
        /// shown to the user, and a null printer ends it without a message.
        /// </summary>
        void Action_DoWrite_ManuId(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                return;
            }
            bool isOpenPort = tmpfBritetoObj.IsPortOpen;
            bool isEndOpenPort = false;
            try
            {
                try
                {
                    //打开端口
                    if (!isOpenPort)
                    {
                        isEndOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    bool tmpvRet = false;
                    tmpvRet = tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_manu_id,txtManuId.Text);
                }
                finally
                {
                    //关闭端口
                    if (isEndOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }

        private void btnSetManuId_Click(object sender, EventArgs e)
        {
            Action_DoWrite_ManuId(M_Printer, M_PrinterGDS, M_CommandKey);
        }
        /// <summary>
        /// Reads the manufacturer id through GlobalDevBriteto.GetManuId and puts it in txtManuId
        /// only when that call returns true; otherwise the box keeps its old text.
        /// </summary>
        void Action_DoRead_ManuId(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                return;
            }
            bool isOpenPort = tmpfBritetoObj.IsPortOpen;
            bool isEndOpenPort = false;
            try
            {
                try
                {
                    //打开端口
                    if (!isOpenPort)
                    {
                        isEndOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    string tmpvedtManuId = "";
                    string tmpvIKeyCmdHexStr = "";
                    bool tmpvRet = false;

                    tmpvRet = GlobalDevBriteto.GetManuId(ref tmpvedtManuId, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref tmpvIKeyCmdHexStr);
                    if (tmpvRet)
                    {
                        txtManuId.Text = tmpvedtManuId;
                    }
                }
                finally
                {
                    //关闭端口
                    if (isEndOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }

        private void btnGetManuId_Click(object sender, EventArgs e)
        {
            Action_DoRead_ManuId(M_Printer, M_PrinterGDS, M_CommandKey);
        }

        
        /// <summary>
        /// Copies the code of the selected string key into edtSKeyK01, which the read and write
        /// actions then use. If the caption lookup does not give Len 1, the box is left unchanged.
        /// </summary>
        private void cmbStrKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Len = 0;
            string strCode = "";
            string s1 = "";
            Dictionary<string, string> DictData;
            //-读取参数：健值
            DictData = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetStrKeyInfo(ref DictData);
            s1 = this.cmbStrKey.Text;
            strCode = GlobalCmnDalnerixVar.DictCaption2Value(s1, DictData, ref Len);
            if (Len != 1)
            {
                return;
            }
            edtSKeyK01.Text = strCode;
        }
        #region Get (读取操作)
        /// <summary>
        /// Reads the string key named in edtSKeyK01 through PrinterGDS__GetVal and shows the sent
        /// hex and the returned text. An empty key box sends nothing. Exceptions, including the
        /// ExceptionData wrapper thrown by PrinterGDS__GetVal, are caught by the outer catch and
        /// end the action with no message.
        /// </summary>
        void Action_DoRead_StrKey(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }
            bool isOpenPort = tmpfBritetoObj.IsPortOpen;
            bool isEndOpenPort = false;
            string po = "";
            try
            {
                try
                {
                    //打开端口
                    if (!isOpenPort)
                    {
                        isEndOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    bool tmpParaProErr = false;
                    int Len = 0;
                    string strCode = "";
                    string tmpvedtStrKeyName = "";
                    string nh1 = "";
                    //-读取参数：字符串健值_健值
                    if (!tmpParaProErr)
                    {
                        Dictionary<string, string> DictData;
                        DictData = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetStrKeyInfo(ref DictData);
                        tmpvedtStrKeyName = this.cmbStrKey.Text;
                        strCode = GlobalCmnDalnerixVar.DictCaption2Value(tmpvedtStrKeyName, DictData, ref Len);
                        // edtSKeyK01 holds the code copied by cmbStrKey_SelectedIndexChanged
                        // unless the user edited it, and its text replaces the caption lookup
                        // result.
                        strCode = this.edtSKeyK01.Text;//<-----优先读取人工输入参数
                        if (strCode == "")
                        {
                            tmpParaProErr = true;
                        }
                    }
                    //执行读取，输出指令和结果
                    if (!tmpParaProErr)
                    {
                        // po receives the decoded reply text; an empty string means that nothing
                        // came back within the read.
                        po = PrinterGDS__GetVal(strCode, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref nh1);
                        GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("发给打印机的指令:") + nh1 + Environment.NewLine + GlobalCmnVar.GetLangStr("打印机返回的值:") + po, 113, 600);
                    }
                }
                finally
                {
                    //关闭端口
                    if (isEndOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        #region Write (写入操作)
        /// <summary>
        /// Sets the string key in edtSKeyK01 to the text of cmbSKeyV01. The message shows only the
        /// sent frame in hex, and the write result is not checked.
        /// </summary>
        void Action_DoWrite_StrKey(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }
            // An empty value box becomes "0", so the key is set to the text 0 rather than to an
            // empty string.
            if (cmbSKeyV01.Text == "")
            {
                cmbSKeyV01.Text = "0";
            }
            bool isOpenPort = tmpfBritetoObj.IsPortOpen;
            bool isEndOpenPort = false;
            string po = "";
            try
            {
                try
                {
                    //打开端口
                    if (!isOpenPort)
                    {
                        isEndOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    bool tmpParaProErr = false;
                    int Len = 0;
                    string strCode = "";

                    string tmpvedtStrKeyName = "";

                    //-设置参数：字符串健值_健值
                    if (!tmpParaProErr)
                    {
                        Dictionary<string, string> DictData;
                        DictData = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetStrKeyInfo(ref DictData);
                        tmpvedtStrKeyName = this.cmbStrKey.Text;
                        strCode = GlobalCmnDalnerixVar.DictCaption2Value(tmpvedtStrKeyName, DictData, ref Len);
                        // As in the read, the key box text replaces the caption lookup, and an
                        // empty box skips the write.
                        strCode = this.edtSKeyK01.Text;
                        if (strCode == "")
                        {
                            tmpParaProErr = true;
                        }
                    }
                    //执行设置，输出指令
                    if (!tmpParaProErr)
                    {
                        PrinterGDS__SetVal(strCode, cmbSKeyV01.Text, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref po);
                        GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("设置操作执行完毕!") + Environment.NewLine + GlobalCmnVar.GetLangStr("发给打印机的指令:") + po, 113, 600);
                    }
                }
                finally
                {
                    //关闭端口
                    if (isEndOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sends a text getval command for Para and reads the reply into a 255-byte buffer,
        /// returning it as text. The command is Begin_CMD, 'getval', a space, Para and CMD_End in
        /// ASCII. Characters outside ASCII become '?', one byte each, so sCommand.Length equals the
        /// byte count passed to WriteData. Any exception is wrapped in ExceptionData and rethrown.
        /// </summary>
        public string PrinterGDS__GetVal(string Para, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref string tmpvSKeyCmdHexStr)
        {
            string sCommand;
            byte[] tmpbReadData = new byte[255];
            int iR;
            string nh1 = "";
            byte[] b1 = null;
            string sV01;

            try
            {
                // A blank Para sends nothing and skips the wait, but the reply buffer below is
                // still read.
                if (Para.Trim() != "")
                {
                    sCommand = PrinterGDS.Begin_CMD + "getval" + " " + Para + PrinterGDS.CMD_End;
                    tmpfBritetoObj.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sCommand), sCommand.Length);
                    b1 = System.Text.Encoding.GetEncoding("ASCII").GetBytes(sCommand);
                    nh1 = GlobalCmnVar.Bytes2HexadecimalStr(b1);
                    TempLog(nh1);
                    tmpvSKeyCmdHexStr = nh1;

                    // Models on the 100 ms or 200 ms comma-delimited list wait that long before
                    // reading, and all others wait 40 ms. The 100 ms list is checked first, so a
                    // model on both lists waits 100 ms.
                    if(GlobalConst.GetVal100ms.Contains((","+tmpfBritetoObj.ModelName+",")))
                    {
                        PublicFunction.delay(100);//取值延时
                    }
                    else if (GlobalConst.GetVal200ms.Contains((","+tmpfBritetoObj.ModelName+",")))
                    {
                        PublicFunction.delay(200);//取值延时
                    }
                    else
                    {
                        PublicFunction.delay(40);//取值延时
                    }                   
                }
                // Passes 0x00 as the end marker and the buffer length as the limit, so at most 255
                // bytes come back.
                iR = tmpfBritetoObj.ReadDataUtilEOF(tmpbReadData, 0, 0x00, tmpbReadData.Length);
                if (iR > 0)
                {
                    // A trailing 0x00 counted in iR is dropped before decoding with the system
                    // default encoding, and TrimEnd removes any NUL characters left. For example,
                    // bytes 31 32 00 with iR = 3 decode two bytes to "12". An iR of 0 or less
                    // returns an empty string.
                    sV01 = System.Text.Encoding.Default.GetString(tmpbReadData, 0, tmpbReadData[iR - 1] == 0x00 ? iR - 1 : iR);
                    return sV01.TrimEnd(new char[]{ '\0' });
                }
                else
                {
                    return "";
                }
            }
            catch (Exception p1)
            {
                throw new BRITETO.ProvideBase.ExceptionData(p1, p1.Message, BRITETO.ProvideBase.ExceptionAction.All);
            }
        }
        /// <summary>
        /// Sends Begin_CMD, 'setval', the key, the value in double quotes and CMD_End, in ASCII,
        /// and returns WriteData's result. The hex goes into tmpvSKeyCmdHexStr only when the port
        /// is open; otherwise that string keeps its previous content and false is returned.
        /// </summary>
        public bool PrinterGDS__SetVal(string Para, string sValue, BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey, ref string tmpvSKeyCmdHexStr)
        {
            string sCommand;
            string nh1 = "";
            byte[] b1 = null;
            bool bRes = false;

            tmpfBritetoObj.OpenPort();
            if (tmpfBritetoObj.IsPortOpen)
            {
                sCommand = PrinterGDS.Begin_CMD + "setval" + " " + Para + " \"" + sValue + "\"" + PrinterGDS.CMD_End;
                b1 = System.Text.Encoding.GetEncoding("ASCII").GetBytes(sCommand);
                nh1 = GlobalCmnVar.Bytes2HexadecimalStr(b1);
                TempLog(nh1);
                tmpvSKeyCmdHexStr = nh1;
                bRes = tmpfBritetoObj.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sCommand), sCommand.Length);
                return bRes;
            }
            return false;
        }
        private void btnGetStrKey_Click(object sender, EventArgs e)
        {
            Action_DoRead_StrKey(M_Printer, M_PrinterGDS, M_CommandKey);
        }
        private void btnSetStrKey_Click(object sender, EventArgs e)
        {
            Action_DoWrite_StrKey(M_Printer, M_PrinterGDS, M_CommandKey);
        }
        #region Get (读取操作)
        /// <summary>
        /// Reads the MAC key as 8 raw bytes, using the area from the integer-key tab and the key
        /// number in txtIkEthernetMacIKey, which the designer sets to 113. The message lists the
        /// first six bytes in decimal, and the six boxes receive them as two-digit hex. An empty or
        /// non-numeric key box makes short.Parse throw, and the catch ends the action.
        /// </summary>
        void Action_DoRead_IkEthernetMac(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }
            bool isOpenPort = tmpfBritetoObj.IsPortOpen;
            bool isEndOpenPort = false;
            try
            {
                try
                {
                    //打开端口
                    if (!isOpenPort)
                    {
                        isEndOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    int Len = 0;
                    bool tmpParaProErr = false;
                    string strCode = "";
                    string nSKName = "";
                    string nSKK01 = "";
                    byte[] k8 = new byte[1];
                    string IntKeyCmdHexStr = "";

                    //读取参数：状态区
                    Dictionary<string, string> DictData;
                    DictData = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetIKeyAreaInfo(ref DictData);
                    nSKName = this.cmbIKeyArea.Text;
                    strCode = GlobalCmnDalnerixVar.DictCaption2Value(nSKName, DictData, ref Len);
                    if (Len != 1)
                    {
                        tmpParaProErr = true;
                    }
                    nSKK01 = this.txtIkEthernetMacIKey.Text;
                    //执行读取，输出指令和结果
                    if (!tmpParaProErr)
                    {
                        k8 = new byte[8];
                        // Bytes 6 and 7 are requested and read but never shown. If the read fails,
                        // k8 keeps its zeros unless ReadData wrote to it, so the boxes show 00.
                        Command_Key__GetVal(Byte.Parse(strCode), short.Parse(nSKK01), ref k8, (byte)k8.Length, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref IntKeyCmdHexStr);
                        GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("发给打印机的指令:") + IntKeyCmdHexStr + Environment.NewLine + GlobalCmnVar.GetLangStr("打印机返回的值:") + k8[0] + " " + k8[1] + " " + k8[2] + " " + k8[3] + " " + k8[4] + " " + k8[5], 113, 600);
                        this.txtIkEthernetMac01.Text = k8[0].ToString("X2");
                        this.txtIkEthernetMac02.Text = k8[1].ToString("X2");
                        this.txtIkEthernetMac03.Text = k8[2].ToString("X2");
                        this.txtIkEthernetMac04.Text = k8[3].ToString("X2");
                        this.txtIkEthernetMac05.Text = k8[4].ToString("X2");
                        this.txtIkEthernetMac06.Text = k8[5].ToString("X2");
                    }
                }
                finally
                {
                    //关闭端口
                    if (isEndOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        #region Write (写入操作)
        /// <summary>
        /// Writes six hex bytes from the MAC boxes as an 8-byte value whose last two bytes are
        /// zero, to the key in txtIkEthernetMacIKey. It reuses the integer tab's area, value type,
        /// unlock and save choices; the reset choice is not read.
        /// </summary>
        void Action_DoWrite_IkEthernetMac(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }
            // An empty MAC key box is set to "0" before use, so the key sent is 0.
            if (txtIkEthernetMacIKey.Text == "")
            {
                txtIkEthernetMacIKey.Text = "0";
            }
            bool isOpenPort = tmpfBritetoObj.IsPortOpen;
            bool isEndOpenPort = false;
            try
            {
                try
                {
                    //打开端口
                    if (!isOpenPort)
                    {
                        isEndOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    bool tmpParaProErr = false;
                    int Len = 0;
                    string strCode = "";
                    string nSKs = "";
                    string nSKName = "";
                    string nSKK01 = "";
                    string nU = "";
                    string nSK_Val_IsCfg_SaveP = "";

                    string nSKName__IKeySaveParaValC = "";
                    string nSKName__IKeyUnlockParaValC = "";
                    string nSKCurK_SaveParaVal = "";

                    string IntKeyCmdHexStr = "";
                    string IntKeyCmdTipStr = "";
                    bool tmpvRes1 = true;
                    bool bIsImportant = false;
                    int tmpvDevResCode = GlobalConstVar.CSKRState_Fail;

                    bool tmpvIsDevReset = false;
                    int tmpvDevResetRetVal = 0;

                    //-设置参数：状态区
                    Dictionary<string, string> DictData;
                    DictData = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetIKeyAreaInfo(ref DictData);
                    nSKName = this.cmbIKeyArea.Text;
                    nSKs = GlobalCmnDalnerixVar.DictCaption2Value(nSKName, DictData, ref Len);
                    if (Len != 1)
                    {
                        tmpParaProErr = true;
                    }
                    //-设置参数：整数健值_值类型
                    if (!tmpParaProErr)
                    {
                        nSKName = this.cmbIntKeyValueType.Text;
                        DictData = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyValueTypeInfo(ref DictData);
                        strCode = GlobalCmnDalnerixVar.DictCaption2Value(nSKName, DictData, ref Len);
                        if (Len != 1)
                        {
                            tmpParaProErr = true;
                        }
                    }
                    //-设置参数：整数健值
                    if (!tmpParaProErr)
                    {
                        DictData = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyInfo(ref DictData);
                        nSKName = this.cmbIntKey.Text;
                        nSKK01 = GlobalCmnDalnerixVar.DictCaption2Value(nSKName, DictData, ref Len);
                        nSKK01 = this.edtIKeyK01.Text;//<-----优先写入人工输入参数
                        if (nSKK01 == "")
                        {
                            tmpParaProErr = true;
                        }
                    }
                    if (!tmpParaProErr)
                    {
                        DictData = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIKeyUnlockParaInfo(ref DictData);
                        nSKName__IKeyUnlockParaValC = this.cmbIKeyUnlockPara.Text;
                        nSKCurK_SaveParaVal = GlobalCmnDalnerixVar.DictCaption2Value(nSKName__IKeyUnlockParaValC, DictData, ref Len);
                        if (Len != 1)
                        {
                            tmpParaProErr = true;
                        }
                    }
                    if (!tmpParaProErr)
                    {
                        nU = nSKCurK_SaveParaVal;
                    }

                    if (!tmpParaProErr)
                    {
                        DictData = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetIKeySaveParaInfo(ref DictData);
                        nSKName__IKeySaveParaValC = this.cmbIKeySavePara.Text;
                        nSKCurK_SaveParaVal = GlobalCmnDalnerixVar.DictCaption2Value(nSKName__IKeySaveParaValC, DictData, ref Len);
                        if (Len != 1)
                        {
                            tmpParaProErr = true;
                        }
                    }
                    if (!tmpParaProErr)
                    {
                        nSK_Val_IsCfg_SaveP = nSKCurK_SaveParaVal;
                    }
                    if (nSK_Val_IsCfg_SaveP == GlobalConstVar.CV_IKeySaveParaType_01_Y.ToString())
                    {
                        tmpvIsDevReset = true;
                        bIsImportant = true;
                    }
                    else
                    {
                        tmpvIsDevReset = false;
                        bIsImportant = false;
                    }
                    //-设置参数：整数健值_值
                    //------IntKey:         Area           IntKey        IntKeyValueType        媒体传感器参数档案区          String_标准,    Int32_0                  
                    //HEX:   1D 5E 5E       01             02 00         01                     02                                 30              00 00 00 00          
                    //ASC:   CL Control(^)  0(Fac)                                                AreaIndex(Lev(2))                  文本            短整数值(0)          
                    //------要求输入：区，整数健值，整数值
                    //------v01-USB打印机：1D 5E 5E 01 00 00 03,00 00 00
                    //------v02-ZSE80打印机：1D 5E 5E 01 00 02 01,00 00 00 00

                    if (!tmpParaProErr)
                    {
                        if (nU == GlobalConstVar.CV_IKeyUnlockParaType_01_Y.ToString())
                        {
                            tmpfBritetoGdsObj.DoActive(PrinterGDS.PARA_unlock_para);
                        }
                        // Only the Byte value type sends a frame. With Int16 or Int32 selected, no
                        // frame is written, yet the unlock, save and message steps still run.
                        if (strCode == GlobalConstVar.CV_IntKeyValueType_01_Byte.ToString())
                        {
                            // The check above needs edtIKeyK01 to be non-empty, but the key sent
                            // is replaced here by the MAC key box.
                            nSKK01 = this.txtIkEthernetMacIKey.Text;
                            byte[] nls = new byte[8];
                            // AllowHexSpecifier parses bare hex digits, so "3a" gives 58. A '0x'
                            // prefix, an empty box or a value over FF throws, and the catch ends
                            // the action before the frame is sent.
                            nls[0] = byte.Parse(txtIkEthernetMac01.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                            nls[1] = byte.Parse(txtIkEthernetMac02.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                            nls[2] = byte.Parse(txtIkEthernetMac03.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                            nls[3] = byte.Parse(txtIkEthernetMac04.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                            nls[4] = byte.Parse(txtIkEthernetMac05.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                            nls[5] = byte.Parse(txtIkEthernetMac06.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                            // nls is 8 bytes long, so byte 18 of the frame is 8, and the two
                            // trailing zero bytes follow the six MAC bytes.
                            Command_Key__SetVal(Byte.Parse(nSKs), short.Parse(nSKK01), nls, tmpfBritetoObj, tmpfBritetoGdsObj, tmpfCommandKey, ref IntKeyCmdHexStr, ref IntKeyCmdTipStr);
                            if (bIsImportant)
                            {
                                tmpfCommandKey.DevReadSetKeyRes(short.Parse(nSKK01), tmpvRes1, ref tmpvDevResCode);
                            }
                        }
                        // The save step runs whatever value type is selected, and the read buffer
                        // is cleared first, as in the integer write.
                        if (nSK_Val_IsCfg_SaveP == GlobalConstVar.CV_IKeySaveParaType_01_Y.ToString())
                        {
                            GlobalDalnerixVar.ClearReadBuffer(tmpfBritetoObj);
                            tmpfCommandKey.DoActive(PrinterGDS.DO_save_param_zone);
                            if (bIsImportant)
                            {
                                tmpvIsDevReset = tmpfCommandKey.DevReadDoActiveRes_DoSaveParamZone(ref tmpvDevResetRetVal);
                            }
                        }
                        // Unlike the integer write, this message shows only the frame hex, not the
                        // byte breakdown.
                        GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("设置操作执行完毕!") + Environment.NewLine + GlobalCmnVar.GetLangStr("发给打印机的指令:") + IntKeyCmdHexStr, 113, 600);
                    }
                }
                finally
                {
                    //关闭端口
                    if (isEndOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        private void btnGetIkEthernetMac_Click(object sender, EventArgs e)
        {
            Action_DoRead_IkEthernetMac(M_Printer, M_PrinterGDS, M_CommandKey);
        }
        private void btnSetIkEthernetMac_Click(object sender, EventArgs e)
        {
            Action_DoWrite_IkEthernetMac(M_Printer, M_PrinterGDS, M_CommandKey);
        }
        #endregion
        /// <summary>
        /// Sends one fixed ASCII frame: two control characters, then '&amp; V1 do' with the quoted
        /// word enter_ota, ended by CR LF. No reply is read, and nothing is shown.
        /// </summary>
        private void Action_DoEnterOta(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }
            bool isOpenPort = tmpfBritetoObj.IsPortOpen;
            bool isEndOpenPort = false;
            try
            {
                try
                {
                    //打开端口
                    if (!isOpenPort)
                    {
                        isEndOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    string sCommand;
                    string nh1 = "";
                    byte[] b1 = null;
                    sCommand = "\u001B\u001C& V1 do \"enter_ota\"\r\n";
                    b1 = System.Text.Encoding.GetEncoding("ASCII").GetBytes(sCommand);
                    nh1 = GlobalCmnVar.Bytes2HexadecimalStr(b1);
                    TempLog(nh1);
                    tmpfBritetoObj.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sCommand), sCommand.Length);
                }
                finally
                {
                    //关闭端口
                    if (isEndOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }
        private void btnDoEnterOta_Click(object sender, EventArgs e)
        {
            Action_DoEnterOta(M_Printer, M_PrinterGDS, M_CommandKey);
        }
        /// <summary>
        /// Sends getval with PrinterGDS.PARA_pack_length, then polls for a reply of at least two
        /// bytes every 500 ms for up to 6000 ms. The value is read low byte first, rounded down to
        /// a multiple of 1024 and shown. If no such reply arrives, the message shows 0.
        /// </summary>
        private void Action_GetvalPackLength(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }
            bool isOpenPort = tmpfBritetoObj.IsPortOpen;
            bool isEndOpenPort = false;
            try
            {
                try
                {
                    //打开端口
                    if (!isOpenPort)
                    {
                        isEndOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    string sCommand;
                    string nh1 = "";
                    byte[] b1 = null;
                    sCommand = PrinterGDS.Begin_CMD + "getval"+" "+PrinterGDS.PARA_pack_length + PrinterGDS.CMD_End;
                    b1 = System.Text.Encoding.GetEncoding("ASCII").GetBytes(sCommand);
                    nh1 = GlobalCmnVar.Bytes2HexadecimalStr(b1);
                    TempLog(nh1);
                    tmpfBritetoObj.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sCommand), sCommand.Length);
                    int tmpiPackLength = 0;
                    byte[] tmpiPackLengthBytes = new byte[] {0x00,0x00,0x00,0x00 };
                    int tmpTimeoutMs = 6000;
                    int tmpTimeTimespan = 500;
                    int bC = 0;
                    // Each pass subtracts 500 before sleeping, so the 6000 budget allows 12 reads
                    // over about 6 seconds before the loop ends.
                    do
                    {
                        tmpTimeoutMs = tmpTimeoutMs - tmpTimeTimespan;
                        System.Threading.Thread.Sleep(tmpTimeTimespan);
                        bC= tmpfBritetoObj.ReadData(ref tmpiPackLengthBytes, 0, (byte)tmpiPackLengthBytes.Length);
                        // A reply of two or three bytes is accepted too; the bytes it does not
                        // fill keep their starting zeros unless ReadData changed them.
                        if (bC > 1)
                        {
                            // The division runs before the multiplication, so 5000 gives 5000 /
                            // 1024 = 4, then 4 * 1024 = 4096.
                            tmpiPackLength = (
                                          tmpiPackLengthBytes[0] + 
                                          tmpiPackLengthBytes[1] * 256 + 
                                          tmpiPackLengthBytes[2] * 256 * 256 +
                                          tmpiPackLengthBytes[3] * 256 * 256 * 256
                                          ) / 1024*1024;
                            break;
                        }
                    } while (tmpTimeoutMs > 0);
                    GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("PackLength:")+ tmpiPackLength.ToString());
                }
                finally
                {
                    //关闭端口
                    if (isEndOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }
        private void btnGetvalPackLength_Click(object sender, EventArgs e)
        {
            Action_GetvalPackLength(M_Printer, M_PrinterGDS, M_CommandKey);
        }
        /// <summary>
        /// Sends the four bytes written as hex text in sCommand. GetHexadecimalStrNum supplies the
        /// count that HexadecimalStr2Bytes converts, and the resulting array is written as is. No
        /// reply is read.
        /// </summary>
        private void Action_Hex1d7555aa(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }
            bool isOpenPort = tmpfBritetoObj.IsPortOpen;
            bool isEndOpenPort = false;
            try
            {
                try
                {
                    //打开端口
                    if (!isOpenPort)
                    {
                        isEndOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    string sCommand;
                    byte[] b1 = null;
                    sCommand = "1d 75 55 aa";
                    int ijLen = 0;
                    ijLen = GlobalCmnVar.GetHexadecimalStrNum(sCommand);
                    b1 = GlobalCmnVar.HexadecimalStr2Bytes(sCommand, ijLen);
                    tmpfBritetoObj.WriteData(b1, b1.Length);
                    TempLog(sCommand);
                }
                finally
                {
                    //关闭端口
                    if (isEndOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }
        private void btnHex1d7555aa_Click(object sender, EventArgs e)
        {
            Action_Hex1d7555aa(M_Printer, M_PrinterGDS, M_CommandKey);
        }

        public void TempLog(string tmpfS1)
        {
        }
        /// <summary>
        /// Fills rtxtDkA with a default free command: Begin_CMD, 'do ', the calibrate-sensor name
        /// and CMD_End. AddALineTortxtDkA appends text as it stands with no line break, so the
        /// pieces form one line unless they carry their own breaks.
        /// </summary>
        private void Dk_Init()
        {
            rtxtDkA.Clear();
            AddALineTortxtDkA( PrinterGDS.Begin_CMD );
            AddALineTortxtDkA( "do " );
            AddALineTortxtDkA(PrinterGDS.DO_calibrate_sensor );
            AddALineTortxtDkA( PrinterGDS.CMD_End );
        }
        public void AddALineTortxtDkA(string tmpvALineStr)
        {
            rtxtDkA.AppendText( tmpvALineStr );
        }
        #region Get (读取操作)
        /// <summary>
        /// Sends whatever rtxtDkA holds as ASCII and shows the sent hex. Lines are joined with CR
        /// LF, so a box holding 'a' and 'b' on two lines sends a CR LF b. Text that ends in a line
        /// break gives an extra empty line, so the frame then ends with CR LF.
        /// </summary>
        private void Action_DoKey(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfCommandKey)
        {
            if (tmpfBritetoObj == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetLangStr("打印机连接失败！"));
                return;
            }
            bool isOpenPort = tmpfBritetoObj.IsPortOpen;
            bool isEndOpenPort = false;
            try
            {
                try
                {
                    //打开端口
                    if (!isOpenPort)
                    {
                        isEndOpenPort = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    string sCommand;
                    string nh1 = "";
                    byte[] b1 = null;
                    sCommand = "";
                    int ix;
                    // An empty box has no lines, so Lines[0] throws and the catch ends the action
                    // before anything is sent.
                    if (rtxtDkA.Lines.Length == 1)
                    {
                        sCommand = sCommand + rtxtDkA.Lines[0];
                    }
                    else
                    {
                        sCommand = sCommand + rtxtDkA.Lines[0];
                        for (ix = 1; ix <= rtxtDkA.Lines.Length - 1; ix++)
                        {
                            sCommand = sCommand + "\r\n" + rtxtDkA.Lines[ix];
                        }
                    }
                    b1 = System.Text.Encoding.GetEncoding("ASCII").GetBytes(sCommand);
                    nh1 = GlobalCmnVar.Bytes2HexadecimalStr(b1);
                    TempLog(nh1);
                    tmpfBritetoObj.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sCommand), sCommand.Length);
                    GlobalMsgBox.ShowTheMsg(GlobalCmnVar.GetLangStr("发给打印机的指令:") + nh1, 113, 600);

                    string sCommand_over;
                    string nh1_over = "";
                    byte[] b1_over = null;
                    sCommand_over =PrinterGDS.Begin_CMD+ "do " +PrinterGDS.DO_calibrate_sensor + PrinterGDS.CMD_End;
                    b1_over = System.Text.Encoding.GetEncoding("ASCII").GetBytes(sCommand_over);
                    nh1_over = GlobalCmnVar.Bytes2HexadecimalStr(b1_over);
                    TempLog(nh1_over);
                   
                    if (nh1 == nh1_over)
                    {
                        TempLog(nh1_over);
                    }
                    else
                    {
                        TempLog(nh1_over);
                    }
                }
                finally
                {
                    //关闭端口
                    if (isEndOpenPort)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        private void btnDkA_Click(object sender, EventArgs e)
        {
            Action_DoKey(M_Printer, M_PrinterGDS, M_CommandKey);
        }
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases only the designer's component container; the printer and its two wrappers
			// set by SetPrinter are not disposed here.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTool = new System.Windows.Forms.Panel();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpA = new System.Windows.Forms.TabPage();
            this.tabcIKey = new System.Windows.Forms.TabControl();
            this.tabpIKeyNormalA = new System.Windows.Forms.TabPage();
            this.pnlIKeyNormalA = new System.Windows.Forms.Panel();
            this.cmbIKeyResetPrinter = new System.Windows.Forms.ComboBox();
            this.txtLbl_IKeyResetPrinter = new System.Windows.Forms.TextBox();
            this.cmbIKeySavePara = new System.Windows.Forms.ComboBox();
            this.txtLbl_IntKey = new System.Windows.Forms.TextBox();
            this.txtLbl_IKeySavePara = new System.Windows.Forms.TextBox();
            this.cmbIntKey = new System.Windows.Forms.ComboBox();
            this.cmbIKeyUnlockPara = new System.Windows.Forms.ComboBox();
            this.btnGetIntKey = new System.Windows.Forms.Button();
            this.txtLbl_IKeyUnlockPara = new System.Windows.Forms.TextBox();
            this.btnSetIntKey = new System.Windows.Forms.Button();
            this.edtIKeyK01 = new System.Windows.Forms.ComboBox();
            this.txtTip2_IntKey = new System.Windows.Forms.TextBox();
            this.btnGetKeyFromIKeyCmdHexStr = new System.Windows.Forms.Button();
            this.txtLbl_IntKeyValueType = new System.Windows.Forms.TextBox();
            this.cmbIKeyCmdHexStr = new System.Windows.Forms.ComboBox();
            this.cmbIntKeyValueType = new System.Windows.Forms.ComboBox();
            this.txtLbl_IKeyCmdHexStr = new System.Windows.Forms.TextBox();
            this.txtLbl_IKeyArea = new System.Windows.Forms.TextBox();
            this.cmbIKeyV01 = new System.Windows.Forms.ComboBox();
            this.cmbIKeyArea = new System.Windows.Forms.ComboBox();
            this.txtLbl_IKeyV01 = new System.Windows.Forms.TextBox();
            this.tabpIKeyNormalB = new System.Windows.Forms.TabPage();
            this.btnGetIkEthernetMac = new System.Windows.Forms.Button();
            this.btnSetIkEthernetMac = new System.Windows.Forms.Button();
            this.txtIkEthernetMacIKey = new System.Windows.Forms.TextBox();
            this.txtLbl_IkEthernetMacIKey = new System.Windows.Forms.TextBox();
            this.txtIkEthernetMac06 = new System.Windows.Forms.TextBox();
            this.txtIkEthernetMac05 = new System.Windows.Forms.TextBox();
            this.txtIkEthernetMac04 = new System.Windows.Forms.TextBox();
            this.txtIkEthernetMac03 = new System.Windows.Forms.TextBox();
            this.txtIkEthernetMac02 = new System.Windows.Forms.TextBox();
            this.txtIkEthernetMac01 = new System.Windows.Forms.TextBox();
            this.txtLbl_IkEthernetMac = new System.Windows.Forms.TextBox();
            this.tabpB = new System.Windows.Forms.TabPage();
            this.tabcSKey = new System.Windows.Forms.TabControl();
            this.tabpSKeyNormal = new System.Windows.Forms.TabPage();
            this.cmbSKeyV01 = new System.Windows.Forms.ComboBox();
            this.txtLbl_SKeyV01 = new System.Windows.Forms.TextBox();
            this.edtSKeyK01 = new System.Windows.Forms.ComboBox();
            this.btnSetStrKey = new System.Windows.Forms.Button();
            this.btnGetStrKey = new System.Windows.Forms.Button();
            this.cmbStrKey = new System.Windows.Forms.ComboBox();
            this.txtLbl_StrKey = new System.Windows.Forms.TextBox();
            this.tabpSKeySpecial = new System.Windows.Forms.TabPage();
            this.btnGetManuId = new System.Windows.Forms.Button();
            this.txtLbl_ManuId = new System.Windows.Forms.TextBox();
            this.txtManuId = new System.Windows.Forms.TextBox();
            this.btnSetManuId = new System.Windows.Forms.Button();
            this.tabpC = new System.Windows.Forms.TabPage();
            this.btnDkA = new System.Windows.Forms.Button();
            this.rtxtDkA = new System.Windows.Forms.RichTextBox();
            this.btnHex1d7555aa = new System.Windows.Forms.Button();
            this.btnGetvalPackLength = new System.Windows.Forms.Button();
            this.btnDoEnterOta = new System.Windows.Forms.Button();
            this.tabpD = new System.Windows.Forms.TabPage();
            this.pnlBritetoIoTest = new System.Windows.Forms.Panel();
            this.tabcA.SuspendLayout();
            this.tabpA.SuspendLayout();
            this.tabcIKey.SuspendLayout();
            this.tabpIKeyNormalA.SuspendLayout();
            this.pnlIKeyNormalA.SuspendLayout();
            this.tabpIKeyNormalB.SuspendLayout();
            this.tabpB.SuspendLayout();
            this.tabcSKey.SuspendLayout();
            this.tabpSKeyNormal.SuspendLayout();
            this.tabpSKeySpecial.SuspendLayout();
            this.tabpC.SuspendLayout();
            this.tabpD.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTool
            // 
            this.pnlTool.AutoScroll = true;
            this.pnlTool.Location = new System.Drawing.Point(8, 8);
            this.pnlTool.Name = "pnlTool";
            this.pnlTool.Size = new System.Drawing.Size(1003, 6);
            this.pnlTool.TabIndex = 0;
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpA);
            this.tabcA.Controls.Add(this.tabpB);
            this.tabcA.Controls.Add(this.tabpC);
            this.tabcA.Controls.Add(this.tabpD);
            this.tabcA.Location = new System.Drawing.Point(10, 18);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(1000, 333);
            this.tabcA.TabIndex = 1;
            // 
            // tabpA
            // 
            this.tabpA.Controls.Add(this.tabcIKey);
            this.tabpA.Location = new System.Drawing.Point(4, 22);
            this.tabpA.Name = "tabpA";
            this.tabpA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpA.Size = new System.Drawing.Size(992, 307);
            this.tabpA.TabIndex = 0;
            this.tabpA.Text = "整数健值";
            this.tabpA.UseVisualStyleBackColor = true;
            // 
            // tabcIKey
            // 
            this.tabcIKey.Controls.Add(this.tabpIKeyNormalA);
            this.tabcIKey.Controls.Add(this.tabpIKeyNormalB);
            this.tabcIKey.Location = new System.Drawing.Point(2, 5);
            this.tabcIKey.Name = "tabcIKey";
            this.tabcIKey.SelectedIndex = 0;
            this.tabcIKey.Size = new System.Drawing.Size(989, 301);
            this.tabcIKey.TabIndex = 0;
            // 
            // tabpIKeyNormalA
            // 
            this.tabpIKeyNormalA.Controls.Add(this.pnlIKeyNormalA);
            this.tabpIKeyNormalA.Location = new System.Drawing.Point(4, 22);
            this.tabpIKeyNormalA.Name = "tabpIKeyNormalA";
            this.tabpIKeyNormalA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpIKeyNormalA.Size = new System.Drawing.Size(981, 275);
            this.tabpIKeyNormalA.TabIndex = 0;
            this.tabpIKeyNormalA.Text = "整数健值";
            this.tabpIKeyNormalA.UseVisualStyleBackColor = true;
            // 
            // pnlIKeyNormalA
            // 
            this.pnlIKeyNormalA.Controls.Add(this.cmbIKeyResetPrinter);
            this.pnlIKeyNormalA.Controls.Add(this.txtLbl_IKeyResetPrinter);
            this.pnlIKeyNormalA.Controls.Add(this.cmbIKeySavePara);
            this.pnlIKeyNormalA.Controls.Add(this.txtLbl_IntKey);
            this.pnlIKeyNormalA.Controls.Add(this.txtLbl_IKeySavePara);
            this.pnlIKeyNormalA.Controls.Add(this.cmbIntKey);
            this.pnlIKeyNormalA.Controls.Add(this.cmbIKeyUnlockPara);
            this.pnlIKeyNormalA.Controls.Add(this.btnGetIntKey);
            this.pnlIKeyNormalA.Controls.Add(this.txtLbl_IKeyUnlockPara);
            this.pnlIKeyNormalA.Controls.Add(this.btnSetIntKey);
            this.pnlIKeyNormalA.Controls.Add(this.edtIKeyK01);
            this.pnlIKeyNormalA.Controls.Add(this.txtTip2_IntKey);
            this.pnlIKeyNormalA.Controls.Add(this.btnGetKeyFromIKeyCmdHexStr);
            this.pnlIKeyNormalA.Controls.Add(this.txtLbl_IntKeyValueType);
            this.pnlIKeyNormalA.Controls.Add(this.cmbIKeyCmdHexStr);
            this.pnlIKeyNormalA.Controls.Add(this.cmbIntKeyValueType);
            this.pnlIKeyNormalA.Controls.Add(this.txtLbl_IKeyCmdHexStr);
            this.pnlIKeyNormalA.Controls.Add(this.txtLbl_IKeyArea);
            this.pnlIKeyNormalA.Controls.Add(this.cmbIKeyV01);
            this.pnlIKeyNormalA.Controls.Add(this.cmbIKeyArea);
            this.pnlIKeyNormalA.Controls.Add(this.txtLbl_IKeyV01);
            this.pnlIKeyNormalA.Location = new System.Drawing.Point(3, 4);
            this.pnlIKeyNormalA.Name = "pnlIKeyNormalA";
            this.pnlIKeyNormalA.Size = new System.Drawing.Size(973, 267);
            this.pnlIKeyNormalA.TabIndex = 2;
            // 
            // cmbIKeyResetPrinter
            // 
            this.cmbIKeyResetPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIKeyResetPrinter.FormattingEnabled = true;
            this.cmbIKeyResetPrinter.Location = new System.Drawing.Point(228, 205);
            this.cmbIKeyResetPrinter.Name = "cmbIKeyResetPrinter";
            this.cmbIKeyResetPrinter.Size = new System.Drawing.Size(234, 20);
            this.cmbIKeyResetPrinter.TabIndex = 73;
            // 
            // txtLbl_IKeyResetPrinter
            // 
            this.txtLbl_IKeyResetPrinter.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IKeyResetPrinter.Location = new System.Drawing.Point(3, 205);
            this.txtLbl_IKeyResetPrinter.Name = "txtLbl_IKeyResetPrinter";
            this.txtLbl_IKeyResetPrinter.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_IKeyResetPrinter.TabIndex = 72;
            this.txtLbl_IKeyResetPrinter.Text = "是否下发重启指令：";
            // 
            // cmbIKeySavePara
            // 
            this.cmbIKeySavePara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIKeySavePara.FormattingEnabled = true;
            this.cmbIKeySavePara.Location = new System.Drawing.Point(228, 179);
            this.cmbIKeySavePara.Name = "cmbIKeySavePara";
            this.cmbIKeySavePara.Size = new System.Drawing.Size(234, 20);
            this.cmbIKeySavePara.TabIndex = 71;
            // 
            // txtLbl_IntKey
            // 
            this.txtLbl_IntKey.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IntKey.Location = new System.Drawing.Point(4, 5);
            this.txtLbl_IntKey.Name = "txtLbl_IntKey";
            this.txtLbl_IntKey.Size = new System.Drawing.Size(59, 21);
            this.txtLbl_IntKey.TabIndex = 53;
            this.txtLbl_IntKey.Text = "整数健值：";
            // 
            // txtLbl_IKeySavePara
            // 
            this.txtLbl_IKeySavePara.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IKeySavePara.Location = new System.Drawing.Point(3, 179);
            this.txtLbl_IKeySavePara.Name = "txtLbl_IKeySavePara";
            this.txtLbl_IKeySavePara.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_IKeySavePara.TabIndex = 70;
            this.txtLbl_IKeySavePara.Text = "是否下发保存指令：";
            // 
            // cmbIntKey
            // 
            this.cmbIntKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntKey.FormattingEnabled = true;
            this.cmbIntKey.Location = new System.Drawing.Point(67, 5);
            this.cmbIntKey.Name = "cmbIntKey";
            this.cmbIntKey.Size = new System.Drawing.Size(901, 20);
            this.cmbIntKey.TabIndex = 54;
            this.cmbIntKey.SelectedIndexChanged += new System.EventHandler(this.cmbIntKey_SelectedIndexChanged);
            // 
            // cmbIKeyUnlockPara
            // 
            this.cmbIKeyUnlockPara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIKeyUnlockPara.FormattingEnabled = true;
            this.cmbIKeyUnlockPara.Location = new System.Drawing.Point(228, 153);
            this.cmbIKeyUnlockPara.Name = "cmbIKeyUnlockPara";
            this.cmbIKeyUnlockPara.Size = new System.Drawing.Size(234, 20);
            this.cmbIKeyUnlockPara.TabIndex = 69;
            // 
            // btnGetIntKey
            // 
            this.btnGetIntKey.Location = new System.Drawing.Point(468, 31);
            this.btnGetIntKey.Name = "btnGetIntKey";
            this.btnGetIntKey.Size = new System.Drawing.Size(150, 23);
            this.btnGetIntKey.TabIndex = 55;
            this.btnGetIntKey.Text = "读取";
            this.btnGetIntKey.UseVisualStyleBackColor = true;
            this.btnGetIntKey.Click += new System.EventHandler(this.btnGetIntKey_Click);
            // 
            // txtLbl_IKeyUnlockPara
            // 
            this.txtLbl_IKeyUnlockPara.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IKeyUnlockPara.Location = new System.Drawing.Point(3, 153);
            this.txtLbl_IKeyUnlockPara.Name = "txtLbl_IKeyUnlockPara";
            this.txtLbl_IKeyUnlockPara.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_IKeyUnlockPara.TabIndex = 68;
            this.txtLbl_IKeyUnlockPara.Text = "是否下发解锁指令：";
            // 
            // btnSetIntKey
            // 
            this.btnSetIntKey.Location = new System.Drawing.Point(619, 31);
            this.btnSetIntKey.Name = "btnSetIntKey";
            this.btnSetIntKey.Size = new System.Drawing.Size(150, 23);
            this.btnSetIntKey.TabIndex = 56;
            this.btnSetIntKey.Text = "设置";
            this.btnSetIntKey.UseVisualStyleBackColor = true;
            this.btnSetIntKey.Click += new System.EventHandler(this.btnSetIntKey_Click);
            // 
            // edtIKeyK01
            // 
            this.edtIKeyK01.FormattingEnabled = true;
            this.edtIKeyK01.Location = new System.Drawing.Point(228, 33);
            this.edtIKeyK01.Name = "edtIKeyK01";
            this.edtIKeyK01.Size = new System.Drawing.Size(234, 20);
            this.edtIKeyK01.TabIndex = 67;
            // 
            // txtTip2_IntKey
            // 
            this.txtTip2_IntKey.BackColor = System.Drawing.SystemColors.Control;
            this.txtTip2_IntKey.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtTip2_IntKey.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip2_IntKey.Location = new System.Drawing.Point(773, 32);
            this.txtTip2_IntKey.Name = "txtTip2_IntKey";
            this.txtTip2_IntKey.ReadOnly = true;
            this.txtTip2_IntKey.Size = new System.Drawing.Size(194, 21);
            this.txtTip2_IntKey.TabIndex = 57;
            this.txtTip2_IntKey.Text = "x 此机型支持读取，不支持设置";
            // 
            // btnGetKeyFromIKeyCmdHexStr
            // 
            this.btnGetKeyFromIKeyCmdHexStr.Location = new System.Drawing.Point(923, 240);
            this.btnGetKeyFromIKeyCmdHexStr.Name = "btnGetKeyFromIKeyCmdHexStr";
            this.btnGetKeyFromIKeyCmdHexStr.Size = new System.Drawing.Size(44, 23);
            this.btnGetKeyFromIKeyCmdHexStr.TabIndex = 66;
            this.btnGetKeyFromIKeyCmdHexStr.Text = "GIKF";
            this.btnGetKeyFromIKeyCmdHexStr.UseVisualStyleBackColor = true;
            this.btnGetKeyFromIKeyCmdHexStr.Click += new System.EventHandler(this.btnGetKeyFromIKeyCmdHexStr_Click);
            // 
            // txtLbl_IntKeyValueType
            // 
            this.txtLbl_IntKeyValueType.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IntKeyValueType.Location = new System.Drawing.Point(4, 66);
            this.txtLbl_IntKeyValueType.Name = "txtLbl_IntKeyValueType";
            this.txtLbl_IntKeyValueType.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_IntKeyValueType.TabIndex = 58;
            this.txtLbl_IntKeyValueType.Text = "指令类型：";
            // 
            // cmbIKeyCmdHexStr
            // 
            this.cmbIKeyCmdHexStr.FormattingEnabled = true;
            this.cmbIKeyCmdHexStr.Location = new System.Drawing.Point(227, 242);
            this.cmbIKeyCmdHexStr.Name = "cmbIKeyCmdHexStr";
            this.cmbIKeyCmdHexStr.Size = new System.Drawing.Size(693, 20);
            this.cmbIKeyCmdHexStr.TabIndex = 65;
            // 
            // cmbIntKeyValueType
            // 
            this.cmbIntKeyValueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntKeyValueType.FormattingEnabled = true;
            this.cmbIntKeyValueType.Location = new System.Drawing.Point(229, 66);
            this.cmbIntKeyValueType.Name = "cmbIntKeyValueType";
            this.cmbIntKeyValueType.Size = new System.Drawing.Size(234, 20);
            this.cmbIntKeyValueType.TabIndex = 59;
            // 
            // txtLbl_IKeyCmdHexStr
            // 
            this.txtLbl_IKeyCmdHexStr.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IKeyCmdHexStr.Location = new System.Drawing.Point(3, 242);
            this.txtLbl_IKeyCmdHexStr.Name = "txtLbl_IKeyCmdHexStr";
            this.txtLbl_IKeyCmdHexStr.Size = new System.Drawing.Size(195, 21);
            this.txtLbl_IKeyCmdHexStr.TabIndex = 64;
            this.txtLbl_IKeyCmdHexStr.Text = "整数健值读取指令(十六进制形式)：";
            // 
            // txtLbl_IKeyArea
            // 
            this.txtLbl_IKeyArea.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IKeyArea.Location = new System.Drawing.Point(3, 94);
            this.txtLbl_IKeyArea.Name = "txtLbl_IKeyArea";
            this.txtLbl_IKeyArea.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_IKeyArea.TabIndex = 60;
            this.txtLbl_IKeyArea.Text = "区：";
            // 
            // cmbIKeyV01
            // 
            this.cmbIKeyV01.FormattingEnabled = true;
            this.cmbIKeyV01.Location = new System.Drawing.Point(228, 123);
            this.cmbIKeyV01.Name = "cmbIKeyV01";
            this.cmbIKeyV01.Size = new System.Drawing.Size(234, 20);
            this.cmbIKeyV01.TabIndex = 63;
            // 
            // cmbIKeyArea
            // 
            this.cmbIKeyArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIKeyArea.FormattingEnabled = true;
            this.cmbIKeyArea.Location = new System.Drawing.Point(228, 94);
            this.cmbIKeyArea.Name = "cmbIKeyArea";
            this.cmbIKeyArea.Size = new System.Drawing.Size(234, 20);
            this.cmbIKeyArea.TabIndex = 61;
            // 
            // txtLbl_IKeyV01
            // 
            this.txtLbl_IKeyV01.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IKeyV01.Location = new System.Drawing.Point(3, 123);
            this.txtLbl_IKeyV01.Name = "txtLbl_IKeyV01";
            this.txtLbl_IKeyV01.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_IKeyV01.TabIndex = 62;
            this.txtLbl_IKeyV01.Text = "值：";
            // 
            // tabpIKeyNormalB
            // 
            this.tabpIKeyNormalB.Controls.Add(this.btnGetIkEthernetMac);
            this.tabpIKeyNormalB.Controls.Add(this.btnSetIkEthernetMac);
            this.tabpIKeyNormalB.Controls.Add(this.txtIkEthernetMacIKey);
            this.tabpIKeyNormalB.Controls.Add(this.txtLbl_IkEthernetMacIKey);
            this.tabpIKeyNormalB.Controls.Add(this.txtIkEthernetMac06);
            this.tabpIKeyNormalB.Controls.Add(this.txtIkEthernetMac05);
            this.tabpIKeyNormalB.Controls.Add(this.txtIkEthernetMac04);
            this.tabpIKeyNormalB.Controls.Add(this.txtIkEthernetMac03);
            this.tabpIKeyNormalB.Controls.Add(this.txtIkEthernetMac02);
            this.tabpIKeyNormalB.Controls.Add(this.txtIkEthernetMac01);
            this.tabpIKeyNormalB.Controls.Add(this.txtLbl_IkEthernetMac);
            this.tabpIKeyNormalB.Location = new System.Drawing.Point(4, 22);
            this.tabpIKeyNormalB.Name = "tabpIKeyNormalB";
            this.tabpIKeyNormalB.Padding = new System.Windows.Forms.Padding(3);
            this.tabpIKeyNormalB.Size = new System.Drawing.Size(981, 275);
            this.tabpIKeyNormalB.TabIndex = 1;
            this.tabpIKeyNormalB.Text = "整数健值";
            this.tabpIKeyNormalB.UseVisualStyleBackColor = true;
            // 
            // btnGetIkEthernetMac
            // 
            this.btnGetIkEthernetMac.Location = new System.Drawing.Point(364, 39);
            this.btnGetIkEthernetMac.Name = "btnGetIkEthernetMac";
            this.btnGetIkEthernetMac.Size = new System.Drawing.Size(150, 23);
            this.btnGetIkEthernetMac.TabIndex = 131;
            this.btnGetIkEthernetMac.Text = "读取";
            this.btnGetIkEthernetMac.UseVisualStyleBackColor = true;
            this.btnGetIkEthernetMac.Click += new System.EventHandler(this.btnGetIkEthernetMac_Click);
            // 
            // btnSetIkEthernetMac
            // 
            this.btnSetIkEthernetMac.Location = new System.Drawing.Point(515, 39);
            this.btnSetIkEthernetMac.Name = "btnSetIkEthernetMac";
            this.btnSetIkEthernetMac.Size = new System.Drawing.Size(150, 23);
            this.btnSetIkEthernetMac.TabIndex = 132;
            this.btnSetIkEthernetMac.Text = "设置";
            this.btnSetIkEthernetMac.UseVisualStyleBackColor = true;
            this.btnSetIkEthernetMac.Click += new System.EventHandler(this.btnSetIkEthernetMac_Click);
            // 
            // txtIkEthernetMacIKey
            // 
            this.txtIkEthernetMacIKey.Location = new System.Drawing.Point(127, 14);
            this.txtIkEthernetMacIKey.Name = "txtIkEthernetMacIKey";
            this.txtIkEthernetMacIKey.Size = new System.Drawing.Size(66, 21);
            this.txtIkEthernetMacIKey.TabIndex = 130;
            this.txtIkEthernetMacIKey.Text = "113";
            // 
            // txtLbl_IkEthernetMacIKey
            // 
            this.txtLbl_IkEthernetMacIKey.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IkEthernetMacIKey.Location = new System.Drawing.Point(6, 14);
            this.txtLbl_IkEthernetMacIKey.Name = "txtLbl_IkEthernetMacIKey";
            this.txtLbl_IkEthernetMacIKey.Size = new System.Drawing.Size(116, 21);
            this.txtLbl_IkEthernetMacIKey.TabIndex = 129;
            this.txtLbl_IkEthernetMacIKey.Text = "MAC的整数键值：";
            // 
            // txtIkEthernetMac06
            // 
            this.txtIkEthernetMac06.Location = new System.Drawing.Point(332, 41);
            this.txtIkEthernetMac06.Name = "txtIkEthernetMac06";
            this.txtIkEthernetMac06.Size = new System.Drawing.Size(26, 21);
            this.txtIkEthernetMac06.TabIndex = 125;
            // 
            // txtIkEthernetMac05
            // 
            this.txtIkEthernetMac05.Location = new System.Drawing.Point(291, 41);
            this.txtIkEthernetMac05.Name = "txtIkEthernetMac05";
            this.txtIkEthernetMac05.Size = new System.Drawing.Size(26, 21);
            this.txtIkEthernetMac05.TabIndex = 124;
            // 
            // txtIkEthernetMac04
            // 
            this.txtIkEthernetMac04.Location = new System.Drawing.Point(250, 41);
            this.txtIkEthernetMac04.Name = "txtIkEthernetMac04";
            this.txtIkEthernetMac04.Size = new System.Drawing.Size(26, 21);
            this.txtIkEthernetMac04.TabIndex = 123;
            // 
            // txtIkEthernetMac03
            // 
            this.txtIkEthernetMac03.Location = new System.Drawing.Point(209, 41);
            this.txtIkEthernetMac03.Name = "txtIkEthernetMac03";
            this.txtIkEthernetMac03.Size = new System.Drawing.Size(26, 21);
            this.txtIkEthernetMac03.TabIndex = 128;
            // 
            // txtIkEthernetMac02
            // 
            this.txtIkEthernetMac02.Location = new System.Drawing.Point(168, 41);
            this.txtIkEthernetMac02.Name = "txtIkEthernetMac02";
            this.txtIkEthernetMac02.Size = new System.Drawing.Size(26, 21);
            this.txtIkEthernetMac02.TabIndex = 127;
            // 
            // txtIkEthernetMac01
            // 
            this.txtIkEthernetMac01.Location = new System.Drawing.Point(127, 41);
            this.txtIkEthernetMac01.Name = "txtIkEthernetMac01";
            this.txtIkEthernetMac01.Size = new System.Drawing.Size(26, 21);
            this.txtIkEthernetMac01.TabIndex = 126;
            // 
            // txtLbl_IkEthernetMac
            // 
            this.txtLbl_IkEthernetMac.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_IkEthernetMac.Location = new System.Drawing.Point(6, 41);
            this.txtLbl_IkEthernetMac.Name = "txtLbl_IkEthernetMac";
            this.txtLbl_IkEthernetMac.Size = new System.Drawing.Size(116, 21);
            this.txtLbl_IkEthernetMac.TabIndex = 54;
            this.txtLbl_IkEthernetMac.Text = "MAC：";
            // 
            // tabpB
            // 
            this.tabpB.Controls.Add(this.tabcSKey);
            this.tabpB.Location = new System.Drawing.Point(4, 22);
            this.tabpB.Name = "tabpB";
            this.tabpB.Padding = new System.Windows.Forms.Padding(3);
            this.tabpB.Size = new System.Drawing.Size(992, 307);
            this.tabpB.TabIndex = 1;
            this.tabpB.Text = "x字符串健值";
            this.tabpB.UseVisualStyleBackColor = true;
            // 
            // tabcSKey
            // 
            this.tabcSKey.Controls.Add(this.tabpSKeyNormal);
            this.tabcSKey.Controls.Add(this.tabpSKeySpecial);
            this.tabcSKey.Location = new System.Drawing.Point(3, 6);
            this.tabcSKey.Name = "tabcSKey";
            this.tabcSKey.SelectedIndex = 0;
            this.tabcSKey.Size = new System.Drawing.Size(984, 297);
            this.tabcSKey.TabIndex = 0;
            // 
            // tabpSKeyNormal
            // 
            this.tabpSKeyNormal.Controls.Add(this.cmbSKeyV01);
            this.tabpSKeyNormal.Controls.Add(this.txtLbl_SKeyV01);
            this.tabpSKeyNormal.Controls.Add(this.edtSKeyK01);
            this.tabpSKeyNormal.Controls.Add(this.btnSetStrKey);
            this.tabpSKeyNormal.Controls.Add(this.btnGetStrKey);
            this.tabpSKeyNormal.Controls.Add(this.cmbStrKey);
            this.tabpSKeyNormal.Controls.Add(this.txtLbl_StrKey);
            this.tabpSKeyNormal.Location = new System.Drawing.Point(4, 22);
            this.tabpSKeyNormal.Name = "tabpSKeyNormal";
            this.tabpSKeyNormal.Padding = new System.Windows.Forms.Padding(3);
            this.tabpSKeyNormal.Size = new System.Drawing.Size(976, 271);
            this.tabpSKeyNormal.TabIndex = 0;
            this.tabpSKeyNormal.Text = "x字符串健值";
            this.tabpSKeyNormal.UseVisualStyleBackColor = true;
            // 
            // cmbSKeyV01
            // 
            this.cmbSKeyV01.FormattingEnabled = true;
            this.cmbSKeyV01.Location = new System.Drawing.Point(228, 62);
            this.cmbSKeyV01.Name = "cmbSKeyV01";
            this.cmbSKeyV01.Size = new System.Drawing.Size(234, 20);
            this.cmbSKeyV01.TabIndex = 74;
            // 
            // txtLbl_SKeyV01
            // 
            this.txtLbl_SKeyV01.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_SKeyV01.Location = new System.Drawing.Point(3, 62);
            this.txtLbl_SKeyV01.Name = "txtLbl_SKeyV01";
            this.txtLbl_SKeyV01.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_SKeyV01.TabIndex = 73;
            this.txtLbl_SKeyV01.Text = "值：";
            // 
            // edtSKeyK01
            // 
            this.edtSKeyK01.FormattingEnabled = true;
            this.edtSKeyK01.Location = new System.Drawing.Point(228, 34);
            this.edtSKeyK01.Name = "edtSKeyK01";
            this.edtSKeyK01.Size = new System.Drawing.Size(234, 20);
            this.edtSKeyK01.TabIndex = 72;
            // 
            // btnSetStrKey
            // 
            this.btnSetStrKey.Location = new System.Drawing.Point(622, 33);
            this.btnSetStrKey.Name = "btnSetStrKey";
            this.btnSetStrKey.Size = new System.Drawing.Size(150, 23);
            this.btnSetStrKey.TabIndex = 71;
            this.btnSetStrKey.Text = "设置";
            this.btnSetStrKey.UseVisualStyleBackColor = true;
            this.btnSetStrKey.Click += new System.EventHandler(this.btnSetStrKey_Click);
            // 
            // btnGetStrKey
            // 
            this.btnGetStrKey.Location = new System.Drawing.Point(471, 33);
            this.btnGetStrKey.Name = "btnGetStrKey";
            this.btnGetStrKey.Size = new System.Drawing.Size(150, 23);
            this.btnGetStrKey.TabIndex = 70;
            this.btnGetStrKey.Text = "读取";
            this.btnGetStrKey.UseVisualStyleBackColor = true;
            this.btnGetStrKey.Click += new System.EventHandler(this.btnGetStrKey_Click);
            // 
            // cmbStrKey
            // 
            this.cmbStrKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStrKey.FormattingEnabled = true;
            this.cmbStrKey.Location = new System.Drawing.Point(83, 7);
            this.cmbStrKey.Name = "cmbStrKey";
            this.cmbStrKey.Size = new System.Drawing.Size(887, 20);
            this.cmbStrKey.TabIndex = 69;
            this.cmbStrKey.SelectedIndexChanged += new System.EventHandler(this.cmbStrKey_SelectedIndexChanged);
            // 
            // txtLbl_StrKey
            // 
            this.txtLbl_StrKey.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_StrKey.Location = new System.Drawing.Point(7, 7);
            this.txtLbl_StrKey.Name = "txtLbl_StrKey";
            this.txtLbl_StrKey.Size = new System.Drawing.Size(72, 21);
            this.txtLbl_StrKey.TabIndex = 68;
            this.txtLbl_StrKey.Text = "字符串健值：";
            // 
            // tabpSKeySpecial
            // 
            this.tabpSKeySpecial.Controls.Add(this.btnGetManuId);
            this.tabpSKeySpecial.Controls.Add(this.txtLbl_ManuId);
            this.tabpSKeySpecial.Controls.Add(this.txtManuId);
            this.tabpSKeySpecial.Controls.Add(this.btnSetManuId);
            this.tabpSKeySpecial.Location = new System.Drawing.Point(4, 22);
            this.tabpSKeySpecial.Name = "tabpSKeySpecial";
            this.tabpSKeySpecial.Padding = new System.Windows.Forms.Padding(3);
            this.tabpSKeySpecial.Size = new System.Drawing.Size(976, 271);
            this.tabpSKeySpecial.TabIndex = 1;
            this.tabpSKeySpecial.Text = "Special";
            this.tabpSKeySpecial.UseVisualStyleBackColor = true;
            // 
            // btnGetManuId
            // 
            this.btnGetManuId.Location = new System.Drawing.Point(442, 7);
            this.btnGetManuId.Name = "btnGetManuId";
            this.btnGetManuId.Size = new System.Drawing.Size(99, 23);
            this.btnGetManuId.TabIndex = 60;
            this.btnGetManuId.Text = "Get- ManuId";
            this.btnGetManuId.UseVisualStyleBackColor = true;
            this.btnGetManuId.Click += new System.EventHandler(this.btnGetManuId_Click);
            // 
            // txtLbl_ManuId
            // 
            this.txtLbl_ManuId.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_ManuId.Location = new System.Drawing.Point(6, 6);
            this.txtLbl_ManuId.Name = "txtLbl_ManuId";
            this.txtLbl_ManuId.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_ManuId.TabIndex = 59;
            this.txtLbl_ManuId.Text = "ManuId：";
            // 
            // txtManuId
            // 
            this.txtManuId.Location = new System.Drawing.Point(231, 7);
            this.txtManuId.Name = "txtManuId";
            this.txtManuId.Size = new System.Drawing.Size(100, 21);
            this.txtManuId.TabIndex = 1;
            // 
            // btnSetManuId
            // 
            this.btnSetManuId.Location = new System.Drawing.Point(337, 6);
            this.btnSetManuId.Name = "btnSetManuId";
            this.btnSetManuId.Size = new System.Drawing.Size(99, 23);
            this.btnSetManuId.TabIndex = 0;
            this.btnSetManuId.Text = "Set - ManuId";
            this.btnSetManuId.UseVisualStyleBackColor = true;
            this.btnSetManuId.Click += new System.EventHandler(this.btnSetManuId_Click);
            // 
            // tabpC
            // 
            this.tabpC.Controls.Add(this.btnDkA);
            this.tabpC.Controls.Add(this.rtxtDkA);
            this.tabpC.Controls.Add(this.btnHex1d7555aa);
            this.tabpC.Controls.Add(this.btnGetvalPackLength);
            this.tabpC.Controls.Add(this.btnDoEnterOta);
            this.tabpC.Location = new System.Drawing.Point(4, 22);
            this.tabpC.Name = "tabpC";
            this.tabpC.Padding = new System.Windows.Forms.Padding(3);
            this.tabpC.Size = new System.Drawing.Size(992, 307);
            this.tabpC.TabIndex = 2;
            this.tabpC.Text = "x其他";
            this.tabpC.UseVisualStyleBackColor = true;
            // 
            // btnDkA
            // 
            this.btnDkA.Location = new System.Drawing.Point(499, 98);
            this.btnDkA.Name = "btnDkA";
            this.btnDkA.Size = new System.Drawing.Size(75, 23);
            this.btnDkA.TabIndex = 4;
            this.btnDkA.Text = "x Do - ...";
            this.btnDkA.UseVisualStyleBackColor = true;
            this.btnDkA.Click += new System.EventHandler(this.btnDkA_Click);
            // 
            // rtxtDkA
            // 
            this.rtxtDkA.Location = new System.Drawing.Point(24, 98);
            this.rtxtDkA.Name = "rtxtDkA";
            this.rtxtDkA.Size = new System.Drawing.Size(463, 96);
            this.rtxtDkA.TabIndex = 3;
            this.rtxtDkA.Text = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            // 
            // btnHex1d7555aa
            // 
            this.btnHex1d7555aa.Location = new System.Drawing.Point(251, 6);
            this.btnHex1d7555aa.Name = "btnHex1d7555aa";
            this.btnHex1d7555aa.Size = new System.Drawing.Size(236, 23);
            this.btnHex1d7555aa.TabIndex = 2;
            this.btnHex1d7555aa.Text = "x 1d 75 55 aa";
            this.btnHex1d7555aa.UseVisualStyleBackColor = true;
            this.btnHex1d7555aa.Click += new System.EventHandler(this.btnHex1d7555aa_Click);
            // 
            // btnGetvalPackLength
            // 
            this.btnGetvalPackLength.Location = new System.Drawing.Point(9, 35);
            this.btnGetvalPackLength.Name = "btnGetvalPackLength";
            this.btnGetvalPackLength.Size = new System.Drawing.Size(236, 23);
            this.btnGetvalPackLength.TabIndex = 1;
            this.btnGetvalPackLength.Text = "x getval pack_length";
            this.btnGetvalPackLength.UseVisualStyleBackColor = true;
            this.btnGetvalPackLength.Click += new System.EventHandler(this.btnGetvalPackLength_Click);
            // 
            // btnDoEnterOta
            // 
            this.btnDoEnterOta.Location = new System.Drawing.Point(9, 6);
            this.btnDoEnterOta.Name = "btnDoEnterOta";
            this.btnDoEnterOta.Size = new System.Drawing.Size(236, 23);
            this.btnDoEnterOta.TabIndex = 0;
            this.btnDoEnterOta.Text = "x Do - enter_ota";
            this.btnDoEnterOta.UseVisualStyleBackColor = true;
            this.btnDoEnterOta.Click += new System.EventHandler(this.btnDoEnterOta_Click);
            // 
            // tabpD
            // 
            this.tabpD.Controls.Add(this.pnlBritetoIoTest);
            this.tabpD.Location = new System.Drawing.Point(4, 22);
            this.tabpD.Name = "tabpD";
            this.tabpD.Padding = new System.Windows.Forms.Padding(3);
            this.tabpD.Size = new System.Drawing.Size(992, 307);
            this.tabpD.TabIndex = 3;
            this.tabpD.Text = "x通讯库测试";
            this.tabpD.UseVisualStyleBackColor = true;
            // 
            // pnlBritetoIoTest
            // 
            this.pnlBritetoIoTest.Location = new System.Drawing.Point(6, 6);
            this.pnlBritetoIoTest.Name = "pnlBritetoIoTest";
            this.pnlBritetoIoTest.Size = new System.Drawing.Size(980, 100);
            this.pnlBritetoIoTest.TabIndex = 0;
            // 
            // FormCommands
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 356);
            this.Controls.Add(this.tabcA);
            this.Controls.Add(this.pnlTool);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCommands";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "协议测试";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCommands_FormClosing);
            this.Load += new System.EventHandler(this.FormCommands_Load);
            this.tabcA.ResumeLayout(false);
            this.tabpA.ResumeLayout(false);
            this.tabcIKey.ResumeLayout(false);
            this.tabpIKeyNormalA.ResumeLayout(false);
            this.pnlIKeyNormalA.ResumeLayout(false);
            this.pnlIKeyNormalA.PerformLayout();
            this.tabpIKeyNormalB.ResumeLayout(false);
            this.tabpIKeyNormalB.PerformLayout();
            this.tabpB.ResumeLayout(false);
            this.tabcSKey.ResumeLayout(false);
            this.tabpSKeyNormal.ResumeLayout(false);
            this.tabpSKeyNormal.PerformLayout();
            this.tabpSKeySpecial.ResumeLayout(false);
            this.tabpSKeySpecial.PerformLayout();
            this.tabpC.ResumeLayout(false);
            this.tabpD.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// DoInit1 runs before InitLanguage, which then replaces the designer captions on several
        /// tabs and on the command buttons with localized strings.
        /// </summary>
        private void FormCommands_Load(object sender, System.EventArgs e)
        {
            this.DoInit1();
            InitLanguage();
        }
        /// <summary>
        /// Only these tab and button captions are translated; the labels and read/set buttons on
        /// the integer-key tab keep their designer text.
        /// </summary>
        public void InitLanguage()
        {
            tabpB.Text = GlobalCmnVar.GetLangStr("字符串健值");
            tabpSKeyNormal.Text = GlobalCmnVar.GetLangStr("字符串健值");
            tabpC.Text = GlobalCmnVar.GetLangStr("其他");

            btnDoEnterOta.Text = GlobalCmnVar.GetLangStr("Do - enter_ota");
            btnGetvalPackLength.Text = GlobalCmnVar.GetLangStr("getval - pack_length");
            btnHex1d7555aa.Text = GlobalCmnVar.GetLangStr("Hex - 1d7555aa");
            btnDkA.Text = GlobalCmnVar.GetLangStr("Do - ...");
            tabpD.Text = GlobalLangVar.SLang_All_00210269_11;//通讯库测试
        }
        private void btnGetIntKey_Click(object sender, System.EventArgs e)
        {
            Action_DoRead_IntKey(M_Printer, M_PrinterGDS, M_CommandKey);
        }
        private void btnSetIntKey_Click(object sender, System.EventArgs e)
        {
            Action_DoWrite_IntKey(M_Printer, M_PrinterGDS, M_CommandKey);
        }

        /// <summary>
        /// Decodes a pasted get or set frame in hex to show its area (byte 15) and integer key
        /// (bytes 16..17). For example, "... 01 71 00 ..." at those positions gives Area1 = 1 and
        /// IntKey1 = 113. Malformed or too short input ends it with a message.
        /// </summary>
        private void btnGetKeyFromIKeyCmdHexStr_Click(object sender, EventArgs e)
        {
            string CmdHexStr = this.cmbIKeyCmdHexStr.Text;
            string s11 = "";
            string tmpvITestStr = "";
            string tmpvDevGetValCmdTipStr = "";
            int iLen = 2;
            int tmpvTestICmdIndex = 0;
            int iAreaIndex = 15;
            int iIntKeyIndexA = 16;
            int iIntKeyIndexB = 17;
            int iArea = 0;
            int iIntKey = 0;
            
            string iOld = "";
            string tmpvAreaHexStr = "";
            string tmpvIKeyCmdHexStr = "";
            // The first pass cuts the raw text into two-character pieces from the start, spaces
            // included, and only builds the Log lines from them. For example, "1D 5E" gives "1D"
            // and " 5", and the final "E" is dropped as too short.
            do
            {
                s11="";
                if (CmdHexStr.Length >= iLen)
                {
                    s11 = CmdHexStr.Substring(0, iLen);
                    tmpvITestStr = tmpvITestStr + " " + s11;
                    tmpvDevGetValCmdTipStr = tmpvDevGetValCmdTipStr+" "+tmpvTestICmdIndex + ":" + s11;
                    tmpvTestICmdIndex++;
                    CmdHexStr = CmdHexStr.Substring(iLen, CmdHexStr.Length - iLen);
                }
            } while (CmdHexStr.Length >= iLen);
            tmpvITestStr = "[" + tmpvITestStr + "]";
            tmpvDevGetValCmdTipStr = "[" + tmpvDevGetValCmdTipStr + "]";

            iOld = "[ "+ this.cmbIKeyCmdHexStr.Text + "]";

            CmdHexStr = this.cmbIKeyCmdHexStr.Text;
            // The second pass splits on space, comma and line breaks. Empty tokens from
            // consecutive separators are dropped.
            string[] sCmdHexStrArr = CmdHexStr.Split(new char[] { ' ', ',', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            string tmpvTestStr = "";
            string tmpvTestStr00 = "";
            tmpvTestICmdIndex = 0;
            foreach (string CmdHexSegItem in sCmdHexStrArr)
            {
                try
                {
                    // Each token must parse as a base-16 byte. The first one that does not is
                    // reported with its position, and the method stops.
                    System.Convert.ToByte(CmdHexSegItem,16);
                }
                catch (Exception)
                {
                    GlobalCmnVar.ShowDefMsg("Tip2:" + tmpvTestICmdIndex + ":" + CmdHexSegItem);
                    return;
                }
                tmpvTestStr = tmpvTestStr + " " + s11;
                tmpvTestStr00 = tmpvTestStr00 + " " + tmpvTestICmdIndex + ":" + CmdHexSegItem;
                tmpvTestICmdIndex++;
            }
            tmpvTestStr = "[" + tmpvTestStr + "]";
            tmpvTestStr00 = "[" + tmpvTestStr00 + "]";

            // At least 18 tokens are needed, because the key's high byte sits at index 17. A
            // shorter list shows the numbered tokens and stops.
            if (sCmdHexStrArr.Length <= iIntKeyIndexB)
            {
                GlobalCmnVar.ShowDefMsg("Tip2:" + tmpvTestStr00);
                return;
            }
            tmpvAreaHexStr = sCmdHexStrArr[iAreaIndex];
            iArea = System.Convert.ToByte(sCmdHexStrArr[iAreaIndex], 16);
            tmpvIKeyCmdHexStr = sCmdHexStrArr[iIntKeyIndexA] + " " + sCmdHexStrArr[iIntKeyIndexB];
            // The key bytes combine low byte first: 71 00 gives 113, and 2C 01 gives 300.
            iIntKey = System.Convert.ToByte(sCmdHexStrArr[iIntKeyIndexA], 16) + System.Convert.ToByte(sCmdHexStrArr[iIntKeyIndexB], 16) * 256;
            GlobalCmnVar.ShowDefMsg(
              Environment.NewLine
            + "Area1:" + iArea.ToString()
            + "(From:" + tmpvAreaHexStr + ")"
            + Environment.NewLine
            + "IntKey1:" + iIntKey.ToString()
            + "(From:" + tmpvIKeyCmdHexStr + ")"
            + Environment.NewLine
            + "Old1:" + iOld
            + Environment.NewLine
            + "Tip1:" + tmpvTestStr
            + Environment.NewLine
            + "Tip2:" + tmpvTestStr00
            + Environment.NewLine
            + "Log1:" + tmpvITestStr
            + Environment.NewLine
            + "Log2:" + tmpvDevGetValCmdTipStr
            );
        }

        /// <summary>
        /// Copies the selected key's code into edtIKeyK01. When the caption starts with "(1Byte)",
        /// "(2Byte)" or "(4Byte)", it also selects the matching value type. A caption that passes
        /// the lookup is expected to be at least seven characters long, since Substring(0, 7) is
        /// taken; any other prefix leaves the value type as it was.
        /// </summary>
        private void cmbIntKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Len = 0;
            string strCode = "";
            string sIntKeyValueType = "";
            string sIntKeyValueType_8 = "";

            Dictionary<string, string> DictData;
            //--读取配置
            DictData = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyInfo(ref DictData);
            sIntKeyValueType = this.cmbIntKey.Text;
            strCode = GlobalCmnDalnerixVar.DictCaption2Value(sIntKeyValueType, DictData, ref Len);
            //--整数健值
            if (Len != 1)
            {
                return;
            }
            this.edtIKeyK01.Text = strCode;
            //--值类型变更
            if (this.cmbIntKey.Text.Substring(0,7) == "(1Byte)" || this.cmbIntKey.Text.Substring(0,7) == "(2Byte)" || this.cmbIntKey.Text.Substring(0, 7) == "(4Byte)")
            {
                if (this.cmbIntKey.Text.Substring(0, 7) == "(1Byte)")
                {
                    sIntKeyValueType_8 = GlobalConstVar.CV_IntKeyValueType_01_Byte.ToString();
                }
                else if(this.cmbIntKey.Text.Substring(0,7)== "(2Byte)")
                {
                    sIntKeyValueType_8 = GlobalConstVar.CV_IntKeyValueType_02_Int16.ToString();
                }
                else if(this.cmbIntKey.Text.Substring(0, 7) == "(4Byte)")
                {
                    sIntKeyValueType_8 = GlobalConstVar.CV_IntKeyValueType_03_Int32.ToString();
                }
                DictData = new Dictionary<string, string>();
                GlobalCmnDalnerixVar.CurrBriteto.GetIntKeyValueTypeInfo(ref DictData);
                // The chosen type code is turned back into its caption and selected only when this
                // lookup gives Len 1.
                sIntKeyValueType_8 = GlobalCmnDalnerixVar.DictValue2Caption(sIntKeyValueType_8, DictData, ref Len);
                if (Len == 1)
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbIntKeyValueType, sIntKeyValueType_8);
                }
            }
        }

        /// <summary>
        /// 禁用关闭（非模态时），切换成关闭时隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormCommands_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The modeless form is hidden instead of closed, so it keeps its controls and printer
            // objects for the next time it is shown; a modal one (ShowDialog) closes, or its
            // owner would stay disabled.
            if (this.Modal) return;
            e.Cancel = true;
            this.Hide();
        }
    }
}
