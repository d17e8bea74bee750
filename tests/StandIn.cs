using System;
using System.Diagnostics;
using System.IO;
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
        while (!File.Exists(Path.Combine(dir, "JalnoTra.slnx")))
            dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
        string exe = Path.Combine(dir, "stubs", "printer", "bin", "Debug", "net48", "StandInPrinter.exe");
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

    public void Dispose()
    {
        try { proc.Kill(); } catch { }
    }
}
