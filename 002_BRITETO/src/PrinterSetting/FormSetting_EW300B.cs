using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// EW300B 参数设置: LPQ 系列标签机 TSPL 参数块 (ZZZCR 读 / ZZZCW 写), 用 FormSetting_D21
    /// </summary>
    public class FormSetting_EW300B : FormSetting_D21
    {
        public FormSetting_EW300B(BasePrinter print) : base()
        {
            this.SetPrinter(print);
        }
    }
}
