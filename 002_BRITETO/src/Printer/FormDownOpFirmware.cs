/*
 * Provides a Windows Forms dialog for choosing a file and sending it to a printer over the
 * printer's port, with progress and status shown on the form. Clicking the download button starts
 * a background thread that runs DownOpFirmware. That method sends a start command with the file
 * length, then sends the file in 1024-byte packets, each with a 12-byte header. It waits for an
 * 8-byte reply to each packet and retries when a reply does not match. Progress and errors are
 * marshalled back to the UI thread through FireDownloadEvent, which invokes ReceiveNotice
 * synchronously on lblStatus. The CancelCommunication flag, guarded by a lock, is shared by both
 * threads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Globalization;
using BRITETO.Printer;
using BRITETO.ProvideBase;

namespace BRITETO.Printer
{
    /// <summary>
    /// The form holds the printer it talks to and the state of a single transfer; the handlers only
    /// let a new download thread start when the previous one is no longer alive.
    /// </summary>
    public class FormDownOpFirmware : Form
    {
        /// <summary>
        /// Set by the caller before the form loads; FormDownOpFirmware_Load copies it into
        /// DownFileType, which decides both the transfer path and how a selected file is parsed.
        /// </summary>
        public string FileType = "DFU";
        public string DownFileType = "DFU";
        public BasePrinter printer;
        /// <summary>
        /// Built by btnSelectFile_Click for "GeneralDL" files as records separated by '|', each
        /// with four comma-separated fields, and handed to GetFileInformation subscribers.
        /// </summary>
        private string sFI="";
        private Thread downloadThread;                    // The background thread performing the download
        /// <summary>
        /// Result of the last DownOpFirmware run. It is reset to false before each start and read
        /// by downloadCompleted to pick the success or failure message.
        /// </summary>
        private bool ok;
        /// <summary>
        /// tempTotal, tempNo and tempInc throttle progress-bar updates in ReceiveNotice so that the
        /// bar is not redrawn on every packet.
        /// </summary>
        private int tempTotal;
        private int tempNo;
        private int tempInc;
        private bool cancel;
        /// <summary>
        /// Accumulated across selections: each record header adds one, and its data adds one per
        /// started 1024-byte block.
        /// </summary>
        private int PackageCount = 0;
        /// <summary>
        /// Set once a completion or error message has been shown, so the worker thread does not
        /// show a second one for the same run.
        /// </summary>
        private bool isShowErr = false;
        public delegate void DownloadNoticeEvent(DownloadNoticeEventArgs e);// Used to send notice information to notice the user change UI interface
        /// <summary>
        /// Receives the sFI summary string after a "GeneralDL" file has been parsed.
        /// </summary>
        public delegate void GetFileInformationHandler(string FileInformation);

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grpA;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.TextBox txtSelectedFile;
        private System.Windows.Forms.ProgressBar pbDownload;
        private System.Windows.Forms.Label lblSelFile;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialogA;

        public event GetFileInformationHandler GetFileInformation;

        /// <summary>
        /// Raises GetFileInformation with the current sFI; when no handler is attached, nothing
        /// happens.
        /// </summary>
        public void OnGetFileInformation()
        {
            if (this.GetFileInformation != null)
            {
                this.GetFileInformation(this.sFI);
            }
        }

        /// <summary>
        /// The cancel button is visible only while a transfer is running, so this routes through
        /// btnCancel_Click only in that case and does nothing otherwise.
        /// </summary>
        public void CancelDownload()
        {
            if (this.btnCancel.Visible)
            {
                this.btnCancel_Click(this.btnCancel, new EventArgs());
            }
        }

        /// <summary>
        /// The printer has to be set before a download starts, because DownOpFirmware and
        /// downloadCompleted dereference it.
        /// </summary>
        public FormDownOpFirmware(BasePrinter printer)
        {
            InitializeComponent();
            this.SetPrinter(printer);
        }
        /// <summary>
        /// Puts the cancel button exactly over the download button. The two are toggled so that
        /// only one is visible at a time, which makes them look like a single button that changes
        /// role.
        /// </summary>
        public void Init1()
        {
            this.btnCancel.Left = this.btnDownload.Left; this.btnCancel.Top = this.btnDownload.Top;
            this.btnCancel.Width = this.btnDownload.Width; this.btnCancel.Height = this.btnDownload.Height;

            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblStatus.Text = "";
        }

        public void InitLanguage()
        {
            this.Text = GlobalLangVar.SLang_All_00210044_11;    //"Update Firmware";
            this.grpA.Text = GlobalLangVar.SLang_All_00210044_11;    //"Update Firmware";
            this.lblSelFile.Text = GlobalLangVar.SLang_All_00210039_11;     //"Select File:";
            this.btnSelectFile.Text = GlobalLangVar.SLang_All_00210040_11;    //"Select";
            this.btnDownload.Text = GlobalLangVar.SLang_All_00210041_11;    //"Update(&D)";
            this.btnCancel.Text = GlobalLangVar.SLang_All_00210042_11;    //"Cancel(&C)";
            this.btnClose.Text = GlobalLangVar.SLang_All_00210043_11;    //"Close(&X)";
        }

        public void SetPrinter(BasePrinter p)
        {
            this.printer = p;
        }
        /// <summary>
        /// DownFileType is fixed here from FileType, so changes to FileType after loading do not
        /// affect the transfer path.
        /// </summary>
        private void FormDownOpFirmware_Load(object sender, EventArgs e)
        {
            this.DownFileType = FileType;
            this.InitLanguage();
            this.Init1();
        }
            #region Thread Func

            /// <summary>
            /// Runs on the background thread. It copies the configured culture so that resource
            /// strings resolve in the right language, registers ReceiveNotice as the notice sink on
            /// lblStatus, and runs the transfer only for the matching DownFileType. For any other
            /// type, ok keeps the false set in btnDownload_Click. The completion handler is then
            /// marshalled to the UI thread unless an error message was already shown. Disposal and
            /// invalid-handle exceptions are swallowed because the form may have closed meanwhile.
            /// </summary>
            private void ThdFun_DownOpFirmware()
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(GlobalConst.CurCulture);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobalConst.CurCulture);
                this.SetDownloadEvent(this.lblStatus, new DownloadNoticeEvent(this.ReceiveNotice));
                if (DownFileType == GlobalConstVar.CV_DownFileType_Dfu_WithDoOtaInPacket)
                    this.ok = this.DownOpFirmware(this.txtSelectedFile.Text);
                try
                {
                    if (this.lblStatus != null && !this.isShowErr && !this.lblStatus.IsDisposed)
                        this.lblStatus.Invoke(new EventHandler(this.downloadCompleted), new object[] { this, new EventArgs() });
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }

        #endregion Thread Func

        /// <summary>
        /// Runs on the UI thread for every notice. Because FireDownloadEvent reuses one event-args
        /// object, it reads the values as they stand at the moment of the call.
        /// </summary>
        private void ReceiveNotice(DownloadNoticeEventArgs e)
        {
            this.lblStatus.Text = e.StringHelper();
            this.lblStatus.Refresh();

            if (e.EventType == DownloadNoticeEventType.StartDownload)
            {
                this.ProgressBarAction("Maximum", e.TotalPackageCount);
                this.tempTotal = e.TotalPackageCount;
                // Example: 2500 packets gives tempInc 25. tempNo climbs from 0 to 26 over 26
                // notices and the 27th redraws the bar. With fewer than 100 packets, tempInc is 0
                // and the bar is redrawn on every second packet.
                this.tempInc = this.tempTotal / 100;
                this.tempNo = 0;
            }
            else if (e.EventType == DownloadNoticeEventType.CompleteOnePacket)
            {
                if (this.tempNo > this.tempInc)
                {
                    this.ProgressBarAction("SetProgressValue", e.TotalDownloadedPackageCount);
                    this.tempNo = 0;
                }
                else
                {
                    this.tempNo++;
                }
            }
            else if (e.EventType == DownloadNoticeEventType.Error)
            {
                // An error notice finishes the run here with the error cause attached.
                // downloadCompleted then sets isShowErr, so the worker thread skips its own
                // completion call.
                this.downloadCompleted(this, e);
            }
        }

        /// <summary>
        /// The string argument selects the action: "Maximum" resets the bar to a new range starting
        /// at 0, and "SetProgressValue" moves it. Any other text is ignored; matching ignores case.
        /// </summary>
        private void ProgressBarAction(string info, int amount)
        {
            if (string.Equals(info, "Maximum", StringComparison.OrdinalIgnoreCase))
            {
                this.pbDownload.Maximum = amount;
                this.pbDownload.Value = 0;
                this.pbDownload.Visible = true;
                this.pbDownload.Step = 1;
                this.pbDownload.Minimum = 0;
                this.pbDownload.Refresh();
            }
            else if (string.Equals(info, "SetProgressValue", StringComparison.OrdinalIgnoreCase))
            {
                this.pbDownload.Value = amount;
                this.pbDownload.Refresh();
            }
        }

        /// <summary>
        /// Shows the result message unless it was called from the cancel button, then restores the
        /// idle layout: file selection enabled and the download button shown in place of cancel.
        /// </summary>
        private void downloadCompleted(object sender, EventArgs e)
        {
            if (sender != this.btnCancel)
            {
                // Throttled updates can leave the bar short of the end, so a successful run jumps
                // it to the maximum.
                if (this.ok) this.pbDownload.Value = this.pbDownload.Maximum;

                
                // Printer models listed in FTN_DFUUpdateCompletedMsgNoRestart get the success
                // message without the restart prompt. The error cause is appended only when the
                // completion came from an Error notice carrying DownloadNoticeEventArgs.
                if (GlobalConst.FTN_DFUUpdateCompletedMsgNoRestart.Contains(this.printer.ModelName))
                {
                    MessageBox.Show(this.ok ? BRITETO.Printer.PrinterConfigure.ResourceMine.downloadSuccess : BRITETO.Printer.PrinterConfigure.ResourceMine.fontDownloadFailureAndRestartPrinter + ((e is DownloadNoticeEventArgs) ? BRITETO.Printer.PrinterConfigure.ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage : ""));
                }else
                {
                    MessageBox.Show(this.ok ? BRITETO.Printer.PrinterConfigure.ResourceMine.downloadSuccess + BRITETO.Printer.PrinterConfigure.ResourceMine.Prompt_RestartPrinter : BRITETO.Printer.PrinterConfigure.ResourceMine.fontDownloadFailureAndRestartPrinter + ((e is DownloadNoticeEventArgs) ? BRITETO.Printer.PrinterConfigure.ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage : ""));
                
                }
                this.isShowErr = true;
            }

            this.txtSelectedFile.Enabled = true;
            this.btnDownload.Enabled = true;
            this.btnDownload.Visible = true;
            this.btnCancel.Visible = false;
            this.btnSelectFile.Enabled = true;
        }

        /// <summary>
        /// Ignores clicks while a download thread is alive and requires a selected path. It then
        /// locks the file controls, swaps in the cancel button and starts the worker as a
        /// background thread, so the thread does not keep the process alive.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            //Checks
            if (this.downloadThread != null && this.downloadThread.IsAlive)
            {
                return;
            }
            if (string.IsNullOrEmpty(this.txtSelectedFile.Text))
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.noChoiceFile);
                return;
            }
            this.isShowErr = false;
            this.txtSelectedFile.Enabled = false;
            this.btnSelectFile.Enabled = false;
            this.pbDownload.Visible = true;
            this.lblStatus.Visible = true;
            this.btnDownload.Visible = false;
            this.btnCancel.Visible = true;
            this.ok = false;
            this.downloadThread = new Thread(new ThreadStart(this.ThdFun_DownOpFirmware));
            this.downloadThread.IsBackground = true;
            this.downloadThread.Start();
        }

        /// <summary>
        /// Raises the shared cancel flag that the transfer loops poll, waits one second on the UI
        /// thread, then resets the buttons without a message because the cancel button is the
        /// sender. Exceptions are discarded.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.CancelCommunication = true;
                Thread.Sleep(1000);
                this.downloadCompleted(sender, e);
            }
            catch
            {
                // Do nothing here.
            }
        }

        /// <summary>
        /// Lets the user pick any file. For "GeneralDL" files it also walks the file as a chain of
        /// records, each made of a 76-byte header followed by its data, and builds the sFI summary.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            this.openFileDialogA.Filter = BRITETO.Printer.PrinterConfigure.ResourceMine.allFile + "|*.*";
            this.openFileDialogA.RestoreDirectory = true;
            this.openFileDialogA.CheckPathExists = true;
            this.openFileDialogA.ValidateNames = true;
            this.openFileDialogA.FilterIndex = 1;
            this.openFileDialogA.Multiselect = false;

            if (this.openFileDialogA.ShowDialog() == DialogResult.OK)
            {
                string tempStr = this.openFileDialogA.FileName;
                this.txtSelectedFile.Text = tempStr;
                if (DownFileType == "GeneralDL")
                {

                    long flen, uliCurrentMapPos = 0;
                    long DataSize;
                    byte[] dcBuf = new byte[76];
                    sFI = "";
                    FileStream fts = new FileStream(tempStr, FileMode.Open, FileAccess.Read);
                    try
                    {
                        flen = fts.Length;
                        do
                        {
                            PackageCount++;
                            fts.Read(dcBuf, 0, 76);
                            uliCurrentMapPos += 76;
                            // Header bytes 12–43 and 44–75 hold two 32-byte text fields, read in
                            // the system default encoding with NUL padding removed. Bytes 4–7 hold
                            // the data size in little-endian order, and byte 8 is added as the
                            // last field.
                            sFI += System.Text.Encoding.Default.GetString(dcBuf, 12, 32).Replace('\0'.ToString(), "") + ",";
                            DataSize = dcBuf[4] + dcBuf[5] * 256 + dcBuf[6] * 256 * 256 + dcBuf[7] * 256 * 256 * 256;
                            // Example: a DataSize of 3000 leaves a remainder of 952, so 2 + 1 = 3
                            // blocks are added on top of the 1 added for the header.
                            PackageCount += (int)((DataSize % 1024) == 0 ? DataSize / 1024 : DataSize / 1024 + 1);
                            sFI += DataSize.ToString() + ",";
                            sFI += System.Text.Encoding.Default.GetString(dcBuf, 44, 32).Replace('\0'.ToString(), "") + ",";
                            sFI += dcBuf[8].ToString() + "|";

                            // Skips over the record's data to reach the next 76-byte header. The
                            // loop ends once the position reaches the last byte of the file.
                            fts.Seek(DataSize, SeekOrigin.Current);
                            uliCurrentMapPos += DataSize;
                        } while (uliCurrentMapPos < flen - 1);
                        // Drops the trailing '|' left after the last record.
                        sFI = sFI.Substring(0, sFI.Length - 1);
                        OnGetFileInformation();
                    }
                    finally
                    {
                        fts.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Stops any running transfer before the form closes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.CancelDownload();
            this.Close();
        }

        /// <summary>
        /// Runs on the worker thread and returns true only when every packet's reply matched.
        /// Progress is reported through FireDownloadEvent in this order: CountPackets, OpenPort,
        /// StartDownload, Downloading, one CompleteOnePacket per packet, ClosePort, then DownloadOK
        /// or DownloadNOK. On failure an Error notice is sent instead of the last of these. The
        /// printer port is closed in every exit path that reaches the try block.
        /// </summary>
        public bool DownOpFirmware(string tmpfFileName)

        {
            /* Download Opfirmware */
            string tempCmdStr = "";
            byte[] sndBuf = null;
            byte[] ackBuf = new byte[512];
            ackBuf[0] = (byte)'d';
            GlobalCmnVar.ZeroBytesMemory(ref ackBuf);
            long tempTotalFileSize = -1;
            int asy_level = -1;
            long Downloaded = 0;


            DownloadNoticeEventArgs e = new DownloadNoticeEventArgs();

            // A missing path or file is reported as an Error notice before the port is touched.
            if (string.IsNullOrEmpty(tmpfFileName) || !File.Exists(tmpfFileName))
            {
                e.EventType = DownloadNoticeEventType.Error;
                e.ErrorMessage = BRITETO.Printer.PrinterConfigure.ResourceMine.NoSelectedFiles;
                e.OccuredException = null;

                this.FireDownloadEvent(e);
                return false;
            }

            int totalP = 0;
            bool locFirmwareOK=false, isOpened;
            tempTotalFileSize = 0;
            asy_level = 1024;   // case 2^, default 1024, Buffer = 1024

            Downloaded = 0;

            isOpened = this.printer.IsPortOpen;
            // InitPort1 leaves the port open; the finally block below closes it.
            if (!isOpened)
            {
                this.InitPort1();
            }

            GlobalCmnVar.ZeroBytesMemory(ref ackBuf);
            // Drains anything the printer has already sent, so that stale bytes are not taken as a
            // reply later.
            printer.ReadData(ackBuf, 0, ackBuf.Length, false);               // clear

            try
            {
                if (asy_level == 0)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            #region Counting Total Amount of packet
            using (FileStream prdtFS = new FileStream(tmpfFileName, FileMode.Open, FileAccess.Read))
            {
                // Example: a 2500-byte file gives ceil(2500 / 1024) = 3 packets.
                totalP += (Convert.ToInt32(Math.Ceiling(Convert.ToDouble(prdtFS.Length) / Convert.ToDouble(asy_level))));
                tempTotalFileSize += prdtFS.Length;
                prdtFS.Close();
            }
            #endregion Counting Total Amount of packet

            e.EventType = DownloadNoticeEventType.CountPackets;
            e.FileCount = 1;
            e.TotalFileSize = tempTotalFileSize;
            e.TotalPackageCount = totalP;
            this.FireDownloadEvent(e);

            try
            {
                #region write data
                // Builds the start command. The file length is then stored into the command bytes
                // at offset 22, and the printer is given 3 seconds before its reply is read and
                // discarded.
                tempCmdStr = "\x1b\x1c& V1 do " + GlobalConstKeyDoVar.CV_DK_DO_opfw_ota + "\x000d\x000a" + "0000";
                sndBuf = System.Text.Encoding.GetEncoding("ASCII").GetBytes(tempCmdStr);
                tempCmdStr = GlobalCmnVar.Bytes2HexadecimalStr(sndBuf);
                tempCmdStr = tempCmdStr.Trim();
                //Write File Length
                BRITETO.ProvideBase.ByteArrayUtility.Int32ToByteArray(tempTotalFileSize, sndBuf, 22);
                this.printer.WriteData(sndBuf, 0, sndBuf.Length);
                GlobalCmnVar.DoSleep(3000);

                GlobalCmnVar.ZeroBytesMemory(ref ackBuf);
                printer.ReadData(ackBuf, 0, ackBuf.Length, false);
                e.EventType = DownloadNoticeEventType.OpenPort;
                this.FireDownloadEvent(e);

                long byteGoing = 0;
                byte[] ackMsg = null;
                int loop = 0;
                e.EventType = DownloadNoticeEventType.StartDownload;
                this.FireDownloadEvent(e);
                e.EventType = DownloadNoticeEventType.Downloading;
                e.TotalDownloadedSize = 0;
                e.TotalDownloadedPackageCount = 0;
                // Each packet starts with 12 header bytes: the file offset at bytes 0–3, the data
                // length at 4–7 and the result of his083nhuws at 8–11. The file data follows from
                // byte 12.
                byte cntr = 12;
                byte[] myArr = null;
                ackMsg = new byte[8];


                #region download
                if (this.CancelCommunication)
                {
                    return false;
                }
                locFirmwareOK = false;
                using (FileStream fsr = new FileStream(tmpfFileName, FileMode.Open, FileAccess.Read))
                {
                    int len;
                    int packetNum = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(fsr.Length) / Convert.ToDouble(asy_level)));
                    e.EventType = DownloadNoticeEventType.Downloading;
                    // Only the part after the last backslash is reported as the file name; a path
                    // with no backslash is reported whole.
                    int index = tmpfFileName.LastIndexOf("\\");
                    e.CurrentFileName = index > 0 ? tmpfFileName.Substring(index + 1) : tmpfFileName;
                    e.CurrentFileItemNo = 1;
                    e.CurrentFileSize = fsr.Length;
                    e.CurrentFilePackageCount = packetNum;
                    e.CurrentFilePackageNo = 0;
                    e.CurrentDownloadSize = 0;
                    this.FireDownloadEvent(e);
                    // Counts down the bytes still unread. Example: 2500 gives packet lengths of
                    // 1024, 1024 and 452. An empty file gives no packets, so locFirmwareOK stays
                    // false and the result is DownloadNOK.
                    int dofsrLen = (int)fsr.Length;
                    byteGoing = 0;
                    for (int i = 0; i < packetNum; i++)
                    {
                        if (this.CancelCommunication)
                        {
                            return false;
                        }
                        if (dofsrLen > asy_level)
                        {
                            len = asy_level;
                            dofsrLen -= len;
                        }
                        else
                            len = dofsrLen;
                        myArr = new byte[cntr + len];
                        if (len > 0)
                            fsr.Read(myArr, (int)cntr, len);
                        
                        //each packet has a header to include the position of remained file content, length of the file content, and CRC
                        ByteArrayUtility.Int32ToByteArray(i * asy_level, myArr, 0);
                        ByteArrayUtility.Int32ToByteArray(len, myArr, 4);
                        // Computed over the data bytes only, starting after the header, so the
                        // header fields themselves are not covered.
                        uint crcresult = BasePrinter.his083nhuws(myArr, cntr, (uint)len);
                        ByteArrayUtility.Int32ToByteArray(crcresult, myArr, 8);

                        loop = 0;
                        // A packet whose reply arrives complete but does not match is sent again.
                        // The loop++ < 3 test allows up to four sends in total. An incomplete
                        // reply or a port exception is rethrown instead of retried.
                        do
                        {
                            try
                            {
                                ackMsg[0] = (byte)',';       // clear
                                GlobalCmnVar.ZeroBytesMemory(ref ackMsg);
                                printer.WriteData(myArr, 0, myArr.Length);

                                        // read response from printer
                                        int readlen = 0;
                                        int offset = 0;
                                        int expectedDatalength = ackMsg.Length;
                                        int len1 = 0;
                                        // The reply to the last packet gets a longer wait: 500 ms,
                                        // then up to 30 reads each preceded by 500 ms, so about
                                        // 15.5 s at most.
                                        if (i == packetNum - 1)
                                        {
                                            // wait for last response
                                            PublicFunction.delay(500);
                                            for (int j = 0; j < 30; j++)
                                            {
                                                PublicFunction.delay(500);
                                                try
                                                {
                                                    readlen = 0;
                                                    readlen += printer.ReadData(ref ackMsg, offset, expectedDatalength);
                                                    offset += readlen;
                                                    expectedDatalength -= readlen;
                                                    if (expectedDatalength == 0) 
                                                        break;
                                                }
                                                catch (TimeoutException) { }
                                            }
                                        }
                                        else
                                        {
                                            // try to read until over or failed to reconnect
                                            do
                                            {
                                                try
                                                {
                                                    readlen = 0;
                                                    readlen += printer.ReadData(ref ackMsg, offset, expectedDatalength);
                                                    offset += readlen;
                                                    expectedDatalength -= readlen;
                                                }
                                                catch (TimeoutException) { }

                                                // For other packets, up to five reads are made. The
                                                // waits after failed reads grow as 30, 60, 90, 120
                                                // and 150 ms, and cancelling stops the loop early.
                                                if (expectedDatalength > 0)
                                                    Thread.Sleep(++len1 * 30);                   //if reading failed then wait a little longer each time
                                            } while ((expectedDatalength > 0) && (len1 < 5) && (!this.CancelCommunication));
                                        }
                                        // An incomplete 8-byte reply aborts the whole transfer
                                        // with a connection error instead of resending.
                                        if (expectedDatalength > 0)
                                            throw new ExceptionData(BRITETO.Printer.PrinterConfigure.ResourceMine.DownloadFontConnectError, ProvideBase.ExceptionAction.All);

                                        // A reply is accepted when bytes 0–2 are 0x1b, 0x1c and
                                        // 0x26 and byte 7 is 0; bytes 3–6 are not checked.
                                        locFirmwareOK = ((ackMsg[0] == (byte)0x1b) && (ackMsg[1] == (byte)0x1c) && (ackMsg[2] == (byte)0x26) && (ackMsg[7] == (byte)0x00));
                            }
                            catch (Exception ex)
                            {
                                locFirmwareOK = false;
                                throw ex;
                            }
                            if (locFirmwareOK)
                                break;
                        } while ((loop++ < 3) && (!this.CancelCommunication));

                        // After the retries are used up, the transfer fails with a message giving
                        // the file size and the bytes sent so far, split by
                        // GetStrFromFLenAndDownedLen, plus the packet position such as "(2/3)".
                        if (!locFirmwareOK)
                        {
                            string h = BRITETO.Printer.PrinterConfigure.ResourceMine.DownloadFontAsFileCodeError;
                            h = GetStrFromFLenAndDownedLen(tempTotalFileSize, Downloaded);
                            h = h + " (" + (i + 1).ToString() + "/" + packetNum.ToString() + ")";

                            throw new ExceptionData(h, BRITETO.ProvideBase.ExceptionAction.All);
                        }
                        byteGoing += len;

                        Downloaded += len;

                        e.EventType = DownloadNoticeEventType.CompleteOnePacket;
                        e.CurrentFilePackageNo = i;
                        e.CurrentDownloadSize = byteGoing;
                        e.TotalDownloadedSize = Downloaded;
                        e.TotalDownloadedPackageCount += 1;

                        this.FireDownloadEvent(e);
                    }
                    fsr.Close();
                }
                #endregion download
                #endregion write data
            }
            catch (Exception ex)
            {
                // Failures are turned into one Error notice, which ReceiveNotice uses to show the
                // message. When cancelling is under way the Error notice is not sent.
                if (!this.CancelCommunication)
                {
                    e.EventType = DownloadNoticeEventType.Error;
                    e.ErrorMessage = (ex is ExceptionData) ? ((ExceptionData)ex).Message : ex.Message;
                    e.OccuredException = ex;

                    this.FireDownloadEvent(e);
                    return false;
                }
            }
            finally
            {
                // Runs on every exit from the try block, including the cancel returns, closes the
                // port and clears the cancel flag for the next run.
                if (this.printer != null)
                {
                    this.printer.ClosePort();
                    e.EventType = DownloadNoticeEventType.ClosePort;
                    this.FireDownloadEvent(e);
                }
                this.CancelCommunication = false;
            }

            if (!this.CancelCommunication)
            {
                e.EventType = locFirmwareOK ? DownloadNoticeEventType.DownloadOK : DownloadNoticeEventType.DownloadNOK;
                e.TotalDownloadedSize = Downloaded;
                this.FireDownloadEvent(e);
                return locFirmwareOK;
            }
            else
                return false;
        }
        
        /// <summary>
        /// Splits each byte count into whole MB, remaining KB and remaining bytes, using 1024-based
        /// units, and fills placeholders {0}–{2} with the total and {3}–{5} with the downloaded
        /// amount. Example: 2500000 bytes gives 2 MB, 393 KB and 416 bytes.
        /// </summary>
        private string GetStrFromFLenAndDownedLen(long tmpfTotalFileSize, long tmpfDownloadedSize)
        {
            string strMsg = "";
            long l1, l11;
            long l2;

            strMsg = GlobalLangVar.SLang_All_00210058_11;

            l1 = tmpfTotalFileSize / 1024 / 1024; 
            l11 = (tmpfTotalFileSize - l1 * 1024 * 1024) / 1024;
            l2 = (tmpfTotalFileSize - l1 * 1024 * 1024 - l11 * 1024);

            strMsg = GlobalCmnVar.StringFullReplace(strMsg, "{0}", l1.ToString());
            strMsg = GlobalCmnVar.StringFullReplace(strMsg, "{1}", l11.ToString());
            strMsg = GlobalCmnVar.StringFullReplace(strMsg, "{2}", l2.ToString());

            l1 = tmpfDownloadedSize / 1024 / 1024;
            l11 = (tmpfDownloadedSize - l1 * 1024 * 1024) / 1024;
            l2 = tmpfDownloadedSize - l1 * 1024 * 1024 - l11 * 1024;

            strMsg = GlobalCmnVar.StringFullReplace(strMsg, "{3}", l1.ToString());
            strMsg = GlobalCmnVar.StringFullReplace(strMsg, "{4}", l11.ToString());
            strMsg = GlobalCmnVar.StringFullReplace(strMsg, "{5}", l2.ToString());

            return strMsg;
        }
        #region Thread etc.
        
        #region Events area

        private event DownloadNoticeEvent downloadNoticeEvent;
        private Control downloadControlInvoke;
        private bool cancelCommunication = false;

        /// <summary>
        /// ThdFun_DownOpFirmware calls this before any notice is sent. Notices are dropped until
        /// both the control and the handler are set.
        /// </summary>
        public void SetDownloadEvent(Control control, DownloadNoticeEvent eventHandle)
        {
            this.downloadControlInvoke = control;
            this.downloadNoticeEvent = eventHandle;
        }

        private object syncCancelCommunication = new Object();
        /// <summary>
        /// Written by the UI thread and read by the worker thread; the lock keeps each read and
        /// write consistent between them.
        /// </summary>
        public bool CancelCommunication
        {
            get
            {
                lock (this.syncCancelCommunication) return this.cancelCommunication;
            }
            set
            {
                lock (this.syncCancelCommunication) this.cancelCommunication = value;
            }
        }

        /// <summary>
        /// Control.Invoke runs the handler synchronously on the control's UI thread, so the worker
        /// waits until the UI has processed each notice. Any exception, for example from a disposed
        /// control, is caught and ignored so the transfer continues.
        /// </summary>
        public void FireDownloadEvent(DownloadNoticeEventArgs e)
        {
            try
            {
                if ((this.downloadControlInvoke != null) && (this.downloadNoticeEvent != null))
                {
                    this.downloadControlInvoke.Invoke(this.downloadNoticeEvent, new object[] { e });
                }
            }
            catch (Exception err)
            {
                string errMessage = err.Message;
            }
        }

        #endregion Events area

        /// <summary>
        /// Opens, closes and reopens the port, leaving it open for the caller.
        /// </summary>
        public void InitPort1()
        {
            this.printer.OpenPort();
            this.printer.ClosePort();
            this.printer.OpenPort();  
        }

        /// <summary>
        /// Opens the port only when it was closed and closes it again afterwards, so the caller's
        /// port state is kept. Any write exception becomes a false return.
        /// </summary>
        public bool WriteData(byte[] byteData, int intLength)
        {
            if (printer == null) return false;

            bool isOpened = this.printer.IsPortOpen;
            try
            {
                if (!isOpened)
                {
                    this.printer.OpenPort();
                }
                this.printer.WriteData(byteData, 0, intLength);
                if (!isOpened && this.printer.IsPortOpen) this.printer.ClosePort();
                return true;
            }
            catch
            {
                if (!isOpened && this.printer.IsPortOpen) this.printer.ClosePort();
                return false;
            }
        }

        /// <summary>
        /// A read timeout counts as zero bytes read instead of an error.
        /// </summary>
        public int ReadDataS(ref byte[] tmpf_dataReceived, int tmpf_offset, int tmpf_expectDatalength)
        {
            int readbyte = 0;
            try
            {
                readbyte += printer.ReadData(tmpf_dataReceived, tmpf_offset, tmpf_expectDatalength, false);
            }
            catch (TimeoutException) { }
            return readbyte;
        }
        /// <summary>
        /// Returns -1 when no printer is set. It sends a getval request and polls every 500 ms, up
        /// to 12 times (about 6 s). The first reply of more than one byte is decoded as a 4-byte
        /// little-endian value and rounded down to a multiple of 1024, for example 4608 becomes
        /// 4096. With no reply it returns 1024. The port is left in the state it was found in.
        /// </summary>
        public int GetBodySize (bool Retry)
        {
            if (printer == null)
                return -1;

            bool isOpened = this.printer.IsPortOpen;

            try
            {
                if (!isOpened)
                {
                    this.printer.OpenPort();
                }
                byte[] ack = new byte[4];
                string lcmd = PrinterGDS.Begin_CMD + "getval " + PrinterGDS.PARA_pack_length + PrinterGDS.CMD_End;             //getval command to read cache size
                printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(lcmd), 0, lcmd.Length);
                int retryCount = 12;   //every 0.5 sec
                int respondflag = 0;
                do
                {
                    --retryCount;
                    System.Threading.Thread.Sleep(500);
                    respondflag = printer.ReadData(ref ack, 0, ack.Length);
                    if (respondflag > 1)        //be able to read something
                    {
                        int sizeflag = (ack[0] + ack[1] * 256 + ack[2] * 256 * 256 + ack[3] * 256 * 256 * 256) / 1024;
                        sizeflag = sizeflag * 1024;
                        return sizeflag;
                    }
                } while (retryCount > 0);     //retry for a defined number
                return 1024;
            }
            finally
            {
                if (!isOpened && this.printer.IsPortOpen) this.printer.ClosePort();
            }
        }
        #endregion Thread etc.

        /// <summary>
        /// Releases the designer-managed components before the base form cleans up its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, their layout and the click and load handlers. InitLanguage
        /// replaces the texts set here when the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClose = new System.Windows.Forms.Button();
            this.grpA = new System.Windows.Forms.GroupBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.txtSelectedFile = new System.Windows.Forms.TextBox();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.lblSelFile = new System.Windows.Forms.Label();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialogA = new System.Windows.Forms.OpenFileDialog();
            this.grpA.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(601, 166);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpA
            // 
            this.grpA.Controls.Add(this.lblStatus);
            this.grpA.Controls.Add(this.btnSelectFile);
            this.grpA.Controls.Add(this.txtSelectedFile);
            this.grpA.Controls.Add(this.pbDownload);
            this.grpA.Controls.Add(this.lblSelFile);
            this.grpA.Controls.Add(this.btnDownload);
            this.grpA.Controls.Add(this.btnCancel);
            this.grpA.Location = new System.Drawing.Point(8, 4);
            this.grpA.Name = "grpA";
            this.grpA.Size = new System.Drawing.Size(674, 158);
            this.grpA.TabIndex = 2;
            this.grpA.TabStop = false;
            this.grpA.Text = "Update File";
            // 
            // lblStatus
            // 
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(22, 127);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(629, 18);
            this.lblStatus.TabIndex = 13;
            this.lblStatus.Text = "   x lblStatus";
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectFile.Location = new System.Drawing.Point(613, 37);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(40, 23);
            this.btnSelectFile.TabIndex = 11;
            this.btnSelectFile.Text = "...";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // txtSelectedFile
            // 
            this.txtSelectedFile.Location = new System.Drawing.Point(24, 38);
            this.txtSelectedFile.Name = "txtSelectedFile";
            this.txtSelectedFile.Size = new System.Drawing.Size(583, 21);
            this.txtSelectedFile.TabIndex = 10;
            // 
            // pbDownload
            // 
            this.pbDownload.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbDownload.Location = new System.Drawing.Point(24, 106);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new System.Drawing.Size(629, 18);
            this.pbDownload.TabIndex = 9;
            this.pbDownload.Visible = false;
            // 
            // lblSelFile
            // 
            this.lblSelFile.AutoSize = true;
            this.lblSelFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSelFile.Location = new System.Drawing.Point(22, 17);
            this.lblSelFile.Name = "lblSelFile";
            this.lblSelFile.Size = new System.Drawing.Size(77, 12);
            this.lblSelFile.TabIndex = 8;
            this.lblSelFile.Text = "Select File:";
            // 
            // btnDownload
            // 
            this.btnDownload.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDownload.Location = new System.Drawing.Point(24, 65);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(113, 35);
            this.btnDownload.TabIndex = 12;
            this.btnDownload.Text = "Update(&D)";
            this.btnDownload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(138, 65);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(113, 35);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel(&C)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormDownOpFirmware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 193);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDownOpFirmware";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormDownOpFirmware";
            this.Load += new System.EventHandler(this.FormDownOpFirmware_Load);
            this.grpA.ResumeLayout(false);
            this.grpA.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
