namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// SM_S1 机型参数设置: 标准 256 字节参数块 (0x12 0x62 / 0x12 0x63), 用 FormSetting_M240
    /// </summary>
    public class FormSetting_PellaZa : FormSetting_M240
    {
        public FormSetting_PellaZa() : base()
        {
        }
    }
}
