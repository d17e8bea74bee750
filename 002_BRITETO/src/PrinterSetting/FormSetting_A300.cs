namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// HM-A300 参数设置: 与 A300X 同一组 Command_Key 参数 (纸张/速度/浓度/待机/关机), 用 FormA300X
    /// </summary>
    public class FormSetting_A300 : FormA300X
    {
        public FormSetting_A300() : base()
        {
        }
    }
}
