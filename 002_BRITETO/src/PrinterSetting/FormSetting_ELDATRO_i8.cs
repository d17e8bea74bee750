using BRITETO.Printer;
using BRITETO.Printer.Settings;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// ELDATRO i8 参数设置: POS 机 Command_Key 参数, 用 FormSetting_TP585
    /// </summary>
    public class FormSetting_ELDATRO_i8 : FormSetting_TP585
    {
        public FormSetting_ELDATRO_i8(BasePrinter print) : base(print)
        {
        }
    }
}
