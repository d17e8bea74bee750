/*
 * Sends the contents of a file or the editor box to a printer, either as text encoded with a
 * chosen encoding or as hex byte tokens, once or repeatedly on a timer, and can read reply bytes
 * back. SetPrinter must supply the printer before anything that sends, reads or closes the form.
 * Loading a file fills the editor and the SendString chunk list. The send button goes through
 * btnSending_Click and Printing to PrintTestInfo, which builds the bytes and writes them. In
 * repeat mode TimControl's ticks call PrintTestInfo directly, and the send button's text (btnStart
 * or btnStop) is the shared flag that says whether a timed run is active.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace JalnoTra
{
    public partial class FormPrintText2 : System.Windows.Forms.Form
    {
        #region 变量定义
        private System.Windows.Forms.CheckBox checkBoxClear;
        private System.Windows.Forms.CheckBox checkBoxRecycle;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label labTimeMS;
        private System.Windows.Forms.TextBox txtTimeSet;
        private System.Windows.Forms.Label labSendTime;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Button btnSelectPath;
        private System.Windows.Forms.Button btnSending;
        private System.Windows.Forms.GroupBox grpSelect;
        private System.Windows.Forms.RadioButton rbtnHex;
        private System.Windows.Forms.RadioButton rbtnText;
        private System.Windows.Forms.OpenFileDialog ofdSelect;
        private System.Windows.Forms.Timer TimControl;
        private BRITETO.Printer.BasePrinter printer = null;
        private bool isUS = false;
        /// <summary>
        /// Number of sends made in repeat mode. timeSend and timeClick raise it, and lblCount shows
        /// it with the times suffix.
        /// </summary>
        private int SendCount = 0;
        /// <summary>
        /// Number of chunks read from the current file. It is reset before each load.
        /// </summary>
        private int intReadFileTimes = 0;
        /// <summary>
        /// Set once a file needs 22 or more reads. It switches sending to chunk mode: PrintFile
        /// walks SendString, and PrintTestInfo takes its text from messageInfo instead of the
        /// editor.
        /// </summary>
        private bool isOutMemory = false;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtReceiveBuffer;
        private System.Windows.Forms.TextBox txtReceiveDataLength;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkSendAndReceive;
        private System.Windows.Forms.Button btnRead;
        /// <summary>
        /// One displayed string per file chunk, in read order. Each is decoded text or hex tokens,
        /// matching the mode chosen at load time.
        /// </summary>
        private ArrayList SendString = new ArrayList();

        /// <summary>
        /// Text PrintTestInfo sends when isOutMemory is set. PrintFile sets it one chunk at a time.
        /// </summary>
        private string messageInfo = "";
        /// <summary>
        /// Localized captions for the send button. Several methods compare btnSending.Text with
        /// these to tell whether a timed run is active, so both must differ.
        /// </summary>
        private string btnStart = "";
        private string btnStop = "";
        string loadFileError = "";
        string choiceFile = "";
        string hexSendSuccess = "";
        string textSendSuccess = "";
        string enterNumbers = "";
        string times = "";
        string complete = "";
        private System.Windows.Forms.RichTextBox txtBoxTest;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmPaste;
        private System.Windows.Forms.Button btnMore;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMore;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ComboBox cmbFileLoadMethod;
        private System.Windows.Forms.TextBox txtlbl_FileLoadMethod;

        private BRITETO.Printer.PrinterGDS P_GDS = null;

        /// <summary>
        /// Maps combo captions to load-method values. InitLanguage1 fills it, and
        /// GetLanguageString_1 looks captions up in it to choose the encoding.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> M_DictFileLoadMethod = new System.Collections.Generic.Dictionary<string, string>();

        #endregion
        /// <summary>
        /// Stores the printer and wraps it in a PrinterGDS. This must run before loading, sending,
        /// reading or closing, because those paths call printer members without a null check.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
			this.printer = print;
            P_GDS = new BRITETO.Printer.PrinterGDS(printer);
        }

		public void SetIsUS(bool isus)
		{
			this.isUS = isus;
        }

        #region 首先确定界面语言
        /// <summary>
        /// 初始化界面语言
        /// </summary>
        public void InitLanguage1()
        {
            // Fills the load-method combo from the dictionary and preselects the title-01 entry.
            // With that entry shown, GetLanguageString_1 may pick UTF-8.
            this.Text = BRITETO.Printer.GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);
            txtlbl_FileLoadMethod.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210275_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetFileLoadMethodInfo(ref M_DictFileLoadMethod);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictFileLoadMethod, cmbFileLoadMethod);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbFileLoadMethod, BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetFileLoadMethod_Title_01());
        }
        #endregion
 
        /// <summary>
        /// 将窗口中按钮文字以及Label文字显示成对应的语言文字
        /// </summary>
        private void MainFormUILanguage()
        {
            btnStart = MyResources.btnStart;
            btnStop = MyResources.btnStop;
            choiceFile = MyResources.choiceFile;
            complete = MyResources.complete;
            enterNumbers = MyResources.enterNumbers;
            hexSendSuccess = MyResources.hexSendSuccess;
            loadFileError = MyResources.loadFileError;
            textSendSuccess = MyResources.textSendSuccess;
            times = MyResources.times;
        }

        #region  构造函数 事件处理程序
        /// <summary>
        /// InitLanguage1 needs the controls that InitializeComponent creates. MainFormUILanguage
        /// then loads the caption and message strings that the handlers compare and display.
        /// </summary>
        public FormPrintText2(bool isus)
        {
            // Windows 窗体设计器支持所必需的
            InitializeComponent();
            InitLanguage1();
            MainFormUILanguage();
        }

        /// <summary>
        /// Resets the display and counters to the idle state. btnMore, which opens the test menu,
        /// shows only in debug mode. btnClear_Click and btnSending_Click also call this to clear
        /// the form.
        /// </summary>
        private void FormPrintTextTest_Load(object sender, System.EventArgs e)
        {
            SendCount = 0;
            messageInfo = "";
            txtBoxTest.Text = "";
            txtReceiveBuffer.Text = "";
            lblCount.Text = "0" + times;
            lblCount.Visible = false;
            this.rbtnHex.Checked = true;
            txtTimeSet.ReadOnly = true;
            btnMore.Visible = false;
            BRITETO.Printer.GlobalUtilityVar.TempLog(this.Width.ToString());
            BRITETO.Printer.GlobalUtilityVar.TempLog(Height.ToString());
            if (BRITETO.Printer.GlobalUtilityVar.GIsDebug)
            {
                btnMore.Visible = true;
            }
        }

        /// <summary>
        /// Reads the chosen file in chunks of buff.Length bytes. Each chunk is decoded with
        /// GetLanguageString_1's encoding, or shown as "0xNN " tokens in hex mode. It is appended
        /// to the editor and to SendString.
        /// </summary>
        private void btnSelectPath_Click(object sender, System.EventArgs e)
        {
            this.ofdSelect.Filter = MyResources.allFile + "|*.*";
            this.ofdSelect.RestoreDirectory = true;
            this.ofdSelect.CheckPathExists = true;
            this.ofdSelect.ValidateNames = true;
            this.ofdSelect.FilterIndex = 1;
            this.ofdSelect.Multiselect = false;
            string tem = "";
            if (ofdSelect.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = ofdSelect.FileName;
                string path = txtPath.Text.Trim();
                // The file is opened with FileShare.ReadWrite, so it can be read while another
                // process still has it open for writing.
                BinaryReader reader = new BinaryReader(File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
                byte[] buff = new byte[409600];
                txtBoxTest.Text = "";
                try
                {
                    reader.BaseStream.Position = 0;
                    this.intReadFileTimes = 0;
                    this.isOutMemory = false;
                    this.txtBoxTest.Enabled = true;
                    SendString = new ArrayList();
                    while (true)
                    {
                        int i = reader.BaseStream.Read(buff, 0, buff.Length);
						// The encoding comes from the combo or the printer, so the same file can
						// give different text depending on the load-method setting.
						tem = System.Text.Encoding.GetEncoding(GetLanguageString_1()).GetString(buff, 0, i);
                        string messstr = rbtnText.Checked ? tem : ToHexString(buff, 0, i);
                        txtBoxTest.AppendText(messstr);
                        this.intReadFileTimes++;
                        // At the 22nd chunk the editor is disabled and chunk mode is turned on.
                        // Later chunks are still read and stored.
                        if (this.intReadFileTimes == 22)
                        {
                            this.txtBoxTest.Enabled = false;
                            this.isOutMemory = true;
                        }
                        SendString.Add(messstr);
                        // A short read marks the end of the file. A file whose length is an exact
                        // multiple of the buffer gets one more read that returns 0, which adds an
                        // empty entry to SendString.
                        if (i == 0 || i < buff.Length)
                        {
                            break;
                        }
                    }
                    if (this.isOutMemory)
                    {
                        MessageBox.Show(MyResources.ReadFileOutMemory + System.Environment.NewLine + MyResources.ReadFileOutMemory1);
                    }
                }
                catch (System.Exception er)
                {
                    MessageBox.Show(loadFileError + er);
                }
                finally
                {
                    reader.Close();
                }
                btnSending.Focus();
            }
        }

        /// <summary>
        /// Sends each stored chunk through Printing in order. Because isOutMemory is set, Printing
        /// leaves messageInfo alone, so PrintTestInfo sends that one chunk.
        /// </summary>
        private void  PrintFile()
        {
            for (int i = 0; i < SendString.Count; i++)
            {
                messageInfo = SendString[i].ToString();
                this.Printing();
            }
            // Later timer ticks send the whole editor text.
            messageInfo = txtBoxTest.Text;
        }

        /// <summary>
        /// The same button starts and stops. When its text is btnStop, the port is closed here and
        /// Printing then takes its stop branch.
        /// </summary>
        private void btnSending_Click(object sender, System.EventArgs e)
        {
            if (this.btnSending.Text == btnStop)
            {
				bool isopenflag = printer.IsPortOpen;
				printer.ClosePort();
            }
            // Only COM and TCPIP ports are opened here. Other port types are left for the printer
            // object to handle.
            if ((printer.PortType=="COM"||printer.PortType=="TCPIP") && this.btnSending.Text != btnStop)
            {
                if (!this.printer.IsPortOpen)
                {
                    this.printer.OpenPort();
                }
            }
            if (this.isOutMemory)
            {
                this.PrintFile();
                // In chunk mode with repeat checked, a timed run is started once all chunks have
                // gone through PrintFile. From then on messageInfo holds the whole editor text.
                if (this.btnSending.Text == this.btnStart & this.checkBoxRecycle.Checked)
                {
                    this.TimControl.Enabled = true;
                    btnClear.Enabled = false;
                    txtTimeSet.Enabled = false;
                    this.timeSend(true);
                }
            }
            else
            {
                this.Printing();
            }
            // Clear-after-send only applies to one-shot sends. In repeat mode the content has to
            // stay for later ticks.
            if (this.checkBoxClear.Checked && !this.checkBoxRecycle.Checked)
            {
                this.FormPrintTextTest_Load(sender, e);
            }
        }

        /// <summary>
        /// Handles one press of the send button. It stops a running timed run, sends once with a
        /// result dialog, starts a timed run, or sends and then reads a reply, depending on the
        /// button text and the check boxes.
        /// </summary>
        private void Printing()
        {
            //===========循环测试按钮按下，两次以上时会更改按钮Text，用于停止测试。===========
            if (this.btnSending.Text == this.btnStop)
            {
                this.TimControl.Enabled = false;
                this.btnSending.Text = this.btnStart;
                this.btnClear.Enabled = true;
                txtTimeSet.Enabled = true;
                return;
            }
            //====================================================================

            if (txtBoxTest.Text.Trim() == "")
            {
                MessageBox.Show(choiceFile);
                return;
            }
            // In chunk mode messageInfo already holds the current chunk from PrintFile, so only
            // the single-message path copies the editor text.
            if (!this.isOutMemory) messageInfo = txtBoxTest.Text;

			#region 将测试部分重构
			// The hex and text branches call the same PrintTestInfo, which reads the radio buttons
			// itself. They differ only in which success message they show. That message is skipped
			// when a receive follows, because the receive step shows its own result.
			if (rbtnHex.Checked == true) //下发十六进制数据
            {
                if (btnSending.Text == btnStart && !checkBoxRecycle.Checked)
				{
					if (!PrintTestInfo())
						MessageBox.Show(MyResources.PrintTextError);
					else if(this.chkSendAndReceive.Checked==false)
						MessageBox.Show(hexSendSuccess);
				}
            }
            if (rbtnText.Checked == true) //下发文本数据
            {
                if (btnSending.Text == btnStart && !checkBoxRecycle.Checked)
				{
					if (!PrintTestInfo())
						MessageBox.Show(MyResources.PrintTextError);
					else if (this.chkSendAndReceive.Checked == false)
						MessageBox.Show(textSendSuccess);
				}
            }

			// Starting a timed run sets the button text to btnStop first, so the next press stops
			// it. timeSend sends once right away, before the first tick.
			if (btnSending.Text == btnStart && checkBoxRecycle.Checked)
			{
				btnSending.Text = btnStop;
				TimControl.Enabled = true;
				btnClear.Enabled = false;
				txtTimeSet.Enabled = false;
				timeSend(true);
			}
			
			// refreshControls keeps this option and repeat mode from both being checked, so this
			// read only follows a one-shot send.
			if(chkSendAndReceive.Checked)
			{
				int ReceiveLength=0;
				int wantBytes=0;

				// Remembers whether the port was already open, so the finally block closes it only
				// if this method opened it.
				bool isopenflag = printer.IsPortOpen;
				try
				{
					if(!isopenflag) printer.OpenPort();
					
					// Gives the printer a short pause to answer before the read is made.
					System.Threading.Thread.Sleep(50);
					
					// Reads once, asking for the count typed in txtReceiveDataLength. Bytes are
					// shown as lowercase two-digit hex, so 27 and 64 become "1b 40 ".
					wantBytes = Convert.ToInt32(txtReceiveDataLength.Text);
					byte[] arynData=new byte[wantBytes];

					ReceiveLength = printer.ReadDataS(ref arynData, 0, wantBytes, true);
					if (ReceiveLength > 0)
					{
						System.Text.StringBuilder S_SB = new System.Text.StringBuilder();
						for (int j = 0; j < ReceiveLength; j++)
						{
							S_SB.Append(arynData[j].ToString("x2") + " ");
						}
						txtReceiveBuffer.Text += S_SB.ToString();
					}
					MessageBox.Show(string.Format(MyResources.SendReceiveMessage,ReceiveLength));
				}
				finally
				{
                    if (!isopenflag && printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
				}
			}
			#endregion
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys typed in any control. Enter alone yields '\r', so it
        /// fires only for keystrokes that produce '\n', such as Ctrl+Enter.
        /// </summary>
        private void FormPrintTextTest_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\n')
            {
                this.btnSending_Click(sender, e);
            }
        }

        /// <summary>
        /// Resets the send counter and reuses the Load handler to clear the form.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            this.SendCount = 0;
            this.FormPrintTextTest_Load(sender, e);
        }

        /// <summary>
        /// Turning repeat mode on clears and disables send-and-receive. refreshControls then
        /// applies the rest of the dependent states.
        /// </summary>
        private void checkBoxRecycle_CheckedChanged(object sender, System.EventArgs e)
        {
            chkSendAndReceive.Checked = false;
            chkSendAndReceive.Enabled = !checkBoxRecycle.Checked;
            refreshControls();
        }

        private void chkSendAndReceive_CheckedChanged(object sender, System.EventArgs e)
        {
            refreshControls();
        }

        /// <summary>
        /// Keeps repeat mode and send-and-receive exclusive. Repeat mode also makes the interval
        /// editable and shows the counter. Setting Checked here raises the other box's
        /// CheckedChanged, which calls back into this method. The nested call sees settled values
        /// and makes no further change.
        /// </summary>
        private void refreshControls()
        {
            if (chkSendAndReceive.Checked)
            {
                checkBoxRecycle.Checked = false;
                checkBoxRecycle.Enabled = false;
            }
            if (!chkSendAndReceive.Checked)
            {
                checkBoxRecycle.Enabled = true;
            }
            if (checkBoxRecycle.Checked)
            {
                chkSendAndReceive.Checked = false;
                txtTimeSet.ReadOnly = false;
                lblCount.Visible = true;
            }
            if (!checkBoxRecycle.Checked)
            {
                txtTimeSet.ReadOnly = true;
                lblCount.Visible = false;
            }
        }

        /// <summary>
        /// Runs on each timer tick. Path and editor are locked while it sends, and the count goes
        /// up before the send result is known.
        /// </summary>
        public void timeClick(System.Object sender, System.EventArgs e)
        {
			txtIsReadonly();
            this.SendCount++;
            this.btnSending.Text = btnStop;

            // An empty editor ends the run. btnSending_Click sees btnStop, closes the port, and
            // its call to Printing disables the timer and restores btnStart.
            if (txtBoxTest.Text.Trim() == "")
            {
                this.btnSending_Click(this.btnSending, e);
                MessageBox.Show(choiceFile);
                return;
            }
            // Calls PrintTestInfo directly, so no success dialog appears on each tick. Only the
            // buffer-overflow check can stop the run from here.
            if (rbtnText.Checked == true && checkBoxRecycle.Checked || rbtnHex.Checked == true && checkBoxRecycle.Checked)
            {
                this.PrintTestInfo();
                lblCount.Text = this.SendCount + times;
            }
			txtIsnotReadonly();
        }
        #endregion

		#region 工具函数
		/// <summary>
		/// Formats bytes as "0xNN " tokens, so 27 and 64 become "0x1B 0x40 ". The loop ends at the
		/// length argument itself, so with offset 0, as in btnSelectPath_Click, it covers the first
		/// length bytes.
		/// </summary>
		public string ToHexString(byte[] source, int offset, int length)
		{
			System.Text.StringBuilder R_SB = new System.Text.StringBuilder();
			for (int i = offset; i < length; i++)
			{
				R_SB.AppendFormat("0x{0:X2} ", source[i]);
			}
			return R_SB.ToString();
		}

		/// <summary>
		/// Encodes the message with GetLanguageString_1's encoding and formats each byte. In an
		/// encoding where 'A' is 65, "AB" becomes "0x41 0x42 ".
		/// </summary>
		public string txtToHexToString(string Message)
		{
			System.Text.StringBuilder msg = new System.Text.StringBuilder();
			foreach (byte b in System.Text.Encoding.GetEncoding(GetLanguageString_1()).GetBytes(Message))
				msg.AppendFormat("0x{0:X2} ", b);
			return msg.ToString();
		}

		/// <summary>
		/// Splits on spaces, parses each token as base-16 and appends that code point.
		/// Convert.ToInt32 with base 16 accepts a leading "0x", so "0x41 0x42" gives "AB".
		/// </summary>
		public string hexToTxt(string txtinfo)
		{
			int a;
			string t = "";
			txtinfo.Replace("0x", "");
			string[] arystr = txtinfo.Split(' ');
			foreach (string i in arystr)
			{
				i.Replace("0x", " ");
				string.Format("0x{0}", i);
			}
			foreach (string s in arystr)
			{
				a = Convert.ToInt32(s, 16);
				t += char.ConvertFromUtf32(a);

			}
			return t;
		}
		public byte[] txtToHex(string Message)
		{
			string msg = "";
			int i = 0;
			int j = 0;
			byte[] buffer = new byte[Message.Length];
			for (i = 0; i < buffer.Length; i++)
			{
				buffer[i] = 0;
			}
			i = 0;
			foreach (byte b in System.Text.Encoding.GetEncoding(GetLanguageString_1()).GetBytes(Message))
				buffer[i++] = b;
			foreach (int Buf in buffer)
			{
				msg = string.Format("0x{0:X2}", Buf) + " ";
				buffer[j++] = Convert.ToByte(msg);

			}
			return buffer;
		}

		/// <summary>
		/// Used with txtIsnotReadonly around each timer send, so the path and content cannot change
		/// while a tick is sending.
		/// </summary>
		public void txtIsReadonly()
		{
			txtPath.ReadOnly = true;
			txtBoxTest.ReadOnly = true;
		}

		public void txtIsnotReadonly()
		{
			txtPath.ReadOnly = false;
			txtBoxTest.ReadOnly = false;
		}
		#endregion

        #region 调用打印指令
        /// <summary>
        /// 从combo中确认是否为UTF-8格式模式的打印机.
        /// </summary>
        public string GetLanguageString_1()
        {
            // UTF-8 is chosen only when the combo shows the title-01 entry and the dictionary maps
            // that caption to the value-S-02 value, with a lookup result of 1. Otherwise the
            // printer's own encoding name is used. Both file decoding and text sending use this
            // result.
            int i32dictRtn = 0;
            string strRtnValue = "";
            string strEncoding = "";
            bool blnfoundflag = false;
            if (blnfoundflag == false)
            {
                if (cmbFileLoadMethod.Text == BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetFileLoadMethod_Title_01())
                {
                    strRtnValue = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbFileLoadMethod.Text, M_DictFileLoadMethod, ref i32dictRtn);
                    if (i32dictRtn == 1 && strRtnValue == BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetFileLoadMethod_ValueS_02())
                    {
                        blnfoundflag = true;
                        strEncoding = BRITETO.Printer.GlobalConstVar.CV_Encoding_utf_8;
                    }
                }
            }
            if (blnfoundflag == false)
            {
                strEncoding = printer.GetLanguageString();
            }
            return strEncoding;
        }

        /// <summary>
        /// Builds the bytes for the current content and writes them to the printer. It returns
        /// false on a buffer overflow, a failed direct write or any exception. In repeat mode the
        /// write result is not assigned to Result, so those sends return true.
        /// </summary>
        public bool PrintTestInfo()
        {
            try
            {
                bool Result = true;

                int i32ReceiveFlg = 0;
                string strReceiveDesc = "";
                string strReceiveErrno = "";

                string tem1 = this.isOutMemory ? messageInfo : txtBoxTest.Text;
                // hex holds rbtnText.Checked, so the true branch is text mode and the else branch
                // parses hex tokens.
                bool hex = rbtnText.Checked;//文本或者十六进制选项
                if (hex == true)
                {//如果是文本

                    // Turns each line feed into CR LF before encoding.
                    tem1 = tem1.Replace("\n", "\r\n");
                    byte[] buf = System.Text.Encoding.GetEncoding(GetLanguageString_1()).GetBytes(tem1);
                    //BufferOverflowTest
                    if (BRITETO.Printer.GlobalConst.CommandTestQueryBuffSize.Contains("," + printer.ModelName + ",") && buf.Length > printer.GetBufferFreeSize())
                    {
                        btnSending.Text = btnStart;
                        TimControl.Enabled = false;
                        TimControl.Stop();
                        MessageBox.Show(MyResources.BuffSizeOverflow);
                        return false;
                    }
                    int checksum = 0;
                    // The checksum is computed over the text bytes without the prefix. Its hex
                    // form is then put in front of the text as "0x..." and the whole string is
                    // encoded again.
                    if (BRITETO.Printer.GlobalCmnDalnerixVar.Printchecksum == true)
                    {
                        checksum = BRITETO.Printer.GlobalCmnDalnerixVar.txtchecksum(buf, 0, buf.Length);
                        string stringchecksum = BRITETO.Printer.GlobalCmnDalnerixVar.Decimaltohex(checksum).ToString();

                        string stringtem = "0x" + stringchecksum + tem1;

                        buf = System.Text.Encoding.GetEncoding(GetLanguageString_1()).GetBytes(stringtem);
                    }
                    if (Result)
                    {
                        if (checkBoxRecycle.Checked == true)
                        {
                            if (BRITETO.Printer.GlobalUtilityVar.GIsDebug)
                            {
                                BRITETO.Printer.GlobalUtilityVar.WriteALineToLogFile(BRITETO.Printer.GlobalUtilityVar.GetLangDStr(
                                    "将下发数据. 文本格式发送. 数据十进制形式:[" + BRITETO.Printer.GlobalCmnVar.Bytes2DecimalStr(buf) + "]"));
                            }
                            //增加业务打印方式文件下发    文本方式                                            
                            if (cmbFileLoadMethod.Text == BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetFileLoadMethod_Title_01())
                            {
                                BRITETO.Printer.GlobalCmnDalnerixVar.TrySendFile(buf, false, BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto);//根据打印机类型选择下发文件的方式 1:UTF 8格式文件转码下发2:GRF图片文件下发
                            }
                            else
                            {//普通文本格式文件下发
                                printer.DirectIO(buf, 0, buf.Length);
                            }

                        }
                        else
                        {
                            Result = printer.DirectIO(buf, 0, buf.Length);
                        }


                    }
                }
                else
                {
                    int j = 0;
                    int intLength = 0;
                    // Removes "0x" and splits on spaces, commas, CR and LF. For "0x1B 0x40,0A"
                    // this gives the tokens 1B, 40 and 0A, which become the bytes 27, 64 and 10.
                    // Empty tokens from repeated separators are skipped. Tokens that fail to parse
                    // as one byte, such as "zz" or "1FF", are dropped by the empty catch.
                    string Tem = tem1.Replace("0x", "");
                    string[] tempTxt = Tem.Split(new char[] { ' ', ',', '\r', '\n'});
                    byte[] buffer = new byte[tempTxt.Length];
                    foreach (string s in tempTxt)
                    {
                        string msg;
                        byte Buf;
                        try
                        {
                            msg = s.Replace("0x", "");
                            if (!string.IsNullOrEmpty(msg))
                            {
                                Buf = Convert.ToByte(msg, 16);
                                // intLength counts only the bytes that parsed. buffer is sized by
                                // the token count and cut to intLength below, so skipped tokens
                                // add no bytes.
                                buffer[intLength++] = Buf;
                            }
                        }
                        catch { }
                    }
                    Array.Resize(ref buffer, intLength);
                    if (BRITETO.Printer.GlobalConst.CommandTestQueryBuffSize.Contains("," + printer.ModelName + ",") && buffer.Length > printer.GetBufferFreeSize())
                    {
                        btnSending.Text = btnStart;
                        TimControl.Enabled = false;
                        TimControl.Stop();
                        MessageBox.Show(MyResources.BuffSizeOverflow);
                        return false;
                    }
                    // Puts the checksum token in front of the original text and parses the result
                    // again, so the checksum byte or bytes come first in the payload. j, and then
                    // intLength, count only the tokens that parsed.
                    if (BRITETO.Printer.GlobalCmnDalnerixVar.Printchecksum == true)
                    {
                        int checksum = BRITETO.Printer.GlobalCmnDalnerixVar.txtchecksum(buffer, 0, buffer.Length);
                        string stringchecksum = BRITETO.Printer.GlobalCmnDalnerixVar.Decimaltohex(checksum).ToString();

                        string stringtem = "0x" + stringchecksum + " " + tem1;

                        int lengthstring = BRITETO.Printer.GlobalCmnDalnerixVar.getbytelength(stringtem);

                        buffer = new byte[lengthstring];

                        j = 0;
                        Tem = stringtem.Replace("0x", "");
                        tempTxt = Tem.Split(new char[] { ' ', ',', '\r', '\n' });

                        foreach (string s in tempTxt)
                        {
                            string msg;
                            byte Buf;
                            try
                            {
                                msg = s.Replace("0x", "");
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    Buf = Convert.ToByte(msg, 16);
                                    buffer[j++] = Buf;
                                }
                            }
                            catch { }
                        }
                        Array.Resize(ref buffer, j);
                        intLength = j;
                    }
                    if (checkBoxRecycle.Checked == true)
                    {
                        //以十六进制发包
                        if (BRITETO.Printer.GlobalUtilityVar.GIsDebug)
                        {
                            BRITETO.Printer.GlobalUtilityVar.WriteALineToLogFile(BRITETO.Printer.GlobalUtilityVar.GetLangDStr(
                                "将下发数据. 十六进制发送. 数据十进制形式:[" + BRITETO.Printer.GlobalCmnVar.Bytes2DecimalStr(buffer) + "]"));
                        }
                        //增加业务打印方式文件下发    十六进制方式                                            
                        if (cmbFileLoadMethod.Text == BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetFileLoadMethod_Title_01())
                        {
                            BRITETO.Printer.GlobalCmnDalnerixVar.TrySendFile(buffer, false, BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto);//根据打印机类型选择下发文件的方式 1:UTF 8格式文件转码下发2:GRF图片文件下发
                        }
                        else
                        {//普通文本方式
                            // Outside the debug mode the write uses DirectIO with its extra true
                            // argument. In debug mode, with the debug model name listed,
                            // MY_DirectIO is used and a receive flag other than 1 is logged and
                            // shown with its error number.
                            if (BRITETO.Printer.GlobalUtilityVar.GIsDebug_01 == false)
                            {
                                printer.DirectIO(buffer, 0, buffer.Length, true);
                            }
                            else if (BRITETO.Printer.GlobalUtilityVar.GIsDebug_01 == true && BRITETO.Printer.GlobalUtilityVar.GDbgFTN_01.Contains("," + BRITETO.Printer.GlobalUtilityVar.GDbgModelName + ","))
                            {
                                printer.MY_DirectIO(buffer, 0, buffer.Length, true, ref i32ReceiveFlg, ref strReceiveDesc, ref strReceiveErrno);
                                if (i32ReceiveFlg != 1)
                                {
                                    BRITETO.Printer.GlobalUtilityVar.TempLog(strReceiveDesc);
                                    MessageBox.Show(strReceiveDesc + "(ERRNO:" + strReceiveErrno + ")");
                                }
                            }
                            else
                            {
                                printer.DirectIO(buffer, 0, buffer.Length, true);
                            }
                        }

                    }
                    else
                    {
                        Result = printer.DirectIO(buffer, 0, intLength);
                    }
                }
                return Result;
            }
            catch
            { return false; }
        }
        #endregion
 
        #region -  定时发送遥控指令  -
        /// <summary>
        /// 定时发送遥控指令
        /// </summary>
        public void timeSend(bool timeIsStart)
        {
            // Applies the interval typed in txtTimeSet, starts or stops the timer, and sends once
            // right away, adding one to the count. The send happens even when timeIsStart is
            // false.
            int sendTimeInterval = 100;
            try
            {
                // A non-number, or a value Timer.Interval rejects such as 0, lands in the catch.
                // The method then returns without starting the timer or sending. For "500", ticks
                // come every 500 ms after the first send here, and lblCount shows 1.
                sendTimeInterval = Convert.ToInt32(txtTimeSet.Text.Trim());
                TimControl.Interval = sendTimeInterval;
            }
            catch (System.Exception e)
            {
                MessageBox.Show(enterNumbers + e);
                return;
            }
            if (timeIsStart)
            {
                TimControl.Start();
            }
            else
            {
                TimControl.Stop();
            }
            PrintTestInfo();
            SendCount++;
            lblCount.Text = SendCount + times;
        }
        #endregion
        
		/// <summary>
		/// Clears the editor, the receive box and the path. SendString, isOutMemory and the send
		/// counter stay as they are.
		/// </summary>
		private void btnClear_Click_1(object sender, EventArgs e)
		{
			txtBoxTest.Text = "";
            txtReceiveBuffer.Text = "";
			txtPath.Text = "";
		}

		private void btnClose_Click_1(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Reads up to the typed byte count in pieces of at most 1024 bytes. It stops early when a
		/// read returns 0 or less, and the dialog then reports the bytes actually received.
		/// </summary>
		private void btnRead_Click(object sender, EventArgs e)
		{
            int ReceiveLength = 0;
            int wantBytes = 0;
            int nTotalLen = 0;

			bool isopenflag = printer.IsPortOpen;
			try
			{
                if (!isopenflag) printer.OpenPort();

                wantBytes = Convert.ToInt32(txtReceiveDataLength.Text);
                while (wantBytes > 0)
                {
                    int nLen = wantBytes > 1024 ? 1024: wantBytes;
                    byte[] arynData = new byte[nLen];

                    ReceiveLength = printer.ReadDataS(ref arynData, 0, nLen, true);
                    if (ReceiveLength <= 0)
                        break;

                    nTotalLen += ReceiveLength;

                    System.Text.StringBuilder S_SB = new System.Text.StringBuilder();
                    for (int j = 0; j < ReceiveLength; j++)
                    {
                        S_SB.Append(arynData[j].ToString("x2") + " ");
                    }
                    txtReceiveBuffer.Text += S_SB.ToString();

                    // The remaining count drops by a full 1024 even after a short read. For 2500
                    // wanted, with a first read of only 300, the next request is still for 1024
                    // and 1476 remain.
                    wantBytes -= 1024;
                }
                MessageBox.Show(string.Format(MyResources.ReceiveMessage, nTotalLen));
			}
			catch(Exception easx)
			{
                	// Errors here, including a bad length text, go to the shared exception
                	// handler. The finally block still closes a port this method opened.
                	CurrentProvider.ExceptionHandler.ProcessException(this,easx);
			}
			finally
			{
				if (printer.IsPortOpen && isopenflag==false)
				{
					printer.ClosePort();
				}
			}
		}

        /// <summary>
        /// Disables the timer so no tick can send while the form is closing.
        /// </summary>
        private void FormPrintText2_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.TimControl.Enabled = false;
        }

        private void txtReceiveBuffer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A && e.Control)
            {
                txtReceiveBuffer.SelectAll();
            }
        }

        private void tsmCopy_Click(object sender, EventArgs e)
        {
            txtBoxTest.Copy();
        }

        private void tsmPaste_Click(object sender, EventArgs e)
        {
            txtBoxTest.Paste();
        }

        private void txtBoxTest_Leave(object sender, EventArgs e)
        {
        }

        private void txtBoxTest_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Accepts only digits and backspace (8) as typed keys. The designer also attaches this
        /// handler to txtReceiveDataLength.
        /// </summary>
        private void txtTimeSet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                if (e.KeyChar != 8)//退格键
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// When focus leaves, an empty interval or one below 100 is set to "100", so timeSend gets
        /// at least 100 ms from this box.
        /// </summary>
        private void txtTimeSet_Leave(object sender, EventArgs e)
        {
            if (txtTimeSet.Text.Trim() == "")
            {
                txtTimeSet.Text = "100";
            }
            if (System.Int32.Parse(txtTimeSet.Text.Trim()) < 100)
            {
                txtTimeSet.Text = "100";
            }
        }

        /// <summary>
        /// Reached only from btnMore's context menu, and that button is visible only in debug mode.
        /// </summary>
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {

            BRITETO.Printer.GlobalMsgBox.ShowGMsgBoxForm("test", 113,396);
        }

        /// <summary>
        /// The port is closed on every close of the form, whether or not it was open before.
        /// </summary>
        private void FormPrintText2_FormClosed(object sender, FormClosedEventArgs e)
        {
			bool isopenflag = printer.IsPortOpen;
            printer.ClosePort();
        }
    }
}
