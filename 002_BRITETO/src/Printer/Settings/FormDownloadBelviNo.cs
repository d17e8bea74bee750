namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// BelviNo 固件升级(固件升级类型 016): 以 BIN 方式下载 (enter_ota + ota 包)
    /// </summary>
    public class FormDownloadBelviNo : FormDFUUpdata
    {
        public FormDownloadBelviNo(BasePrinter printer) : base(printer)
        {
            this.FileType = GlobalConstVar.CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket;
        }
    }
}
