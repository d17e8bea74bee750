using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// HC-L388 参数设置: 标签机 Command_Key 参数, 用 FormSetting_N31
    /// </summary>
    public class FormParaSet_HC_L388 : FormSetting_N31
    {
        public FormParaSet_HC_L388(BasePrinter print) : base(print)
        {
        }
    }
}
