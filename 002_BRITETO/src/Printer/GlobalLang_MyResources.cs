/*
 * Holds two public static message strings, both left empty, and an initializer that assigns
 * nothing.
 */
namespace BRITETO.Printer
{
public class GlobalLang_MyResources
{
    /// <summary>
    /// 资源文件 MyResources 国际化：Ok
    /// </summary>
    public static void InitLanguage_MyResources()
    {
     
    }

    public static string HeadLength = "";
    public static string ReciveDataError = "";
}
}
