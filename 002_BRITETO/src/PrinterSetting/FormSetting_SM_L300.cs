namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// SM-L300 参数设置: 与 MPT-EII 同一 256 字节参数块 (0x12 0x62 读 / 0x12 0x63 写, 支持 STAR 协议), 用 FormSetting_MPT_EII
    /// </summary>
    public class FormSetting_SM_L300 : FormSetting_MPT_EII
    {
        public FormSetting_SM_L300(int intWhichProtocol) : base(intWhichProtocol)
        {
        }
    }
}
