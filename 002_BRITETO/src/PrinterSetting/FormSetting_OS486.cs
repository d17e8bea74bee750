using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// OS486 参数设置: PrinterGDS 参数 (getval / setval), 用 FormSetting_SPL900
    /// </summary>
    public class FormSetting_OS486 : FormSetting_SPL900
    {
        public FormSetting_OS486(BasePrinter print) : base(print)
        {
        }
    }
}
