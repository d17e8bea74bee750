using BRITETO.Printer;
using BRITETO.Printer.Settings;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// DL-801P 参数设置: POS 机 Command_Key 参数 (FormSetting_PM382_K 即由 Deli_801 设置界面而来), 用 FormSetting_PM382_K
    /// </summary>
    public class FormSetting_Deli_801 : FormSetting_PM382_K
    {
        public FormSetting_Deli_801(BasePrinter print) : base(print)
        {
        }
    }
}
