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
        /// </summary>
        public static readonly string[] OptionNames = { "protocol", "setkey_ack", "savezone_ack", "setval_ok", "p1a_ack", "absent_keys", "anykey", "encoding", "version", "width" };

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
            foreach (var kv in opts) p.Opt[kv.Key] = kv.Value;
            p.Fill();
            return p;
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
                {200,0},{201,0},{202,5},{203,5},{204,width},{205,0},{206,0},{207,0},{208,0},{209,0},{210,0},
                {211,0},{212,0},{213,1},{214,0},{215,0},{216,0},{217,0},{218,0},{219,0},{226,50},{229,1200},
                {230,0},{233,0},{234,0},{235,5},{236,0},{238,0},{241,0},{243,0},{244,0},{251,0},{269,0},
                {300,1},{301,0},{302,0},{303,0},{304,0},{305,0},{306,0},{307,0},{308,0},{309,0},{310,0},
                {312,Proto},{313,0},{322,0},{326,0},{400,0},{401,0},{402,0},{403,1},{404,3},{405,0},{410,0},
                {412,0},{414,0},{416,0},{434,0},{441,0},{444,1},{465,0},{489,0},{494,0},{495,3} };
            int[] wide = { 108, 136, 142, 148, 204, 229 };   // keys kept as 4 / 2 bytes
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

            // String-key (GDS) values: getval "name" -> text + 00. Names aliased to the numeric
            // keys or to the identity above are in Commands.GdsAlias.
            string[,] gds = {
                {"company","STAND-IN"},{"printer","Stand-in printer"},{"code_page","0"},{"density","8"},{"speed","4"},
                {"dpi","203"},{"print_width","80"},{"paper_width","80"},{"paper_type","0"},{"update_method","BIN"},
                {"buffree_size","4096"},{"remain_capacity_ram","256"},
                {"use_capacity_ram","0"},{"boot_version","1.00"},{"font_version","1.00"},{"wifi_version","V1.0.0"},
                {"hw_str","HW1.0"},{"paper_voltage","1200"},{"paper","1200"},{"cut_version","1.0"},{"board_id","BOARD-01"},
                {"eth_dhcp","0"},{"eth_ip","127.0.0.1"},{"eth_mask","255.0.0.0"},{"eth_gateway","127.0.0.1"},
                {"eth_mac","02:00:00:00:91:01"},{"bt_mac","02:00:00:00:91:00"},{"wifi_mac","02:00:00:00:91:02"},
                {"com_baud","9600"},{"com_flow","0"},{"com_wordlength","8"},{"com_stopbits","1"},{"com_parity","0"},
                {"language_mode","0"},{"emulation","0"},{"firmware_crc","00000000"},{"font_crc","00000000"},
                {"param_crc","00000000"},{"sysdate","2024-01-01"},{"factory_produce_time","2024-01-01"},
                {"odm_id","0"},{"buzzer","0"},{"buzzer_volume","3"},{"media_sensor","0"},{"print_mode","0"},
                {"paper_ad","1200"},{"nearend","enable"},{"cut_beep","disable"},{"rewind_before_cut","0"},{"4g_set","off"},{"used_city","0"},{"wind_ctrl","0"},
                {"wlan_switch","on"},{"wlan_mod","sta"},{"wlan_ssid","STAND-IN"},{"wlan_key","12345678"},{"wlan_dhcp","off"},{"wlan_ip","127.0.0.1"},
                {"wlan_mask","255.0.0.0"},{"wlan_gateway","127.0.0.1"},{"wlan_mac","02:00:00:00:91:02"} };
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
