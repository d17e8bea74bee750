using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.Settings;
using JalnoTra;
using Xunit;

/// <summary>
/// Dialogs of the printer-test and advanced-settings windows, each through its own handlers
/// against the stand-in printer.
/// </summary>
public class DialogTests
{
    static readonly ResourceManager Res = new ResourceManager("JalnoTra.MyResources", typeof(FormDFU).Assembly);

    // An image downloaded through FormDownloadImages is in the list of the image manager.
    [Fact]
    public void DownloadedImageIsListedByTheImageManager()
    {
        using (var si = new StandIn())
        {
            string bmp = Path.Combine(Path.GetTempPath(), "dialogtests.bmp");
            using (var b = new Bitmap(40, 24))
            {
                for (int x = 0; x < 40; x += 2) b.SetPixel(x, x % 24, Color.Black);
                b.Save(bmp, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            BasePrinter printer = si.Printer();
            var down = new FormDownloadImages(printer, false, BasePrinter.ESC_PROTOCOL, 100000);
            ((ListBox)down.Controls.Find("lstFiles", true)[0]).Items.Add(bmp);
            Run(down, "btnDownload_Click");

            var manage = new FormManageImages();
            manage.SetPrinter(printer, false, BasePrinter.ESC_PROTOCOL);
            Assert.Equal(new object[] { "01" }, ((ListBox)manage.Controls.Find("lstImages", true)[0]).Items.Cast<object>());
            Assert.Contains("image 01 stored, 40x24 dots", si.Log);
        }
    }

    // The status dialog shows the idle printer: paper present, not printing.
    [Fact]
    public void PrinterStatusShowsTheIdlePrinter()
    {
        using (var si = new StandIn())
        {
            var status = new FormPrinterStatus { WhichProtocol = BasePrinter.ESC_PROTOCOL };
            status.SetPrinter(si.Printer());
            Run(status, "btnFreshPrinterStatus_Click");
            string text = status.Controls.Find("txtBoxPrinterStatus", true)[0].Text;
            Assert.Contains(Res.GetString("hasPaper"), text);
            Assert.Contains(Res.GetString("noPrinting"), text);
        }
    }

    // A density changed in the DIP dialog is written as DIP bytes the printer then holds.
    [Fact]
    public void DipDialogWritesTheSwitchBytesThePrinterHolds()
    {
        using (var si = new StandIn("TP801"))
        {
            BasePrinter printer = si.Printer("TP801");
            var dip = new FormSetingDIP();
            dip.SetPrinter(printer);
            Run(dip, "FormSetingDIP_Load");
            Assert.Equal(new byte[] { 0, 0 }, printer.GetDIP(Command.GET_DIP));
            ((RadioButton)dip.Controls.Find("rdbPrintDensity3", true)[0]).Checked = true;
            Run(dip, "btnWrite_Click");
            byte[] held = printer.GetDIP(Command.GET_DIP);
            Assert.NotEqual(new byte[] { 0, 0 }, held);
            Assert.Contains("[setting] DIP = " + BitConverter.ToString(held).Replace("-", " "), si.Log);
        }
    }

    // On DT-210 the last switch of the second DIP byte is the near-end sensor; disabling it there sets that switch.
    [Fact]
    public void DipDialogWritesTheNearEndSensorSwitchOnDT210()
    {
        using (var si = new StandIn("TP801"))
        {
            BasePrinter printer = si.Printer("DT-210");
            var dip = new FormSetingDIP();
            dip.SetPrinter(printer);
            Run(dip, "FormSetingDIP_Load");
            ((RadioButton)dip.Controls.Find("rdbSensorStatusDisable", true)[0]).Checked = true;
            Run(dip, "btnWrite_Click");
            Assert.Equal(0x80, printer.GetDIP(Command.GET_DIP)[1] & 0x80);
        }
    }

    // The SN length saved by a write in the ID/SN dialog is shown again when the dialog reads.
    [Fact]
    public void IdSnDialogRestoresTheSavedSnLength()
    {
        using (var si = new StandIn())
        {
            BasePrinter printer = si.Printer();
            var write = new FormSetingIDSN_SM();
            write.SetPrinter(printer);
            ((CheckBox)write.Controls.Find("checkPrintSN", true)[0]).Checked = false;
            write.Controls.Find("txtSNL", true)[0].Text = "12";
            StandIn.Messages(() => write.DoAction(FormSetingIDSN_SM.Action.Write));

            var read = new FormSetingIDSN_SM();
            read.SetPrinter(printer);
            ((CheckBox)read.Controls.Find("checkPrintSN", true)[0]).Checked = false;
            read.DoAction(FormSetingIDSN_SM.Action.Read);
            Assert.Equal("12", read.Controls.Find("txtSNL", true)[0].Text);
        }
    }

    // A code page set in the code page dialog is the one the dialog shows when it is opened again
    // (TP806L by GS ( E, TP585 by key 301); the main window closes the port after each dialog.
    [Theory]
    [InlineData("TP806L", "WPC1253")]
    [InlineData("TP585", "ABICOMP")]
    public void CodePageSetIsShownWhenTheDialogIsReopened(string model, string codePage)
    {
        using (var si = new StandIn(model))
        {
            BasePrinter printer = si.Printer(model);
            var set = new BRITETO.PrinterSetting.FormCodeTableSetting { WhichProtocol = BasePrinter.ESC_PROTOCOL };
            set.SetPrinter(printer);
            Run(set, "FormCodeTableSetting_Load");
            set.Controls.Find("cmbCodeTable", true)[0].Text = codePage;
            Run(set, "btnSetting_Click");
            printer.ClosePort();
            var again = new BRITETO.PrinterSetting.FormCodeTableSetting { WhichProtocol = BasePrinter.ESC_PROTOCOL };
            again.SetPrinter(printer);
            Run(again, "FormCodeTableSetting_Load");
            Assert.Equal(codePage, again.Controls.Find("cmbCodeTable", true)[0].Text);
        }
    }

    // Auto cut set, then cleared and written again without a read: the printer holds it cleared.
    [Fact]
    public void BlackMarkSettingRevertedWithoutReadingIsWritten()
    {
        using (var si = new StandIn())
        using (var bm = new FormBlackMarkSetting())
        {
            bm.SetPrinter(si.Printer());
            var cut = (CheckBox)bm.Controls.Find("chkAutoCutPaper", true)[0];
            Run(bm, "Do", "btnRead");
            cut.Checked = true;
            Run(bm, "Do", "btnWrite");
            cut.Checked = false;
            Run(bm, "Do", "btnWrite");
            cut.Checked = true;
            Run(bm, "Do", "btnRead");
            Assert.False(cut.Checked);
        }
    }

    // Text sent from the text dialog reaches the printer in the printer's encoding.
    [Fact]
    public void PrintTextSendsTextInThePrinterEncoding()
    {
        using (var si = new StandIn())
        using (var form = new FormPrintText(false))
        {
            form.SetPrinter(si.Printer());
            form.Show();
            ((RadioButton)form.Controls.Find("rbtnText", true)[0]).Checked = true;
            form.Controls.Find("txtBoxTest", true)[0].Text = "打印测试\n";
            StandIn.Messages(((Button)form.Controls.Find("btnSending", true)[0]).PerformClick);
            for (int i = 0; i < 20 && !si.Log.Contains("[print] "); i++) System.Threading.Thread.Sleep(100);
            Assert.Contains("[print] 打印测试", si.Log);
            form.Close();
        }
    }

    // A file sent through the TSPL file download dialog is stored by the printer under its name.
    [Fact]
    public void TsplFileDownloadIsStoredUnderItsName()
    {
        using (var si = new StandIn())
        {
            string file = Path.Combine(Path.GetTempPath(), "dialogtests.txt");
            File.WriteAllText(file, "SIZE 40 mm,30 mm");
            var down = new BRITETO.PrinterSetting.FormDownloadFile_TSPL { iFreeSpace = 100000 };
            down.SetPrinter(si.Printer());
            ((ListBox)down.Controls.Find("lstFileNames", true)[0]).Items.Add(file);
            Run(down, "btnDownloadF_Click");
            Assert.Contains("font dialogtests.txt stored, 16 bytes", si.Log);
        }
    }

    /// <summary>Calls one of the dialog's own handlers; a timer closes the message boxes it shows.</summary>
    static void Run(Form f, string handler, string sender = null)
    {
        var t = new Timer { Interval = 300 };
        t.Tick += (o, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().ToArray()) if (m.Modal) m.Close(); };
        t.Start();
        try { f.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { sender == null ? f : f.Controls.Find(sender, true)[0], EventArgs.Empty }); }
        finally { t.Dispose(); }
    }

    // Write resets the CLS learn flag, and Read then shows the reset flag.
    [Fact]
    public void ClsLearnFlagReadShowsTheFlagWriteReset()
    {
        using (var si = new StandIn("N31"))
        using (var cls = new FormCLSLearnFlag())
        {
            cls.SetPrinter(si.Printer("N31"));
            Run(cls, "btnWrite_Click");
            Run(cls, "btnRead_Click");
            Assert.Equal("0", cls.Controls.Find("txtFlagValue", true)[0].Text);
        }
    }

    // Leaving a label-size box of the text test holding a decimal keeps the dialog going and the text as typed.
    [Fact]
    public void PrintTextTestSizeBoxWithADecimalIsLeftAsTyped()
    {
        using (var form = new FormPrintTextTest())
        {
            form.Controls.Find("txtPrintableWidth", true)[0].Text = "12.5";
            Run(form, "CheckValue", "txtPrintableWidth");
            Assert.Equal("12.5", form.Controls.Find("txtPrintableWidth", true)[0].Text);
        }
    }

    // A send from the command test dialog after the printer went away reports the failure, not success.
    [Fact]
    public void CommandTestSendToAPrinterGoneIsNotShownAsSent()
    {
        string texts;
        using (var form = new FormPrintText2(false))
        {
            using (var si = new StandIn())
            {
                form.SetPrinter(si.Printer());
                form.Show();
                ((RadioButton)form.Controls.Find("rbtnText", true)[0]).Checked = true;
                form.Controls.Find("txtBoxTest", true)[0].Text = "ABC\n";
                StandIn.Messages(((Button)form.Controls.Find("btnSending", true)[0]).PerformClick);
            }
            texts = StandIn.Messages(((Button)form.Controls.Find("btnSending", true)[0]).PerformClick);
            form.Close();
        }
        Assert.DoesNotContain(Res.GetString("textSendSuccess"), texts);
        Assert.Contains(Res.GetString("PrintTextError"), texts);
    }

    // The same for the printer test's send: a send to a printer that is gone reports the failure.
    [Fact]
    public void PrintTextSendToAPrinterGoneIsNotShownAsSent()
    {
        string texts;
        using (var form = new FormPrintText(false))
        {
            using (var si = new StandIn())
                form.SetPrinter(si.Printer());
            form.Show();
            form.Controls.Find("txtBoxTest", true)[0].Text = "1B 40";
            texts = StandIn.Messages(((Button)form.Controls.Find("btnSending", true)[0]).PerformClick);
            form.Close();
        }
        Assert.DoesNotContain(Res.GetString("hexSendSuccess"), texts);
        Assert.Contains(Res.GetString("PrintTextError"), texts);
    }

    // HM-T300PRO has no gateway permission: the Wi-Fi dialog hides the gateway row, which it
    // neither reads nor writes, and keeps the subnet mask row.
    [Fact]
    public void WifiDialogHidesTheGatewayRowWithoutItsPermission()
    {
        using (var si = new StandIn("HM-T300PRO"))
        {
            StandIn.List("wf-1 HM-T300PRO " + si.Port);
            using (var main = MainWindowTests.Open(""))
            {
                BasePrinter printer = si.Printer("HM-T300PRO");
                var wifi = new BRITETO.PrinterSetting.FormSetting_Mobile_Wifi(printer);
                wifi.SetPrinter(printer);
                StandIn.Messages(wifi.Show);
                Assert.False(wifi.Controls.Find("txtWifiStaWifiDefGateway", true)[0].Visible);
                Assert.True(wifi.Controls.Find("txtSubnetMask", true)[0].Visible);
                wifi.Close();
                main.Close();
            }
        }
    }
}
