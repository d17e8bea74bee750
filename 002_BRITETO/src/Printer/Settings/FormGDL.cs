namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// 通用下载(固件升级类型 003): uscDFUUpdata 的 "GeneralDL" 方式, 调用 DownloadGeneral
    /// </summary>
    public class FormGDL : FormDFUUpdata
    {
        public FormGDL(BasePrinter printer) : base(printer)
        {
            this.FileType = "GeneralDL";
        }
    }
}
