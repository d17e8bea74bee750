/*
 * Two shared static strings, both starting empty; no logic here.
 */
namespace BRITETO.Printer
{
	internal class GlobalVar
	{
		public static string CheckCRC_Type = "";
		
		public static string CheckCRC_txtWorkNo = "";
	}
}
