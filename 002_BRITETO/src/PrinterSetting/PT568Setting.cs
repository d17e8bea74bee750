namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// PT568 参数设置: 与 D410 同为 Command_Key 参数 (纸张类型/速度/浓度/合盖走纸/停止位置), 用 FormD410Setting 的读取与设置
    /// </summary>
    public class PT568Setting : FormD410Setting
    {
        public PT568Setting() : base()
        {
        }
    }
}
