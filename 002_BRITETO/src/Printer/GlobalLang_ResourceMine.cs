/*
 * Keeps static copies of the ResourceMine message strings so other code can read them through
 * GlobalLang_ResourceMine. Every field starts empty. InitLanguage_ResourceMine fills all fourteen
 * in one pass, so it must run before any message is shown.
 */
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer
{
public class GlobalLang_ResourceMine
{
    /// <summary>
    /// Until InitLanguage_ResourceMine runs, each of these fields is an empty string, and messages
    /// shown earlier appear blank.
    /// </summary>
    public static string justSupplyComTest = "";
    public static string msgPNR = "";
    public static string connectFailure = "";
    public static string connectSuccess = "";
    public static string parameterError = "";
    public static string communicationfailure = "";
    public static string msgPR = "";
    public static string errorMessage = "";
    public static string SavingSettingOK = "";
    public static string SetOKRestaring = "";
    public static string SettingsSuccess = "";
    public static string SettingsFailure = "";
    public static string ReadDataNotSucess = "";
    public static string CheckCodeMismatched = "";

    /// <summary>
    /// 资源文件 ResourceMine 国际化：Ok
    /// </summary>
    public static void InitLanguage_ResourceMine()
    {
        // Each field keeps what ResourceMine returned at the moment of the call. Run this again
        // after anything that changes those values.
        justSupplyComTest = ResourceMine.justSupplyComTest;
        msgPNR = ResourceMine.msgPNR;
        connectFailure = ResourceMine.connectFailure;
        connectSuccess = ResourceMine.connectSuccess;
        parameterError = ResourceMine.parameterError;
        communicationfailure = ResourceMine.communicationfailure;
        msgPR = ResourceMine.msgPR;
        errorMessage = ResourceMine.errorMessage;
        SavingSettingOK = ResourceMine.SavingSettingOK;
        SetOKRestaring = ResourceMine.SetOKRestaring;
        SettingsSuccess = ResourceMine.SettingsSuccess;
        SettingsFailure = ResourceMine.SettingsFailure;
        ReadDataNotSucess = ResourceMine.ReadDataNotSucess;
        CheckCodeMismatched = ResourceMine.CheckCodeMismatched;
    }
}
}
