namespace JalnoTra
{
	/// <summary>
	/// TP80A 参数设置: 与 TP80 系列同一组 DIP 开关 (GetDIP 读 / SetPrinterDIPInfoAndCheck 写), 用 FormSetingDIP
	/// </summary>
	public class FormSetingDIP_TP80A : FormSetingDIP
	{
		public FormSetingDIP_TP80A() : base()
		{
		}
	}
}
