/*
 * Shows a dialog that picks a firmware or download file and sends it to the connected printer on a
 * background thread. The constructor binds the printer to helper objects and registers
 * ReceiveNotice as the progress callback. The Download handler compares a machine code read from
 * the file with the one the printer reports and asks before going on if they differ. It then swaps
 * the Download button for Cancel and starts a worker that picks a transfer routine by the
 * download-type string. Notices drive the status label and progress bar, and downloadCompleted
 * shows the result and restores the buttons; isShowErr stops the worker from showing a second
 * message once an error notice has shown one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using BRITETO.Printer;
using BRITETO.Printer.Settings;
namespace BRITETO.Printer
{
    public class Form_BritetoFirmware_DownStyle__01_P1_A : Form
    {
        /// <summary>
        /// Worker created per download in the Download handler; it runs the transfer chosen by
        /// UscDFUUpdataA__DownFileType.
        /// </summary>
        private Thread UscDFUUpdataA__downloadThread;
        public BasePrinter UscDFUUpdataA__printer;
        /// <summary>
        /// Helper built from the printer in UscDFUUpdataA__SetPrinter; its get_mach query gives the
        /// model code compared in UscDFUUpdataA__CheckBritetoMachineCode.
        /// </summary>
        private PrinterGDS UscDFUUpdataA__M_BritetoGdsObj;
        private Command_Key UscDFUUpdataA__M_BritetoCommandKeyObj;
        /// <summary>
        /// Result of the last transfer, written by the worker and read by downloadCompleted to
        /// choose the success or failure message.
        /// </summary>
        private bool UscDFUUpdataA__ok = false;
        /// <summary>
        /// These three throttle progress-bar redraws: tempInc is the total packet count divided by
        /// 100 and tempNo counts packets since the last redraw.
        /// </summary>
        private int UscDFUUpdataA__tempTotal;
        private int UscDFUUpdataA__tempNo;
        private int UscDFUUpdataA__tempInc;
        /// <summary>
        /// 進度條計數用
        /// </summary>
        private int UscDFUUpdataA__PackageCount;


        //是否已經彈出過窗口
        private bool UscDFUUpdataA__isShowErr = false;

        /// <summary>
        /// Receives the summary string built by UscDFUUpdataA__SelectFile for GeneralDL files.
        /// </summary>
        public delegate void UscDFUUpdataA__GetFileInformationHandler(string FileInformation);

        //UscDFUUpdata@@ 重构 ,新加的代码
        private BritetoFirmware_DownStyle__01_P1_A M_BritetoFwDownStyle01P1A;

        private System.ComponentModel.IContainer components = null;
        private BRITETO.Printer.Settings.uscDFUUpdata uscDFUUpdataA____x;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.TextBox txtSelectedFile;
        private System.Windows.Forms.ProgressBar pbDownload;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        /// <summary>
        /// Default only; the constructor overwrites it with the type passed in, and the worker
        /// branches on it.
        /// </summary>
        public string UscDFUUpdataA__DownFileType = "DFU";
        /// <summary>
        /// Holds one "name,length,text,flag" entry per package of a GeneralDL file, with entries
        /// joined by "|".
        /// </summary>
        private string UscDFUUpdataA__sFI = "";

        /// <summary>
        /// InitializeComponent must run first because Init1, InitLanguage and the notice
        /// registration all touch the controls it creates.
        /// </summary>
        public Form_BritetoFirmware_DownStyle__01_P1_A(BasePrinter tmpf_printer, string tmpf_FileType)
        {
            InitializeComponent();
            Init1();
            InitLanguage();
            UscDFUUpdataA__uscDFUUpdata();
            UscDFUUpdataA__SetPrinter(tmpf_printer);

            M_BritetoFwDownStyle01P1A = new BritetoFirmware_DownStyle__01_P1_A();
            M_BritetoFwDownStyle01P1A.SetPrinter(tmpf_printer);


            this.UscDFUUpdataA__DownFileType = tmpf_FileType;
            
            // The P1_A transfer runs through this helper, not through the printer, so the helper
            // gets its own notice callback here, bound to the status label.
            M_BritetoFwDownStyle01P1A.BasePrinter__SetDownloadEvent(lblStatus, new DownloadNoticeEvent(UscDFUUpdataA__ReceiveNotice));

            int tmpf_V = 6;
            // Shrinks the window to fit the status label: with Left 5, Width 629, Top 114 and
            // Height 18 this gives 639 by 138, so the uscDFUUpdata control placed at (484,236)
            // falls outside the visible area.
            this.ClientSize = new System.Drawing.Size(this.lblStatus.Left * 2 + this.lblStatus.Width, this.lblStatus.Top + this.lblStatus.Height + tmpf_V);

        }

        public void InitLanguage()
        {
            this.Text = GlobalLangVar.SLang_All_00210044_11;//"更新文件";

            this.label1.Text = GlobalLangVar.SLang_All_00210039_11;// "选择文件：";

            this.btnSelectFile.Text = GlobalLangVar.SLang_All_00210040_11;// "选择文件(&S)";

            this.btnDownload.Text = GlobalLangVar.SLang_All_00210041_11;// "开始更新(&D)";
            this.btnCancel.Text = GlobalLangVar.SLang_All_00210042_11;// "取消(&C)";
        }
        public void Init1()
        {
            // Puts Cancel exactly over Download so the two can swap in place by toggling Visible
            // during a transfer.
            this.btnCancel.Left = this.btnDownload.Left;
            this.btnCancel.Top = this.btnDownload.Top;
            this.btnCancel.Width = this.btnDownload.Width;
            this.btnCancel.Height = this.btnDownload.Height;
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblStatus.Text = "";
        }
        public void UscDFUUpdataA__uscDFUUpdata()
        {
        }

        /// <summary>
        /// Must run before a download or machine-code check, since both use the printer and the
        /// objects built from it.
        /// </summary>
        public void UscDFUUpdataA__SetPrinter(BasePrinter p)
        {
            UscDFUUpdataA__printer = p;
            UscDFUUpdataA__M_BritetoGdsObj = new PrinterGDS(p);
            UscDFUUpdataA__M_BritetoCommandKeyObj = new Command_Key(p);
        }
        /// <summary>
        /// Raised by UscDFUUpdataA__OnGetFileInformation once a GeneralDL file has been parsed.
        /// </summary>
        public event UscDFUUpdataA__GetFileInformationHandler UscDFUUpdataA__GetFileInformation;
        /// <summary>
        /// 触发事件
        /// </summary>
        public void UscDFUUpdataA__OnGetFileInformation()
        {
            // With no subscriber the summary string is simply not passed on.
            if (this.UscDFUUpdataA__GetFileInformation != null)
            {
                this.UscDFUUpdataA__GetFileInformation(UscDFUUpdataA__sFI);
            }
        }

        public void UscDFUUpdataA__CancelDownload()
        {
            // Cancel is visible only while a transfer runs, so this does nothing when idle; it
            // passes btnCancel as sender, so no result message is shown from here.
            if (this.btnCancel.Visible)
            {
                this.UscDFUUpdataA__btnCancel_Click(this.btnCancel, new System.EventArgs());
            }
        }


        /// <summary>
        /// 檢查檔案中的 BritetoMachineCode 与打印机本身的型号码（“get_mach” 方式获取）是否相同，
        /// 确认升级的固件文件的打印机型号码与打印机本身的型号码相同后才能进行升级
        /// </summary>
        /// <param name="tmpfBritetoFirmwareUptFile"></param>
        /// <param name="tmpfTip1"></param>
        /// <returns></returns>
        public bool UscDFUUpdataA__CheckBritetoMachineCode(string tmpfBritetoFirmwareUptFile, ref string tmpfTip1)
        {
            // Starts true, so without the check flag for this model the method returns true even
            // if no code was read.
            bool B_Result = true;//已经符合条件

            tmpfTip1 = "";
            byte[] tmpf_Bytes = null;

            int tmpf_n = 0;
            int tmpf_BritetoMachineCode_Pos = 0;
            int tmpf_BritetoMachineCode_Len = 0;
            string tmpf_strRead = "";//尝试 使用 50,51 二氏码位，获取 实际的打印机型码；

            string tmpf_CurrBriteto_TrimB = "";//当前连接的打印机名称 裁剪尾巴（尾巴有无效字符<00>）
            bool tmpf_Validate = true;


            // The file is opened only for models flagged for it; otherwise tmpf_strRead stays
            // empty.
            if (GlobalCmnVar.ContainsBritetoName(this.UscDFUUpdataA__printer.ModelName, GlobalConst.FTN_BritetoFirmwareUpt_File_ToOpen__01_IsY))
            {

                // A missing file fails the check at once, before any printer query.
                if (!File.Exists(tmpfBritetoFirmwareUptFile))
                {
                    return false;
                }

                using (FileStream fs = new FileStream(tmpfBritetoFirmwareUptFile, FileMode.Open, FileAccess.Read))
                {
                    try
                    {
                        if (GlobalCmnVar.ContainsBritetoName(this.UscDFUUpdataA__printer.ModelName, GlobalConst.FTN_BritetoFirmwareUpt_File_BritetoMachineCode__01_IsY))
                        {
                            tmpf_BritetoMachineCode_Pos = GlobalCmnDalnerixVar.CurrBriteto.GetBritetoFirmwareUpt_File_BritetoMachineCode_Pos();
                            tmpf_BritetoMachineCode_Len = GlobalCmnDalnerixVar.CurrBriteto.GetBritetoFirmwareUpt_File_BritetoMachineCode_Len();
                            // Reads from the start of the file up to the code's end: with position
                            // 50 and length 2 this is 53 bytes, and the code is taken from offsets
                            // 50 and 51.
                            tmpf_n = tmpf_BritetoMachineCode_Pos + 1 + tmpf_BritetoMachineCode_Len;

                            // A file too short to hold the code leaves tmpf_strRead empty, which
                            // later fails the comparison when checking is on.
                            if (fs.Length >= tmpf_n)
                            {
                                tmpf_Bytes = new byte[tmpf_n];
                                fs.Read(tmpf_Bytes, 0, tmpf_n);

                                tmpf_strRead = GlobalCmnVar.BytesToStr_ByAscii(tmpf_Bytes, tmpf_BritetoMachineCode_Pos, tmpf_BritetoMachineCode_Len);
                            }
                        }
                    }
                    finally
                    {
                        fs.Close();
                    }
                }
            }

            if (GlobalCmnVar.ContainsBritetoName(this.UscDFUUpdataA__printer.ModelName, GlobalConst.FTN_BritetoFirmwareUpt_File_BritetoMachineCode__01_IsY))
            {
                tmpf_CurrBriteto_TrimB = this.UscDFUUpdataA__M_BritetoGdsObj.GetVal(PrinterGDS.PARA_get_mach);//当前连接的打印机型号码
            }

            // Only here can the result turn false: it becomes true again only when both codes are
            // non-empty and equal exactly.
            if (GlobalCmnVar.ContainsBritetoName(this.UscDFUUpdataA__printer.ModelName, GlobalConst.FTN_BritetoFirmwareUpt_BritetoMachineCode_Check__01_IsY))
            {
                tmpf_Validate = false;

                B_Result = false;//默认不相同

                if (!string.IsNullOrEmpty(tmpf_CurrBriteto_TrimB) &&
                        !string.IsNullOrEmpty(tmpf_strRead))
                {
                    if (tmpf_CurrBriteto_TrimB == tmpf_strRead)
                    {
                        tmpf_Validate = true;

                        B_Result = true;
                    }
                }
            }

            return B_Result;
        }

        /// <summary>
        /// 选择文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UscDFUUpdataA__SelectFile(object sender, EventArgs e)
        {
            // Offers a single all-files filter, so any file type can be chosen.
            this.openFileDialog1.Filter = PrinterConfigure.ResourceMine.allFile + "|*.*";
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.CheckPathExists = true;
            this.openFileDialog1.ValidateNames = true;
            this.openFileDialog1.FilterIndex = 1;
            this.openFileDialog1.Multiselect = false;
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                String filePath = openFileDialog1.FileName;
                this.txtSelectedFile.Text = filePath;
                //如果是DL文件，计算出进度条的格子数
                if (this.UscDFUUpdataA__DownFileType == "GeneralDL")
                {
                    long tmpf_FileLength, tmpf_OffSet, datalen;
                    // Each package begins with a 76-byte header followed by its data.
                    byte[] idbuf = new byte[76];
                    UscDFUUpdataA__sFI = "";
                    UscDFUUpdataA__PackageCount = 0;
                    using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        try
                        {
                            tmpf_FileLength = fs.Length;
                            tmpf_OffSet = 0;
                            do
                            {
                                UscDFUUpdataA__PackageCount++;
                                fs.Read(idbuf, 0, 76);
                                tmpf_OffSet += 76;

                                // Takes 32 bytes at offset 12 as text with NUL characters removed.
                                UscDFUUpdataA__sFI += Encoding.Default.GetString(idbuf, 12, 32).Replace(((char)0x00).ToString(), "") + ",";
                                // Bytes 4 to 7 form the data length in little-endian order, e.g.
                                // 0xC4, 0x09, 0, 0 gives 196 + 9*256 = 2500.
                                datalen = idbuf[4] + idbuf[5] * 256 + idbuf[6] * 256 * 256 + idbuf[7] * 256 * 256 * 256;
                                // Adds one step per started 1024-byte block: 2500 bytes gives 2
                                // full blocks plus 1 partial, so 3, and with the header step this
                                // package counts 4.
                                UscDFUUpdataA__PackageCount += (int)((datalen % 1024) == 0 ? (datalen / 1024) : (datalen / 1024 + 1));
                                UscDFUUpdataA__sFI += datalen.ToString() + ",";
                                UscDFUUpdataA__sFI += Encoding.Default.GetString(idbuf, 44, 32).Replace(((char)0x00).ToString(), "") + ",";
                                UscDFUUpdataA__sFI += idbuf[8].ToString() + "|";
                                // Skips the data to reach the next header; the loop stops once the
                                // offset reaches the last byte of the file.
                                fs.Seek(datalen, System.IO.SeekOrigin.Current);
                                tmpf_OffSet += datalen;
                            } while (tmpf_OffSet < (tmpf_FileLength - 1));
                            // Removes the trailing "|" left after the last entry.
                            UscDFUUpdataA__sFI = UscDFUUpdataA__sFI.Substring(0, UscDFUUpdataA__sFI.Length - 1);
                            UscDFUUpdataA__OnGetFileInformation();
                        }
                        finally
                        {
                            fs.Close();
                        }
                    }
                }
            }
        }
        private void UscDFUUpdataA__btnDownload_Click(object sender, EventArgs e)
        {
            bool tmpf_Checkfile = false;
            string tmpfTip1 = "";
            // An empty path stops here with a message, before any file or printer access.
            if (string.IsNullOrEmpty(this.txtSelectedFile.Text))
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.noChoiceFile);
                return;
            }

            tmpf_Checkfile = UscDFUUpdataA__CheckBritetoMachineCode(this.txtSelectedFile.Text, ref tmpfTip1);

            // A failed code check does not block the update; the user may confirm and go on.
            if (!tmpf_Checkfile)
            {
                if (!GlobalCmnVar.ShowDefQry(GlobalLangVar.SLang_All_00210253_14))// "固件文件与本机型不符，请更换。继续升级？"))
                {
                    return;
                }
            }

            // Reset per download so the worker can show its result message again.
            UscDFUUpdataA__isShowErr = false;
            txtSelectedFile.Enabled = false;
            btnSelectFile.Enabled = false;
            this.pbDownload.Visible = true;
            this.lblStatus.Visible = true;
            this.btnDownload.Visible = false;
            this.btnCancel.Visible = true;
            UscDFUUpdataA__ok = false;
            this.UscDFUUpdataA__downloadThread = new Thread(new ThreadStart(this.UscDFUUpdataA__DownloadFonts));
            // As a background thread it does not keep the process alive if the window is closed
            // mid-transfer.
            this.UscDFUUpdataA__downloadThread.IsBackground = true;
            this.UscDFUUpdataA__downloadThread.Start();
        }

        /// <summary>
        /// new threadstart 下载
        /// </summary>
        private void UscDFUUpdataA__DownloadFonts()
        {
            // A new thread does not take over the chosen culture, so it is set here for anything
            // the transfer formats or localizes.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(GlobalConst.CurCulture);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobalConst.CurCulture);

            UscDFUUpdataA__printer.SetDownloadEvent(lblStatus, new DownloadNoticeEvent(UscDFUUpdataA__ReceiveNotice));

            // Unmatched type strings fall through to the font download with the type passed on;
            // GeneralDL uses the package count computed when the file was selected.
            if (this.UscDFUUpdataA__DownFileType == "DFU")
            {
                UscDFUUpdataA__ok = UscDFUUpdataA__printer.DFUUpdata(txtSelectedFile.Text);
            }
            else if (this.UscDFUUpdataA__DownFileType == GlobalConstVar.CV_DownFileType__01_YMode)
            {
                UscDFUUpdataA__ok = UscDFUUpdataA__printer.YModeDFU(txtSelectedFile.Text);
            }
            else if (this.UscDFUUpdataA__DownFileType == "fjkdl83e")
            {
                UscDFUUpdataA__ok = UscDFUUpdataA__printer.ks6ie8xm3(txtSelectedFile.Text);
            }
            else if (this.UscDFUUpdataA__DownFileType == GlobalConstVar.CV_DownFileType_Dfu_WithDoOtaInPacket)
            {
                UscDFUUpdataA__ok = UscDFUUpdataA__printer.BritetoDown_Dfu_WithDoOtaInPacket(txtSelectedFile.Text);
            }
            else if (this.UscDFUUpdataA__DownFileType == GlobalConstVar.CV_DownFileType_BootImage_WithDoOtaInPacket)
            {
                UscDFUUpdataA__ok = UscDFUUpdataA__printer.BritetoDown_BootImage_WithDoOtaInPacket(txtSelectedFile.Text);
            }
            else if (this.UscDFUUpdataA__DownFileType == "GeneralDL")
            {
                UscDFUUpdataA__ok = UscDFUUpdataA__printer.DownloadGeneral(txtSelectedFile.Text, UscDFUUpdataA__PackageCount);
            }
            else if (this.UscDFUUpdataA__DownFileType == GlobalConstVar.CV_DownFileType__02_Update_X1)
            {
                UscDFUUpdataA__ok = UscDFUUpdataA__printer.Update_X1(txtSelectedFile.Text);
            }
            else if (this.UscDFUUpdataA__DownFileType == GlobalConstVar.CV_DownFileType__03_P1_A)
            {
                // Only this branch uses the separate helper object rather than the printer.
                UscDFUUpdataA__ok = M_BritetoFwDownStyle01P1A.BasePrinter__BritetoFirmware_DownStyle__01_P1_A(txtSelectedFile.Text);
            }
            else if (this.UscDFUUpdataA__DownFileType == GlobalConstVar.CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket)
            {
                UscDFUUpdataA__ok = UscDFUUpdataA__printer.Update_Bin(txtSelectedFile.Text);
            }
            else
            {
                UscDFUUpdataA__ok = UscDFUUpdataA__printer.DownloadFontsTSPL(txtSelectedFile.Text, this.UscDFUUpdataA__DownFileType);
            }

            // Skipped when an error notice has already shown a result, so the user sees one
            // message.
            if (lblStatus != null && !UscDFUUpdataA__isShowErr)
            {
                try
                {
                    // Invoke runs completion on the UI thread; if the form is closed or its handle
                    // is gone, the exception is swallowed and nothing is shown.
                    lblStatus.Invoke(new EventHandler(this.UscDFUUpdataA__downloadCompleted), (Object)this, new EventArgs());
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }

        }
        /// <summary>
        /// 下载过程信息反馈给主界面
        /// </summary>
        /// <param name="e"></param>
        private void UscDFUUpdataA__ReceiveNotice(DownloadNoticeEventArgs e)
        {
            // Every notice, whatever its type, updates the status text first.
            lblStatus.Text = e.StringHelper();
            lblStatus.Refresh();

            if (e.EventType == DownloadNoticeEventType.TotalPackage)
            {
                UscDFUUpdataA__ProgressBarAction("Maximum", e.TotalPackageCount);
                UscDFUUpdataA__tempTotal = e.TotalPackageCount;
                // Integer division: 500 packets gives 5, fewer than 100 gives 0.
                UscDFUUpdataA__tempInc = this.UscDFUUpdataA__tempTotal / 100;
                UscDFUUpdataA__tempNo = 0;
            }
            else if (e.EventType == DownloadNoticeEventType.CompleteOnePacket)
            {
                // The bar redraws when tempNo exceeds tempInc, so with tempInc 5 it moves every
                // 7th packet and with 0 every 2nd packet.
                if (UscDFUUpdataA__tempNo > UscDFUUpdataA__tempInc)
                {
                    UscDFUUpdataA__ProgressBarAction("SetProgressValue", e.TotalDownloadedPackageCount);
                    UscDFUUpdataA__tempNo = 0;
                }
                else
                {
                    UscDFUUpdataA__tempNo++;
                }
            }
            else if (e.EventType == DownloadNoticeEventType.Error)
            {
                // Passing the notice on lets downloadCompleted append its error message to the
                // failure text and set isShowErr.
                UscDFUUpdataA__downloadCompleted(this, e);
            }
        }
        /// <summary>
        /// 进度条状态操作
        /// </summary>
        /// <param name="info"></param>
        /// <param name="amount"></param>
        private void UscDFUUpdataA__ProgressBarAction(String info, int amount)
        {
            if (String.Equals(info, "Maximum", StringComparison.OrdinalIgnoreCase))
            {
                // Value is reset to 0 with each new maximum, so a second transfer starts from an
                // empty bar.
                pbDownload.Maximum = amount;
                pbDownload.Value = 0;
                if (!pbDownload.Visible) { pbDownload.Visible = true; }
                pbDownload.Step = 1;
                pbDownload.Minimum = 0;
                pbDownload.Refresh();
            }
            else if (String.Equals(info, "SetProgressValue", StringComparison.OrdinalIgnoreCase))
            {
                // Receives the printer's running packet count, which must stay within the maximum
                // set earlier.
                pbDownload.Value = amount;
                pbDownload.Refresh();
            }
        }
        /// <summary>
        /// 取消下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UscDFUUpdataA__btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Both objects are flagged because the running transfer may be on either one,
                // depending on the download type.
                UscDFUUpdataA__printer.CancelCommunication = true;
                M_BritetoFwDownStyle01P1A.CancelCommunication = true;
                // Blocks the UI thread for one second to give the worker time to see the flag
                // before the buttons are restored.
                System.Threading.Thread.Sleep(1000);
                UscDFUUpdataA__downloadCompleted(sender, e);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 停止进度条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UscDFUUpdataA__downloadCompleted(object sender, EventArgs e)
        {
            // Cancellation only restores the controls; the result message comes later from the
            // worker when it finishes, unless an error notice has already shown one.
            if (sender != btnCancel)
            {
                if (UscDFUUpdataA__ok)
                {
                    // On success the bar is filled even if throttling skipped the last updates.
                    pbDownload.Value = pbDownload.Maximum;
                }

                // The model lists choose the success wording; failure wording is the same in all
                // branches, with the error cause added only when e carries a notice.
                if (GlobalConst.FTN_DFUUpdateCompletedMsgWaitRestart.Contains(UscDFUUpdataA__printer.ModelName))
                {
                    MessageBox.Show(UscDFUUpdataA__ok ?
                            PrinterConfigure.ResourceMine.SetOKRestaring :
                            PrinterConfigure.ResourceMine.fontDownloadFailureAndRestartPrinter + (e is DownloadNoticeEventArgs ? PrinterConfigure.ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage : ""));

                }
                else if (GlobalConst.FTN_DFUUpdateCompletedMsgNoRestart.Contains(UscDFUUpdataA__printer.ModelName))
                {
                    MessageBox.Show(UscDFUUpdataA__ok ?
                           PrinterConfigure.ResourceMine.downloadSuccess :
                           PrinterConfigure.ResourceMine.fontDownloadFailureAndRestartPrinter + (e is DownloadNoticeEventArgs ? PrinterConfigure.ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage : ""));

                }
                else
                {
                    MessageBox.Show(UscDFUUpdataA__ok ?
                            PrinterConfigure.ResourceMine.downloadSuccess +
                            PrinterConfigure.ResourceMine.Prompt_RestartPrinter :
                            PrinterConfigure.ResourceMine.fontDownloadFailureAndRestartPrinter + (e is DownloadNoticeEventArgs ? PrinterConfigure.ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage : ""));
                }
                // Tells the worker that a message has been shown so it does not invoke completion
                // again.
                UscDFUUpdataA__isShowErr = true;
            }
            // Re-enables file selection and swaps Cancel back to Download.
            txtSelectedFile.Enabled = true;
            btnDownload.Enabled = true;
            btnDownload.Visible = true;
            btnCancel.Visible = false;
            btnSelectFile.Enabled = true;
        }

        /// <summary>
        /// The designer wires the buttons to these thin handlers, which forward to the prefixed
        /// methods.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            UscDFUUpdataA__SelectFile(sender, e);
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            UscDFUUpdataA__btnDownload_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            UscDFUUpdataA__btnCancel_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Only designer components are released here; the helper objects and worker thread are
            // left as they are.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the layout of the controls; the window size given here is replaced by the one
        /// computed in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.txtSelectedFile = new System.Windows.Forms.TextBox();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.uscDFUUpdataA____x = new BRITETO.Printer.Settings.uscDFUUpdata();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(5, 114);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(629, 18);
            this.lblStatus.TabIndex = 13;
            this.lblStatus.Text = "   x lblStatus";
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectFile.Location = new System.Drawing.Point(596, 24);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(40, 23);
            this.btnSelectFile.TabIndex = 11;
            this.btnSelectFile.Text = "...x";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // txtSelectedFile
            // 
            this.txtSelectedFile.Location = new System.Drawing.Point(7, 25);
            this.txtSelectedFile.Name = "txtSelectedFile";
            this.txtSelectedFile.Size = new System.Drawing.Size(583, 21);
            this.txtSelectedFile.TabIndex = 10;
            // 
            // pbDownload
            // 
            this.pbDownload.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbDownload.Location = new System.Drawing.Point(7, 93);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new System.Drawing.Size(629, 18);
            this.pbDownload.TabIndex = 9;
            this.pbDownload.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(5, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "x 选择文件：";
            // 
            // btnDownload
            // 
            this.btnDownload.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDownload.Location = new System.Drawing.Point(7, 52);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(113, 35);
            this.btnDownload.TabIndex = 12;
            this.btnDownload.Text = "x 开始更新(&D) ,Update(&D)";
            this.btnDownload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(138, 52);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(113, 35);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "取消(&C)  ,Cancel(&C)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // uscDFUUpdataA____x
            // 
            this.uscDFUUpdataA____x.BackColor = System.Drawing.Color.Transparent;
            this.uscDFUUpdataA____x.Location = new System.Drawing.Point(484, 236);
            this.uscDFUUpdataA____x.Name = "uscDFUUpdataA____x";
            this.uscDFUUpdataA____x.Size = new System.Drawing.Size(649, 140);
            this.uscDFUUpdataA____x.TabIndex = 0;
            // 
            // Form_BritetoFirmware_DownStyle__01_P1_A
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 386);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.txtSelectedFile);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.uscDFUUpdataA____x);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_BritetoFirmware_DownStyle__01_P1_A";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "(语言:(Default)或未知){999} - x 更新文件";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
