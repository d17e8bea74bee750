namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// MPTII-LV / M-1 参数设置: 与 MPT-II(BT4.0) 同一 256 字节参数块, 用 FormSetting_MPT2BT4
    /// </summary>
    public class FormSetting_MPT2_LV : FormSetting_MPT2BT4
    {
        public FormSetting_MPT2_LV() : base()
        {
        }
    }
}
