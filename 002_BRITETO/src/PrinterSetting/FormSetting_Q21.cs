namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// Q21 参数设置: LPQ 系列标签机 TSPL 参数块 (ZZZCR 读 / ZZZCW 写), 用 FormSetting_D21
    /// </summary>
    public class FormSetting_Q21 : FormSetting_D21
    {
        public FormSetting_Q21() : base()
        {
        }
    }
}
