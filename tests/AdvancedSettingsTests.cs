using System.Linq;
using BRITETO.Printer;
using JalnoTra;
using Xunit;

// The advanced-settings window shows a button only for the models of its GlobalConst list.
public class AdvancedSettingsTests
{
    static bool DipButtonShown(string model)
    {
        BasePrinter printer = new Standard(model);
        using (var form = new FormAdvancedSettings(printer, "," + model + ",", printer.iWhichProtocol))
        {
            // Visible reads false for any control on a form that is not shown, so the form must be
            // shown before the button is looked up.
            form.Show();
            bool shown = form.Controls.Find("btnDIPSetting", true)[0].Visible;
            form.Close();
            return shown;
        }
    }

    [Fact]
    public void DipButtonShowsForListedModelOnly()
    {
        // Split leaves empty entries at the list's outer commas; the length test skips them.
        string listed = GlobalConst.IsbtnDIPSetting.Split(',').First(s => s.Length > 0);
        Assert.True(DipButtonShown(listed));
        Assert.False(DipButtonShown("NoSuchModel"));
    }
}
