/*
 * Loads a file, shows it either as text or as "0xNN " hex tokens, and sends it to the printer
 * through DirectIO, once or repeatedly on a timer. btnSelectPath_Click reads the file in blocks
 * into the text box and into SendString. btnSending_Click sends either the box text or, for a
 * large file, each stored block, and it goes through Printing and PrintTestInfo. When repeat is
 * on, Printing and each timer tick call timeSend, which sends again. The fields shared by these
 * methods are messageInfo, which holds the payload, isOutMemory and isSendingChunk, which select
 * chunked sending, and the btnSending caption, which is compared with btnStart or btnStop to tell
 * whether a repeat run is active.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using BRITETO.Printer;
using USBMan;
using BRITETO;

namespace JalnoTra
{
    public partial class FormPrintText : Form
    {
        /// <summary>
        /// Supplies both the encoding name (GetLanguageString) and DirectIO; it stays null until
        /// SetPrinter is called, so loading a file or sending needs it set first.
        /// </summary>
        private BasePrinter printer = null;
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
        }
        /// <summary>
        /// Set when the file read reaches its 22nd block. From then the box is disabled and sends
        /// go through the SendString blocks instead of the box text; only btnClear_Click clears it.
        /// </summary>
        private bool isOutMemory = false;
        /// <summary>
        /// True while the stored blocks are being sent one by one, so that PrintTestInfo sends just
        /// the current messageInfo instead of looping over every block again.
        /// </summary>
        private bool isSendingChunk = false;
        private bool isUS;
        public void SetIsUS(bool isus)
        {
            this.isUS = isus;
        }
        /// <summary>
        /// The payload PrintTestInfo sends, set from the text box or from one stored block at a
        /// time.
        /// </summary>
        private string messageInfo = "";
        /// <summary>
        /// Localized captions; the code compares btnSending.Text with these to tell the idle state
        /// from a running repeat, so the button caption must be one of them.
        /// </summary>
        private string btnStart = "";
        private string btnStop = "";
        private string loadFileError = "";
        private string choiceFile = "";
        private string hexSendSuccess = "";
        private string textSendSuccess = "";
        private string enterNumbers = "";
        private string times = "";
        private string complete = "";

        /// <summary>
        /// Counts timer ticks; lblCount shows 1 + SendCount.
        /// </summary>
        private int SendCount;
        /// <summary>
        /// One string per block read, in file order, already in the text or hex form chosen when
        /// the file was loaded.
        /// </summary>
        private ArrayList SendString = new ArrayList();
        private int intReadFileTimes = 0;

        public FormPrintText(bool isus)
        {
            InitializeComponent();
            // Fills the caption and message strings that every handler compares with or shows.
            MainFormUILanguage();
        }

        // Select File
        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            this.ofdSelect.Filter = MyResources.allFile + "|*.*";
            this.ofdSelect.RestoreDirectory = true;
            this.ofdSelect.CheckPathExists = true;
            this.ofdSelect.ValidateNames = true;
            this.ofdSelect.FilterIndex = 1;
            this.ofdSelect.Multiselect = false;
            String readStr="";
            if (ofdSelect.ShowDialog() == DialogResult.OK)
            {
                this.txtPath.Text = this.ofdSelect.FileName;
                string path = txtPath.Text.Trim();
                // FileShare.ReadWrite lets the file open while another process still has it open
                // for writing.
                using (System.IO.BinaryReader br = new System.IO.BinaryReader(File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // 409600 bytes per block; the 22nd read happens only when the first 21 blocks
                    // were full, so files of at least 8,601,600 bytes switch to chunked sending.
                    const int BufferLengh = 1024 * 400;
                    byte[] b = new Byte[BufferLengh];
                    txtBoxTest.Text = "";
                    try
                    {
                        br.BaseStream.Position = 0;
                        SendString = new ArrayList();
                        intReadFileTimes = 0;
                        int len = 0;
                        do
                        {
                            // The loop ends after the first read that fills less than the buffer,
                            // including a zero-length read at end of file.
                            len = br.BaseStream.Read(b, 0, b.Length);
                            readStr = System.Text.Encoding.GetEncoding(printer.GetLanguageString()).GetString(b, 0, len);
                            // Hex mode turns bytes 0x1B 0x40 into "0x1B 0x40 ", the token form
                            // that PrintTestInfo parses back into bytes.
                            string hexstring = rbtnText.Checked ? readStr : ToHexString(b, 0, len);
                            txtBoxTest.AppendText(hexstring);
                            this.intReadFileTimes++;
                            if (intReadFileTimes == 22)
                            {
                                //读取文件暂时限定最大容量
                                txtBoxTest.Enabled = false;
                                isOutMemory = true;
                            }
                            SendString.Add(hexstring);
                        } while (len != 0 && len >= b.Length);

                        if (isOutMemory)
                        {
                            MessageBox.Show(MyResources.ReadFileOutMemory + System.Environment.NewLine + MyResources.ReadFileOutMemory1);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(loadFileError + ex);
                    }
                }
                btnSending.Focus();
            }
        }

        /// <summary>
        /// Setting isSendingChunk makes each PrintTestInfo reached through Printing send only the
        /// current block; the finally clears it even if a send throws.
        /// </summary>
        private void PrintFile()
        {
            isSendingChunk = true;
            try
            {
                for (int i = 0; i < SendString.Count; i++)
                {
                    this.messageInfo = SendString[i].ToString();
                    Printing();
                }
            }
            finally
            {
                isSendingChunk = false;
            }
        }

        private void btnSending_Click(object sender, EventArgs e)
        {
            if (isOutMemory)
            {
                // Each block goes through Printing, so in single-send mode a success or failure
                // box appears once per block.
                PrintFile();
                if (btnSending.Text == btnStart && checkBoxRecycle.Checked == true)
                {
                    TimControl.Enabled = true;
                    btnClear.Enabled = false;
                    timeSend(true);
                }
            }
            else
            {
                if (this.txtBoxTest.Text.Trim() == "")
                {
                    MessageBox.Show(choiceFile);
                    return;
                }
                messageInfo = this.txtBoxTest.Text;
                Printing();
            }
            // With clear checked, the load handler resets the box after a single send; it is not
            // reset while repeating.
            if (checkBoxClear.Checked == true && checkBoxRecycle.Checked != true)
            {
                FormPrintTextTest_Load(sender, e);
            }
        }

        /// <summary>
        /// Works as a toggle: while the caption is btnStop, a press stops the timer and restores
        /// the idle caption. Otherwise it either sends once and reports, or starts the timer and
        /// sends at once through timeSend.
        /// </summary>
        private void Printing()
        {
            if (btnSending.Text == btnStop)
            {
                TimControl.Enabled = false;
                btnSending.Text = btnStart;
                btnClear.Enabled = true;
                return;
            }
            // The hex and text branches differ only in the success message; PrintTestInfo itself
            // reads the mode.
            if (btnSending.Text == btnStart && rbtnHex.Checked == true && checkBoxRecycle.Checked != true)
            {
                if (!PrintTestInfo())
                    MessageBox.Show(MyResources.PrintTextError);
                else
                    MessageBox.Show(hexSendSuccess);
            }
            if (btnSending.Text == btnStart && rbtnText.Checked == true && checkBoxRecycle.Checked != true)
            {
                if (!PrintTestInfo())
                    MessageBox.Show(MyResources.PrintTextError);
                else
                    MessageBox.Show(textSendSuccess);
            }
            if (btnSending.Text == btnStart && checkBoxRecycle.Checked == true)
            {
                TimControl.Enabled = true;
                btnClear.Enabled = false;
                timeSend(true);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.TimControl.Enabled = false;
            Close();
        }

        private void FormPrintTextTest_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview lets the form see keys first; KeyPress gives '\n' for Ctrl+Enter, while
            // plain Enter gives '\r'.
            if (e.KeyChar == '\n')
            {
                btnSending_Click(sender, e);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.txtBoxTest.Text = "";
            this.txtPath.Text = "";
            this.txtBoxTest.Enabled = true;
            // Leaves chunked mode; SendString is not used again until the next file load replaces
            // it.
            isOutMemory = false;
            SendCount = 0;
            FormPrintTextTest_Load(sender, e);
        }

        //Send Text Initialize
        private void FormPrintTextTest_Load(object sender, EventArgs e)
        {
            // Also called as a reset by the clear paths; it puts the mode back to hex and locks
            // the interval box.
            SendCount = 0;
            this.messageInfo = "";
            this.txtBoxTest.Text = "";
            this.lblCount.Text = "0" + times;
            lblCount.Visible = false;
            this.rbtnHex.Checked = true;
            this.txtTimeSet.ReadOnly = true;
        }

        private void checkBoxRecycle_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every change, checking or unchecking, so the interval box stays editable
            // after unchecking.
            txtTimeSet.ReadOnly = false;
            lblCount.Visible = true;
        }

        public void timeClick(object sender, EventArgs e)
        {
            txtIsReadonly();
            this.SendCount++;
            // From the first tick the caption is btnStop, so the next button press stops the run
            // in Printing.
            btnSending.Text = btnStop;
            if (this.txtBoxTest.Text.Trim() == "")
            {
                MessageBox.Show(choiceFile);
                return;
            }
            if ((rbtnText.Checked == true) && (checkBoxRecycle.Checked == true))
            {
                // Both branches call timeSend, which rereads the interval from txtTimeSet on each
                // tick.
                timeSend(true);
            }
            else if ((rbtnHex.Checked == true) && (checkBoxRecycle.Checked == true))
            {
                timeSend(true);
            }
            txtIsnotReadonly();
        }

        public string ToHexString(byte[] source, int offset, int length)
        {
            StringBuilder ret = new StringBuilder();

            // The loop runs from offset up to length; the callers here pass offset 0, so length is
            // the byte count.
            for (int i = offset; i < length; i++)
            {
                ret.AppendFormat("0x{0:X2} ", source[i]);
            }
            return ret.ToString();
        }

        //Send Txt: Txt to Hex to String
        public string txtToHexToString(string Message)
        {
            StringBuilder builer = new StringBuilder();
            // Encodes in the printer's encoding and formats like ToHexString, e.g. "AB" becomes
            // "0x41 0x42 ".
            foreach (byte item in System.Text.Encoding.GetEncoding(printer.GetLanguageString()).GetBytes(Message))
            {
                builer.AppendFormat("0x{0:X2} ", item);
            }
            return builer.ToString();
        }

        //Send Txt: Hex to Txt
        public string hexToTxt(string txtinfo)
        {
            int temp;
            string strReturn = "";
            txtinfo.Replace("0x", "");
            string[] hexStr = txtinfo.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string txtValue in hexStr)
            {
                txtValue.Replace("0x", " ");
                string strTemp = string.Format("0x{0}", txtValue);
            }
            foreach (string s in hexStr)
            {
                // Convert.ToInt32 with base 16 accepts a leading "0x", so "0x41" gives 65 and the
                // character "A".
                temp = Convert.ToInt32(s, 16);
                strReturn += char.ConvertFromUtf32(temp);
            }
            return strReturn;
        }

        //Send Text: Text char to Hex
        public byte[] txtToHex(string Message)
        {
            string messageValue = "";
            int j = 0;
            int k = 0;
            byte[] bytes = new byte[Message.Length];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = (byte)0;
            }
            foreach (var item in System.Text.Encoding.GetEncoding(printer.GetLanguageString()).GetBytes(Message))
            {
                bytes[j++] = item;
            }
            foreach (int t in bytes)
            {
                messageValue = string.Format("0x{0:X2}", t) + " ";
                bytes[k++] = Convert.ToByte(messageValue.Trim(), 16);
            }
            return bytes;
        }

        public void txtIsReadonly()
        {
            this.txtPath.ReadOnly = true;
            this.txtBoxTest.ReadOnly = true;
        }

        public void txtIsnotReadonly()
        {
            this.txtPath.ReadOnly = false;
            this.txtBoxTest.ReadOnly = false;
        }

        /// <summary>
        /// This sends messageInfo in the current mode. Text is sent in the printer's encoding
        /// with "\n" widened to "\r\n". Returns whether every write went out.
        /// </summary>
        public bool PrintTestInfo()
        {
            // Kept before the chunk loop below, which overwrites messageInfo for each block.
            string messageValue = this.messageInfo;
            bool isText = this.rbtnText.Checked;
            int i;
            // In chunked mode each stored chunk is sent in turn in the current mode.
            if (isOutMemory && !isSendingChunk)
            {
                isSendingChunk = true;
                bool sent = true;
                try
                {
                    for (i = 0; i < SendString.Count; i++)
                    {
                        messageInfo = SendString[i].ToString();
                        // &= keeps sending after a failed block, so every block is tried and the
                        // result is false if any one failed.
                        sent &= PrintTestInfo();
                    }
                }
                finally
                {
                    isSendingChunk = false;
                }
                return sent;
            }
            else if (isText)
            {
                byte[] rel = System.Text.Encoding.GetEncoding(printer.GetLanguageString()).GetBytes(messageValue.Replace("\n", "\r\n"));
                return printer.DirectIO(rel, 0, rel.Length);
            }
            else
            {
                // "0x1B,0x40\r\n" loses its "0x" prefixes, splits on space, comma, CR and LF into
                // "1B", "40" and empty tokens, and yields the bytes 0x1B 0x40. Empty or unparsable
                // tokens such as "ZZ" or "100" are skipped.
                int index = 0;
                messageValue = messageValue.Replace("0x", "");
                string[] hexCode = messageValue.Split(' ', ',', '\r', '\n');
                // Sized by the token count as an upper bound; index counts the parsed bytes, and
                // only those go to DirectIO.
                byte[] result = new byte[hexCode.Length];
                foreach (string item in hexCode)
                {
                    try
                    {
                        if (string.IsNullOrEmpty(item) == false)
                        {
                            byte temp = Convert.ToByte(item, 16);
                            result[index++] = temp;
                        }
                    }
                    catch
                    {
                        continue;
                    }
                }
                return printer.DirectIO(result, 0, index);
            }
        }

        public void timeSend(bool timeIsStart)
        {
            int timeM = 100;
            try
            {
                // A non-numeric value, or an interval below 1 that Timer.Interval rejects, lands
                // in the catch and returns without starting the timer or sending.
                timeM = Convert.ToInt32(txtTimeSet.Text.Trim());
                TimControl.Interval = timeM;
            }
            catch (Exception ex)
            {
                MessageBox.Show(enterNumbers + ex);
                return;
            }
            if (timeIsStart)
                TimControl.Start();
            else
                TimControl.Stop();
            try
            {
                PrintTestInfo();
            }
            catch (Exception ex)
            {
                TimControl.Enabled = false;
                MessageBox.Show(ex.Message);
            }
            // Runs on the UI thread, so the form stops responding for 300 ms after each send.
            System.Threading.Thread.Sleep(300);
            // int + string concatenation: with SendCount 4 the label reads complete + "5" + times.
            lblCount.Text = 1 + SendCount + times;
            lblCount.Text = complete + lblCount.Text;
        }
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
        private void FormPrintText_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the timer so that no tick fires after the form has closed.
            this.TimControl.Enabled = false;
        }
    }
}
