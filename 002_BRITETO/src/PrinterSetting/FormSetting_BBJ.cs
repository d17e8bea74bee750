namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// BangDesi 机型参数设置: 便携机 Command_Key 参数 (纸张/速度/浓度/待机/关机), 用 FormA300X
    /// </summary>
    public class FormSetting_BBJ : FormA300X
    {
        public FormSetting_BBJ() : base()
        {
        }
    }
}
