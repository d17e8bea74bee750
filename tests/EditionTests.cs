using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using JalnoTra;
using Xunit;

/// <summary>
/// The editions Program picks with -Oem:NAME (Standard.company): the quick-action panel of
/// BrariLor_Company, the after-sales window and the two OEM panels, each clicked in its window
/// against the stand-in printer.
/// </summary>
public class EditionTests : IDisposable
{
    /// <summary>Opens the edition's window, its printer list holding the stand-in as the model.</summary>
    static Form Open(OemCompany edition, StandIn si, string model)
    {
        StandIn.List($"ed-1 {model} {si.Port}");
        typeof(FormFunctionTest).Assembly.GetType("JalnoTra.Program").GetField("ProgramType").SetValue(null, "");
        Standard.company = edition;
        GlobalCmnDalnerixVar.CreateOTCIs = false;
        GlobalCmnDalnerixVar.CheckOemTC();
        Form form = edition == OemCompany.AfterSales ? new FormFunctionTest_AfterSales(new string[0]) : (Form)new FormFunctionTest(new string[0]);
        form.Show();
        return form;
    }

    // Back to the BRITETO edition the other tests run in.
    public void Dispose()
    {
        Standard.company = OemCompany.BRITETO;
        GlobalCmnDalnerixVar.CreateOTCIs = false;
        GlobalCmnDalnerixVar.CheckOemTC();
    }

    /// <summary>Clicks a button of the window; returns the texts of the message boxes it shows, each answered Yes.</summary>
    static string Click(Form form, string button) => StandIn.Messages(((Button)form.Controls.Find(button, true)[0]).PerformClick);

    /// <summary>The stand-in's log once it holds text (or after 3 s).</summary>
    static string LogWith(StandIn si, string text)
    {
        for (int i = 0; i < 30 && !si.Log.Contains(text); i++) Thread.Sleep(100);
        return si.Log;
    }

    #region Quick actions (-Oem:BrariLor_Company)
    [Fact]
    public void QuickPrintConfigInfoPrintsTheSelfTestPage()
    {
        using (var si = new StandIn("N31"))
        using (var form = Open(OemCompany.BrariLor_Company, si, "N31"))
        {
            Click(form, "btnOfMainFm_PrintConfigInfo");
            Assert.Contains("===== CONFIGURATION PAGE =====", LogWith(si, "CONFIGURATION PAGE"));
        }
    }

    // Once the operator answers Yes, the printer gets the front-learn command getval "front_ad".
    [Fact]
    public void QuickFrontLearnSendsItsCommand()
    {
        using (var si = new StandIn("N31", "--trace"))
        using (var form = Open(OemCompany.BrariLor_Company, si, "N31"))
        {
            Click(form, "btnOfMainFm_btnFrontLearn");
            Assert.Contains("getval front_ad", si.Log);
        }
    }

    // The stand-in holds 2000 head dots, which it reports as a mileage of 1000: shown x 2.54 / 100.
    [Fact]
    public void QuickHeadLengthShowsTheValueThePrinterHolds()
    {
        string state = Path.GetTempFileName();
        File.WriteAllText(state, "cnt.head=D0070000\n");
        using (var si = new StandIn("N31", "--state", state))
        using (var form = Open(OemCompany.BrariLor_Company, si, "N31"))
        {
            Assert.Contains(GlobalLang_MyResources.HeadLength.Replace("{0}", "25.4"), Click(form, "btnOfMainFm_btnHeadLength"));
        }
    }
    #endregion

    #region After-sales window (-Oem:AfterSales)
    [Fact]
    public void AfterSalesBlockPrintSendsTheModelsTestPageCommand()
    {
        using (var si = new StandIn())
        using (var form = Open(OemCompany.AfterSales, si, "TP80BE"))
        {
            Click(form, "btnBlockPrint");
            Assert.Contains("===== TEST PAGE =====", LogWith(si, "TEST PAGE"));
        }
    }
    #endregion

    #region OEM panels (-Oem:ProtocolTestingToolA_Company, -Oem:UpDataSpeedTest_Company)
    [Fact]
    public void QueuePrintPanelSendsItsStartNumber()
    {
        using (var si = new StandIn())
        using (var form = Open(OemCompany.ProtocolTestingToolA_Company, si, "TP80BE"))
        {
            string start = form.Controls.Find("txtQueprtStartNum", true)[0].Text;
            Click(form, "btnQueprtStart");
            Click(form, "btnQueprtStart");   // stop: its timer polls no more
            Assert.Contains("[setting] queue_print = \"" + start + "\"", LogWith(si, "queue_print"));
        }
    }

    // The printer's answer to a protocol query waits on the open port: the first read takes it.
    [Fact]
    public void SpeedPanelRunsItsReads()
    {
        using (var si = new StandIn())
        using (var form = Open(OemCompany.UpDataSpeedTest_Company, si, "TP80BE"))
        {
            var printer = (BasePrinter)typeof(FormFunctionTest).GetField("printer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            printer.OpenPort();
            printer.WriteData(new byte[] { 0x1B, 0x1B, 0x08 }, 3);
            Thread.Sleep(300);
            Click(form, "btnUdstBStart");
            printer.ClosePort();
            Assert.Matches("第1次,读到字节数:1 .*\n(第[2-5]次,读到字节数:0 .*\n){4}执行结束 ", form.Controls.Find("rtxtUdstInfo", true)[0].Text);
        }
    }
    #endregion

    // In the after-sales window, Advanced settings opens the advanced-settings dialog.
    [Fact]
    public void AfterSalesAdvancedSettingsOpensItsDialog()
    {
        using (var si = new StandIn())
        using (var form = Open(OemCompany.AfterSales, si, "TP80BE"))
        {
            Form shown = null;
            var t = new System.Windows.Forms.Timer { Interval = 300 };
            t.Tick += (o, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) { shown = shown ?? m; m.Close(); } };
            t.Start();
            try { ((Button)form.Controls.Find("btnAdvancedSettings", true)[0]).PerformClick(); }
            finally { t.Dispose(); }
            Assert.IsType<FormAdvancedSettings>(shown);
        }
    }
}
