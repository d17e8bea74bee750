using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using Xunit;

public class ResourceTests
{
    [Fact]
    public void InitLanguageResourceMineCopiesTheTextsOfResourceMine()
    {
        GlobalLang_ResourceMine.InitLanguage_ResourceMine();
        Assert.False(string.IsNullOrEmpty(ResourceMine.connectFailure));
        Assert.Equal(ResourceMine.connectFailure, GlobalLang_ResourceMine.connectFailure);
        Assert.Equal(ResourceMine.SettingsSuccess, GlobalLang_ResourceMine.SettingsSuccess);
    }
}
