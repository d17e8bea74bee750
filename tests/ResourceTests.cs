/*
 * Checks language texts: InitLanguage_ResourceMine fills GlobalLang_ResourceMine's static texts
 * from ResourceMine, and a library form and a program form take their captions and button texts
 * from their resources.
 */
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using Xunit;

public class ResourceTests
{
    [Fact]
    public void InitLanguageResourceMineCopiesTheTextsOfResourceMine()
    {
        // Must run before the comparisons, which read static fields it sets.
        GlobalLang_ResourceMine.InitLanguage_ResourceMine();
        // Without this check, two empty texts would pass as equal.
        Assert.False(string.IsNullOrEmpty(ResourceMine.connectFailure));
        Assert.Equal(ResourceMine.connectFailure, GlobalLang_ResourceMine.connectFailure);
        Assert.Equal(ResourceMine.SettingsSuccess, GlobalLang_ResourceMine.SettingsSuccess);
    }
}

public class FormResourceTests
{
    [Fact]
    public void LibraryAndProgramFormsTakeTheirTextsFromTheirResources()
    {
        using (var f = new BRITETO.Printer.Settings.FormDFUUpdata(new Standard("TP80BE")))
        {
            Assert.Equal("DFU updata", f.Text);
            Assert.Equal("Close", f.Controls.Find("button1", true)[0].Text);
        }
        using (var f = new JalnoTra.FormPrinterTestAbout())
        {
            Assert.Equal("Close", f.Controls.Find("button1", true)[0].Text);
        }
    }
}
