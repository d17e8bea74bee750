using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.PrinterSetting;
using Xunit;

/// <summary>
/// Parameter dialogs of the main window's Parameter setting, one per settings family, against the
/// stand-in printer acting as a model of the dialog's list: the dialog reads on open, a setting
/// changed there is written by its own Write/Set handler, and a fresh dialog reads it back.
/// </summary>
public class ParamDialogTests
{
    [Fact]
    public void EscBlockDialogWritesTheDensityIntoTheBlock() =>
        ChangeAndReadBack("SMP-M240L", p => { var f = new FormSetting_SMP_240L(); f.SetPrinter(p); return f; }, "cmbPrintDensity", "btnWrite_Click");

    [Fact]
    public void TsplBlockDialogWritesTheCodePageIntoTheBlock() =>
        ChangeAndReadBack("Q21", p => { var f = new FormSetting_Q21(); f.SetPrinter(p); return f; }, "cmbCodepage", "btnWrite_Click");

    [Fact]
    public void KeyDialogSetsTheDensityKey() =>
        ChangeAndReadBack("D25BT", p => { var f = new FormD25Setting(); f.SetPrinter(p); return f; }, "cbxDensity", "btnSet_Click");

    [Fact]
    public void GdsDialogSetsTheDensityValue() =>
        ChangeAndReadBack("HD58", p => { var f = new FormSetting_HD5880(); f.SetPrinter(p); return f; }, "cmbPrintDensity", "btnWrite_Click");

    [Fact]
    public void GdsLabelDialogSetsTheCodePageValue() =>
        ChangeAndReadBack("HD100", p => { var f = new FormSetting_HD100(); f.SetPrinter(p); return f; }, "cmbCodepage", "btnWrite_Click");

    [Fact]
    public void DipDialogWritesTheHandshakingSwitch() =>
        ChangeAndReadBack("PM251", p => { var f = new FormSetting_PM271(); f.SetPrinter(p); return f; }, "cmbHandshaking", "btnWrite_Click");

    [Fact]
    public void GsParenEDialogWritesTheBaudRate() =>
        ChangeAndReadBack("PT562", p => new FormPT562Setting(p), "cmbBaudRate", "btnWrite_Click");

    [Fact]
    public void GdsTextDialogWritesTheUsbSerialNumber()
    {
        using (var dev = new StandIn("OS486"))
        {
            var f = new FormSetting_OS486(dev.Printer("OS486"));
            Modal(f.Show);
            Ctl<ComboBox>(f, "cmbUSBSNSwitch").SelectedIndex = 0;
            Ctl<TextBox>(f, "txtStandBy").Text = "A1B2C3D4";
            Modal(() => Member(f, t => t.GetMethod("btnSetting_Click", Flags)).Invoke(f, new object[] { f, EventArgs.Empty }));
            f.Close();
            var g = new FormSetting_OS486(dev.Printer("OS486"));
            Modal(g.Show);
            Assert.Equal(0, Ctl<ComboBox>(g, "cmbUSBSNSwitch").SelectedIndex);
            Assert.Equal("A1B2C3D4", Ctl<TextBox>(g, "txtStandBy").Text);
            g.Close();
        }
    }

    [Fact]
    public void GdsTextDialogReportsAFailedReadAndKeepsSetOff()
    {
        var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        l.Start();
        int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        var p = new Standard("OS486");
        p.SetPortsettings(new BRITETO.EntLib.Ports.TCPIPSettings("127.0.0.1", port));
        var f = new FormSetting_OS486(p);
        Assert.NotEqual("", StandIn.Messages(f.Show));
        Assert.False(Ctl<Button>(f, "btnSetting").Enabled);
        f.Close();
    }

    // OK in the TP80BE dialog writes the AD threshold of a TP80BL (key 226) to the printer.
    [Fact]
    public void Tp80beDialogWritesTheAdThreshold()
    {
        using (var dev = new StandIn("TP80BL"))
        {
            var f = new BRITETO.Printer.Settings.FormSetting_TP80BE(dev.Printer("TP80BL"));
            Modal(f.Show);
            Ctl<TextBox>(f, "txtAdThreshold").Text = "1500";
            Modal(() => Member(f, t => t.GetMethod("btnOK_Click", Flags)).Invoke(f, new object[] { f, EventArgs.Empty }));
            f.Close();
            Assert.Contains("[setting] key 226 = DC 05 00 00", dev.Log);
        }
    }

    // Opened while the printer could not be reached, the TSPL block dialog holds no block, so
    // Write sends none once the printer answers again.
    [Fact]
    public void BlockDialogOpenedWithoutThePrinterWritesNoBlock()
    {
        using (var dev = new StandIn("KM-118"))
        {
            var gone = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            gone.Start();
            int port = ((System.Net.IPEndPoint)gone.LocalEndpoint).Port;
            gone.Stop();
            BasePrinter p = dev.Printer("KM-118");
            p.SetPortsettings(new BRITETO.EntLib.Ports.TCPIPSettings("127.0.0.1", port));
            var f = new FormSetting_118 { WhichProtocol = BasePrinter.TSPL_PROTOCOL };
            f.SetPrinter(p);
            Modal(f.Show);
            p.SetPortsettings(dev.Settings);
            Modal(() => Member(f, t => t.GetMethod("btnWrite_Click", Flags)).Invoke(f, new object[] { f, EventArgs.Empty }));
            f.Close();
            Assert.DoesNotContain("parameter block", dev.Log);
        }
    }

    // A block dialog whose port does not open at load closes, so no Write can send a block it never read.
    [Fact]
    public void BlockDialogClosesWhenItsPortDoesNotOpen()
    {
        var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        l.Start();
        int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        var p = new Standard("DL-886AW");
        p.SetPortsettings(new BRITETO.EntLib.Ports.TCPIPSettings("127.0.0.1", port));
        var f = new FormSetting_DL886W();
        f.SetPrinter(p);
        Modal(f.Show);
        Assert.True(f.IsDisposed);
    }

    // Under a culture with a decimal comma, the gap voltage typed as 1.5 is written and read back as 1.5.
    [Fact]
    public void GapVoltageIsWrittenWithAPointUnderACommaCulture()
    {
        var old = System.Threading.Thread.CurrentThread.CurrentCulture;
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            using (var dev = new StandIn("MPTEII"))
            {
                var f = new FormSetting_MPT_EII(BasePrinter.ESC_PROTOCOL);
                f.SetPrinter(dev.Printer("MPTEII"));
                Modal(f.Show);
                Ctl<TextBox>(f, "txtVoltageBetweenLabelGap").Text = "1.5";
                Modal(() => Member(f, t => t.GetMethod("btnWrite_Click", Flags)).Invoke(f, new object[] { f, EventArgs.Empty }));
                f.Close();
                var g = new FormSetting_MPT_EII(BasePrinter.ESC_PROTOCOL);
                g.SetPrinter(dev.Printer("MPTEII"));
                Modal(g.Show);
                Assert.Equal("1.5", Ctl<TextBox>(g, "txtVoltageBetweenLabelGap").Text);
                g.Close();
            }
        }
        finally { System.Threading.Thread.CurrentThread.CurrentCulture = old; }
    }

    // Paper type 3 (hole paper), saved by Write as the letter "A", is shown again by a fresh dialog.
    [Fact]
    public void Wt567DialogReadsBackPaperTypeThree() =>
        ChangeAndReadBack("WT567", p => new FormSetting_WT567(p), "comboBox5", "btnWrite_Click", 3);

    // On firmware with ten density levels, level 8 is written and a fresh dialog shows level 8 again.
    [Fact]
    public void MptEiiDialogReadsBackDensityEight() =>
        ChangeAndReadBack("MPTEII", p => { var f = new FormSetting_MPT_EII(BasePrinter.ESC_PROTOCOL); f.SetPrinter(p); return f; }, "cmbPrintDensity", "btnWrite_Click", 8);

    /// <summary>
    /// Opens the dialog (its Load reads), picks item pick of the combo box (by default the next
    /// item), runs the write handler; a second dialog then shows that item.
    /// </summary>
    static void ChangeAndReadBack(string model, Func<BasePrinter, Form> open, string combo, string write, int pick = -1)
    {
        using (var dev = new StandIn(model))
        {
            Form f = open(dev.Printer(model));
            Modal(f.Show);
            var cmb = Ctl<ComboBox>(f, combo);
            int want = pick >= 0 ? pick : (cmb.SelectedIndex + 1) % cmb.Items.Count;
            cmb.SelectedIndex = want;
            Modal(() => Member(f, t => t.GetMethod(write, Flags)).Invoke(f, new object[] { f, EventArgs.Empty }));
            f.Close();
            Form g = open(dev.Printer(model));
            Modal(g.Show);
            Assert.Equal(cmb.Items[want], Ctl<ComboBox>(g, combo).SelectedItem);
            g.Close();
        }
    }

    /// <summary>Runs an action; a timer closes the message boxes it shows.</summary>
    static void Modal(Action a)
    {
        var t = new Timer { Interval = 300 };
        t.Tick += (o, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().ToArray()) if (m.Modal) m.Close(); };
        t.Start();
        try { a(); }
        finally { t.Dispose(); }
    }

    static T Ctl<T>(object o, string name) => (T)Member(o, t => t.GetField(name, Flags)).GetValue(o);

    const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

    static M Member<M>(object o, Func<Type, M> get) where M : class
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType) { M m = get(t); if (m != null) return m; }
        throw new MissingMemberException();
    }

    // The D410 dialog's stop-position row carries its own label, not the cover-close feed text of the row above it.
    [Fact]
    public void D410DialogLabelsTheStopPositionApartFromTheCoverFeed()
    {
        GlobalLangVar.InitLanguage(); // as the main window does at start
        using (var dev = new StandIn("HC-D410"))
        {
            var f = new FormD410Setting();
            f.SetPrinter(dev.Printer("HC-D410"));
            Modal(f.Show);
            Assert.NotEqual(Ctl<Label>(f, "label5").Text, Ctl<Label>(f, "label4").Text);
            f.Close();
        }
    }

    // A Dorvanex printer with parity off and its near-end sensor switch set shows parity None
    // and keeps the switch when the dialog writes.
    [Fact]
    public void DorvanexDialogShowsParityOffAndKeepsTheNearEndSensorSwitch()
    {
        using (var dev = new StandIn("PDAC-9100"))
        {
            BasePrinter p = dev.Printer("PDAC-9100");
            p.SetPrinterDIPInfoAndCheck(new byte[] { 0, 0, 0, 0x10, 0x80 }, Command.SET_DIP, new byte[2]);
            var f = new FormSetting_Dorvanex();
            f.SetPrinter(p);
            Modal(f.Show);
            Assert.Equal("None", Ctl<ComboBox>(f, "cmbParitySelecttion").Text);
            Modal(() => Member(f, t => t.GetMethod("btnWrite_Click", Flags)).Invoke(f, new object[] { f, EventArgs.Empty }));
            f.Close();
            Assert.Equal(0x80, p.GetDIP(Command.GET_DIP)[1] & 0x80);
        }
    }

    // Write with the glue-paper box emptied fails on that box, and the KM-218BT dialog still
    // closes the port it opened for the write.
    [Fact]
    public void Km218btWriteThatFailsOnAnEmptyBoxClosesThePort()
    {
        using (var dev = new StandIn("KM-218BT"))
        {
            BasePrinter p = dev.Printer("KM-218BT");
            var f = new FormSetting_KM218BT { WhichProtocol = p.TSPL_Protocol };
            f.SetPrinter(p);
            Modal(f.Show);
            Ctl<TextBox>(f, "txtPreventGluePaper").Text = "";
            Assert.Throws<TargetInvocationException>(() => Modal(() => Member(f, t => t.GetMethod("btnWrite_Click", Flags)).Invoke(f, new object[] { f, EventArgs.Empty })));
            Assert.False(p.IsPortOpen);
            f.Close();
        }
    }

    // Leaving the KM-218BT class-of-device box emptied keeps the dialog going.
    [Fact]
    public void Km218btClassOfDeviceBoxLeftEmpty()
    {
        using (var dev = new StandIn("KM-218BT"))
        {
            BasePrinter p = dev.Printer("KM-218BT");
            var f = new FormSetting_KM218BT { WhichProtocol = p.TSPL_Protocol, IsCustomer = false };
            f.SetPrinter(p);
            Modal(f.Show);
            Ctl<TextBox>(f, "textBox1").Text = "";
            Member(f, t => t.GetMethod("textBox1_Leave", Flags)).Invoke(f, new object[] { f, EventArgs.Empty });
            Assert.Equal("", Ctl<TextBox>(f, "textBox1").Text);
            f.Close();
        }
    }
}
