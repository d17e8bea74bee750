using BRITETO.Printer;
using BRITETO.Printer.Settings;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// A5 参数设置: POS 机 Command_Key 参数, 用 FormSetting_TP585
    /// </summary>
    public class FormSetting_A5 : FormSetting_TP585
    {
        public FormSetting_A5(BasePrinter print) : base(print)
        {
        }
    }
}
