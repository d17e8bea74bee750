/*
 * Carries the state of a printer download to event handlers and turns it into one line of status
 * text. The downloader sets two groups of figures on the public properties: whole-job figures
 * (file count, total bytes, packages) and figures for the current file. It then picks an
 * EventType, and StringHelper uses that type to choose the wording and which figures to show.
 * ErrorMessage resolves to an explicitly set message first, then to the attached exception's
 * message, then to a generic resource text.
 */
namespace BRITETO.Printer
{
    using System;

    public class DownloadNoticeEventArgs : EventArgs
    {
        private int fileCount = 0;
        private int totalPackageCount = 0;
        /// <summary>
        /// Byte count; StringHelper shows it in KB rounded up, next to the current file's own
        /// figures.
        /// </summary>
        private long totalDownloadedSize = 0;
        private int totalDownloadedPackageCount = 0;
        private long totalFileSize = 0;
        private string currentFileName = "";
        private int currentFileItemNo = 0;
        private long currentFileSize = 0;
        /// <summary>
        /// Counts from zero; StringHelper displays it plus one.
        /// </summary>
        private int currentFilePackageNo = 0;
        private long currentDownloadSize = 0;
        private int currentFilePackageCount = 0;
        /// <summary>
        /// Read only by the ReadResponseInPacket wording, together with the next field.
        /// </summary>
        private int spanSeconds_ReadResponseInPacket = 0;
        private int readTimeNum_ReadResponseInPacket = 0;
        private bool promptRestartPrinter = false;
        /// <summary>
        /// A new instance reports Downloading until EventType is set, so StringHelper uses the
        /// progress wording by default.
        /// </summary>
        private DownloadNoticeEventType eventType = DownloadNoticeEventType.Downloading;
        private string errorMessage = "";
        /// <summary>
        /// Free text returned as-is when EventType is OtherInfo.
        /// </summary>
        private string _DownThdEvent_OtherInfo_S1 = "";
        private int spanSeconds_1 = 0;
        private Exception occuredException = null;

        public int FileCount
        {
            set { fileCount = value; }
            get { return fileCount; }
        }
        public int TotalPackageCount
        {
            set { totalPackageCount = value; }
            get { return totalPackageCount; }
        }
        public long TotalDownloadedSize
        {
            set { totalDownloadedSize = value; }
            get { return totalDownloadedSize; }
        }
        public int TotalDownloadedPackageCount
        {
            set { totalDownloadedPackageCount = value; }
            get { return totalDownloadedPackageCount; }
        }

        public long TotalFileSize
        {
            set { totalFileSize = value; }
            get { return totalFileSize; }
        }

        public string CurrentFileName
        {
            set { currentFileName = value; }
            get { return currentFileName; }
        }

        public int CurrentFileItemNo
        {
            set { currentFileItemNo = value; }
            get { return currentFileItemNo; }
        }

        public long CurrentFileSize
        {
            set { currentFileSize = value; }
            get { return currentFileSize; }
        }

        public int CurrentFilePackageNo
        {
            set { currentFilePackageNo = value; }
            get { return currentFilePackageNo; }
        }

        public long CurrentDownloadSize
        {
            set { currentDownloadSize = value; }
            get { return currentDownloadSize; }
        }

        public int CurrentFilePackageCount
        {
            set { currentFilePackageCount = value; }
            get { return currentFilePackageCount; }
        }

        public int SpanSeconds_ReadResponseInPacket
        {
            set { spanSeconds_ReadResponseInPacket = value; }
            get { return spanSeconds_ReadResponseInPacket; }
        }

        public int ReadTimeNum_ReadResponseInPacket
        {
            set { readTimeNum_ReadResponseInPacket = value; }
            get { return readTimeNum_ReadResponseInPacket; }
        }

        public bool PromptRestartPrinter
        {
            set { promptRestartPrinter = value; }
            get { return promptRestartPrinter; }
        }

        public DownloadNoticeEventType EventType
        {
            set { eventType = value; }
            get { return eventType; }
        }

        public string ErrorMessage
        {
            get { 
                // Setting an empty string back restores the fallback chain, because only a
                // non-empty message wins over the exception.
                if(!string.IsNullOrEmpty(errorMessage))
                    return errorMessage;

                if (occuredException != null)
                    return occuredException.Message;

                return PrinterConfigure.ResourceMine.UnknowError;
            }
            set { errorMessage = value; }
        }
        public string DownThdEvent_OtherInfo_S1
        {
            get { return _DownThdEvent_OtherInfo_S1; }
            set { _DownThdEvent_OtherInfo_S1 = value; }
        }
        public int SpanSeconds_1
        {
            get { return spanSeconds_1; }
            set { spanSeconds_1 = value; }
        }
        public Exception OccuredException
        {
            get { return occuredException; }
            set { occuredException = value; }
        }

        public DownloadNoticeEventArgs()
        {
        }

        /// <summary>
        /// Builds the status line from the fields that match eventType; figures unrelated to that
        /// type are ignored.
        /// </summary>
        public string StringHelper()
        {
            string str1 = "";
            switch (this.eventType)
            {
                case DownloadNoticeEventType.OpenPort:
                    return PrinterConfigure.ResourceMine.OpenPort;
                case DownloadNoticeEventType.CountPackets:
                case DownloadNoticeEventType.StartDownload:
                    // With no file count (0) only the total size is shown; otherwise the count and
                    // the size. Sizes are bytes divided by 1024 and rounded up, so 1500 bytes
                    // shows as 2.
                    if (this.fileCount == 0)
                        return string.Format(PrinterConfigure.ResourceMine.TotalSize, Math.Ceiling(this.totalFileSize / 1024.0).ToString().Trim());
                    else
                        return string.Format(PrinterConfigure.ResourceMine.TotalFileCount, this.fileCount.ToString().Trim(), Math.Ceiling(this.totalFileSize / 1024.0).ToString().Trim());
                case DownloadNoticeEventType.Downloading:
                case DownloadNoticeEventType.CompleteOnePacket:                    
                    // Zero or one file uses the single-file wording with a package counter; two or
                    // more switch to the batch wording, which adds job totals and the current item
                    // number.
                    if (this.fileCount < 2)
                    {
                        str1 = string.Format(PrinterConfigure.ResourceMine.DownloadFile, currentFileName, Math.Ceiling(currentFileSize / 1024.0).ToString().Trim(), Math.Ceiling(currentDownloadSize / 1024.0)).ToString().Trim();
                        // Package 0 of 5 appends " (1/5)", because CurrentFilePackageNo counts
                        // from zero.
                        str1 = str1 + " (" + (this.CurrentFilePackageNo + 1).ToString() + "/" + this.CurrentFilePackageCount.ToString() + ")";
                        return str1;
                    }
                    else
                    {
                        return string.Format(PrinterConfigure.ResourceMine.TotalFileCount1,
                                             this.currentFileName, Math.Ceiling(this.currentFileSize / 1024.0).ToString().Trim(),
                                             Math.Ceiling(this.currentDownloadSize / 1024.0).ToString().Trim(), this.fileCount.ToString().Trim(),
                                             Math.Ceiling(this.totalFileSize / 1024.0).ToString().Trim(), Math.Ceiling(this.totalDownloadedSize / 1024.0).ToString().Trim(), this.currentFileItemNo.ToString().Trim());
                    }
                case DownloadNoticeEventType.DownloadCompleteSuccessful:
                    return PrinterConfigure.ResourceMine.Success;
                case DownloadNoticeEventType.DownloadCompleteSuccessfulAndRestart:
                    return PrinterConfigure.ResourceMine.FontDownloadSuccess;
                case DownloadNoticeEventType.DownloadCompleteFailed:
                    return PrinterConfigure.ResourceMine.Failed;
                case DownloadNoticeEventType.ClosePort:
                    return PrinterConfigure.ResourceMine.ClosePort;
                case DownloadNoticeEventType.ReadResponseInPacket:
                    // Puts the read attempt count into the {0} slot of the language text and
                    // appends the elapsed seconds in parentheses: count 3 after 7 seconds ends
                    // with " (7)".
                    str1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210082_23,"{0}",this.readTimeNum_ReadResponseInPacket.ToString()) + " (" + (this.spanSeconds_ReadResponseInPacket.ToString()) + ")";
                    return str1;
                case DownloadNoticeEventType.ResponseDataNotOkInPacket:
                    str1 = GlobalLangVar.SLang_All_00210082_22;
                    return str1;
                case DownloadNoticeEventType.OtherInfo:
                    return this.DownThdEvent_OtherInfo_S1;
                // Event types without a case give an empty string rather than throwing.
                default:
                    return "";
            }
        }
    }
}
