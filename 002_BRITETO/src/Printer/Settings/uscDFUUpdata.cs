/*
 * Lets the user pick a firmware or font file and send it to a printer on a background thread, with
 * progress and a final message. SetPrinter must run first: it builds the helper objects, and
 * through Init1 and InitLanguage it decides whether the read-response delay box shows and fixes
 * its default, minimum and maximum. In "GeneralDL" mode, choosing a file parses its package
 * headers into PackageCount and a summary string raised through GetFileInformation. The download
 * button checks the machine code, then starts DownloadFonts, which picks a printer routine by
 * DownFileType. Notices from the printer update the progress bar, and downloadCompleted restores
 * the buttons; the fields ok and isShowErr are shared between the worker and the UI handlers.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer.Settings {
    public class uscDFUUpdata : UserControl {
        /// <summary>
        /// A new worker thread is created for each download click.
        /// </summary>
        private Thread downloadThread;
        public BasePrinter printer;
        private PrinterGDS M_BritetoGdsObj;
        private Command_Key M_BritetoCommandKeyObj;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds the result of the last printer download call; downloadCompleted reads it to choose
        /// the success or failure message and whether to fill the bar.
        /// </summary>
        private bool ok;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// tempTotal, tempNo and tempInc throttle the progress bar so it is redrawn only after a
        /// run of completed packets, not after every one.
        /// </summary>
        private int tempTotal;
        private int tempNo;
        private int tempInc;
        /// <summary>
        /// Selects which printer routine DownloadFonts calls and whether SelectFile parses headers;
        /// a value matching none of the branches goes to DownloadFontsTSPL with the type string
        /// passed along.
        /// </summary>
        public string DownFileType = "DFU";
        /// <summary>
        /// In GeneralDL mode: one record per package, records separated by '|', each made of four
        /// comma-separated fields.
        /// </summary>
        private string sFI = "";
        /// <summary>
        /// Counts one per header plus one per started 1024-byte block; DownloadGeneral receives it.
        /// </summary>
        private int PackageCount;
        private ProgressBar pbDownload;
        private TextBox txtSelectedFile;
        private Button btnSelectFile;
        private Button btnDownload;
        private Label lblStatus;
        /// <summary>
        /// Set once a result message has been shown, so the worker's own completion call is skipped
        /// after an Error notice has already reported.
        /// </summary>
        private bool isShowErr;
        private Button btnCancel;
        /// <summary>
        /// Min and max come from the model settings in InitLanguage and the default from Init1; the
        /// Validated handler clamps or resets the box with them.
        /// </summary>
        private int Cmn_ReadResponseInHead_Before_Delay_Min = 0;
        private int Cmn_ReadResponseInHead_Before_Delay_Max = 0;
        private int Cmn_ReadResponseInHead_Before_Delay_Def = 0;
        private System.Windows.Forms.TextBox txtlbl_ReadResponseInHead_Before_Delay;
        private System.Windows.Forms.TextBox txtReadResponseInHead_Before_Delay;
        /// <summary>
        /// 根据打印机初始化界面
        /// </summary>
        public void Init1(string tmpfBritetoName) {
            // The model name is wrapped in commas, so only a whole list entry matches, not part of
            // a longer name; the three lists give defaults of 0, 1000 and 10000 and make the delay
            // box visible.
            if (GlobalConst.FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Def__01_0000Multiply1000.Contains("," + tmpfBritetoName + ",")) {
                this.txtlbl_ReadResponseInHead_Before_Delay.Visible = true;
                this.txtReadResponseInHead_Before_Delay.Visible = true;
                this.Cmn_ReadResponseInHead_Before_Delay_Def = 0;
                this.txtReadResponseInHead_Before_Delay.Text = this.Cmn_ReadResponseInHead_Before_Delay_Def.ToString();
            }
            else if (GlobalConst.FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Def__01_0001Multiply1000.Contains("," + tmpfBritetoName + ",")) {
                this.txtlbl_ReadResponseInHead_Before_Delay.Visible = true;
                this.txtReadResponseInHead_Before_Delay.Visible = true;
                this.Cmn_ReadResponseInHead_Before_Delay_Def = 1000;
                this.txtReadResponseInHead_Before_Delay.Text = this.Cmn_ReadResponseInHead_Before_Delay_Def.ToString();
            }
            else if (GlobalConst.FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Def__01_0010Multiply1000.Contains("," + tmpfBritetoName + ",")) {
                this.txtlbl_ReadResponseInHead_Before_Delay.Visible = true;
                this.txtReadResponseInHead_Before_Delay.Visible = true;
                this.Cmn_ReadResponseInHead_Before_Delay_Def = 10000;
                this.txtReadResponseInHead_Before_Delay.Text = this.Cmn_ReadResponseInHead_Before_Delay_Def.ToString();
            }
            else {
                // Models in no list keep the box hidden, so DownloadFonts never overrides the
                // delay for them; the default still feeds the caption text and validation.
                this.Cmn_ReadResponseInHead_Before_Delay_Def = 10000;
            }
        }
        /// <summary>
        /// 多语言
        /// </summary>
        public void InitLanguage(string tmpfBritetoName) {
            String sLang = "";
            String sLang1 = "";
            // Must run after Init1, since the caption below prints the default that Init1 chose;
            // until this runs, min and max stay 0.
            Cmn_ReadResponseInHead_Before_Delay_Min = GlobalCmnDalnerixVar.CurrBriteto.GetReadResponseInHead_Before_Delay_Min(tmpfBritetoName);
            Cmn_ReadResponseInHead_Before_Delay_Max = GlobalCmnDalnerixVar.CurrBriteto.GetReadResponseInHead_Before_Delay_Max(tmpfBritetoName);
            sLang = GlobalLangVar.SLang_All_00210342_11 + "(" + GlobalLangVar.SLang_All_00210120_11 + ")" + GlobalLangVar.SLang_All_00010002_11;
            // The run of spaces separates the caption from the range text inside the read-only
            // box.
            sLang += "                                                                                           ";//Add Space
            sLang1 = "(" + GlobalLangVar.SLang_All_00210343_11 + ")";
            // Fills the {0} and {1} placeholders; with min 0 and max 20000 the range text reads
            // those two numbers in that order.
            sLang1 = GlobalCmnVar.StringFullReplace(sLang1, "{0}", Cmn_ReadResponseInHead_Before_Delay_Min.ToString());
            sLang1 = GlobalCmnVar.StringFullReplace(sLang1, "{1}", Cmn_ReadResponseInHead_Before_Delay_Max.ToString());
            sLang += sLang1;
            sLang = sLang + "(" + GlobalLangVar.SLang_All_00210345_11 + ":" + this.Cmn_ReadResponseInHead_Before_Delay_Def.ToString() + ")";
            this.txtlbl_ReadResponseInHead_Before_Delay.Text = sLang;
        }
        public uscDFUUpdata() {
            InitializeComponent();
            this.txtlbl_ReadResponseInHead_Before_Delay.Visible = false;
            this.txtReadResponseInHead_Before_Delay.Visible = false;
        }
        /// <summary>
        /// Order matters: the helper objects must exist before CheckBritetoMachineCode queries the
        /// printer, and Init1 must set the default before InitLanguage shows it.
        /// </summary>
        public void SetPrinter(BasePrinter p) {
            this.printer = p;
            this.M_BritetoGdsObj = new PrinterGDS(p);
            this.M_BritetoCommandKeyObj = new Command_Key(p);
            this.Init1(this.printer.ModelName);
            this.InitLanguage(this.printer.ModelName);
        }
        public delegate void GetFileInformationHandler(string FileInformation);
        public event GetFileInformationHandler GetFileInformation;
        public void OnGetFileInformation() {
            // Subscribers receive the string that SelectFile built.
            if (GetFileInformation != null) {
                GetFileInformation(sFI);
            }
        }
        /// <summary>
        /// 取消下载
        /// </summary>
        public void CancelDownload() {
            // The cancel button is visible only while a download runs, so this does nothing when
            // idle.
            if (this.btnCancel.Visible) {
                this.btnCancel_Click(this.btnCancel, new EventArgs());
            }
        }
        /// <summary>
        /// 机型校验：
        ///     返回true时：通过(验通过或忽略).
        ///     反之：固件文件与打印机不一致，要求确认强制下载，“是”表示强制下载.
        /// </summary>
        /// <param name="tmpfBritetoFirmwareUptFile">打印机固件升级文件</param>
        /// <param name="tmpfTip1">固件文件与打印机不一致时提示的信息</param>
        public bool CheckBritetoMachineCode(string tmpfBritetoFirmwareUptFile, ref string tmpfTip1) {
            // Returns true unless the model is in the check list; then it is true only when the
            // codes from the file and the printer are both non-empty and equal. For models in the
            // open list, a missing file returns false at once.
            Boolean fReturn = true;
            tmpfTip1 = "";
            Byte[] tmpData = null;
            int tmpLen = 0;
            int tmpPos = 0;
            int tmpSLen = 0;
            String tmpSFile = "";
            String tmpSNow = "";
            Boolean tmpNP = true;

            if (GlobalCmnVar.ContainsBritetoName(this.printer.ModelName, GlobalConst.FTN_BritetoFirmwareUpt_File_ToOpen__01_IsY)) {
                if (!File.Exists(tmpfBritetoFirmwareUptFile)) {
                    return false;
                }
                //////// 读取固件升级文件、机型
                using(FileStream fs = new FileStream(tmpfBritetoFirmwareUptFile, FileMode.Open, System.IO.FileAccess.Read)) {
                    try {
                        //- 机型
                        if (GlobalCmnVar.ContainsBritetoName(this.printer.ModelName, GlobalConst.FTN_BritetoFirmwareUpt_File_BritetoMachineCode__01_IsY)) {
                            tmpPos = GlobalCmnDalnerixVar.CurrBriteto.GetBritetoFirmwareUpt_File_BritetoMachineCode_Pos();
                            tmpSLen = GlobalCmnDalnerixVar.CurrBriteto.GetBritetoFirmwareUpt_File_BritetoMachineCode_Len();
                            // Reads from the start of the file through the code; with position 16
                            // and length 8 it reads 25 bytes and decodes bytes 16 to 23 as ASCII.
                            // A shorter file leaves the file code empty.
                            tmpLen = tmpPos + 1 + tmpSLen; //尽量多读
                            if (fs.Length >= tmpLen) {
                                tmpData = new Byte[tmpLen];
                                fs.Read(tmpData, 0, tmpLen);
                                tmpSFile = GlobalCmnVar.BytesToStr_ByAscii(tmpData, tmpPos, tmpSLen);
                            }
                        }
                    }
                    finally {
                        fs.Close();
                    }                
                }
            }
            //////// 读取当前打印机机型
            if (GlobalCmnVar.ContainsBritetoName(this.printer.ModelName, GlobalConst.FTN_BritetoFirmwareUpt_File_BritetoMachineCode__01_IsY)) {
                // The current code is read from the printer through the GDS helper.
                tmpSNow = M_BritetoGdsObj.GetVal(PrinterGDS.PARA_get_mach);
            }
            //////// 状态验证：
            if (GlobalCmnVar.ContainsBritetoName(this.printer.ModelName, GlobalConst.FTN_BritetoFirmwareUpt_BritetoMachineCode_Check__01_IsY)) {
                // With checking on, the default becomes failure, so an empty code on either side
                // also leads to the confirmation prompt.
                tmpNP = false;
                fReturn = false;

                if (string.IsNullOrEmpty(tmpSNow) || string.IsNullOrEmpty(tmpSFile)) {
                    //not check;
                } else {
                    if (tmpSNow == tmpSFile) {
                        tmpNP = true;
                        fReturn = true;
                    }
                }
            }
            return fReturn;
        }
        #region 选择文件
        public void SelectFile(object sender, EventArgs e) {
            openFileDialog1.Filter = ResourceMine.allFile + "|*.*";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.CheckPathExists = true;
            openFileDialog1.ValidateNames = true;
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Multiselect = false;
            // Only a confirmed choice updates the path box; cancelling the dialog keeps the
            // earlier file.
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                string fileName = openFileDialog1.FileName;
                this.txtSelectedFile.Text = fileName;
                // A GeneralDL file is a chain of records, each a 76-byte header followed by a data
                // length taken from header bytes 4 to 7. The header's two 32-byte text fields at
                // offsets 12 and 44 and byte 8 go into the summary.
                if (DownFileType == "GeneralDL") {
                    long Len, len;
                    byte[] tmpBuf = new byte[76];
                    sFI = "";
                    PackageCount = 0;
                    FileStream fs = new FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    try {
                        Len = fs.Length;
                        len = 0;
                        do {
                            PackageCount++;
                            fs.Read(tmpBuf, 0, 76);
                            len += 76;
                            // Trailing NUL padding is removed from the 32-byte field before it is
                            // added.
                            sFI += Encoding.Default.GetString(tmpBuf, 12, 32).Replace('\0'.ToString(), "") + ",";
                            // Little-endian: header bytes 00 08 00 00 give 8 * 256 = 2048.
                            long filelen = tmpBuf[4] + tmpBuf[5] * 256 + tmpBuf[6] * 256 * 256 + tmpBuf[7] * 256 * 256 * 256;
                            // Adds ceil(length / 1024): 2048 adds 2, 2049 adds 3, so a 2048-byte
                            // record counts 3 packages with its header.
                            PackageCount += (int)(filelen % 1024 == 0 ? filelen / 1024 : filelen / 1024 + 1);
                            sFI += filelen.ToString() + ",";
                            sFI += Encoding.Default.GetString(tmpBuf, 44, 32).Replace('\0'.ToString(), "") + ",";
                            sFI += tmpBuf[8].ToString() + "|";
                            // Skips the data so the next read lands on the next header.
                            fs.Seek(filelen, SeekOrigin.Current);
                            len += filelen;
                        } while (len < Len - 1);
                        // Drops the final '|' left by the last record.
                        sFI = sFI.Substring(0, sFI.Length - 1);
                        OnGetFileInformation();
                    }
                    finally {
                        fs.Close();
                    }
                }
            }
        }
        #endregion
        #region 下载
        private void btnDownload_Click(object sender, EventArgs e) {
            bool fCheckRes = false;
            String sTmp = "";
            if (string.IsNullOrEmpty(this.txtSelectedFile.Text)) {
                MessageBox.Show(ResourceMine.noChoiceFile);
                return;
            }

            //机型校验
            fCheckRes = this.CheckBritetoMachineCode(this.txtSelectedFile.Text, ref sTmp);
            // A failed check asks the user; declining stops here and starting anyway forces the
            // download.
            if (!fCheckRes) {
                if (!GlobalCmnVar.ShowDefQry(GlobalLangVar.SLang_All_00210253_14)) {
                    return;
                }
            }

            // Locks file selection and swaps the download button for cancel; ok is reset so an old
            // result is not reported.
            this.isShowErr = false;
            txtSelectedFile.Enabled = false;
            btnSelectFile.Enabled = false;
            pbDownload.Visible = true;
            lblStatus.Visible = true;
            btnDownload.Visible = false;
            btnCancel.Visible = true;
            ok = false;
            downloadThread = new Thread(new ThreadStart(DownloadFonts));
            // As a background thread it does not keep the process alive when the form closes.
            downloadThread.IsBackground = true;
            downloadThread.Start();
        }

        private void DownloadFonts() {
            try {
                // Sets the worker's culture to GlobalConst.CurCulture in place of the thread's
                // default, for text produced on this thread.
                Thread.CurrentThread.CurrentCulture = new CultureInfo(GlobalConst.CurCulture);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobalConst.CurCulture);
                // Registers ReceiveNotice with the printer together with the status label.
                printer.SetDownloadEvent(lblStatus, new DownloadNoticeEvent(ReceiveNotice));
                if (DownFileType == "DFU") {
                    ok = printer.DFUUpdata(this.txtSelectedFile.Text);
                }
                else if (DownFileType == GlobalConstVar.CV_DownFileType__01_YMode) {
                    ok = printer.YModeDFU(this.txtSelectedFile.Text);
                }
                else if (DownFileType == "fjkdl83e") {
                    ok = printer.ks6ie8xm3(this.txtSelectedFile.Text);
                }
                else if (DownFileType == GlobalConstVar.CV_DownFileType_Dfu_WithDoOtaInPacket) {
                    ok = printer.BritetoDown_Dfu_WithDoOtaInPacket(this.txtSelectedFile.Text);
                }
                else if (DownFileType == GlobalConstVar.CV_DownFileType_BootImage_WithDoOtaInPacket) {
                    ok = printer.BritetoDown_BootImage_WithDoOtaInPacket(this.txtSelectedFile.Text);
                }
                else if (DownFileType == "GeneralDL") {
                    ok = printer.DownloadGeneral(this.txtSelectedFile.Text, this.PackageCount);
                }
                else if (DownFileType == GlobalConstVar.CV_DownFileType__02_Update_X1) {
                    ok = printer.Update_X1(this.txtSelectedFile.Text);
                }
                else if (DownFileType == GlobalConstVar.CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket) {
                    // The delay override applies only when the box is shown; finally clears it
                    // even if Update_Bin throws, so later operations use the printer's own
                    // setting.
                    try {
                        if (this.txtReadResponseInHead_Before_Delay.Visible) {
                            printer.Set_Temp__Cmn_ReadResponseInHead_Before_Delay_UseId(true);
                            printer.Set_Temp__Cmn_ReadResponseInHead_Before_Delay(int.Parse(this.txtReadResponseInHead_Before_Delay.Text));
                        }
                        ok = printer.Update_Bin(this.txtSelectedFile.Text);
                    }
                    finally {
                        if (this.txtReadResponseInHead_Before_Delay.Visible) {
                            printer.Set_Temp__Cmn_ReadResponseInHead_Before_Delay_UseId(false);
                            printer.Set_Temp__Cmn_ReadResponseInHead_Before_Delay(0);
                        }
                    }
                } else {
                    ok = printer.DownloadFontsTSPL(this.txtSelectedFile.Text, DownFileType);
                }

                if (lblStatus != null && !isShowErr) {
                    // Runs the completion on the label's UI thread; skipped when an Error notice
                    // has already shown the result.
                    lblStatus.Invoke(new EventHandler(downloadCompleted), this, new EventArgs());
                }
            }
            catch (Exception) { }
        }

        private void ReceiveNotice(DownloadNoticeEventArgs e) {
            try {
                // Each notice first replaces the status text, whatever its type.
                lblStatus.Text = e.StringHelper();
                lblStatus.Refresh();
                if (e.EventType == DownloadNoticeEventType.DownloadStart) {
                    // On start, the bar's maximum becomes the total and the step is a hundredth of
                    // it.
                    ProgressBarAction("Maximum", e.TotalPackageCount);
                    tempTotal = e.TotalPackageCount;
                    tempInc = tempTotal / 100;/*100个单位*/
                    tempNo = 0;
                }
                else if (e.EventType == DownloadNoticeEventType.CompleteOnePacket) {
                    // With 500 packets tempInc is 5: tempNo climbs 0 to 6 over six packets and the
                    // seventh redraws; below 100 packets tempInc is 0 and every second packet
                    // redraws.
                    if (tempNo > tempInc) {
                        ProgressBarAction("SetProgressValue", e.TotalDownloadedPackageCount);
                        tempNo = 0;
                    }
                    else
                        tempNo++;
                }
                else if (e.EventType == DownloadNoticeEventType.Error) {
                    // Passes the notice itself so the failure message can add its ErrorMessage.
                    downloadCompleted(this, e);
                }
            }
            catch {
            }
        }

        private void ProgressBarAction(string info, int amount) {
            try {
                if (string.Equals(info, "Maximum", StringComparison.OrdinalIgnoreCase)) {
                    // Maximum is set before Value is reset so the value stays within range; a
                    // Value outside Minimum..Maximum throws, and the catch leaves the bar as it
                    // was.
                    pbDownload.Maximum = amount;
                    pbDownload.Value = 0;
                    pbDownload.Visible = true;
                    pbDownload.Step = 1;
                    pbDownload.Minimum = 0;
                    pbDownload.Refresh();
                }
                else if (string.Equals(info, "SetProgressValue", StringComparison.OrdinalIgnoreCase)) {
                    pbDownload.Value = amount;
                    pbDownload.Refresh();
                }
            }
            catch {
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            try {
                // Sets the printer's cancel flag, then waits one second before restoring the
                // controls.
                printer.CancelCommunication = true;
                Thread.Sleep(1000);
                // Passing the cancel button as sender suppresses the result message.
                downloadCompleted(sender, e);
            }
            catch {
            }
        }

        private void downloadCompleted(object sender, EventArgs e) {
            try {
                // Messages appear only for completion or error, not cancel; the three branches
                // differ only in the restart wording.
                if (sender != btnCancel) {
                    if (ok) {
                        pbDownload.Value = pbDownload.Maximum;
                    }
                    // These lists are matched by plain substring on the model name, unlike the
                    // comma-wrapped match in Init1.
                    if (GlobalConst.FTN_DFUUpdateCompletedMsgWaitRestart.Contains(this.printer.ModelName)) {
                        // The error cause is added only when called with a download notice; the
                        // worker's Invoke passes plain EventArgs.
                        MessageBox.Show(ok ? (ResourceMine.downloadSuccess + ResourceMine.WaitForRestaring) : (ResourceMine.fontDownloadFailureAndRestartPrinter + (e is DownloadNoticeEventArgs ? (ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage) : "")));
                    }
                    else if (GlobalConst.FTN_DFUUpdateCompletedMsgNoRestart.Contains(this.printer.ModelName)) {
                        MessageBox.Show(ok ? (ResourceMine.downloadSuccess) : (ResourceMine.fontDownloadFailureAndRestartPrinter + (e is DownloadNoticeEventArgs ? (ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage) : "")));
                    }
                    else {
                        MessageBox.Show(ok ? (ResourceMine.downloadSuccess + ResourceMine.Prompt_RestartPrinter) : (ResourceMine.fontDownloadFailureAndRestartPrinter + (e is DownloadNoticeEventArgs ? (ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage) : "")));
                    }
                    this.isShowErr = true;
                }
                // Controls are restored in every path, cancel included.
                txtSelectedFile.Enabled = true;
                btnDownload.Enabled = true;
                btnDownload.Visible = true;
                btnCancel.Visible = false;
                btnSelectFile.Enabled = true;
            }
            catch {
            }
        }

        #endregion
        #region Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void txtReadResponseInHead_Before_Delay_Validated(object sender, EventArgs e) {
            int tmpVal;
            // Input that is not an integer is reset to the default; with min 0 and max 20000,
            // "25000" becomes "20000" and "-5" becomes "0".
            if (!int.TryParse(this.txtReadResponseInHead_Before_Delay.Text.Trim(), out tmpVal)) {
                this.txtReadResponseInHead_Before_Delay.Text = Cmn_ReadResponseInHead_Before_Delay_Def.ToString();
                return;
            }
            if (tmpVal > Cmn_ReadResponseInHead_Before_Delay_Max) {
                this.txtReadResponseInHead_Before_Delay.Text = Cmn_ReadResponseInHead_Before_Delay_Max.ToString();
            }
            // Re-reads the text so the minimum is checked against any value already clamped to the
            // maximum.
            if (int.Parse(this.txtReadResponseInHead_Before_Delay.Text.Trim()) < Cmn_ReadResponseInHead_Before_Delay_Min) {
                this.txtReadResponseInHead_Before_Delay.Text = Cmn_ReadResponseInHead_Before_Delay_Min.ToString();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Components are released only on an explicit dispose; the base class then disposes
            // the child controls.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscDFUUpdata));
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.txtSelectedFile = new System.Windows.Forms.TextBox();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtlbl_ReadResponseInHead_Before_Delay = new System.Windows.Forms.TextBox();
            this.txtReadResponseInHead_Before_Delay = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // pbDownload
            // 
            resources.ApplyResources(this.pbDownload, "pbDownload");
            this.pbDownload.Name = "pbDownload";
            // 
            // txtSelectedFile
            // 
            resources.ApplyResources(this.txtSelectedFile, "txtSelectedFile");
            this.txtSelectedFile.Name = "txtSelectedFile";
            // 
            // btnSelectFile
            // 
            resources.ApplyResources(this.btnSelectFile, "btnSelectFile");
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.SelectFile);
            // 
            // btnDownload
            // 
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtlbl_ReadResponseInHead_Before_Delay
            // 
            resources.ApplyResources(this.txtlbl_ReadResponseInHead_Before_Delay, "txtlbl_ReadResponseInHead_Before_Delay");
            this.txtlbl_ReadResponseInHead_Before_Delay.BackColor = System.Drawing.SystemColors.Window;
            this.txtlbl_ReadResponseInHead_Before_Delay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_ReadResponseInHead_Before_Delay.Name = "txtlbl_ReadResponseInHead_Before_Delay";
            this.txtlbl_ReadResponseInHead_Before_Delay.ReadOnly = true;
            // 
            // txtReadResponseInHead_Before_Delay
            // 
            resources.ApplyResources(this.txtReadResponseInHead_Before_Delay, "txtReadResponseInHead_Before_Delay");
            this.txtReadResponseInHead_Before_Delay.Name = "txtReadResponseInHead_Before_Delay";
            this.txtReadResponseInHead_Before_Delay.Validated += new System.EventHandler(this.txtReadResponseInHead_Before_Delay_Validated);
            // 
            // uscDFUUpdata
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtlbl_ReadResponseInHead_Before_Delay);
            this.Controls.Add(this.txtReadResponseInHead_Before_Delay);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.txtSelectedFile);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnCancel);
            this.Name = "uscDFUUpdata";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
