// Stand-in for a thermal printer device (not the real device): the commands of the advanced-settings
// and printer-test dialogs (black mark, CLS learn flag, counters, server IP, domain, buzzer, program
// language, saved settings, Bluetooth block, TSPL and font file lists, scan trigger). Each answers
// from or changes the memory.
using System;
using System.Collections.Generic;
using System.Text;

namespace StandInPrinter
{
    static partial class Commands
    {
        static readonly byte[] Eng = H("12 B9 A4 B3 CC C3 FC C1 EE");

        static void AddDialogs()
        {
            // Black mark (12 B9 工程命令 F4 01 ...): 52 reads the 10-byte setting
            // [use, sensor, auto locate, auto cut, print dir, print dots LE2, cut dir, cut dots LE2].
            Add("black mark read", Cat(Eng, H("F4 01 52")), Fixed(12), (c, f) => c.Send(BlackMark(c.D)));
            foreach (var op in new[] { "4F", "46", "43" })
                Add("black mark set " + op, Cat(Eng, H("F4 01 " + op)), Fixed(13), (c, f) =>
                { var b = BlackMark(c.D); b[f[11] == 0x4F ? 0 : f[11] == 0x46 ? 2 : 3] = f[12]; SetBlackMark(c.D, b, "flag " + (char)f[11] + " = " + f[12]); });
            foreach (var op in new[] { "4C", "4D", "4E" })
                Add("black mark sensor " + op, Cat(Eng, H("F4 01 " + op)), Fixed(12), (c, f) =>
                { var b = BlackMark(c.D); b[1] = (byte)(f[11] - 0x4C); SetBlackMark(c.D, b, "sensor " + b[1]); });
            Add("black mark length", Cat(Eng, H("F4 01 42 57")), Fixed(15), (c, f) => { c.D.Set("bm.len", Sub(f, 13, 2)); c.D.Log("[setting] black mark length " + U16(f, 13) + " dots"); });
            // GS ( F fn a m nL nH: 1 = print start position, 2 = cut position (a: 0 forward, 1 back).
            Add("GS ( F black mark", H("1D 28 46"), Paren, (c, f) =>
            {
                if (f.Length < 9 || (f[5] != 1 && f[5] != 2)) return;
                var b = BlackMark(c.D); int o = f[5] == 1 ? 4 : 7;
                b[o] = f[6]; b[o + 1] = f[7]; b[o + 2] = f[8];
                SetBlackMark(c.D, b, (f[5] == 1 ? "print" : "cut") + " position " + (f[6] == 1 ? "-" : "") + U16(f, 7) + " dots");
            });

            // CLS learn flag: the dialog reads it with ZZZGETLEARNFLAG (1 byte back) and resets it with ZZZCLSLEARNFLAG (no reply).
            Add("ZZZGETLEARNFLAG", A("ZZZGETLEARNFLAG\r\n"), Fixed(17), (c, f) => c.Send(new[] { c.D.Has("clsflag") ? c.D.Get("clsflag")[0] : (byte)1 }));
            Add("ZZZCLSLEARNFLAG", A("ZZZCLSLEARNFLAG\r\n"), Fixed(17), (c, f) => { c.D.Set("clsflag", new byte[] { 0 }); c.D.Log("[setting] CLS learn flag reset"); });

            // GS g 0 n / GS g 0 0 n 0: clear a maintenance counter (0x15 head, 0x32 cutter).
            Add("GS g 0 clear counter", H("1D 67 30"), (b, n, i) => n < 4 ? -1 : b[3] == 0 ? 6 : 4, (c, f) =>
            {
                int n = f.Length == 6 ? U16(f, 4) : f[3];
                c.D.SetI(n == 0x32 ? "cnt.cut" : n == 0x15 ? "cnt.head" : "cnt." + n, 0);
                c.D.Log("[do] maintenance counter " + n + " cleared");
            });

            // Server IP (GS ( E a = 0x0B): fn 6 reads [ip4 ip3 ip2 ip1 portHi portLo], fn 5 sets
            // [ip4 ip3 ip2 ip1 portLo portHi] after "06 00".
            Add("GS ( E server IP read", H("1D 28 45 02 00 06 0B"), Fixed(7), (c, f) => c.Send(c.D.Get("srvip") ?? new byte[] { 1, 0, 0, 127, 0x23, 0x8C }));
            Add("GS ( E server IP set", H("1D 28 45 04 00 05 0B 06 00"), Fixed(15), (c, f) =>
            {
                c.D.Set("srvip", new[] { f[9], f[10], f[11], f[12], f[14], f[13] });
                c.D.Log("[setting] server " + f[12] + "." + f[11] + "." + f[10] + "." + f[9] + ":" + U16(f, 13));
            });

            // Domain (1B 1C 07): FD reads, 06 sets [len domain len port] (length LE2 at 6).
            Add("domain", H("1B 1C 07"), (b, n, i) => n < 10 ? -1 : b[3] == 0x06 ? 10 + U16(b, 6) : 10, (c, f) =>
            {
                string dom = c.D.GetS("domain") ?? "stand-in.local", port = c.D.GetS("domain.port") ?? "9100";
                if (f[3] == 0x06 && f.Length > 11)
                {
                    dom = Encoding.ASCII.GetString(f, 11, Math.Min(f[10], f.Length - 11));
                    int p = 11 + f[10];
                    port = p < f.Length ? Encoding.ASCII.GetString(f, p + 1, Math.Min(f[p], f.Length - p - 1)) : "";
                    c.D.SetS("domain", dom); c.D.SetS("domain.port", port);
                    c.D.Log("[setting] domain " + dom + ":" + port);
                    c.Send(Sub(f, 0, 10));
                    return;
                }
                c.Send(Cat(Sub(f, 0, 10), new[] { (byte)dom.Length }, A(dom), new[] { (byte)port.Length }, A(port)));
            });

            // Buzzer: 12 10 n volume, ESC e n cut buzzer mode, 12 28 41 pL pH ... beep times.
            Add("buzzer volume", "12 10", 3, (c, f) => { c.D.Set("buzzer.vol", new[] { f[2] }); c.D.Log("[setting] buzzer volume " + f[2]); });
            Add("cut buzzer", "1B 65", 3, (c, f) => { c.D.Set("cutbuzzer", new[] { f[2] }); c.D.Log("[setting] cut buzzer mode " + f[2]); });
            Add("buzzer times", H("12 28 41"), (b, n, i) => n < 6 ? -1 : b[5] == 0x60 ? 8 : 10, (c, f) => { c.D.Set("buzzer." + f[5].ToString("X2"), Sub(f, 6, f.Length - 6)); c.D.Log("[setting] buzzer " + f[5].ToString("X2") + " = " + Device.Hex(Sub(f, 6, f.Length - 6))); });
            Add("buzzer query", "12 13", 2, (c, f) => c.Send(c.D.Get("buzzer.vol") ?? new byte[] { 3 }));
            Add("fmt 1B 53", "1B 53", 2, (c, f) => { }, true);
            // GS ( E fn 6 for the settings FormSaveSetting reads at fixed digit places: the value
            // zero-padded to 2 (a = 7, 0x63) or 3 (0x64, 0x67) digits.
            foreach (var w in new[] { new[] { 7, 2 }, new[] { 0x63, 2 }, new[] { 0x64, 3 }, new[] { 0x67, 3 } })
            {
                int a = w[0], digits = w[1];
                Add("GS ( E setting " + a, Cat(H("1D 28 45 02 00 06"), new[] { (byte)a }), Fixed(7), (c, f) =>
                    c.Send(Cat(new byte[] { 0x37, 0x27, (byte)('0' + a % 10), 0x1F }, Z(c.D.GetI("gse." + a).ToString().PadLeft(digits, '0')))));
            }
            // GS ( E fn 6 a = 8, the code table (key 301) FormCodeTableSetting and FormSetting_PAT read from byte 4: '0' + number.
            Add("GS ( E code table", H("1D 28 45 02 00 06 08"), Fixed(7), (c, f) => c.Send(new byte[] { 0x37, 0x27, 0x38, 0x1F, (byte)('0' + c.D.GetI("k.301")), 0 }));
            // ESC # # W n , serial LF: USB serial number (FormSetting_SPL900), read back by getval "usb_serial_no".
            Add("USB serial number", H("1B 23 23 57"), (b, n, i) => n < 5 ? -1 : 7 + b[4], (c, f) => c.D.Set(GdsName("usb_serial_no"), Sub(f, 6, f[4])));
            // FS 80 n: program language shipped (FormSPL).
            Add("program language", "1C 80", 3, (c, f) => { c.D.Set("spl", new[] { f[2] }); c.D.Log("[setting] program language " + f[2]); });

            // Bluetooth block (12 B9 工程命令 42 00 R|W 41): 34 bytes, name 0..15, password 22..25, pairing 31.
            Add("BT block read", Cat(Eng, H("42 00 52 41")), Fixed(13), (c, f) =>
            {
                var b = new byte[34];
                var name = Device.TrimZ(c.D.Get("k.104")); Array.Copy(name, b, Math.Min(16, name.Length));
                var pwd = Device.TrimZ(c.D.Get("k.105")); Array.Copy(pwd, 0, b, 22, Math.Min(4, pwd.Length));
                b[31] = c.D.Get("k.106")[0];
                c.Send(b);
            });
            Add("BT block write", Cat(Eng, H("42 00 57 41")), Fixed(13 + 34), (c, f) =>
            {
                c.D.Set("k.104", Device.TrimZ(Sub(f, 13, 16))); c.D.Set("k.105", Device.TrimZ(Sub(f, 13 + 22, 4))); c.D.Set("k.106", new[] { f[13 + 31] });
                c.D.Log("[setting] Bluetooth name \"" + c.D.GetS("k.104") + "\", password \"" + c.D.GetS("k.105") + "\", simple pairing " + f[13 + 31]);
            });

            // TSPL files: ZZZFILES N|F lists "name,name,...,\r"; ZZZFILESSIZE gives free/total LE4 twice; KILL deletes.
            Add("ZZZFILES", A("ZZZFILES "), ToEol(9), (c, f) =>
            {
                var sb = new StringBuilder();
                foreach (var k in c.D.Names("font.")) if (k != "font.total") sb.Append(k.Substring(5)).Append(',');
                c.Send(A(sb.Append('\r').ToString()));
            });
            Add("ZZZFILESSIZE", A("ZZZFILESSIZE\r\n"), Fixed(14), (c, f) =>
            { var s = Cat(LE(FreeStorage(c.D), 4), LE(c.D.GetI("font.total"), 4)); c.Send(Cat(s, s)); });
            Add("TSPL KILL", A("KILL "), ToEol(5), (c, f) =>
            {
                string s = Encoding.ASCII.GetString(f); int q1 = s.IndexOf('"'), q2 = s.LastIndexOf('"');
                string name = q1 >= 0 && q2 > q1 ? s.Substring(q1 + 1, q2 - q1 - 1) : "";
                foreach (var k in c.D.Names("font.")) if (k != "font.total" && (name == "*" || k == "font." + name)) { c.D.Del(k); c.D.Log("[download] file " + k.Substring(5) + " deleted"); }
            });

            // getval "fonts": the stored fonts and files as "E_name,..."; do "delete" "fonts" "E_name" removes one.
            Add("getval fonts", Cat(V1, A("getval \"fonts\"\r\n")), Fixed(23), (c, f) =>
            {
                var l = new List<string>();
                foreach (var k in c.D.Names("font.")) if (k != "font.total") l.Add("E_" + k.Substring(5));
                foreach (var k in c.D.Names("file.")) l.Add("E_" + k.Substring(5));
                c.Send(Z(string.Join(",", l)));
            });
            Add("do delete", Cat(V1, A("do \"delete\" ")), ToEol(17), (c, f) =>
            {
                var w = Words(f, 10); string name = w.Count > 2 && w[2].Length > 2 ? w[2].Substring(2) : "";
                foreach (var k in new[] { "font." + name, "file." + name }) if (c.D.Has(k) && k != "font.total") { c.D.Del(k); c.D.Log("[download] " + k.Replace(".", " ") + " deleted"); }
                c.Send(Z("OK"));
            });

            // do "scan_trigger": the scanned text comes back, 00-terminated.
            Add("scan trigger", Cat(V1, A("do \"scan_trigger\"\r\n")), Fixed(26), (c, f) => c.Send(Z(c.D.GetS("scan") ?? "STAND-IN SCAN 0001")));
        }

        static byte[] BlackMark(Device d) { var b = d.Get("bm"); return b == null ? new byte[10] : (byte[])b.Clone(); }
        static void SetBlackMark(Device d, byte[] b, string what) { d.Set("bm", b); d.Log("[setting] black mark " + what); }
    }
}
