// Stand-in for a thermal printer device (not the real device): the model profiles.
// A profile gives the model's name, its options (which replies the model sends where the tool
// decides by model lists whether it reads them) and the factory values of its memory.
using System;
using System.Collections.Generic;
using System.Text;

namespace StandInPrinter
{
    class Profile
    {
        public string Name;
        public readonly Dictionary<string, string> Opt = new Dictionary<string, string>();
        public readonly Dictionary<string, byte[]> Defaults = new Dictionary<string, byte[]>();
        /// <summary>Keys (getkey/setkey) whose value is text: read back as text + 00.</summary>
        public readonly HashSet<int> StrKeys = new HashSet<int> { 1, 2, 3, 4, 5, 104, 105, 122, 123, 124, 125, 127, 163 };

        /// <summary>
        /// Options and their defaults. protocol: esc|tspl|cpcl|star|zpl (what QueryProtocol and
        /// getval "ppl" report, and whether 1B 21 3F is a status query). setkey_ack: answer setkey
        /// with [keyLo keyHi code]. savezone_ack: answer do "save_param_zone" with one byte 00.
        /// setval_ok: answer setval with "OK" 00. p1a_ack: answer P1A frames with an 11-byte ack.
        /// absent_keys: comma list of numeric keys the model lacks. anykey: accept keys not in the
        /// table. encoding: how printed text is decoded. version: firmware version text.
        /// gse_raw: answer GS ( E fn 6 with the value as one byte instead of decimal digits.
        /// bool_digits: getval answers a value set as "enable" / "disable" with "1" / "0".
        /// boot: "ymodem" makes every TCP connection the YModem boot loader (see Pty.cs).
        /// </summary>
        public static readonly string[] OptionNames = { "protocol", "setkey_ack", "savezone_ack", "setval_ok", "p1a_ack", "absent_keys", "anykey", "encoding", "version", "width", "gse_raw", "bool_digits", "boot" };

        public bool On(string opt) { return Opt.TryGetValue(opt, out var v) && (v == "1" || v == "on" || v == "true"); }
        public string O(string opt) { return Opt.TryGetValue(opt, out var v) ? v : ""; }
        public bool KeyKnown(int key)
        {
            foreach (var s in O("absent_keys").Split(',')) if (s.Trim() == key.ToString()) return false;
            return On("anykey") || Defaults.ContainsKey("k." + key);
        }

        public static Profile For(string model, Dictionary<string, string> opts)
        {
            var p = new Profile { Name = model };
            // Options of the default model TP80BE (an 80 mm ESC/POS receipt printer); every model
            // starts from them, --opt overrides.
            p.Opt["protocol"] = "esc"; p.Opt["setkey_ack"] = "1"; p.Opt["savezone_ack"] = "1";
            p.Opt["setval_ok"] = "0"; p.Opt["p1a_ack"] = "0"; p.Opt["anykey"] = "0"; p.Opt["absent_keys"] = "";
            p.Opt["encoding"] = "gb2312"; p.Opt["version"] = "2.01.05 20240101"; p.Opt["width"] = "576";
            string[] fam = Family(model);
            foreach (var item in fam) if (item.IndexOf('.') < 0 || item.IndexOf('.') > item.IndexOf('=')) p.Opt[item.Substring(0, item.IndexOf('='))] = item.Substring(item.IndexOf('=') + 1);
            foreach (var kv in opts) p.Opt[kv.Key] = kv.Value;
            p.Fill();
            p.Apply(fam);
            return p;
        }

        /// <summary>
        /// Model families whose dialogs expect other factory values than those below: the
        /// comma-wrapped model names, then "name=value" items: an option (protocol, version, ...),
        /// a numeric key "k.N" (little-endian, as wide as its factory value), a byte of the
        /// parameter block "blk.N", text in the block from byte N on "bls.N", a GS ( E
        /// customized value "gse.N" or a string-key value "g.name".
        /// </summary>
        static readonly string[,] Families = {
            // Label printers (TSPL): GDS dialogs read the code page by its number; block dialogs
            // the print speed (2..6) at byte 126 (HLP-106), 132 (LPG4, D21, KM-108 …) or 78
            // (N41, KM-218), the paper sensor counted from 1 at 59, and the Bluetooth PIN where
            // the model keeps it.
            { ",HT100,HD100,HD300,HD58,", "protocol=tspl g.code_page=1252" },
            { ",HLP106A,HTP-108K,LPG4,KM-108,KM-118,R42,N41,Q21,EW300B,D21,HLP106S-UE,DL-886A,DL-888B,", "protocol=tspl blk.126=4 blk.132=4 blk.78=4 blk.59=1" },
            { ",KM-108BT,", "protocol=tspl blk.132=4 bls.9=KM-108BT bls.25=0000" },
            { ",D31,DL-886AW,", "protocol=tspl blk.132=4 bls.199=BT-PRINTER bls.20=0000" },
            { ",KM-218BT,", "protocol=tspl blk.78=4 bls.215=KM-218BT bls.231=0000" },
            { ",MPT8,MPT725,", "bls.44=MPT8 bls.66=0000" },
            // Read their GS I A version into 17 bytes before the block; PIN at 20, class at 80.
            { ",MLP2,MPD2,", "version=1.01.03 bls.20=0000 bls.80=040680" },
            // Key-protocol models whose dialogs read the firmware version into 6 bytes and send
            // setkey without reading an answer; the HM-A300 family prints at 50..125 mm/s.
            { ",HC-D410,PT568,D25BT,", "version=V1.05 setkey_ack=0 savezone_ack=0" },
            { ",HM-A300X,HM-A300,bang-S1,", "version=V1.05 setkey_ack=0 savezone_ack=0 k.202=80" },
            { ",HM-A200U,", "setkey_ack=0 savezone_ack=0 k.202=30" },
            // Speed as a level 1..2 (HM-T300PRO), the baud rate as a list index (R42P).
            { ",HM-T300PRO,HM-T260,", "k.202=2" },
            { ",R42P,", "k.108=1" },
            // GS ( E settings answered as a byte; print speed (setting 6) 100 mm/s.
            { ",WT567,PT566,PT567,PT562,PT561,PT561-LF,", "gse_raw=1 bool_digits=1 gse.6=100" },
        };

        static string[] Family(string model)
        {
            for (int i = 0; i < Families.GetLength(0); i++)
                if (Families[i, 0].Contains("," + model + ",")) return Families[i, 1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return new string[0];
        }

        void Apply(string[] fam)
        {
            foreach (var item in fam)
            {
                int eq = item.IndexOf('='), dot = item.IndexOf('.');
                if (dot < 0 || dot > eq) continue;
                string name = item.Substring(0, eq), v = item.Substring(eq + 1);
                if (name.StartsWith("blk.")) Defaults["block"][int.Parse(name.Substring(4))] = byte.Parse(v);
                else if (name.StartsWith("bls.")) S(v).CopyTo(Defaults["block"], int.Parse(name.Substring(4)));
                else if (name.StartsWith("k.") && !StrKeys.Contains(int.Parse(name.Substring(2)))) Defaults[name] = I(int.Parse(v), Defaults.TryGetValue(name, out var old) ? old.Length : 1);
                else if (name.StartsWith("gse.")) Defaults[name] = I(int.Parse(v), 4);
                else Defaults[name] = S(v);
            }
            Commands.BlockSum(Defaults["block"]);
        }

        static byte[] S(string s) { return Device.Gb.GetBytes(s); }
        static byte[] I(int v, int len) { var b = new byte[len]; for (int i = 0; i < len; i++) b[i] = (byte)(v >> 8 * i); return b; }
        static byte[] Ip(string s) { var p = s.Split('.'); var b = new byte[4]; for (int i = 0; i < 4; i++) b[i] = byte.Parse(p[i]); return b; }

        void Fill()
        {
            var d = Defaults;
            int width = int.Parse(O("width"));
            // Numeric keys of the V1 key protocol (Command_Key.PARA_*): value bytes little-endian.
            int[,] num = {
                {7,0},{100,0},{106,0},{108,9600},{109,0},{110,0},{111,8},{112,0},{114,0},{115,0},{116,0},{117,1},
                {118,0},{119,0},{120,1},{121,0},{130,1},{131,1},{132,0},{136,9100},{137,0},{138,0},
                {142,9600},{143,0},{144,0},{145,8},{146,0},{148,1024},{150,0},{153,0},
                {200,0},{201,0},{202,3},{203,2},{204,width},{205,0},{206,0},{207,0},{208,0},{209,0},{210,0},
                {211,0},{212,0},{213,1},{214,0},{215,0},{216,0},{217,0},{218,0},{219,0},{226,50},{229,1200},
                {230,0},{233,0},{234,0},{235,5},{236,0},{238,30},{241,0},{243,0},{244,0},{251,0},{269,0},
                {300,1},{301,0},{302,0},{303,0},{304,0},{305,0},{306,0},{307,0},{308,0},{309,0},{310,0},
                {312,Proto},{313,0},{322,0},{326,0},{400,0},{401,0},{402,0},{403,1},{404,3},{405,0},{410,0},
                {412,0},{414,0},{416,0},{434,0},{441,0},{444,1},{465,0},{489,0},{494,0},{495,3} };
            int[] wide = { 108, 136, 142, 148, 204, 229, 238 };   // keys kept as 4 / 2 bytes
            for (int i = 0; i < num.GetLength(0); i++)
            {
                int k = num[i, 0], len = Array.IndexOf(wide, k) >= 0 ? (k == 108 || k == 142 ? 4 : 2) : 1;
                d["k." + k] = I(num[i, 1], len);
            }
            d["k.1"] = S("SN" + Name.Replace(" ", "") + "0001"); d["k.2"] = S("BOARD-01"); d["k.3"] = S("STAND-IN");
            d["k.4"] = S(Name); d["k.5"] = S("HW1.0"); d["k.104"] = S(Name + "_BT"); d["k.105"] = S("0000");
            d["k.122"] = S(Name + "_AP"); d["k.123"] = S("12345678"); d["k.124"] = S(""); d["k.125"] = S("");
            d["k.127"] = S("BT1.0.0"); d["k.163"] = S("admin");
            d["k.101"] = Ip("127.0.0.1"); d["k.102"] = Ip("255.0.0.0"); d["k.103"] = Ip("127.0.0.1"); d["k.158"] = Ip("127.0.0.1");
            d["k.128"] = Ip("127.0.0.1"); d["k.129"] = Ip("127.0.0.1"); d["k.133"] = Ip("127.0.0.1"); d["k.134"] = Ip("255.0.0.0");
            d["k.107"] = new byte[] { 0x02, 0x00, 0x00, 0x00, 0x91, 0x00 }; d["k.113"] = new byte[] { 0x02, 0x00, 0x00, 0x00, 0x91, 0x01 };
            d["k.147"] = new byte[] { 0x02, 0x00, 0x00, 0x00, 0x91, 0x02 };

            // Identity answered by GS I, ZZZ and the machine code query.
            d["ver"] = S(O("version")); d["id"] = S("ID00001"); d["factory"] = S("STAND-IN"); d["mac"] = S("02:00:00:00:91:01");
            d["mach"] = S("MC000001"); d["date"] = S("20240101"); d["devid"] = S(Name + "-0001");
            // DIP switches (2 bytes), soft-DIP flag, interface board, hardware setting, AD values.
            d["dip"] = new byte[] { 0x00, 0x00 }; d["hwdip"] = new byte[] { 0x00, 0x00 }; d["softdip"] = new byte[] { 0x01 }; d["board"] = new byte[] { 0x01 };
            d["hw"] = new byte[] { 0x00, 0x40 }; d["ad"] = S("1200"); d["adf"] = S("0050");
            // Status flags (0 = normal): offline, cover, feed, error, cutter, overheat, paper, nearend.
            foreach (var f in new[] { "offline", "cover", "feed", "error", "cutter", "overheat", "paper", "nearend" }) d["st." + f] = new byte[] { 0 };
            d["cnt.head"] = I(0, 4); d["cnt.cut"] = I(0, 4);
            d["img.total"] = I(256 * 1024, 4); d["font.total"] = I(2 * 1024 * 1024, 4);
            d["x1.density"] = new byte[] { 75 };
            // BelviNo values by read code: SN, power-off minutes, hardware, software, packet size,
            // Bluetooth address, density, speed.
            d["bv.10"] = S("SN" + Name.Replace(" ", "") + "0001"); d["bv.12"] = I(30, 2); d["bv.14"] = S("HW1.0"); d["bv.15"] = S(O("version"));
            d["bv.16"] = I(512, 2); d["bv.17"] = new byte[] { 0x02, 0x00, 0x00, 0x00, 0x91, 0x00 }; d["bv.19"] = new byte[] { 3 }; d["bv.1B"] = new byte[] { 4 };
            d["xs.p"] = new byte[] { 0 }; d["xs.c"] = new byte[] { 75 }; d["xs.s"] = new byte[] { 10 };   // DL-X paper mode, density, speed
            // Serial interface items of GS ( E fn 11 / 12: baud, parity, flow control, data bits, stop bits.
            d["gsc.1"] = S("9600"); d["gsc.2"] = S("0"); d["gsc.3"] = S("0"); d["gsc.4"] = S("8"); d["gsc.5"] = S("1");

            // String-key (GDS) values: getval "name" -> text + 00. Names aliased to the numeric
            // keys or to the identity above are in Commands.GdsAlias.
            string[,] gds = {
                {"company","STAND-IN"},{"printer","Stand-in printer"},{"code_page","936"},{"density","8"},{"speed","4"},
                {"dpi","203"},{"print_width","576"},{"paper_width","80"},{"paper_type","0"},{"update_method","BIN"},
                {"buffree_size","4096"},{"remain_capacity_ram","256"},
                {"use_capacity_ram","0"},{"boot_version","1.00"},{"font_version","1.00"},{"wifi_version","V1.0.0"},
                {"hw_str","HW1.0"},{"paper_voltage","1200"},{"paper","1200"},{"cut_version","1.0"},{"board_id","BOARD-01"},
                {"eth_dhcp","off"},{"eth_ip","127.0.0.1"},{"eth_mask","255.0.0.0"},{"eth_gateway","127.0.0.1"},
                {"eth_mac","02:00:00:00:91:01"},{"bt_mac","02:00:00:00:91:00"},{"wifi_mac","02:00:00:00:91:02"},
                {"com_baud","9600"},{"com_flow","0"},{"com_wordlength","8"},{"com_stopbits","1"},{"com_parity","none"},
                {"language_mode","gb18030"},{"emulation","esc/pos"},{"firmware_crc","00000000"},{"font_crc","00000000"},
                {"param_crc","00000000"},{"sysdate","2024-01-01"},{"factory_produce_time","2024-01-01"},
                {"odm_id","0"},{"font_language","0"},{"viet_mode","0"},
                {"fetch_sns","disable"},{"decode","disable"},{"auto_paper_type","disable"},{"feed_cover_in","disable"},{"feed_power_on","disable"},{"buzzer","0"},{"buzzer_volume","3"},{"media_sensor","gap"},{"print_mode","tear"},{"heat_adj","0"},{"tear_off","0"},
                {"paper_ad","1200"},{"nearend","enable"},{"cut_beep","disable"},{"rewind_before_cut","0"},{"4g_set","off"},{"used_city","0"},{"wind_ctrl","0"},
                {"wlan_switch","on"},{"wlan_mod","sta"},{"wlan_ssid","STAND-IN"},{"wlan_key","12345678"},{"wlan_dhcp","off"},{"wlan_ip","127.0.0.1"},
                {"wlan_mask","255.0.0.0"},{"wlan_gateway","127.0.0.1"},{"wlan_mac","02:00:00:00:91:02"},
                {"shiftjis_mode","disable"},{"top_margin","2"},{"lan_multiconn","single_link"},{"usb_sn_num","8"},{"usb_sn_enable","disable"},
                {"usb_if_select","printer_class"},{"print_column_72mm","48"} };
            for (int i = 0; i < gds.GetLength(0); i++) d["g." + gds[i, 0]] = S(gds[i, 1]);
            d["g.ppl"] = S(O("protocol") == "star" ? "esc" : O("protocol"));
            d["g.manu_id"] = new byte[] { 0x07 };
            d["graw.pack_length"] = I(1024, 4);   // read raw, 4 bytes little-endian, no terminator

            // The 256-byte parameter block (12 62 / ZZZCR): byte 0 = 0x78, sum of 0..253 at 254.
            var blk = new byte[256];
            blk[0] = 0x78;
            Array.Copy(S(Name + "_BT"), 0, blk, 10, Math.Min(16, S(Name + "_BT").Length));
            Array.Copy(S("0000"), 0, blk, 28, 4);
            blk[36] = 44; blk[37] = 1;   // shutdown time 300
            blk[42] = 5; blk[88] = 1;
            Commands.BlockSum(blk);
            d["block"] = blk;
        }

        int Proto { get { switch (O("protocol")) { case "tspl": return 1; case "star": return 2; case "cpcl": return 3; case "zpl": return 4; default: return 0; } } }
    }
}
