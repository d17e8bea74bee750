namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// MPT725 参数设置: 与 MPT8 同一 256 字节参数块, 用 FormSetting_MPT8
    /// </summary>
    public class FormSetting_MPT725 : FormSetting_MPT8
    {
        public FormSetting_MPT725() : base()
        {
        }
    }
}
