using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BRITETO.ControlsInfo.Res;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using JalnoTra;
using Xunit;

// Jobs of the main window and its dialogs, each through its own button or menu handler.
public class MainWindowJobTests
{
    // Connect test of the printer list: success from the stand-in, then the failure message once it is gone.
    [Fact]
    public void ConnectTestReportsSuccessThenFailureWithNothingListening()
    {
        using (var si = new StandIn())
        {
            StandIn.List("ct-1 TP80BE " + si.Port);
            using (var form = MainWindowTests.Open(""))
            {
                var list = MainWindowTests.Field<ucPrinterListWithConfigure>(form, "ucPrinterListWithConfigure1");
                Assert.Equal(GlobalLang_ResourceMine.connectSuccess, StandIn.Messages(list.btnConnectTest.PerformClick));
                si.Dispose();
                Thread.Sleep(500);
                Assert.StartsWith(string.Format(ResourceMine.cannotConnectTCPIPPort, "127.0.0.1", si.Port), StandIn.Messages(list.btnConnectTest.PerformClick));
                form.Close();
            }
        }
    }

    // Complex test: hex bytes sent with send-and-receive reach the stand-in, whose reply is shown in hex.
    [Fact]
    public void ComplexTestSendsHexAndReadsTheReply()
    {
        using (var si = new StandIn())
        using (var form = new FormPrintText2(false))
        {
            form.SetPrinter(si.Printer());
            form.Show();
            MainWindowTests.Field<RichTextBox>(form, "txtBoxTest").Text = "1F 1F 02";
            MainWindowTests.Field<TextBox>(form, "txtReceiveDataLength").Text = "3";
            MainWindowTests.Field<CheckBox>(form, "chkSendAndReceive").Checked = true;
            StandIn.Messages(MainWindowTests.Field<Button>(form, "btnSending").PerformClick);
            Assert.Equal("45 53 43 ", MainWindowTests.Field<TextBox>(form, "txtReceiveBuffer").Text);
            form.Close();
        }
    }

    // Choosing Chinese closes the main window with Program.isRun set; the window opened again shows Chinese texts.
    [Fact]
    public void LanguageSwitchReopensTheWindowInTheOtherLanguage()
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture, ui = Thread.CurrentThread.CurrentUICulture;
        FieldInfo isRun = typeof(FormFunctionTest).Assembly.GetType("JalnoTra.Program").GetField("isRun");
        FormFunctionTest form = MainWindowTests.Open("");
        try
        {
            Assert.Equal("Firmware update(Op)", MainWindowTests.Field<Button>(form, "btnOpFwUpdate").Text);
            Invoke(form, "chineseToolStripMenuItem_Click");
            Assert.True(form.IsDisposed && (bool)isRun.GetValue(null));
            form = MainWindowTests.Open("");
            Assert.Equal("固件升级(Op)", MainWindowTests.Field<Button>(form, "btnOpFwUpdate").Text);
        }
        finally
        {
            Invoke(form, "englishToolStripMenuItem_Click");
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = ui;
        }
    }

    static void Invoke(Form form, string handler) =>
        form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
}
