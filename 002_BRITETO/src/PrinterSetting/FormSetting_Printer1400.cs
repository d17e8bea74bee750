using BRITETO.Printer;
using BRITETO.Printer.Settings;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// Printer1400 参数设置: 与 TP80BL/TP80CL 同一组 POS 机 Command_Key 参数, 用 FormSetting_TP80BE
    /// </summary>
    public class FormSetting_Printer1400 : FormSetting_TP80BE
    {
        public FormSetting_Printer1400(BasePrinter print) : base(print)
        {
        }
    }
}
