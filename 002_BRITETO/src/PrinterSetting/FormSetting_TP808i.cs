using BRITETO.Printer;
using BRITETO.Printer.Settings;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// TP808-i 参数设置: 与 TP585i 同代 POS 机 Command_Key 参数, 用 FormSetting_TP585
    /// </summary>
    public class FormSetting_TP808i : FormSetting_TP585
    {
        public FormSetting_TP808i(BasePrinter print) : base(print)
        {
        }
    }
}
