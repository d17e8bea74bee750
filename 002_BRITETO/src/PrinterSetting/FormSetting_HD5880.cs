namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// HD58 / HD80 参数设置: 与 HD 同一组 PrinterGDS 参数 (getval / setval), 用 FormSetting_HD
    /// </summary>
    public class FormSetting_HD5880 : FormSetting_HD
    {
        public FormSetting_HD5880() : base()
        {
        }
    }
}
