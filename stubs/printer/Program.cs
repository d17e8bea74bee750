// Stand-in for a thermal printer device (not the real device, and no part of the tool).
// It listens on 127.0.0.1 (TCP, port 9100 by default), acts as one printer model and answers the
// bytes the tool sends with the replies the tool parses, keeping what is written to it.
// What it is asked to print goes to its output log. It never sends a byte that was not asked for.
//
//   mono StandInPrinter.exe [--model TP80BE] [--port 9100] [--state FILE] [--log FILE]
//                           [--opt name=value]... [--trace] [--pty]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StandInPrinter
{
    static class Program
    {
        static int Main(string[] args)
        {
            string model = "TP80BE", state = null, log = null;
            int port = 9100;
            bool trace = false, pty = false;
            var opts = new Dictionary<string, string>();
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                string Next() { if (i + 1 >= args.Length) throw new ArgumentException(a + " needs a value"); return args[++i]; }
                switch (a)
                {
                    case "--model": model = Next(); break;
                    case "--port": port = int.Parse(Next()); break;
                    case "--state": state = Next(); break;
                    case "--log": log = Next(); break;
                    case "--trace": trace = true; break;
                    case "--pty": pty = true; break;
                    case "--opt":
                        string kv = Next(); int eq = kv.IndexOf('=');
                        if (eq < 1) throw new ArgumentException("--opt name=value");
                        opts[kv.Substring(0, eq)] = kv.Substring(eq + 1); break;
                    case "-h": case "--help":
                        Console.WriteLine("StandInPrinter --model NAME --port N --state FILE --log FILE --opt name=value --trace --pty");
                        Console.WriteLine("options (per model, see Profiles.cs): " + string.Join(" ", Profile.OptionNames));
                        return 0;
                    default: Console.Error.WriteLine("unknown argument " + a); return 2;
                }
            }
            var dev = new Device(Profile.For(model, opts), state, log, trace);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.Error.WriteLine("stand-in printer " + dev.P.Name + " listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            if (pty) Pty.Start(dev);
            int n = 0;
            while (true)
            {
                Socket s = listener.AcceptSocket();
                Conn.WaitOlder();
                int id = Interlocked.Increment(ref n);
                if (dev.P.O("boot") == "ymodem") { new Thread(() => YModemRx.OnSocket(dev, new SockIo(s))) { IsBackground = true }.Start(); continue; }
                var conn = new Conn(dev, new SockIo(s), id);
                var t = new Thread(conn.Run) { IsBackground = true };
                t.Start();
            }
        }
    }

    /// <summary>One byte pipe to the tool: a TCP connection or the pty.</summary>
    interface IIo
    {
        /// <summary>Bytes read, 0 when nothing came within timeoutMs, -1 when the peer closed.</summary>
        int Read(byte[] buf, int timeoutMs);
        void Write(byte[] data);
        void Close();
    }

    class SockIo : IIo
    {
        readonly Socket s;
        public SockIo(Socket s) { this.s = s; s.NoDelay = true; }
        public int Read(byte[] buf, int timeoutMs)
        {
            if (!s.Poll(timeoutMs * 1000, SelectMode.SelectRead)) return 0;
            int n = s.Receive(buf);
            return n == 0 ? -1 : n;
        }
        public void Write(byte[] data) { s.Send(data); }
        public int Available { get { try { return s.Available; } catch { return 0; } } }
        public void Close() { try { s.Shutdown(SocketShutdown.Both); } catch { } s.Close(); }
    }

    /// <summary>
    /// The printer's memory: every setting, block, counter and stored item as a named byte
    /// string, shared by all connections, optionally kept in a state file. Also the output log.
    /// </summary>
    class Device
    {
        public readonly Profile P;
        public readonly object Lock = new object();
        public readonly bool Trace;
        readonly Dictionary<string, byte[]> st = new Dictionary<string, byte[]>();
        readonly string stateFile;
        readonly TextWriter log;
        public static readonly Encoding Gb = Encoding.GetEncoding("gb2312");

        public Device(Profile p, string stateFile, string logFile, bool trace)
        {
            P = p; Trace = trace; this.stateFile = stateFile;
            log = logFile == null ? Console.Out : TextWriter.Synchronized(new StreamWriter(logFile, true, new UTF8Encoding(false)) { AutoFlush = true });
            foreach (var kv in p.Defaults) st[kv.Key] = kv.Value;
            if (stateFile != null && File.Exists(stateFile)) Load();
        }

        public byte[] Get(string name) { lock (Lock) return st.TryGetValue(name, out var v) ? v : null; }
        public string GetS(string name) { var v = Get(name); return v == null ? null : Gb.GetString(TrimZ(v)); }
        public int GetI(string name) { var v = Get(name); int r = 0; if (v != null) for (int i = Math.Min(4, v.Length) - 1; i >= 0; i--) r = r << 8 | v[i]; return r; }
        public bool Has(string name) { lock (Lock) return st.ContainsKey(name); }
        public void Set(string name, byte[] v) { lock (Lock) { st[name] = v; Save(); } }
        public void SetS(string name, string v) { Set(name, Gb.GetBytes(v)); }
        public void SetI(string name, int v, int len = 4) { var b = new byte[len]; for (int i = 0; i < len; i++) b[i] = (byte)(v >> 8 * i); Set(name, b); }
        public void Del(string name) { lock (Lock) { st.Remove(name); Save(); } }
        public List<string> Names(string prefix) { lock (Lock) { var l = new List<string>(); foreach (var k in st.Keys) if (k.StartsWith(prefix)) l.Add(k); l.Sort(StringComparer.Ordinal); return l; } }
        public void Reset() { lock (Lock) { st.Clear(); foreach (var kv in P.Defaults) st[kv.Key] = kv.Value; Save(); } }

        public static byte[] TrimZ(byte[] v) { int n = v.Length; while (n > 0 && v[n - 1] == 0) n--; var r = new byte[n]; Array.Copy(v, r, n); return r; }

        // State file: one "name=value" line each; value is "text" when printable, else hex.
        void Save()
        {
            if (stateFile == null) return;
            var sb = new StringBuilder();
            var keys = new List<string>(st.Keys); keys.Sort(StringComparer.Ordinal);
            foreach (var k in keys)
            {
                var v = st[k]; bool text = v.Length > 0;
                foreach (var b in v) if (b < 0x20 || b > 0x7e || b == '"') { text = false; break; }
                sb.Append(k).Append('=').Append(text ? "\"" + Encoding.ASCII.GetString(v) + "\"" : Hex(v, "", int.MaxValue)).Append('\n');
            }
            File.WriteAllText(stateFile + ".tmp", sb.ToString());
            if (File.Exists(stateFile)) File.Delete(stateFile);
            File.Move(stateFile + ".tmp", stateFile);
        }
        void Load()
        {
            foreach (var line in File.ReadAllLines(stateFile))
            {
                int eq = line.IndexOf('='); if (eq < 1) continue;
                string k = line.Substring(0, eq), v = line.Substring(eq + 1);
                if (v.Length >= 2 && v[0] == '"' && v[v.Length - 1] == '"') st[k] = Encoding.ASCII.GetBytes(v.Substring(1, v.Length - 2));
                else { var b = new byte[v.Length / 2]; for (int i = 0; i < b.Length; i++) b[i] = Convert.ToByte(v.Substring(2 * i, 2), 16); st[k] = b; }
            }
        }

        public void Log(string s) { lock (log) { foreach (var l in s.Replace("\r", "").Split('\n')) log.WriteLine(l); log.Flush(); } }
        public void Tr(int id, string s) { if (Trace) Log("  #" + id + " " + s); }
        public static string Hex(byte[] b, string sep = " ", int max = 64)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < b.Length && i < max; i++) { if (i > 0) sb.Append(sep); sb.Append(b[i].ToString("X2")); }
            if (b.Length > max) sb.Append(sep + "…(" + b.Length + ")");
            return sb.ToString();
        }
    }

    /// <summary>
    /// One connection: collects the byte stream and cuts it into commands by prefix (see
    /// Commands.cs). A command that is still incomplete waits for more bytes; when the tool has
    /// gone quiet (IdleMs) a command with a shorter form is taken in that form and a byte that
    /// starts no command is print data; a started command is given up only after StaleMs.
    /// </summary>
    partial class Conn
    {
        public readonly Device D;
        readonly IIo io;
        public readonly int Id;
        byte[] B = new byte[4096];
        int N;
        /// <summary>A download or multi-part exchange in progress; it sees the bytes first.</summary>
        public Cmd Mode;
        readonly List<byte> line = new List<byte>();
        const int IdleMs = 150, StaleMs = 2000;
        int lastData = Environment.TickCount;

        public Conn(Device d, IIo io, int id) { D = d; this.io = io; Id = id; lock (Live) Live.Add(this); }

        /// <summary>Connections still open; a printer takes bytes in the order they came.</summary>
        static readonly List<Conn> Live = new List<Conn>();
        volatile bool busy;
        bool Pending { get { return busy || (io is SockIo so && so.Available > 0); } }

        /// <summary>A new connection waits (up to 500 ms) until the older ones have taken what was sent on them.</summary>
        public static void WaitOlder()
        {
            for (int end = Environment.TickCount + 500; Environment.TickCount < end; Thread.Sleep(5))
                lock (Live) if (!Live.Exists(c => c.Pending)) return;
        }

        public void Run()
        {
            D.Tr(Id, "open");
            var rb = new byte[65536];
            try
            {
                while (true)
                {
                    int n = io.Read(rb, N > 0 || line.Count > 0 ? IdleMs : 1000);
                    if (n < 0) break;
                    if (n == 0)
                    {
                        int quiet = Environment.TickCount - lastData;
                        if (N > 0) Process(true, quiet >= StaleMs);
                        if (N == 0 || quiet >= StaleMs) FlushLine();
                        continue;
                    }
                    lastData = Environment.TickCount;
                    if (N + n > B.Length) Array.Resize(ref B, Math.Max(B.Length * 2, N + n));
                    Buffer.BlockCopy(rb, 0, B, N, n); N += n;
                    busy = true;
                    Process(false, false);
                    busy = false;
                }
            }
            catch (Exception e) { D.Log("[stand-in] connection " + Id + ": " + e.Message); }
            if (N > 0) Process(true, true);
            FlushLine();
            if (Mode != null && (N > 0 || Mode.Name != "dfu header")) D.Log("[stand-in] connection closed during " + Mode.Name + " (incomplete, discarded)");
            io.Close();
            lock (Live) Live.Remove(this);
            D.Tr(Id, "closed");
        }

        public void Send(byte[] r)
        {
            D.Tr(Id, ">> " + Device.Hex(r));
            io.Write(r);
        }

        void Process(bool idle, bool stale)
        {
            while (N > 0)
            {
                Cmd hit = null; int len = 0; bool wait = false;
                if (Mode != null)
                {
                    int l = Mode.Len(B, N, idle);
                    if (l > 0 && l <= N) { hit = Mode; len = l; }
                    else if (l != 0) return;           // wait for the rest of the frame
                    else Mode = null;                   // the exchange is over; parse normally
                }
                if (hit == null)
                    foreach (var c in Commands.Table)
                    {
                        int m = Match(c.Pre, B, N);
                        if (m == 0) continue;
                        if (m == 1) { if (!idle) { wait = true; break; } continue; }
                        int l = c.Len == null ? c.Pre.Length : c.Len(B, N, idle);
                        if (l == 0) continue;
                        if (l > 0 && l <= N) { hit = c; len = l; break; }
                        if (idle && c.Short > 0 && c.Short <= N) { hit = c; len = c.Short; break; }
                        if (!stale) { wait = true; break; }
                    }
                if (hit != null)
                {
                    var f = new byte[len]; Buffer.BlockCopy(B, 0, f, 0, len); Eat(len);
                    if (!hit.Inline) FlushLine();
                    D.Tr(Id, "<< " + hit.Name + ": " + Device.Hex(f));
                    hit.Run(this, f);
                    continue;
                }
                if (wait) return;
                byte b = B[0]; Eat(1);
                if (b == 0x0A) { if (line.Count == 0) { D.Log("[print]"); Commands.Feed(this, 1); } else FlushLine(); }
                else if (b >= 0x20 || b == 0x09) line.Add(b);
                else if (b != 0x0D) D.Tr(Id, "<< unknown byte " + b.ToString("X2"));
            }
        }

        void Eat(int n) { Buffer.BlockCopy(B, n, B, 0, N - n); N -= n; }

        static int Match(byte[] pre, byte[] b, int n)
        {
            int k = Math.Min(pre.Length, n);
            for (int i = 0; i < k; i++) if (pre[i] != b[i]) return 0;
            return n >= pre.Length ? 2 : 1;
        }

        public void FlushLine()
        {
            if (line.Count == 0) return;
            D.Log("[print] " + Commands.Enc(D).GetString(line.ToArray()));
            Commands.Feed(this, 1);
            line.Clear();
        }
    }
}
