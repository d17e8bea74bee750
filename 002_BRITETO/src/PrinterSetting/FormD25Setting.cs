namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// D25 参数设置: 与 D410 同一组 Command_Key 参数, 用 FormD410Setting 的读取与设置
    /// </summary>
    public class FormD25Setting : FormD410Setting
    {
        public FormD25Setting() : base()
        {
        }
    }
}
