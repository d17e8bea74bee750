using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using Xunit;

/// <summary>
/// BasePrinter through Standard on a TCP port (TCPIPSettings 127.0.0.1) to a listener the test
/// runs; the listener answers with the bytes wire.md gives for each request.
/// </summary>
public class BasePrinterTests
{
    static readonly byte[] V1 = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20 };

    /// <summary>
    /// Accepts connections on 127.0.0.1; each time bytes arrive, answer(input) may take a request
    /// off the front of input and return the reply (null: wait for more bytes).
    /// </summary>
    sealed class Listener : IDisposable
    {
        /// <summary>
        /// Port 0 lets the OS choose a free port; Printer reads the bound one back from
        /// LocalEndpoint.
        /// </summary>
        readonly TcpListener tcp = new TcpListener(IPAddress.Loopback, 0);
        public readonly List<byte> All = new List<byte>();
        public Listener(Func<List<byte>, byte[]> answer)
        {
            tcp.Start();
            new Thread(() =>
            {
                // Dispose stops the listener, AcceptTcpClient then throws, and the catch ends this
                // thread.
                try
                {
                    while (true)
                    {
                        TcpClient c = tcp.AcceptTcpClient();
                        // One thread per connection, so a new connection is served while an
                        // earlier one is still open.
                        new Thread(() => Serve(c, answer)) { IsBackground = true }.Start();
                    }
                }
                catch { }
            }) { IsBackground = true }.Start();
        }
        void Serve(TcpClient c, Func<List<byte>, byte[]> answer)
        {
            List<byte> input = new List<byte>();
            byte[] b = new byte[4096];
            int n;
            try
            {
                NetworkStream s = c.GetStream();
                while ((n = s.Read(b, 0, b.Length)) > 0)
                {
                    // All gathers the bytes of every connection, under a lock because several
                    // Serve threads may append at once.
                    lock (All) All.AddRange(b.Take(n));
                    input.AddRange(b.Take(n));
                    byte[] reply;
                    // Answers every complete request the buffer holds; null means the front
                    // request is partial, so the loop waits for the next Read.
                    while (input.Count > 0 && (reply = answer(input)) != null)
                        s.Write(reply, 0, reply.Length);
                }
            }
            catch { }
            c.Close();
        }
        public Standard Printer(string model)
        {
            Standard p = new Standard(model);
            p.SetPortsettings(new TCPIPSettings("127.0.0.1", ((IPEndPoint)tcp.LocalEndpoint).Port));
            return p;
        }
        public void Dispose() { tcp.Stop(); }
    }

    static bool StartsWith(List<byte> input, byte[] prefix)
    {
        return input.Count >= prefix.Length && input.Take(prefix.Length).SequenceEqual(prefix);
    }

    static byte[] Take(List<byte> input, int n, byte[] reply)
    {
        // The request bytes are removed before the reply goes out, so the next answer call sees
        // the following request.
        input.RemoveRange(0, n);
        return reply;
    }

    [Fact]
    public void ModelNameIsQueriedAndParsed()
    {
        using (Listener l = new Listener(i =>
            StartsWith(i, new byte[] { 0x1D, 0x49, 0x43, 0x00 }) ? Take(i, 4, Encoding.ASCII.GetBytes("_TP80BE\0"))
            : StartsWith(i, Encoding.ASCII.GetBytes("ZZZGETPRTNAME\r\n")) ? Take(i, 15, Encoding.ASCII.GetBytes("LPG4\0")) : null))
        {
            Standard p = l.Printer("TP80BE");
            // The reply carries a leading underscore and a trailing NUL; the parsed name must come
            // back without either.
            Assert.Equal("TP80BE", p.GetPrinterAnyInfo(Command.GET_PRINTER_NAME));
            Assert.Equal("LPG4", p.GetPrinterAnyInfo(Command.GET_PRINTER_NAME_TSPL));
            // Each query opens and closes the port itself.
            Assert.False(p.IsPortOpen);
        }
    }

    [Fact]
    public void CommandKeySetThenGetRoundTripsANumericKey()
    {
        Dictionary<int, byte[]> keys = new Dictionary<int, byte[]>();
        using (Listener l = new Listener(i =>
        {
            // Request layout as read here: the V1 prefix, a 6-byte verb at offset 7, a
            // little-endian key in bytes 16 and 17, a length in byte 18, and for setkey that many
            // data bytes after it.
            if (i.Count < 19 || !StartsWith(i, V1)) return null;
            string verb = Encoding.ASCII.GetString(i.ToArray(), 7, 6);
            int key = i[16] | i[17] << 8, len = i[18];
            if (verb == "setkey")
            {
                if (i.Count < 19 + len) return null;
                keys[key] = i.Skip(19).Take(len).ToArray();
                // A set gets an empty reply, yet SetVal still has to report true.
                return Take(i, 19 + len, new byte[0]);
            }
            // A get answers len bytes of the stored value, or nothing for a key never set.
            return Take(i, 19, keys.ContainsKey(key) ? keys[key].Take(len).ToArray() : new byte[0]);
        }))
        {
            Standard p = l.Printer("TP80BE");
            Command_Key k = new Command_Key(p);
            Assert.True(k.SetVal(1, Command_Key.PARA_print_density, (byte)5));
            byte value = 0;
            Assert.Equal(1, k.GetVal(1, Command_Key.PARA_print_density, ref value));
            Assert.Equal(5, value);
            p.ClosePort();
        }
    }

    [Fact]
    public void QueryProtocolAnswersTsplOrEsc()
    {
        foreach (byte answer in new byte[] { 1, 0 })
        {
            using (Listener l = new Listener(i => StartsWith(i, new byte[] { 0x1B, 0x1B, 0x08 }) ? Take(i, 3, new[] { answer }) : null))
            {
                Standard p = l.Printer("TP80BE");
                Assert.Equal(answer == 1 ? BasePrinter.TSPL_PROTOCOL : BasePrinter.ESC_PROTOCOL, p.QueryProtocol());
                // IsESCProtocol returns the same byte the listener sent.
                Assert.Equal(answer, p.IsESCProtocol());
            }
        }
    }

    [Fact]
    public void FontDownloadSendsAllPacketsAndReportsCompletion()
    {
        // 2500 bytes arrive as three packets; the third holds the last 452 (2500 - 2048) bytes, so
        // its CRC covers the font from offset 2048.
        byte[] font = Enumerable.Range(0, 2500).Select(x => (byte)(x * 7)).ToArray();
        string file = Path.GetTempFileName();
        File.WriteAllBytes(file, font);
        List<byte[]> packets = new List<byte[]>();
        byte[] ack = { 0x1B, 0x1C, 0x26, 0, 0, 0, 0, 0 };
        using (Listener l = new Listener(i =>
        {
            // The 6-byte header request gets no reply; every other request is a packet with a
            // 12-byte header whose int at offset 4 is the data length.
            if (StartsWith(i, new byte[] { 0x12, 0x46 })) return i.Count < 6 ? null : Take(i, 6, new byte[0]);
            if (i.Count < 12) return null;
            int len = BitConverter.ToInt32(i.ToArray(), 4);
            if (i.Count < 12 + len) return null;
            packets.Add(i.Take(12 + len).ToArray());
            return Take(i, 12 + len, ack);
        }))
        {
            Standard p = l.Printer("TP80BE");
            List<DownloadNoticeEventType> events = new List<DownloadNoticeEventType>();
            p.SetDownloadEvent(null, e => events.Add(e.EventType));
            Assert.True(p.DownloadFonts(file));
            // Bytes 2 to 5 carry the font length, 2500 = 0x09C4, low byte first.
            Assert.Equal(new byte[] { 0x12, 0x46, 0xC4, 0x09, 0, 0 }, l.All.Take(6).ToArray());
            Assert.Equal(3, packets.Count);
            Assert.Equal(font, packets.SelectMany(x => x.Skip(12)).ToArray());
            // Bytes 8 to 11 of a packet hold the CRC of that packet's data.
            Assert.Equal(BasePrinter.crc32_GDL(0, font.Skip(2048).ToArray(), 452), BitConverter.ToUInt32(packets[2], 8));
            Assert.Equal(3, events.Count(x => x == DownloadNoticeEventType.CompleteOnePacket));
            Assert.Equal(DownloadNoticeEventType.DownloadCompleteSuccessful, events.Last());
        }
        File.Delete(file);
    }

    [Fact]
    public void CodeTableIndexMapsNameToIndexAndBack()
    {
        Standard p = new Standard("TP80BE");
        // One argument is empty: a name gives its index, an index gives its name.
        Assert.Equal("2", p.GetCodeTableIndex("PC850(Multilingual)", ""));
        Assert.Equal("PC850(Multilingual)", p.GetCodeTableIndex("", "2"));
        Assert.Equal("0", p.GetCodeTableIndex("PC437[USA,Std. Europe]", ""));
    }

    [Fact]
    public void ReadWithNoReplyEndsInTheTimeoutPath()
    {
        // Every request is consumed without a reply, so each read can only end by timeout.
        using (Listener l = new Listener(i => Take(i, i.Count, new byte[0])))
        {
            Standard p = l.Printer("TP80BE");
            p.ReadTimeout = 200;
            Stopwatch sw = Stopwatch.StartNew();
            Assert.Equal("", p.GetPrinterAnyInfo(Command.GET_PRINTER_NAME));
            p.OpenPort();
            byte[] buf = new byte[4];
            Assert.Equal(0, p.ReadData(ref buf, 0, 4));
            Assert.Equal(0, p.ReadDataS(ref buf, 0, 4, true));
            p.ClosePort();
            // With 200 ms per read, 3000 ms leaves room for several timeouts but fails if a read
            // blocks.
            Assert.True(sw.ElapsedMilliseconds < 3000);
        }
    }
}
