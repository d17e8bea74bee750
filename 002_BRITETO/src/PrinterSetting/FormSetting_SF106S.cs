using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// HLP106S-UE 参数设置: 与 HLP106B 同一 256 字节参数块 (ESC 0x12 0x62/0x63 或 TSPL ZZZCR/ZZZCW), 用 FormSetting_106B_Seagull
    /// </summary>
    public class FormSetting_SF106S : FormSetting_106B_Seagull
    {
        public FormSetting_SF106S() : base()
        {
        }

        /// <summary>
        /// 调用处不设协议: 用参数设置前已向打印机查询到的协议
        /// </summary>
        public new void SetPrinter(BasePrinter print)
        {
            this.WhichProtocol = print.iWhichProtocol;
            base.SetPrinter(print);
        }
    }
}
