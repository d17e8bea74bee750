// Stand-in for a thermal printer device (not the real device): stored images and the download
// framings (V1/12 46 packets with 8-byte acks, the dfu header, TSPL DOWNLOAD, X1 and P1A frames).
// A download counts as present only after its length and the checksum its framing carries agree.
using System;
using System.Collections.Generic;
using System.Text;

namespace StandInPrinter
{
    static partial class Commands
    {
        static void AddDownloads()
        {
            Add("protocol query", "1B 1B 08", 3, (c, f) => c.Send(new[] { c.D.Get("k.312")[0] }));
            Add("device id", "12 B9 57 45 54 50 4D 54 43 0A 00", 11, (c, f) => c.Send(Z(c.D.GetS("devid") ?? c.D.GetS("id"))));
            Add("ZZZGETVER", A("ZZZGETVER\r\n"), Fixed(11), (c, f) =>
            { var v = c.D.GetS("ver").Split(' ')[0].Split('.'); c.Send(Z(v[0] + "." + (v.Length > 1 ? v[1] : "00"))); });
            // 12 46 + LE4 total: font download in 1024-byte packets (wire.md 9 A).
            Add("font download head", "12 46", 6, (c, f) => PacketStart(c, "font", (int)U32(f, 2)));
            // TSPL: DOWNLOAD F,"name",size,<data>\r\n
            Add("TSPL DOWNLOAD", A("DOWNLOAD "), TsplDownloadLen, TsplDownload);
            // FS q n [xL xH yL yH data]...: define NV bit images (column format, 8-dot units).
            Add("FS q NV images", H("1C 71"), (b, n, idle) =>
            {
                if (n < 3) return -1;
                int p = 3;
                for (int k = 0; k < b[2]; k++) { if (p + 4 > n) return -1; p += 4 + U16(b, p) * U16(b, p + 2) * 8; }
                return p;
            }, (c, f) =>
            {
                foreach (var k in c.D.Names("nvimg.")) c.D.Del(k);
                int p = 3;
                for (int k = 1; k <= f[2]; k++) { int len = U16(f, p) * U16(f, p + 2) * 8; c.D.Set("nvimg." + k, Sub(f, p, 4 + len)); p += 4 + len; }
                c.D.Log("[download] " + f[2] + " NV bit image(s) stored (FS q)");
            });
            Add("X1 frame", H("02"), X1Len, X1);
            Add("P1A frame", H("A5 10"), (b, n, i) => n < 4 ? -1 : U16(b, 2) > 0xFFF0 ? 0 : 4 + U16(b, 2) + 5, P1A);
        }

        #region checksums (wire.md 10)
        static readonly uint[] Tab = MakeTab();
        static uint[] MakeTab() { var t = new uint[256]; for (uint i = 0; i < 256; i++) { uint c = i; for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1; t[i] = c; } return t; }
        /// <summary>zlib crc32 with a seed, as BasePrinter.crc32_GDL; his083nhuws and MyCrc__01 are crc32_GDL(0, …).</summary>
        public static uint Crc32(uint seed, byte[] b, int off, int len)
        {
            uint c = seed ^ 0xFFFFFFFF;
            for (int i = off; i < off + len; i++) c = Tab[(c ^ b[i]) & 0xFF] ^ (c >> 8);
            return c ^ 0xFFFFFFFF;
        }
        const uint X1Seed = 0x35769521;
        #endregion

        #region images: GS ( L / GS 8 L  (m = 30)
        static List<string> ImageKeys(Device d) { var l = d.Names("img."); l.Remove("img.total"); return l; }
        static int ImageFree(Device d)
        {
            int used = 0;
            foreach (var k in ImageKeys(d)) used += d.Get(k).Length;
            return d.GetI("img.total") - used;
        }

        static void Graphics(Conn c, byte[] p)
        {
            if (p.Length < 2 || p[0] != 0x30) { c.D.Tr(c.Id, "graphics m " + (p.Length > 0 ? p[0] : 0) + " ignored"); return; }
            var d = c.D;
            switch (p[1])
            {
                case 0x00: c.Send(Cat(new byte[] { 0x37, 0x30 }, Z(d.GetI("img.total").ToString()))); break;
                case 0x03: c.Send(Cat(new byte[] { 0x37, 0x31 }, Z(ImageFree(d).ToString()))); break;
                case 0x40:
                    var r = new List<byte> { 0x37, 0x72, 0x40 };
                    foreach (var k in ImageKeys(d)) r.AddRange(Encoding.ASCII.GetBytes(k.Substring(4)));
                    r.Add(0);
                    c.Send(r.ToArray());
                    break;
                case 0x41: foreach (var k in ImageKeys(d)) d.Del(k); d.Log("[download] all stored images deleted"); break;
                case 0x42:
                    if (p.Length >= 4) { string k = "img." + (char)p[2] + (char)p[3]; d.Log(d.Has(k) ? "[download] image " + k.Substring(4) + " deleted" : "[download] image " + k.Substring(4) + " not stored"); d.Del(k); }
                    break;
                case 0x43:
                    // a=30 kc1 kc2 b xL xH yL yH c data, data = b * h * ceil(w/8) bytes.
                    if (p.Length < 11) return;
                    {
                        string kc = "" + (char)p[3] + (char)p[4];
                        int w = U16(p, 6), h = U16(p, 8), need = p[5] * h * ((w + 7) / 8) + (p[5] - 1);
                        if (p[3] < 0x20 || p[3] > 0x7E || p[4] < 0x20 || p[4] > 0x7E) { d.Log("[download] image refused: bad key code"); return; }
                        if (p.Length - 11 != need) { d.Log("[download] image " + kc + " refused: " + (p.Length - 11) + " data bytes, " + w + "x" + h + " needs " + need); return; }
                        var old = d.Get("img." + kc);
                        if (ImageFree(d) + (old == null ? 0 : old.Length) < p.Length - 2) { d.Log("[download] image " + kc + " refused: no space"); return; }
                        d.Set("img." + kc, Sub(p, 6, p.Length - 6));
                        d.Log("[download] image " + kc + " stored, " + w + "x" + h + " dots");
                    }
                    break;
                case 0x45:
                    if (p.Length >= 4)
                    {
                        var v = d.Get("img." + (char)p[2] + (char)p[3]);
                        if (v == null) { d.Log("[image] image " + (char)p[2] + (char)p[3] + " not stored, nothing printed"); return; }
                        Raster(c, "stored image " + (char)p[2] + (char)p[3], (U16(v, 0) + 7) / 8, U16(v, 2), Sub(v, 5, v.Length - 5));
                    }
                    break;
                case 0x70:
                    // a b x y c xL xH yL yH data: raster to the print buffer.
                    if (p.Length >= 10) d.Set("gbuf", Sub(p, 6, p.Length - 6));
                    break;
                case 0x32: case 0x02:
                    { var v = d.Get("gbuf"); if (v != null) Raster(c, "graphics", (U16(v, 0) + 7) / 8, U16(v, 2), Sub(v, 4, v.Length - 4)); }
                    break;
                default: d.Tr(c.Id, "graphics fn " + p[1].ToString("X2") + " ignored"); break;
            }
        }
        #endregion

        #region family A: head + LE4 total, packets [off LE4][len LE4][crc LE4] data, 8-byte acks
        static bool TakesLength(string doName) { return doName == "\"opfw_ota\"" || doName == "\"font_download\"" || doName == "\"download\""; }

        class Pk { public string Kind; public int Total, Got; public byte[] Data; }

        static void PacketStart(Conn c, string kind, int total)
        {
            if (total <= 0 || total > 64 * 1024 * 1024) { c.D.Log("[download] " + kind + " refused: length " + total); return; }
            var pk = new Pk { Kind = kind, Total = total, Data = new byte[total] };
            c.D.Log("[download] " + kind + " download started, " + total + " bytes");
            c.Mode = new Cmd
            {
                Name = kind + " download",
                Len = (b, n, idle) =>
                {
                    if (pk.Got >= pk.Total) return 0;
                    if (n < 12) return -1;
                    int len = (int)U32(b, 4);
                    return len < 0 || len > 65536 ? 0 : 12 + len;
                },
                Run = (cc, f) => Packet(cc, pk, f)
            };
        }

        static void Packet(Conn c, Pk pk, byte[] f)
        {
            int off = (int)U32(f, 0), len = (int)U32(f, 4);
            uint crc = U32(f, 8);
            byte st = 0;
            if (off != pk.Got && off + len != pk.Got) st = 2;                        // not the next packet (a resend of the last one is fine)
            else if (off + len > pk.Total) st = 2;
            else if (Crc32(0, f, 12, len) != crc) st = 1;
            if (st == 0) { Buffer.BlockCopy(f, 12, pk.Data, off, len); pk.Got = off + len; }
            else c.D.Log("[download] " + pk.Kind + " packet at " + off + " refused (" + (st == 1 ? "checksum" : "offset/length") + ")");
            c.Send(Cat(new byte[] { 0x1B, 0x1C, 0x26 }, LE(pk.Got, 4), new[] { st }));
            if (pk.Got == pk.Total) Stored(c, pk.Kind, pk.Data, null);
        }

        /// <summary>A complete, checked download becomes present in the printer's memory.</summary>
        static void Stored(Conn c, string kind, byte[] data, string name)
        {
            var d = c.D;
            string crc = Crc32(0, data, 0, data.Length).ToString("X8");
            string info = "size=" + data.Length + ",crc=" + crc;
            switch (kind)
            {
                case "firmware":
                    d.SetI("fw.size", data.Length); d.SetS("g.firmware_crc", crc);
                    d.Log("[download] firmware stored, " + data.Length + " bytes, CRC " + crc);
                    break;
                case "font":
                    int n = 1; while (name == null && d.Has("font.font" + n)) n++;
                    string key = "font." + (name ?? "font" + n);
                    d.SetS(key, info); d.SetS("g.font_crc", crc);
                    d.Log("[download] font " + key.Substring(5) + " stored, " + data.Length + " bytes, CRC " + crc);
                    break;
                default:
                    int m = 1; while (d.Has("file.file" + m)) m++;
                    d.SetS("file." + (name ?? "file" + m), info);
                    d.Log("[download] " + kind + " " + (name ?? "file" + m) + " stored, " + data.Length + " bytes, CRC " + crc);
                    break;
            }
            c.Mode = null;
        }

        static int FreeStorage(Device d)
        {
            int used = 0;
            foreach (var k in d.Names("font.")) if (k != "font.total") used += SizeOf(d.GetS(k));
            foreach (var k in d.Names("file.")) used += SizeOf(d.GetS(k));
            return d.GetI("font.total") - used;
        }
        static int SizeOf(string info) { int a = info.IndexOf("size="), b = info.IndexOf(','); return a < 0 ? 0 : int.Parse(info.Substring(a + 5, (b < 0 ? info.Length : b) - a - 5)); }
        #endregion

        #region family B: do "dfu", 76-byte header -> 1 byte, payload -> 1 byte
        static Cmd DfuHeader()
        {
            return new Cmd
            {
                Name = "dfu header",
                Len = (b, n, idle) =>
                {
                    if (n >= 1 && (b[0] == 0x1B || b[0] == 0x12 || b[0] == 0x10)) return 0;   // a normal command: the dfu session is over
                    if (n >= 12 && (b[9] | b[10] | b[11]) != 0) return 0;
                    return 76;
                },
                Run = (c, f) =>
                {
                    uint crc = U32(f, 0); int len = (int)U32(f, 4), type = f[8];
                    string name = Txt(f, 12, 32);
                    byte st = type == 0 || type > 15 ? (byte)1 : len <= 0 ? (byte)2 : len > FreeStorage(c.D) + 16 * 1024 * 1024 ? (byte)4 : (byte)0;
                    c.Send(new[] { st });
                    if (st != 0) { c.D.Log("[download] dfu header refused (code " + st + ")"); c.Mode = DfuHeader(); return; }
                    c.D.Log("[download] dfu package type " + type + (name.Length > 0 ? " \"" + name + "\"" : "") + ", " + len + " bytes");
                    c.Mode = new Cmd
                    {
                        Name = "dfu payload",
                        Len = (b, n, idle) => len,
                        Run = (cc, p) =>
                        {
                            byte r = Crc32(0, p, 0, p.Length) == crc ? (byte)0 : (byte)3;
                            // The env block (type 5) carries its own CRC-32 of bytes 4.. in bytes 0..3.
                            if (r == 0 && type == 5 && U32(p, 0) != Crc32(0, p, 4, p.Length - 4)) r = 5;
                            cc.Send(new[] { r });
                            if (r != 0) { cc.D.Log("[download] dfu payload refused (code " + r + ")"); cc.Mode = DfuHeader(); return; }
                            if (type == 5)
                            {
                                var lines = Encoding.ASCII.GetString(Device.TrimZ(Sub(p, 4, p.Length - 4))).Split('\0');
                                cc.D.SetS("env", string.Join("\n", lines));
                                cc.D.Log("[download] environment variables stored for \"" + lines[lines.Length - 1] + "\": " + string.Join("; ", lines, 0, lines.Length - 1));
                            }
                            else Stored(cc, type == 1 ? "firmware" : "dfu file", p, name.Length > 0 ? name : null);
                            cc.Mode = DfuHeader();
                        }
                    };
                }
            };
        }
        #endregion

        #region family C: TSPL DOWNLOAD F,"name",size,data\r\n
        static int TsplDownloadLen(byte[] b, int n, bool idle)
        {
            string s = Encoding.ASCII.GetString(b, 0, Math.Min(n, 300));
            int q1 = s.IndexOf('"'); if (q1 < 0) return n > 300 ? 0 : -1;
            int q2 = s.IndexOf('"', q1 + 1); if (q2 < 0) return n > 300 ? 0 : -1;
            if (q2 + 1 >= s.Length) return -1;
            if (s[q2 + 1] != ',') return ToEol(9)(b, n, idle);       // DOWNLOAD "name" ... program form: one line
            int c2 = s.IndexOf(',', q2 + 2); if (c2 < 0) return n > 300 ? 0 : -1;
            if (!int.TryParse(s.Substring(q2 + 2, c2 - q2 - 2).Trim(), out int size)) return ToEol(9)(b, n, idle);
            return c2 + 1 + size + 2;
        }
        static void TsplDownload(Conn c, byte[] f)
        {
            string s = Encoding.ASCII.GetString(f, 0, Math.Min(f.Length, 300));
            int q1 = s.IndexOf('"'), q2 = s.IndexOf('"', q1 + 1);
            string name = s.Substring(q1 + 1, q2 - q1 - 1);
            int c2 = q2 + 1 < s.Length && s[q2 + 1] == ',' ? s.IndexOf(',', q2 + 2) : -1;
            if (c2 < 0) { c.D.Log("[do] " + s.Trim()); return; }
            int size = f.Length - c2 - 3;
            if (f[f.Length - 2] != 0x0D || f[f.Length - 1] != 0x0A) { c.D.Log("[download] TSPL file " + name + " refused: no CR LF after " + size + " bytes"); return; }
            Stored(c, "font", Sub(f, c2 + 1, size), name);
        }
        #endregion

        #region family E: X1 frames 02 cmd 00 [len LE2] data [crc LE4] 03
        static int X1Len(byte[] b, int n, bool idle)
        {
            if (n < 5) return -1;
            if (b[2] != 0 || U16(b, 3) > 4096) return 0;
            return 10 + U16(b, 3);
        }
        static byte[] X1Frame(byte cmd, byte v)
        {
            var r = new byte[] { 0x02, cmd, 0x00, 0x01, 0x00, v, 0, 0, 0, 0, 0x03 };
            Array.Copy(LE(Crc32(X1Seed, new[] { v }, 0, 1), 4), 0, r, 6, 4);
            return r;
        }
        static void X1(Conn c, byte[] f)
        {
            int len = U16(f, 3);
            var data = Sub(f, 5, len);
            if (f[f.Length - 1] != 0x03 || Crc32(X1Seed, data, 0, len) != U32(f, 5 + len))
            { c.D.Log("[stand-in] X1 frame " + f[1].ToString("X2") + " refused: CRC or end byte"); if (f[1] >= 0x40) c.Send(X1Frame((byte)(f[1] + 1), 1)); return; }
            var d = c.D;
            switch (f[1])
            {
                case 0x1C: c.Send(X1Frame(0x1D, d.Get("x1.density")[0])); break;
                case 0x19: d.Set("x1.density", new[] { data[0] }); d.Log("[setting] X1 density = " + data[0]); break;
                case 0x40:
                    int total = (int)U32(data, 0);
                    d.Set("x1.buf", new byte[0]); d.SetI("x1.total", total);
                    d.Log("[download] X1 firmware started, " + total + " bytes"); c.Send(X1Frame(0x41, 0)); break;
                case 0x41:
                    {
                        var buf = d.Get("x1.buf"); int off = (int)U32(data, 0);
                        if (buf == null || off != buf.Length) { c.Send(X1Frame(0x42, 2)); break; }
                        d.Set("x1.buf", Cat(buf, Sub(data, 4, len - 4))); c.Send(X1Frame(0x42, 0));
                    }
                    break;
                case 0x42:
                    {
                        var buf = d.Get("x1.buf");
                        bool ok = buf != null && buf.Length == d.GetI("x1.total");
                        c.Send(X1Frame(0x43, ok ? (byte)0 : (byte)2));
                        d.Del("x1.buf");
                        if (ok) Stored(c, "firmware", buf, null); else d.Log("[download] X1 firmware incomplete, discarded");
                    }
                    break;
                default: d.Log("[do] X1 command " + f[1].ToString("X2") + " " + Device.Hex(data)); break;
            }
        }
        #endregion

        #region P1A frames A5 10 [len LE2] body [crc LE4] 5A; body = parent child type [plen LE2] payload
        static void P1A(Conn c, byte[] f)
        {
            int blen = U16(f, 2);
            var body = Sub(f, 4, blen);
            var d = c.D;
            byte st = 0;
            if (f[f.Length - 1] != 0x5A || Crc32(0, body, 0, blen) != U32(f, 4 + blen)) { st = 3; d.Log("[stand-in] P1A frame refused: CRC or end byte"); }
            else if (blen >= 5 && body[0] == 2)
            {
                switch (body[1])
                {
                    case 1: d.Set("p1a.buf", new byte[0]); d.Log("[download] P1A file download started"); break;
                    case 3:
                        {
                            var buf = d.Get("p1a.buf"); int no = U16(body, 5), dl = U16(body, 7);
                            if (buf == null) { st = 2; break; }
                            // The tool sends no end frame: a packet shorter than 1024 bytes is the file's last.
                            if (no * 1024 == buf.Length) { d.Set("p1a.buf", buf = Cat(buf, Sub(body, 9, dl))); if (dl < 1024) Stored(c, "firmware", buf, null); }
                            else if (no * 1024 + dl != buf.Length) st = 2;   // a repeat of the last packet is fine
                        }
                        break;
                    case 2:
                        { var buf = d.Get("p1a.buf"); if (buf == null) st = 2; else { d.Del("p1a.buf"); Stored(c, "firmware", buf, null); } }
                        break;
                }
            }
            else if (blen >= 2 && body[0] == 1 && body[1] == 2) { if (d.P.On("p1a_ack")) c.Send(P1AFrame(Cat(new byte[] { 1, 2, 2 }, LE(d.Get("k.1").Length, 2), d.Get("k.1")))); return; }
            // The 11-byte ack the tool's (unused) reader expects: A5 10 00 01 00 st crc(st) 5A.
            if (d.P.On("p1a_ack")) { var r = new byte[] { 0xA5, 0x10, 0x00, 0x01, 0x00, st, 0, 0, 0, 0, 0x5A }; Array.Copy(LE(Crc32(X1Seed, new[] { st }, 0, 1), 4), 0, r, 6, 4); c.Send(r); }
        }
        static byte[] P1AFrame(byte[] body) { return Cat(new byte[] { 0xA5, 0x10 }, LE(body.Length, 2), body, LE(Crc32(0, body, 0, body.Length), 4), new byte[] { 0x5A }); }
        #endregion
    }
}
