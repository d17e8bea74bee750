using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// HM-T260 参数设置: 与 T300PRO 同一组 Command_Key 参数, 用 FormSetting_T300PRO
    /// </summary>
    public class FormSetting_T260 : FormSetting_T300PRO
    {
        public FormSetting_T260(BasePrinter print) : base(print)
        {
        }
    }
}
