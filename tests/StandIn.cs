using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITETO.ControlsInfo.Res;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;

/// <summary>
/// Starts the stand-in printer (stubs/printer, built by the solution) on a free 127.0.0.1 port.
/// </summary>
public sealed class StandIn : IDisposable
{
    readonly Process proc;
    public readonly int Port;
    public readonly string LogFile = Path.GetTempFileName();

    public StandIn(string model = "TP80BE", params string[] more)
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        // Walks up from the test output folder to the one holding the solution file, which anchors
        // the stub's build path.
        while (!File.Exists(Path.Combine(dir, "JalnoTra.slnx")))
            dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
        string exe = Path.Combine(dir, "stubs", "printer", "bin", "Debug", "net48", "StandInPrinter.exe");
        // Port 0 has the stub choose a free port, which it reports on standard error.
        var psi = new ProcessStartInfo("mono", $"\"{exe}\" --model {model} --port 0 --log \"{LogFile}\" " + string.Join(" ", more))
        {
            UseShellExecute = false,
            RedirectStandardError = true,
        };
        proc = Process.Start(psi);
        string line;
        while ((line = proc.StandardError.ReadLine()) != null && !line.Contains("listening on 127.0.0.1:")) { }
        Port = int.Parse(line.Substring(line.LastIndexOf(':') + 1));
    }

    public TCPIPSettings Settings => new TCPIPSettings("127.0.0.1", Port);

    public Standard Printer(string model = "TP80BE")
    {
        var p = new Standard(model);
        p.SetPortsettings(Settings);
        return p;
    }

    public string Log => File.ReadAllText(LogFile);

    /// <summary>Writes the program's printer list: TCP/IP rows on 127.0.0.1 given as "ID model port".</summary>
    public static void List(params string[] rows)
    {
        // Overwrites the file; a row "tm-1 TP801 9100" splits on spaces into ID, driver name and
        // port.
        File.WriteAllText(PrinterConnectSettings.GetXmlFileFullName("PrinterConnectSettings"), "<DocumentElement>"
            + string.Concat(rows.Select(r => r.Split(' ')).Select(r => $"<PrinterConnectSettings><ID>{r[0]}</ID><DriverName>{r[1]}</DriverName><PortType>TCP/IP</PortType>"
            + $"<PortSettings>127.0.0.1,{r[2]}</PortSettings><DisplayInfo>{r[1]} | TCP/IP | 127.0.0.1,{r[2]} | </DisplayInfo></PrinterConnectSettings>")) + "</DocumentElement>");
    }

    /// <summary>Runs an action; a timer answers Yes to the message boxes it shows and returns their texts, one a line.</summary>
    public static string Messages(Action a)
    {
        var texts = new List<string>();
        var t = new Timer { Interval = 300 };
        t.Tick += (o, e) =>
        {
            foreach (Form m in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
            {
                // Forms without a msgbox_text field add null.
                texts.Add((string)m.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(m));
                // Setting DialogResult closes the modal form with Yes.
                m.DialogResult = DialogResult.Yes;
            }
        };
        t.Start();
        try { a(); }
        finally { t.Dispose(); }
        return string.Join("\n", texts);
    }

    public void Dispose()
    {
        // Errors from Kill, as when the process has already exited, are ignored.
        try { proc.Kill(); } catch { }
    }
}
