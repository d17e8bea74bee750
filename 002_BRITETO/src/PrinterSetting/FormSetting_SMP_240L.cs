namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// SMP-M240L 参数设置: 与 SMP-M240/M250 同一 256 字节参数块, 用 FormSetting_M240
    /// </summary>
    public class FormSetting_SMP_240L : FormSetting_M240
    {
        public FormSetting_SMP_240L() : base()
        {
        }
    }
}
