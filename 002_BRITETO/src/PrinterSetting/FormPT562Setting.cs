using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// PT562 参数设置: 与 PT566 同一组 GS ( E 用户设置及 PrinterGDS 参数, 用 FormSetting_PT566
    /// </summary>
    public class FormPT562Setting : FormSetting_PT566
    {
        public FormPT562Setting(BasePrinter print) : base(print)
        {
        }
    }
}
