namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// MPD2 参数设置: 与 MLP2 同一 256 字节参数块 (按固件版本定位蓝牙字段), 用 FormSetting_MLP2
    /// </summary>
    public class FormSetting_MPD2 : FormSetting_MLP2
    {
        public FormSetting_MPD2() : base()
        {
        }
    }
}
