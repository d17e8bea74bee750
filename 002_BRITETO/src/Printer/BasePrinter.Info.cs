namespace BRITETO.Printer
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// 查询与设置: device information (GS I, ZZZ), versions, DIP, GS ( E user settings, images and
    /// text printing. Requests are built with CommandHelperBase where it has the command.
    /// </summary>
    public abstract partial class BasePrinter
    {
        #region 指令
        private CommandHelperBase M_CmdHelper = new CommandHelperBase();

        /// <summary>
        /// The request bytes of a command; the GS I commands that take an index get index 00.
        /// </summary>
        private byte[] M_CmdBytes(Command tmpfCmd)
        {
            byte[] tmpvBytes = M_CmdHelper.GetCommand(tmpfCmd);
            switch (tmpfCmd)
            {
                case Command.GET_ID:
                case Command.GET_SN:
                case Command.GET_FACTORY_INFO:
                case Command.GET_PRINTER_NAME:
                case Command.PRINT_ID:
                case Command.PRINT_SN:
                    return UnionArray(tmpvBytes, new byte[] { 0x00 });
                case Command.PRINT_ID_TSPL:
                case Command.PRINT_SN_TSPL:
                    return UnionArray(tmpvBytes, new byte[] { 0x0D, 0x0A });
            }
            return tmpvBytes;
        }

        /// <summary>
        /// Opens the port when closed; returns true when this call opened it.
        /// </summary>
        private bool M_OpenIfClosed()
        {
            if (IsPortOpen)
            {
                return false;
            }
            OpenPort();
            return true;
        }

        /// <summary>
        /// Writes the request, then reads text up to 00 (≤256 bytes). One leading '_' is dropped.
        /// "" when nothing came back.
        /// </summary>
        private string M_QueryText(byte[] tmpfCmd, Encoding tmpfEncoding)
        {
            bool tmpvOpened = false;
            try
            {
                tmpvOpened = M_OpenIfClosed();
                WriteData(tmpfCmd, tmpfCmd.Length);
                byte[] tmpvBuf = new byte[256];
                int n = ReadDataUtilEOF(tmpvBuf, 0, 0x00, tmpvBuf.Length, 20, 25);
                if (n <= 0)
                {
                    return "";
                }
                string s = tmpfEncoding.GetString(tmpvBuf, 0, tmpvBuf[n - 1] == 0 ? n - 1 : n).TrimEnd('\0');
                return s.StartsWith("_") ? s.Substring(1) : s;
            }
            finally
            {
                if (tmpvOpened)
                {
                    ClosePort();
                }
            }
        }

        /// <summary>
        /// Writes and reads up to tmpfLen bytes (2 timed reads); returns the bytes that came.
        /// </summary>
        private byte[] M_QueryBytes(byte[] tmpfCmd, int tmpfLen)
        {
            bool tmpvOpened = false;
            try
            {
                tmpvOpened = M_OpenIfClosed();
                WriteData(tmpfCmd, tmpfCmd.Length);
                byte[] tmpvBuf = new byte[tmpfLen];
                int n = ReadData(ref tmpvBuf, 0, tmpfLen, 2);
                byte[] tmpvRes = new byte[n];
                Array.Copy(tmpvBuf, tmpvRes, n);
                return tmpvRes;
            }
            finally
            {
                if (tmpvOpened)
                {
                    ClosePort();
                }
            }
        }

        /// <summary>
        /// Writes only (no reply is read); opens and closes the port when it was closed.
        /// </summary>
        private void M_Send(byte[] tmpfCmd)
        {
            bool tmpvOpened = M_OpenIfClosed();
            try
            {
                WriteData(tmpfCmd, tmpfCmd.Length);
            }
            finally
            {
                if (tmpvOpened)
                {
                    ClosePort();
                }
            }
        }

        /// <summary>
        /// "1B 1C & V1 " + text + CR LF, the key protocol frame of PrinterGDS/Command_Key.
        /// </summary>
        private static byte[] M_V1Frame(string tmpfText)
        {
            return Encoding.ASCII.GetBytes(PrinterGDS.Begin_CMD + tmpfText + "\r\n");
        }
        #endregion

        #region 设备信息
        /// <summary>
        /// 读取设备信息: GS I (1D 49 43/42/06/44/45 + 00), GS g (1D 67 32 00 15 00) or ZZZGET… CR LF.
        /// Reply: text + 00, optional leading '_'.
        /// </summary>
        public string GetPrinterAnyInfo(Command tmpfCmd)
        {
            try
            {
                return M_QueryText(M_CmdBytes(tmpfCmd), Encoding.GetEncoding("gb2312")).Trim();
            }
            catch (Exception ex)
            {
                GlobalCmnVar.TempLog("GetPrinterAnyInfo:" + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// ESC/POS 设置: header (3 bytes) + gb2312 value, zero-padded to the CommandHelperBase
        /// length; the last byte is the index 00.
        /// </summary>
        public void SetDeviceAnyInfo(string tmpfValue, Command tmpfCmd)
        {
            byte[] tmpvCmd = M_CmdBytes(tmpfCmd);
            byte[] tmpvVal = Encoding.GetEncoding("gb2312").GetBytes(tmpfValue ?? "");
            if (tmpvCmd.Length > 5)
            {
                Array.Copy(tmpvVal, 0, tmpvCmd, 3, Math.Min(tmpvVal.Length, tmpvCmd.Length - 5));
            }
            M_Send(tmpvCmd);
        }

        /// <summary>
        /// TSPL 设置: the first tmpfPrefixLen bytes of the ZZZSET… command ("ZZZSETSN " is 9,
        /// "ZZZSETFACTORY " 14) + gb2312 value + CR LF.
        /// </summary>
        public void SetDeviceAnyInfoTSPL(string tmpfValue, Command tmpfCmd, int tmpfPrefixLen)
        {
            byte[] tmpvCmd = M_CmdBytes(tmpfCmd);
            byte[] tmpvHead = new byte[Math.Min(tmpfPrefixLen, tmpvCmd.Length)];
            Array.Copy(tmpvCmd, tmpvHead, tmpvHead.Length);
            byte[] tmpvVal = Encoding.GetEncoding("gb2312").GetBytes((tmpfValue ?? "") + "\r\n");
            M_Send(UnionArray(tmpvHead, tmpvVal));
        }

        /// <summary>
        /// 打印ID/SN (1D 49 07 00, 1D 49 46 00, "ZZZPRTID " CR LF, "ZZZPRTSN " CR LF) or set the
        /// boot mode (1D 49 4D 01 / 00).
        /// </summary>
        public void PrintDeviceInfo(Command tmpfCmd)
        {
            M_Send(M_CmdBytes(tmpfCmd));
        }

        /// <summary>
        /// 1D 49 4C + ASCII value, zero-padded to 53 bytes. No reply.
        /// </summary>
        public void SetDeviceADF(string tmpfValue, Command tmpfCmd)
        {
            byte[] tmpvCmd = M_CmdBytes(tmpfCmd);
            byte[] tmpvVal = Encoding.ASCII.GetBytes(tmpfValue ?? "");
            Array.Copy(tmpvVal, 0, tmpvCmd, 3, Math.Min(tmpvVal.Length, Math.Max(0, tmpvCmd.Length - 4)));
            M_Send(tmpvCmd);
        }

        /// <summary>
        /// AD/ADF: 1D 49 4A / 1D 49 4B → "_" digits 00. -1 when nothing or no number came back.
        /// </summary>
        public int GetPrinterADFInfo(Command tmpfCmd)
        {
            int tmpvRes;
            string s = GetPrinterAnyInfo(tmpfCmd);
            return int.TryParse(s, out tmpvRes) ? tmpvRes : -1;
        }

        /// <summary>
        /// The caller leaves room for the 2-byte header (1D 78 / 1D 79) and puts the value in [2].
        /// </summary>
        public void SetPPTIIAInfo(byte[] tmpfBuf, Command tmpfCmd)
        {
            byte[] tmpvCmd = M_CmdBytes(tmpfCmd);
            Array.Copy(tmpvCmd, 0, tmpfBuf, 0, Math.Min(tmpvCmd.Length, Math.Min(2, tmpfBuf.Length)));
            M_Send(tmpfBuf);
        }

        /// <summary>
        /// Writes the command only; the caller reads the reply (DLE EOT n → 1 byte).
        /// </summary>
        public void SendSimpleCommand(Command tmpfCmd)
        {
            byte[] tmpvCmd = M_CmdBytes(tmpfCmd);
            WriteData(tmpvCmd, tmpvCmd.Length);
        }

        /// <summary>
        /// 硬件信息: 1D 49 4E 72 → 2 bytes. null when nothing came back.
        /// </summary>
        public byte[] GetPrinterHardwareInfo(Command tmpfCmd)
        {
            try
            {
                byte[] tmpvRes = M_QueryBytes(M_CmdBytes(tmpfCmd), 2);
                return (tmpvRes.Length == 0) ? null : tmpvRes;
            }
            catch (Exception ex)
            {
                GlobalCmnVar.TempLog("GetPrinterHardwareInfo:" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// DIP: 12 27 72 (soft) or 12 32 (hardware) → 2 bytes; the array holds what came back.
        /// </summary>
        public byte[] GetDIP(Command tmpfCmd)
        {
            return M_QueryBytes(M_CmdBytes(tmpfCmd), 2);
        }

        /// <summary>
        /// With an index the printer answers the three switch bytes FormSetingDIP_i9_806L decodes.
        /// </summary>
        public byte[] GetDIP(Command tmpfCmd, byte tmpfIndex)
        {
            return M_QueryBytes(UnionArray(M_CmdBytes(tmpfCmd), new byte[] { tmpfIndex }), 3);
        }

        /// <summary>
        /// The caller leaves [0..2] for the header 12 27 77 and puts the DIP bytes in [3..]. The
        /// 2-byte reply ("OK" = 4F 4B) goes into tmpfReply.
        /// </summary>
        public void SetPrinterDIPInfoAndCheck(byte[] tmpfBuf, Command tmpfCmd, byte[] tmpfReply)
        {
            byte[] tmpvCmd = M_CmdBytes(tmpfCmd);
            Array.Copy(tmpvCmd, 0, tmpfBuf, 0, Math.Min(tmpvCmd.Length, tmpfBuf.Length));
            byte[] tmpvRes = M_QueryBytes(tmpfBuf, (tmpfReply == null || tmpfReply.Length == 0) ? 2 : tmpfReply.Length);
            if (tmpfReply != null)
            {
                Array.Copy(tmpvRes, tmpfReply, Math.Min(tmpvRes.Length, tmpfReply.Length));
            }
        }

        /// <summary>
        /// getkey the key (level = current area, length 1). True when the printer answers at all:
        /// a printer without that interface leaves the key unanswered.
        /// </summary>
        public bool GetConnectPort(short tmpfKey)
        {
            bool tmpvOpened = false;
            try
            {
                tmpvOpened = M_OpenIfClosed();
                byte[] tmpvCmd = Encoding.ASCII.GetBytes(Command_Key.Begin_CMD + Command_Key.Get_CMD + Command_Key.CMD_End + "0000");
                tmpvCmd[15] = GlobalDevBriteto.GetTheArea();
                tmpvCmd[16] = (byte)(tmpfKey & 0x00ff);
                tmpvCmd[17] = (byte)((tmpfKey & 0xff00) >> 8);
                tmpvCmd[18] = 1;
                WriteData(tmpvCmd, tmpvCmd.Length);
                byte[] tmpvRes = new byte[1];
                for (int i = 0; i < 10; i++)
                {
                    Thread.Sleep(20);
                    if (ReadDataS(ref tmpvRes, 0, 1) > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                GlobalCmnVar.TempLog("GetConnectPort:" + ex.Message);
                return false;
            }
            finally
            {
                if (tmpvOpened)
                {
                    ClosePort();
                }
            }
        }

        /// <summary>
        /// getval "buffree_size" → digits 00. -1 when unknown.
        /// </summary>
        public int GetBufferFreeSize()
        {
            int tmpvRes;
            try
            {
                string s = M_QueryText(M_V1Frame("getval " + PrinterGDS.PARA_buffree_size), Encoding.ASCII).Trim();
                return int.TryParse(s, out tmpvRes) ? tmpvRes : -1;
            }
            catch
            {
                return -1;
            }
        }
        #endregion

        #region 版本
        /// <summary>
        /// GS I A (1D 49 41) → "_1.57.00 …" 00; returns "1.57.00" ("" when nothing came).
        /// </summary>
        private string M_GetVersionESC()
        {
            try
            {
                string s = M_QueryText(new byte[] { 0x1D, 0x49, 0x41 }, Encoding.ASCII).Trim();
                int i = s.IndexOf(' ');
                return (i > 0) ? s.Substring(0, i) : s;
            }
            catch (Exception ex)
            {
                GlobalCmnVar.TempLog("CheckVersionESC:" + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Compares dotted versions part by part as numbers: "2.0.26" &lt; "2.00.27".
        /// </summary>
        private static int M_CompareVersion(string tmpfA, string tmpfB)
        {
            string[] a = (tmpfA ?? "").Split('.');
            string[] b = (tmpfB ?? "").Split('.');
            for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
            {
                int x = (i < a.Length) ? M_Digits(a[i]) : 0;
                int y = (i < b.Length) ? M_Digits(b[i]) : 0;
                if (x != y)
                {
                    return x.CompareTo(y);
                }
            }
            return 0;
        }

        private static int M_Digits(string tmpfText)
        {
            int v = 0;
            foreach (char c in tmpfText)
            {
                if (c >= '0' && c <= '9')
                {
                    v = v * 10 + (c - '0');
                }
            }
            return v;
        }

        /// <summary>
        /// "1.57.00" → 157 (major*100 + minor).
        /// </summary>
        private static int M_VersionToInt(string tmpfVer)
        {
            string[] a = (tmpfVer ?? "").Split('.');
            if (a.Length == 0 || a[0].Trim() == "")
            {
                return 0;
            }
            return M_Digits(a[0]) * 100 + ((a.Length > 1) ? M_Digits(a[1]) : 0);
        }

        /// <summary>
        /// True when the firmware version is at least tmpfMinVer.
        /// </summary>
        public bool CheckVersionESC(string tmpfMinVer)
        {
            string tmpvVer = M_GetVersionESC();
            return tmpvVer != "" && M_CompareVersion(tmpvVer, tmpfMinVer) >= 0;
        }

        public bool CheckVersionESC(string tmpfMinVer, int tmpfProtocol)
        {
            if (tmpfProtocol == TSPL_PROTOCOL)
            {
                return CheckVersionTSPL() >= M_VersionToInt(tmpfMinVer);
            }
            return CheckVersionESC(tmpfMinVer);
        }

        /// <summary>
        /// 1 when major*100+minor of the firmware version is at least tmpfMinVer (0x8C = 1.40).
        /// </summary>
        public int CheckVersionESC(int tmpfMinVer)
        {
            string tmpvVer = M_GetVersionESC();
            return (tmpvVer != "" && M_VersionToInt(tmpvVer) >= tmpfMinVer) ? 1 : 0;
        }

        /// <summary>
        /// True when the firmware version is newer than tmpfVer.
        /// </summary>
        public bool MoreVersionESC(string tmpfVer)
        {
            string tmpvVer = M_GetVersionESC();
            return tmpvVer != "" && M_CompareVersion(tmpvVer, tmpfVer) > 0;
        }

        /// <summary>
        /// "ZZZGETVER" CR LF → "1.57" 00 → 157. 0 when nothing came.
        /// </summary>
        public int CheckVersionTSPL()
        {
            try
            {
                string s = M_QueryText(Encoding.ASCII.GetBytes("ZZZGETVER\r\n"), Encoding.ASCII).Trim().TrimStart('V', 'v');
                int i = s.IndexOf(' ');
                return M_VersionToInt((i > 0) ? s.Substring(0, i) : s);
            }
            catch (Exception ex)
            {
                GlobalCmnVar.TempLog("CheckVersionTSPL:" + ex.Message);
                return 0;
            }
        }
        #endregion

        #region GS ( E 用户设置
        /// <summary>
        /// GS ( E fn6 a=3: 1D 28 45 02 00 06 03 → 37 27 33 1F d d d 00 (dots). 576 when unknown.
        /// </summary>
        public int GetPaperWidth()
        {
            try
            {
                byte[] tmpvRes = M_QueryBytes(new byte[] { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x06, 0x03 }, 8);
                int v = (tmpvRes.Length >= 7) ? M_Digits(Encoding.ASCII.GetString(tmpvRes, 4, tmpvRes.Length - 4)) : 0;
                return (v > 0) ? v : 576;
            }
            catch
            {
                return 576;
            }
        }

        /// <summary>
        /// IN (1D 28 45 03 00 01 49 4E, reply 37 20 00 read and ignored), set a to v
        /// (1D 28 45 04 00 05 a v 00), OUT (1D 28 45 04 00 02 4F 55 54). 1 when written.
        /// </summary>
        private int M_SetUserSetting(byte tmpfA, byte tmpfV)
        {
            bool tmpvOpened = false;
            try
            {
                tmpvOpened = M_OpenIfClosed();
                byte[] tmpvIn = new byte[] { 0x1D, 0x28, 0x45, 0x03, 0x00, 0x01, 0x49, 0x4E };
                byte[] tmpvSet = new byte[] { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x05, tmpfA, tmpfV, 0x00 };
                byte[] tmpvOut = new byte[] { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x02, 0x4F, 0x55, 0x54 };
                bool ok = WriteData(tmpvIn, tmpvIn.Length);
                byte[] tmpvRes = new byte[3];
                ReadData(ref tmpvRes, 0, tmpvRes.Length, 2);
                ok = ok && WriteData(tmpvSet, tmpvSet.Length);
                ok = ok && WriteData(tmpvOut, tmpvOut.Length);
                return ok ? 1 : 0;
            }
            catch (Exception ex)
            {
                GlobalCmnVar.TempLog("SetUserSetting:" + ex.Message);
                return 0;
            }
            finally
            {
                if (tmpvOpened)
                {
                    ClosePort();
                }
            }
        }

        /// <summary>
        /// 纸宽: a=03, v = tmpfIndex. 1 = success.
        /// </summary>
        public int SetPaperWidth(int tmpfIndex)
        {
            return M_SetUserSetting(0x03, (byte)tmpfIndex);
        }

        /// <summary>
        /// tmpfMode is kept for the callers (K144HS0, PDAC-9100 pass 1); the same command is sent.
        /// </summary>
        public int SetPaperWidth(int tmpfIndex, int tmpfMode)
        {
            return M_SetUserSetting(0x03, (byte)tmpfIndex);
        }

        /// <summary>
        /// 切刀设置: "CoverClose" a=64, "PowerOn" a=63 (the keys FormSetting_PAT reads back).
        /// </summary>
        public void SetCutConfig(string tmpfName, int tmpfValue)
        {
            M_SetUserSetting((tmpfName == "PowerOn") ? (byte)0x63 : (byte)0x64, (byte)tmpfValue);
        }

        /// <summary>
        /// 代码页: a=08, v = the PAT index of the name (the value FormCodeTableSetting reads back
        /// with GS ( E 06 08 and GetPATCodeTableIndex); a name not in that list takes its ESC/POS number.
        /// </summary>
        public void SetCodeTable(string tmpfName)
        {
            string tmpvIdx = M_MapCodePage(M_PATCodePages, tmpfName, "", false);
            byte tmpvVal;
            if (!byte.TryParse(tmpvIdx, out tmpvVal))
            {
                byte.TryParse(GetCodeTableIndex(tmpfName, ""), out tmpvVal);
            }
            M_SetUserSetting(0x08, tmpvVal);
        }
        #endregion

        #region 图片管理 (GS ( L)
        /// <summary>
        /// NV 图片总空间 (bytes), for models that do not report it.
        /// </summary>
        public int TotalImageSpace
        {
            get { return 256 * 1024; }
        }

        public int MaxImageCount
        {
            get { return 50; }
        }

        public int MinImageSize
        {
            get { return 1024; }
        }

        public int MaxImageSize
        {
            get { return 64 * 1024; }
        }

        /// <summary>
        /// How many more images fit: limited by the count left and by the free space divided by the
        /// smallest image size.
        /// </summary>
        public int CalcRemainedImageQty(int tmpfSpace, int tmpfCount)
        {
            int byCount = MaxImageCount - tmpfCount;
            int bySpace = (MinImageSize > 0) ? tmpfSpace / MinImageSize : byCount;
            return Math.Max(0, Math.Min(byCount, bySpace));
        }

        /// <summary>
        /// 1D 28 4C 04 00 30 40 4B 43 → 37 72 40 [kc1 kc2]… 00. Each entry holds the two key codes.
        /// </summary>
        public List<byte[]> GetImageList()
        {
            List<byte[]> tmpvList = new List<byte[]>();
            byte[] tmpvBuf = new byte[1024];
            int n;
            bool tmpvOpened = M_OpenIfClosed();
            try
            {
                byte[] tmpvCmd = M_CmdHelper.GetCommand(Command.IMAGE_QUERY_IMAGES);
                WriteData(tmpvCmd, tmpvCmd.Length);
                n = ReadDataUtilEOF(tmpvBuf, 0, 0x00, tmpvBuf.Length, 20, 25);
            }
            finally
            {
                if (tmpvOpened)
                {
                    ClosePort();
                }
            }
            if (n > 0 && tmpvBuf[n - 1] == 0)
            {
                n--;
            }
            for (int i = 3; i + 1 < n; i += 2)
            {
                tmpvList.Add(new byte[] { tmpvBuf[i], tmpvBuf[i + 1] });
            }
            return tmpvList;
        }

        /// <summary>
        /// 37 3x "digits" 00 → the number; -1 when nothing came back.
        /// </summary>
        private int M_QuerySpace(Command tmpfCmd)
        {
            try
            {
                string s = M_QueryText(M_CmdHelper.GetCommand(tmpfCmd), Encoding.ASCII);
                if (s.Length < 3)
                {
                    return -1;
                }
                return M_Digits(s.Substring(2));
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 剩余空间: 1D 28 4C 02 00 30 03 → 37 31 "digits" 00.
        /// </summary>
        public int ImageQuerySpace()
        {
            return M_QuerySpace(Command.IMAGE_QUERY_SPACE);
        }

        /// <summary>
        /// 总空间: 1D 28 4C 02 00 30 00 → 37 30 "digits" 00.
        /// </summary>
        public int ImageQueryTotalSpace()
        {
            return M_QuerySpace(Command.IMAGE_QUERY_TOTAL_SPACE);
        }

        public void DeleteOneImage(byte tmpfKc1, byte tmpfKc2)
        {
            byte[] tmpvCmd = M_CmdHelper.GetCommand(Command.IMAGE_DELETE_ONE);
            tmpvCmd[7] = tmpfKc1;
            tmpvCmd[8] = tmpfKc2;
            M_Send(tmpvCmd);
        }

        public void DeleteAllImage()
        {
            M_Send(M_CmdHelper.GetCommand(Command.IMAGE_DELETE_ALL));
        }

        /// <summary>
        /// Alignment bytes, then GS ( L fn 69: 1D 28 4C 06 00 30 45 kc1 kc2 01 01.
        /// </summary>
        public void PrintImage(byte tmpfKc1, byte tmpfKc2, byte[] tmpfAlign)
        {
            byte[] tmpvCmd = new byte[] { 0x1D, 0x28, 0x4C, 0x06, 0x00, 0x30, 0x45, tmpfKc1, tmpfKc2, 0x01, 0x01 };
            M_Send(UnionArray(tmpfAlign, tmpvCmd));
        }
        #endregion

        #region 打印文本
        /// <summary>
        /// 打印文本 (FormPrintTextTest.PrintTextTP80BE): the text in tmpfEncoding (or
        /// GetLanguageString()), CR LF × tmpfFeedLines, GS V 42 01 when tmpfCut.
        /// </summary>
        public void PrintText(string tmpfMsg, string tmpfEncoding, int tmpfFeedLines, bool tmpfCut)
        {
            bool tmpvOpened = M_OpenIfClosed();
            try
            {
                Encoding tmpvEnc = Encoding.GetEncoding(string.IsNullOrEmpty(tmpfEncoding) ? GetLanguageString() : tmpfEncoding);
                byte[] tmpvText = tmpvEnc.GetBytes(tmpfMsg ?? "");
                WriteData(tmpvText, tmpvText.Length);
                byte[] tmpvFeed = new byte[] { 0x0D, 0x0A };
                for (int i = 0; i < tmpfFeedLines; i++)
                {
                    WriteData(tmpvFeed, tmpvFeed.Length);
                }
                if (tmpfCut)
                {
                    byte[] tmpvCut = new byte[] { 0x1D, 0x56, 0x42, 0x01 };
                    WriteData(tmpvCut, tmpvCut.Length);
                }
            }
            finally
            {
                if (tmpvOpened)
                {
                    ClosePort();
                }
            }
        }

        public void PrintText_LM31(string tmpfMsg, string tmpfEncoding, int tmpfFeedLines, bool tmpfCut)
        {
            PrintText(tmpfMsg, tmpfEncoding, tmpfFeedLines, tmpfCut);
        }

        public void PrintText_TP585(string tmpfMsg, string tmpfEncoding, int tmpfFeedLines, bool tmpfCut)
        {
            PrintText(tmpfMsg, tmpfEncoding, tmpfFeedLines, tmpfCut);
        }

        /// <summary>
        /// 下载字库后打印简体中文样张 (gb2312).
        /// </summary>
        public void PrintSampleText_SimpleChinese()
        {
            PrintText("简体中文测试 ABCDEFG abcdefg 0123456789", "gb2312", 3, true);
        }

        /// <summary>
        /// 块打印测试: do "block_test_print".
        /// </summary>
        public void btnBlockPrintCode()
        {
            M_Send(M_V1Frame("do " + PrinterGDS.DO_block_test_print));
        }
        #endregion
    }
}
