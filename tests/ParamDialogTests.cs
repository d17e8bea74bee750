using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using BRITETO.PrinterSetting;
using Xunit;

/// <summary>
/// Parameter dialogs added for the main window's Parameter setting, one per settings family:
/// the dialog reads on Load, a changed setting is written by its own Write/Set handler and is
/// then in the (loopback) printer.
/// </summary>
public class ParamDialogTests
{
    [Fact]
    public void EscBlockDialogWritesChangedDensityIntoThePrinterBlock()
    {
        using (var lp = new LoopPrinter())
        {
            Encoding.ASCII.GetBytes("1234").CopyTo(lp.Block, 28);
            lp.Block[42] = 1;
            var d = new FormSetting_SMP_240L();
            d.SetPrinter(lp.Printer("SMP-M240L"));
            Run(d, "FormSetting_Load");
            var cmb = Ctl<ComboBox>(d, "cmbPrintDensity");
            Assert.Equal(1, cmb.SelectedIndex);
            cmb.SelectedIndex = 2;
            Run(d, "btnWrite_Click");
            Assert.True(lp.Wait(() => lp.Block[42] == 2));
        }
    }

    [Fact]
    public void TsplBlockDialogWritesChangedDensityIntoThePrinterBlock()
    {
        using (var lp = new LoopPrinter())
        {
            lp.Block[34] = 1;
            lp.Block[132] = 2;
            var d = new FormSetting_Q21();
            d.SetPrinter(lp.Printer("Q21"));
            Run(d, "FormSetting_Load");
            var cmb = Ctl<ComboBox>(d, "cmbPrintDensity");
            Assert.Equal(1, cmb.SelectedIndex);
            cmb.SelectedIndex = 2;
            Run(d, "btnWrite_Click");
            Assert.True(lp.Wait(() => lp.Block[34] == 2));
        }
    }

    [Fact]
    public void KeyDialogSetsChangedDensityKeyInThePrinter()
    {
        using (var lp = new LoopPrinter())
        {
            lp.Keys[Command_Key.PARA_print_density] = new byte[] { 4 };
            lp.Keys[Command_Key.PARA_print_speed] = new byte[] { 3 };
            var d = new FormD25Setting();
            d.SetPrinter(lp.Printer("D25BT"));
            Run(d, "FormD410Setting_Load");
            var cbx = Ctl<ComboBox>(d, "cbxDensity");
            Assert.Equal(4, cbx.SelectedIndex);
            cbx.SelectedIndex = 7;
            Run(d, "btnSet_Click");
            Assert.True(lp.Wait(() => lp.Keys[Command_Key.PARA_print_density][0] == 7));
        }
    }

    [Fact]
    public void GdsDialogSetsChangedDensityValueInThePrinter()
    {
        using (var lp = new LoopPrinter())
        {
            var d = new FormSetting_HD5880();
            var cmb = Ctl<ComboBox>(d, "cmbPrintDensity");
            lp.Vals["bt_mac"] = "00:11:22:33:44:55";
            lp.Vals["bt_pwd"] = "1234";
            lp.Vals["density"] = cmb.Items[1].ToString();
            d.SetPrinter(lp.Printer("HD58"));
            Run(d, "FormSetting_Load");
            Assert.Equal(1, cmb.SelectedIndex);
            cmb.SelectedIndex = cmb.Items.Count - 1;
            Run(d, "btnWrite_Click");
            Assert.True(lp.Wait(() => lp.Vals["density"] == cmb.Text.ToLower()));
        }
    }

    /// <summary>
    /// Calls one of the dialog's own handlers; a timer closes the message boxes it shows.
    /// </summary>
    static void Run(Form f, string handler)
    {
        var t = new System.Windows.Forms.Timer { Interval = 300 };
        t.Tick += (o, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().ToArray()) if (m.Modal) m.Close(); };
        t.Start();
        try { Member(f, t2 => t2.GetMethod(handler, Flags)).Invoke(f, new object[] { f, EventArgs.Empty }); }
        finally { t.Dispose(); }
    }

    static T Ctl<T>(object o, string name) => (T)Member(o, t => t.GetField(name, Flags)).GetValue(o);

    const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

    static M Member<M>(object o, Func<Type, M> get) where M : class
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType) { M m = get(t); if (m != null) return m; }
        throw new MissingMemberException();
    }
}

/// <summary>
/// Loopback printer on 127.0.0.1 for the dialog tests: the 256-byte block (12 62 / 12 63,
/// ZZZCR / ZZZCW), getkey/setkey and getval/setval after ESC FS "&amp; V1 "; settings kept
/// across connections.
/// </summary>
sealed class LoopPrinter : IDisposable
{
    static readonly byte[] Pre = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20 };
    readonly TcpListener l = new TcpListener(IPAddress.Loopback, 0);
    public readonly byte[] Block = new byte[256];
    public readonly Dictionary<int, byte[]> Keys = new Dictionary<int, byte[]>();
    public readonly Dictionary<string, string> Vals = new Dictionary<string, string>();

    public LoopPrinter()
    {
        Block[0] = 0x78;
        l.Start();
        new Thread(() => { try { while (true) { var c = l.AcceptTcpClient(); new Thread(() => Serve(c)) { IsBackground = true }.Start(); } } catch (Exception) { } }) { IsBackground = true }.Start();
    }

    public BasePrinter Printer(string model)
    {
        var p = new Standard(model);
        p.SetPortsettings(new TCPIPSettings("127.0.0.1", ((IPEndPoint)l.LocalEndpoint).Port));
        return p;
    }

    public bool Wait(Func<bool> ok)
    {
        for (int i = 0; i < 50; i++) { lock (this) if (ok()) return true; Thread.Sleep(100); }
        return false;
    }

    public void Dispose() => l.Stop();

    void Serve(TcpClient c)
    {
        var s = c.GetStream();
        var buf = new List<byte>();
        var r = new byte[2048];
        int n, used = 1;
        try
        {
            while ((n = s.Read(r, 0, r.Length)) > 0)
            {
                buf.AddRange(r.Take(n));
                while (buf.Count > 0) { lock (this) used = Take(buf.ToArray(), s); if (used == 0) break; buf.RemoveRange(0, used); }
            }
        }
        catch (IOException) { }
    }

    /// <summary>One command by its prefix; returns the bytes used (0 = not all there yet).</summary>
    int Take(byte[] b, Stream s)
    {
        string a = Encoding.ASCII.GetString(b);
        if ((b.Length > 1 && b[0] == 0x12 && b[1] == 0x62) || a.StartsWith("ZZZCR\n")) { Send(s, Sealed()); return b[0] == 0x12 ? 2 : 6; }
        if (b.Length > 1 && b[0] == 0x12 && b[1] == 0x63) return Store(b, 2);
        if (a.StartsWith("ZZZCW ")) return b.Length < 264 ? 0 : Store(b, 6) + 2;
        if (!b.Take(7).SequenceEqual(Pre.Take(b.Length))) return 1;
        if (b.Length < 15) return 0;
        if (a.Substring(7).StartsWith("getkey\r\n"))
        {
            if (b.Length < 19) return 0;
            var v = new byte[b[18]];
            if (Keys.TryGetValue(b[16] | b[17] << 8, out byte[] x)) Array.Copy(x, v, Math.Min(x.Length, v.Length));
            Send(s, v);
            return 19;
        }
        if (a.Substring(7).StartsWith("setkey\r\n"))
        {
            if (b.Length < 19 || b.Length < 19 + b[18]) return 0;
            Keys[b[16] | b[17] << 8] = b.Skip(19).Take(b[18]).ToArray();
            return 19 + b[18];
        }
        int e = a.IndexOf("\r\n", 7);
        if (e < 0) return 0;
        string[] q = a.Substring(7, e - 7).Split('"');
        if (q[0] == "getval ") Send(s, Encoding.ASCII.GetBytes((Vals.TryGetValue(q[1], out string val) ? val : "") + "\0"));
        if (q[0] == "setval " && q.Length > 3) Vals[q[1]] = q[3];
        return e + 2;
    }

    int Store(byte[] b, int at)
    {
        if (b.Length < at + 256) return 0;
        Array.Copy(b, at, Block, 0, 256);
        return at + 256;
    }

    byte[] Sealed()
    {
        int sum = Block.Take(254).Sum(x => x);
        Block[254] = (byte)(sum % 256);
        Block[255] = (byte)(sum / 256);
        return (byte[])Block.Clone();
    }

    static void Send(Stream s, byte[] d) => s.Write(d, 0, d.Length);
}
