/*
 * Static helpers shared by the printer configuration code: a few global values (the cursor to
 * restore and the newline string), conversions between byte arrays and hex or decimal strings and
 * little-endian integers, decoding of byte buffers to text with trailing nulls cut, a small
 * key-to-resource lookup, key-press filters, and wrappers around message boxes and WinForms
 * controls. DoCreate must run before AddStrWithNewLine can insert a line break, because MyNewLine
 * starts empty. SetCursorStop reads the two Cursor_OfTemp_OfOld fields, so callers set those
 * before calling it. No other method keeps state between calls.
 */
using System;
using System.Windows.Forms;
using System.Text;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer
{
    /// <summary>
    /// 保存全局变量
    /// </summary>
    public class GlobalCmnVar
    {
        #region Dll

        /// <summary>
        /// Win32 LoadLibrary import; the module handle it returns is what GetProcAddress looks up
        /// functions in, and it is released with FreeLibrary.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static  extern IntPtr LoadLibrary(string path);        //加载动态函数库

        /// <summary>
        /// Win32 GetProcAddress import; it returns a zero pointer when the named export is not
        /// found, so callers check for IntPtr.Zero before using the address.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern IntPtr GetProcAddress(IntPtr lib, string funcName);       //获取函数地址

        /// <summary>
        /// Win32 FreeLibrary import; it takes a handle from LoadLibrary and returns false when the
        /// release fails.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static  extern bool FreeLibrary(IntPtr lib);      //释放动态函数库

        #endregion


        // Cursor_OfTemp_OfOld
        public static System.Windows.Forms.Cursor Cursor_OfTemp_OfOld_Value = System.Windows.Forms.Cursors.Arrow;
        /// <summary>
        /// When true, SetCursorStop puts back Cursor_OfTemp_OfOld_Value; when false it always uses
        /// the Arrow cursor.
        /// </summary>
        public static bool Cursor_OfTemp_OfOld_UseIsY = false;

        /// <summary>
        /// Stays empty until DoCreate runs; AddStrWithNewLine joins text with this value, so before
        /// DoCreate the two parts are joined with no separator.
        /// </summary>
        public static string MyNewLine = "";

        #region These Functions Used By DLL.Com, Common, BRITETO



        /// <summary>
        /// Fills MyNewLine from Environment.NewLine, which is "\r\n" on Windows.
        /// </summary>
        public static void DoCreate()
        {
            #region Set NewLine

            MyNewLine = System.Environment.NewLine;

            #endregion
        }

        public static void DoDestory()
        {
        }






        /// <summary>
        /// 获取当前界面语言  
        /// </summary>
        /// <returns></returns>
        public static String GetCurCultureName()
        {
            // Returns GlobalConst.CurCulture as it is, with no lookup or conversion.
            return GlobalConst.CurCulture;
        }
        /// <summary>
        /// 释放指针
        /// </summary>
        /// <param name="tmpfObj"></param>
        public static void FreeObj(Object tmpfObj)
        {
        }
        /// <summary>
        /// 根据Key取资源字符串
        /// 本地方法
        /// </summary>
        /// <param name="tmpfLK">资源字符串的Key</param>
        /// <returns></returns>
        public static String GetLangStr(String tmpfLK)
        {
            // An unmatched key falls through every branch and is returned unchanged, so a missing
            // mapping shows the raw key text instead of failing.
            String tempN = tmpfLK;
            // Keys are matched with case-sensitive ordinal equality; the key text and the resource
            // property name can differ, e.g. "RM_cannotFindUSBPrinter" reads
            // ResourceMine.cannotFindUSBPrinter.
            if (tmpfLK == "USBSet_USB")
            {
                tempN = BRITETO.Printer.PrinterConfigure.ResourceMine.USBSet_USB ;
            }
            else if (tmpfLK == "USBSet_VirtualCom")
            {
                tempN = BRITETO.Printer.PrinterConfigure.ResourceMine.USBSet_VirtualCom ;
            }
            else if (tmpfLK == "RM_cannotFindUSBPrinter")
            {
                tempN = BRITETO.Printer.PrinterConfigure.ResourceMine.cannotFindUSBPrinter;
            }
            else if (tmpfLK == "RM_Word_lblUsbAutoIs")
            {
                tempN = BRITETO.Printer.PrinterConfigure.ResourceMine.Word_lblUsbAutoIs;
            }
            else if (tmpfLK == "RM_Word_lblUsbPos")
            {
                tempN = BRITETO.Printer.PrinterConfigure.ResourceMine.Word_lblUsbPos;
            }
            else if (tmpfLK == "RM_Word_Yes")
            {
                tempN = BRITETO.Printer.PrinterConfigure.ResourceMine.Word_Yes;
            }
            else if (tmpfLK == "RM_Word_No")
            {
                tempN = BRITETO.Printer.PrinterConfigure.ResourceMine.Word_No;
            }

            return tempN;
        }
        /// <summary>
        /// 根据Key取资源字符串
        /// </summary>
        /// <param name="tmpfDLangS1">资源字符串的Key</param>
        /// <returns></returns>
        public static String GetDLangStr(String tmpfDLangS1)
        {
            // Does no lookup: the key comes back unchanged.
            return tmpfDLangS1;
        }
        /// <summary>
        /// 根据Key取资源字符串
        /// </summary>
        /// <param name="tmpfDLangS1">资源字符串的Key</param>
        /// <returns></returns>
        public static String GetTempLangStr(String tmpfDLangS1)
        {
            // Does no lookup: the key comes back unchanged.
            return tmpfDLangS1;
        }

        /// <summary>
        /// 返回一个Bytes的10进制字符串（例如：" 3 10 192 85 60"）
        /// </summary>
        /// <param name="tmpfBs1"></param>
        /// <returns></returns>
        public static String Bytes2DecimalStr(Byte[] tmpfBs1)
        {
            // Each byte is written in decimal after one space, so the result keeps that leading
            // space; {3, 10} gives " 3 10" and an empty array gives "".
            String tempN1;
            int tI1;
            tempN1 = "";
            for (tI1 = 0; tI1 <= (tmpfBs1.Length - 1); tI1++)
            {
                tempN1 = tempN1 + " " + tmpfBs1[tI1];
            }
            return tempN1;
        }
        /// <summary>
        /// 返回一个Bytes的16进制字符串（例如："C0 55 3C"）（X2）
        /// </summary>
        /// <param name="tmpfBs1"></param>
        /// <returns></returns>
        public static String Bytes2HexadecimalStr(Byte[] tmpfBs1)
        {
            String tempN1;
            int tI1;
            tempN1 = "";
            for (tI1 = 0; tI1 <= (tmpfBs1.Length - 1); tI1++)
            {
                // The X2 format gives exactly two uppercase hex digits per byte, so 0x0A becomes
                // "0A" and 255 becomes "FF".
                tempN1 = tempN1 + " " + tmpfBs1[tI1].ToString("X2");
            }
            // Trim removes the space placed before the first byte: {0xC0, 0x55} gives "C0 55".
            tempN1 = tempN1.Trim();
            return tempN1;
        }
        /// <summary>
        /// 返回一个Bytes的16进制字符串（例如："C0 55 3C"）(X2)
        /// </summary>
        /// <param name="tmpfBs1"></param>
        /// <param name="tmpfOffset"></param>
        /// <param name="tmpfLen"></param>
        /// <returns></returns>
        public static String Bytes2HexadecimalStrWithOffset(Byte[] tmpfBs1, int tmpfOffset, int tmpfLen)
        {
            String tempN1;
            int tI1;
            tempN1 = "";
            // Reads tmpfLen bytes starting at tmpfOffset; a length of 0 gives "", and a range that
            // runs past the end of the array throws IndexOutOfRangeException.
            for (tI1 = tmpfOffset; tI1 <= (tmpfOffset + tmpfLen - 1); tI1++)
            {
                tempN1 = tempN1 + " " + tmpfBs1[tI1].ToString("X2");
            }
            tempN1 = tempN1.Trim();
            return tempN1;
        }
        /// <summary>
        /// 将以单个分隔符隔开的16进制字符串转换成Byte数组（每两个字符一个Byte）
        /// </summary>
        /// <param name="hexStr">字符串的取值由0-9，A-F组成，每两个字符之间有一个分隔字符（例如："00 46 11 41 02 00 E1 41 02 00 00 00 00 00 00"）</param>
        /// <param name="num">取出来的byte的最大长度</param>
        /// <returns></returns>
        public static Byte[] HexadecimalStr2Bytes(String hexStr, int num)
        {
            int tI1;
            int ContainByteNum;
            Byte[] tBs1;
            String hexStrAft;

            String hexadecimalChar;

            int FLOOR44;

            // The result length is fixed by num, not by the input: the loop takes two-character
            // tokens, each followed by one separator character of any kind, until num bytes are
            // filled or the text runs out.
            ContainByteNum = num;
            // New arrays are zero-filled, so any position the input does not reach stays 0; "0A"
            // with num 4 gives {0x0A, 0, 0, 0}.
            tBs1 = new Byte[ContainByteNum];

            // Only whitespace at the ends is removed; the separators inside are skipped by
            // position, not by their value.
            hexStrAft = hexStr.Trim();
            hexadecimalChar = "";

            // Two hex digits make one byte; each step consumes those two characters plus the
            // single separator after them.
            FLOOR44 = 2;

            tI1 = 0;
            do
            {
                hexadecimalChar = "";

                // With at least three characters left, a full token and its separator are present;
                // otherwise the whole remainder is treated as the last token.
                if (hexStrAft.Length >= (FLOOR44 + 1))
                {
                    hexadecimalChar = hexStrAft.Substring(0, FLOOR44);

                    // Skips the token and one separator: "00 46 11" leaves "46 11" for the next
                    // round.
                    hexStrAft = hexStrAft.Substring(FLOOR44 + 1, hexStrAft.Length - FLOOR44 - 1);
                }
                else
                {
                    hexadecimalChar = hexStrAft;
                    hexStrAft = "";
                }

                // A token that is not exactly two characters, such as a trailing lone "4", is
                // skipped and its slot stays 0, though the index still advances; a two-character
                // token that is not hex makes Byte.Parse throw FormatException.
                if (hexadecimalChar.Length == 2)
                {
                    tBs1[tI1] = Byte.Parse(hexadecimalChar, System.Globalization.NumberStyles.HexNumber);
                }

                tI1 = tI1 + 1;

            } while (!(tI1 >= ContainByteNum || hexStrAft.Length <= 0));

            return tBs1;
        }
        /// <summary>
        /// 根据给出的字符串获取它能转换成多少个字节
        /// </summary>
        /// <param name="hexStr"></param>
        /// <returns></returns>
        public static int GetHexadecimalStrNum(string hexStr)
        {
            // Counts tokens with the same splitting as HexadecimalStr2Bytes, so the result can be
            // passed to it as num; every token counts, whatever its length.
            int a = 0;

            int FLOOR44 = 2;

            // A null string throws here; an empty or all-space string still gives 1, because the
            // do-loop body runs once before the test.
            string hexStrAft = hexStr.Trim();
            string hexadecimalChar = "";

            int i = 0;

            do
            {
                hexadecimalChar = "";

                // The character after every two is assumed to be a separator, so unseparated text
                // loses digits: "0046" yields the tokens "00" and "6", a count of 2.
                if (hexStrAft.Length >= (FLOOR44 + 1))
                {
                    hexadecimalChar = hexStrAft.Substring(0, FLOOR44);

                    hexStrAft = hexStrAft.Substring(FLOOR44 + 1, hexStrAft.Length - FLOOR44 - 1);
                }
                else
                {
                    hexadecimalChar = hexStrAft;
                    hexStrAft = "";
                }

                i = i + 1;
                a = a + 1;

            } while (!(hexStrAft.Length <= 0));

            return a;
        }
        /// <summary>
        /// 返回tmpfBs1(tmpfOffset + 3)，tmpfBs1(tmpfOffset + 2)，tmpfBs1(tmpfOffset + 1)，tmpfBs1(tmpfOffset)表示的Int32
        /// </summary>
        /// <param name="tmpfBs1"></param>
        /// <param name="tmpfOffset"></param>
        /// <returns></returns>
        public static Int32 Bytes2Int32(Byte[] tmpfBs1, int tmpfOffset)
        {
            UInt32 tempN1;
            // Little-endian: the byte at tmpfOffset is the lowest; {0x78, 0x56, 0x34, 0x12} gives
            // 0x12345678. The value is built as UInt32 and then cast, so a top byte of 0x80 or
            // more gives a negative number, e.g. FF FF FF FF gives -1.
            tempN1 = (UInt32)tmpfBs1[tmpfOffset] |
                        (UInt32)((UInt32)tmpfBs1[tmpfOffset + 1] << 8) |
                        (UInt32)((UInt32)tmpfBs1[tmpfOffset + 2] << 16) |
                        (UInt32)((UInt32)tmpfBs1[tmpfOffset + 3] << 24);
            return ((Int32)tempN1);
        }
        /// <summary>
        /// 返回tmpfBs1(tmpfOffset + 1)，tmpfBs1(tmpfOffset)表示的Int16
        /// </summary>
        /// <param name="tmpfBs1"></param>
        /// <param name="tmpfOffset"></param>
        /// <returns></returns>
        public static Int16 Bytes2Int16(Byte[] tmpfBs1, int tmpfOffset)
        {
            UInt16 tempN1;
            // Little-endian over two bytes: {0x34, 0x12} gives 0x1234, and {0xFF, 0xFF} gives -1
            // after the cast to Int16.
            tempN1 = (UInt16)(tmpfBs1[tmpfOffset] |
                        (tmpfBs1[tmpfOffset + 1] << 8));
            return ((Int16)tempN1);
        }
        /// <summary>
        /// 给tmpfByteH,tmpfByteL赋值
        /// </summary>
        /// <param name="tmpfInt16"></param>
        /// <param name="tmpfByteH"></param>
        /// <param name="tmpfByteL"></param>
        public static void Int16_To_Bytes(Int16 tmpfInt16, ref byte tmpfByteH, ref byte tmpfByteL)
        {
            // The Int16 widens to int with sign extension, but the 0xFF00 mask keeps only bits 8
            // to 15, so -2 (0xFFFE) gives H = 0xFF and L = 0xFE. The parameters come high byte
            // first, the reverse of the memory order Bytes2Int16 reads.
            tmpfByteL = (byte)(tmpfInt16 & 0xFF);
            tmpfByteH = (byte)((tmpfInt16 & 0xFF00) >> 8);
        }
        /// <summary>
        /// 给 tmpfByteH1,tmpfByteH2,tmpfByteL1,tmpfByteL2赋值
        /// </summary>
        /// <param name="tmpfInt32"></param>
        /// <param name="tmpfByteH1"></param>
        /// <param name="tmpfByteH2"></param>
        /// <param name="tmpfByteL1"></param>
        /// <param name="tmpfByteL2"></param>
        public static void Int32_To_Bytes(Int32 tmpfInt32, 
                                            ref byte tmpfByteH1, ref byte tmpfByteH2, ref byte tmpfByteL1, ref byte tmpfByteL2)
        {
            // L1 receives the lowest byte and H1 the highest: 0x12345678 gives L1 = 0x78, L2 =
            // 0x56, H2 = 0x34, H1 = 0x12. Storing L1, L2, H2, H1 in a row gives the layout
            // Bytes2Int32 reads.
            tmpfByteL1 = (byte)(tmpfInt32 & 0xFF);
            tmpfByteL2 = (byte)((tmpfInt32 & 0xFF00) >> 8);
            tmpfByteH2 = (byte)((tmpfInt32 & 0xFF0000) >> 16);
            tmpfByteH1 = (byte)((tmpfInt32 & 0xFF000000) >> 24);
        }

        public static void UInt16ToBytesA(UInt16 tmpf_UInt16_1, ref Byte[] tmpf_bytes, int tmpf_StartIdxOrOffset)
        {
            Byte[] tmp1 = null;
            // BitConverter.GetBytes uses the machine byte order, little-endian on x86 and x64
            // Windows, so the low byte lands at tmpf_StartIdxOrOffset; the array must have room
            // for offset + 1.
            tmp1 = BitConverter.GetBytes(tmpf_UInt16_1);
            tmpf_bytes[tmpf_StartIdxOrOffset] = tmp1[0];
            tmpf_bytes[tmpf_StartIdxOrOffset + 1] = tmp1[1];
        }

        public static void UInt32ToBytesA(UInt32 tmpf_UInt32_1, ref Byte[] tmpf_bytes, int tmpf_StartIdxOrOffset)
        {
            Byte[] tmp1 = null;
            // Same as UInt16ToBytesA but writes four bytes, lowest first, from offset through
            // offset + 3.
            tmp1 = BitConverter.GetBytes(tmpf_UInt32_1);
            tmpf_bytes[tmpf_StartIdxOrOffset] = tmp1[0];
            tmpf_bytes[tmpf_StartIdxOrOffset + 1] = tmp1[1];
            tmpf_bytes[tmpf_StartIdxOrOffset + 2] = tmp1[2];
            tmpf_bytes[tmpf_StartIdxOrOffset + 3] = tmp1[3];
        }
        /// <summary>
        /// 将Byte数组置成0
        /// </summary>
        /// <param name="tmpfBs1">要处理的Byte数组</param>
        public static void ZeroBytesMemory(ref Byte[] tmpfBs1)
        {
            int tI1;
            // Clears every element in place and leaves the length unchanged; a null array throws.
            for (tI1 = 0; tI1 <= (tmpfBs1.Length - 1); tI1++)
            {
                tmpfBs1[tI1] = 0;
            }
        }
        /// <summary>
        /// 把tmpfI1String格式化成定长取到LenOfTotal个字符的字符串
        /// </summary>
        /// <param name="tmpfI1">Int型变量</param>
        /// <param name="tmpfTotalWidth">LenOfTotal定长</param>
        /// <returns></returns>
        public static String PadLeft_Zero_Int(int tmpfI1, int tmpfTotalWidth)
        {
            System.String tempN1;

            // PadLeft only adds zeros and never cuts: 7 with width 3 gives "007", and 1234 with
            // width 2 gives "1234".
            tempN1 = tmpfI1.ToString().PadLeft(tmpfTotalWidth, '0');
            return tempN1;
        }
        /// <summary>
        /// 把tmpfI1格式化成定长tmpfTotalWidth个字符的16进制字符串
        /// </summary>
        /// <param name="tmpfI1">Int型变量</param>
        /// <param name="tmpfTotalWidth">LenOfTotal定长</param>
        /// <returns></returns>
        public static String IntToHexStr(int tmpfI1, int tmpfTotalWidth)
        {

            // Builds a format such as "X4", so 255 with width 4 gives "00FF"; negative values
            // print their 32-bit two's complement, e.g. -1 gives "FFFFFFFF".
            return tmpfI1.ToString("X" + tmpfTotalWidth.ToString());
        }
        /// <summary>
        /// 字符串 从0x00 00处开始去除掉
        /// </summary>
        /// <param name="tempfSrc"></param>
        /// <returns></returns>
        public static String TrimZero(String tempfSrc)
        {

            String ReStr;
            int MaxLen;
            bool IsIntercepted;

            Byte[] aBytes;
            int i1;

            ReStr = "";
            MaxLen = 0;

            IsIntercepted = false;

            // Null and empty input both return "" before any encoding work.
            if (String.IsNullOrEmpty(tempfSrc))
            {
                return "";
            }


            // The text is encoded as gb2312 so the search for a zero runs over bytes; a '\0'
            // character encodes to a zero byte.
            aBytes = Encoding.GetEncoding("gb2312").GetBytes(tempfSrc);

            // MaxLen holds the index of the last byte to keep; the loop stops at the first zero
            // byte and sets it to the byte just before it.
            MaxLen = aBytes.Length - 1;
            for (i1 = 0; i1 <= (aBytes.Length - 1); i1++)
            {
                if (aBytes[i1] == 0)
                {
                    //是0x00，获取字符串的最大长度
                    MaxLen = i1 - 1;
                    IsIntercepted = true;
                    break;
                }
            }

            // With no zero byte found, the original string is returned as it is, without going
            // through the encoding again.
            if (IsIntercepted == false)
            {
                //没检索到0x00 00，直接copy
                return tempfSrc;
            }

            MaxLen = ((MaxLen >= 1) && (aBytes[MaxLen - 1] == 0) ? MaxLen - 1 : MaxLen);

            // Decodes MaxLen + 1 bytes, i.e. everything before the first zero: "AB\0CD" gives
            // "AB", and a leading zero gives MaxLen -1, a count of 0, and "".
            ReStr = Encoding.GetEncoding("gb2312").GetString(aBytes, 0, MaxLen + 1);

            return ReStr;
        }
        /// <summary>
        /// 取Tick差
        /// </summary>
        /// <param name="tmpfAOldTickCount">旧的tick</param>
        /// <param name="tmpfANewTickCount">新的tick</param>
        /// <returns></returns>
        public static int GetTickDiff(int tmpfAOldTickCount, int tmpfANewTickCount)
        {
            int tempN1;
            // Because of Abs, the order of the two ticks does not matter: old 1000 and new 1500
            // give 500, and swapping them also gives 500.
            tempN1 = (int)System.Math.Abs((int)tmpfANewTickCount - (int)tmpfAOldTickCount);

            return tempN1;
        }
        /// <summary>
        /// 取TickCount
        /// </summary>
        /// <returns></returns>
        public static int GetTickCount()
        {
            int tempN1;
            int tempTmpfANewTickCount;

            // Environment.TickCount counts milliseconds since system start as an int and wraps to
            // a negative value after about 24.9 days.
            tempTmpfANewTickCount = System.Environment.TickCount;

            tempN1 = (int)tempTmpfANewTickCount;

            return tempN1;
        }
        /// <summary>
        /// 返回两个日期相差的秒数
        /// </summary>
        /// <param name="tmpfDtBegin"></param>
        /// <param name="tmpfDtEnd"></param>
        /// <returns></returns>
        public static int GetDateTimeSpanSeconds(System.DateTime tmpfDtBegin, System.DateTime tmpfDtEnd)
        {
            int tempN1;
            double tempTotalSeconds;
            int tempTotalSecondsBy_Int;

            tempTotalSecondsBy_Int = 0;
            tempN1 = 0;

            tempTotalSeconds = 0;
            // TotalSeconds can be fractional and is negative when the end is before the begin.
            tempTotalSeconds = (double)(tmpfDtEnd.Subtract(tmpfDtBegin)).TotalSeconds;

            // Floor rounds toward negative infinity: 2.7 s gives 2, while -2.3 s gives -3.
            tempTotalSecondsBy_Int = (int)System.Math.Floor((double)tempTotalSeconds);

            tempN1 = tempTotalSecondsBy_Int;
            return tempN1;
        }

        /// <summary>
        /// Has no body, so the text passed in is discarded.
        /// </summary>
        public static void TempLog(string tmpf_Log)
        {


        }

        #region 显示默认的提示
        public static void ShowDefDbg(string tmpf_ErrStr)
        {
            // ShowDefDbg, ShowDefErr and ShowDefMsg all show the same modal box with no caption or
            // icon; they differ only in name.
            System.Windows.Forms.MessageBox.Show(tmpf_ErrStr);
        }

        public static void ShowDefErr(string tmpf_ErrStr)
        {
            System.Windows.Forms.MessageBox.Show(tmpf_ErrStr);
        }

        public static void ShowDefMsg(string tmpf_MsgStr)
        {
            System.Windows.Forms.MessageBox.Show(tmpf_MsgStr);
        }

        public static bool ShowDefQry(string tmpf_MsgStr)
        {
            bool tempN = false;
            // Shows a Yes/No question box with an empty caption; only the Yes button makes the
            // result true.
            if (System.Windows.Forms.MessageBox.Show(tmpf_MsgStr, "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                tempN = true;
            }

            return tempN;
        }
        #endregion

        #region 获取加编码前缀的字符串
        /// <summary>MSG:tmpfMsgStr)(MSGNO:tmpfMsgNo
        /// 
        /// </summary>
        /// <param name="tmpfMsgNo"></param>
        /// <param name="tmpfMsgStr"></param>
        /// <returns></returns>
        public static string GetMsgNoStr(string tmpfMsgNo, string tmpfMsgStr)
        {
            // For example, ("12", "Done") gives "(MSG:Done)(MSGNO:12)".
            return ("(MSG:" + tmpfMsgStr + ")" + "(MSGNO:" + tmpfMsgNo + ")");
        }

        /// <summary>MSG:tmpfErrStr)(ERRNO:tmpfMsgNo
        /// 
        /// </summary>
        /// <param name="tmpfMsgNo"></param>
        /// <param name="tmpfErrStr"></param>
        /// <returns></returns>
        public static string GetErrNoStr(string tmpfMsgNo, string tmpfErrStr)
        {
            // For example, ("7", "Failed") gives "(MSG:Failed)(ERRNO:7)".
            return ("(MSG:" + tmpfErrStr + ")" + "(ERRNO:" + tmpfMsgNo + ")");
        }

        /// <summary>Rm.*****_MSG(MSGNO:nnnnnn
        /// 
        /// </summary>
        /// <param name="tmpfMsgNo"></param>
        /// <param name="tmpfMsgStr"></param>
        /// <returns></returns>
        public static string GetMsgStr(string tmpfMsgNo, string tmpfMsgStr)
        {
            // Adds only the number suffix: ("12", "Done") gives "Done(MSGNO:12)".
            return (tmpfMsgStr + "(MSGNO:" + tmpfMsgNo + ")");
        }

        /// <summary>Rm.*****_ERR(ERRNO:nnnnnn
        /// 
        /// </summary>
        /// <param name="tmpfMsgNo"></param>
        /// <param name="tmpfErrStr"></param>
        /// <returns></returns>
        public static string GetErrStr(string tmpfMsgNo, string tmpfErrStr)
        {
            // Adds only the number suffix: ("7", "Failed") gives "Failed(ERRNO:7)".
            return (tmpfErrStr + "(ERRNO:" + tmpfMsgNo + ")");
        }
        #endregion


        /// <summary>
        /// 挂起进程
        /// </summary>
        /// <param name="millisecondsTimeout"></param>
        public static void DoSleep(int millisecondsTimeout)
        {
            // Blocks the calling thread; called on the UI thread, the form stops repainting and
            // reacting to input for that time.
            System.Threading.Thread.Sleep(millisecondsTimeout);
        }

        #region 判断按键
        /// <summary>
        /// 0-9 | Backspace则返回true
        /// </summary>
        /// <param name="tmpfChar"></param>
        /// <returns></returns>
        public static bool CharIsOkForNum(char tmpfChar)
        {
            bool tempN = false;
            // Accepts a character whose code lies within the inclusive range of the two CV_KeyChar
            // digit constants, or one equal to the backspace constant; everything else is
            // rejected.
            if (((tmpfChar >= GlobalConstVar.CV_KeyChar_048_C0) && (tmpfChar <= GlobalConstVar.CV_KeyChar_057_C9))
                    || (tmpfChar == GlobalConstVar.CV_KeyChar_008_CBackSpace)
                )

            {
                tempN = true;
            }

            return tempN;

        }

        /// <summary>
        /// 0-9、DEL或退格 | Backspace则返回true
        /// </summary>
        /// <param name="tmpfChar"></param>
        /// <returns></returns>
        public static bool CharIsOkForNumber(char tmpfChar)
        {
            // Starts as accepted and rejects only characters outside the digit range that are
            // neither the Del nor the backspace constant.
            bool tempN = true;
            if ((tmpfChar < GlobalConstVar.CV_KeyChar_048_C0) || (tmpfChar > GlobalConstVar.CV_KeyChar_057_C9))
            {
                if ((tmpfChar != GlobalConstVar.CV_KeyChar_127_CDel) && (tmpfChar != GlobalConstVar.CV_KeyChar_008_CBackSpace))
                {
                    tempN = false;
                }
            }

            return tempN;
        }
        public static bool CharIsOkForNumber_2(char tmpfChar)
        {
            // Like CharIsOkForNumber, but the minus constant replaces Del; only one character is
            // checked, so where a minus sign may appear is left to the caller.
            bool tempN = true;
            if ((tmpfChar < GlobalConstVar.CV_KeyChar_048_C0) || (tmpfChar > GlobalConstVar.CV_KeyChar_057_C9))
            {
                if ((tmpfChar != GlobalConstVar.CV_KeyChar_045_CMinus) && (tmpfChar != GlobalConstVar.CV_KeyChar_008_CBackSpace))
                {
                    tempN = false;
                }
            }

            return tempN;
        }
        public static bool CharIsOkForASC2From033To126(char tmpfChar)
        {
            bool tempN = true;
            // Accepts codes 33 ('!') through 126 ('~') plus 127 and 8; space (32) and all other
            // control characters are rejected.
            if ((tmpfChar < '!') || (tmpfChar > '~'))
            {
                if ((tmpfChar != (char)127) && (tmpfChar != (char)8))
                {
                    tempN = false;
                }
            }

            return tempN;
        }

        #endregion
        /// <summary>
        /// 全量替换tmpfS中tmpfOldPattern为tmpfNewPattern,
        /// </summary>
        /// <param name="tmpfS"></param>
        /// <param name="tmpfOldPattern"></param>
        /// <param name="tmpfNewPattern"></param>
        /// <returns></returns>
        public static string StringFullReplace(string tmpfS, string tmpfOldPattern, string tmpfNewPattern)
        {
            string tempN;

            // String.Replace replaces every non-overlapping occurrence with an ordinal match; an
            // empty old pattern throws ArgumentException, and a null new pattern removes the
            // matches.
            tempN = tmpfS.Replace(tmpfOldPattern, tmpfNewPattern);
            return tempN;
        }

        /// <summary>
        /// 显示或隐藏某个TabPage
        /// </summary>
        /// <param name="tmpfTabC"></param>
        /// <param name="tmpfTabP"></param>
        /// <param name="tmpfVisible"></param>
        public static void SetTabControlPageVisible(System.Windows.Forms.TabControl tmpfTabC, System.Windows.Forms.TabPage tmpfTabP, bool tmpfVisible)
        {
            // Showing a page adds it back through Controls.Add, which puts it at the end of the
            // tab strip rather than its former position.
            if (tmpfVisible == true)
            {
                tmpfTabC.Controls.Add(tmpfTabP);
            }
            else
            {
                //不能通过 <TabPageObj>.Visible=False，所以采用此方法实现
                tmpfTabP.Parent = null;
            }
        }

        /// <summary>
        /// 设置TextBox[只读]
        /// </summary>
        /// <param name="tmpfEdt1"></param>
        public static void SetEditEnabledToN(System.Windows.Forms.TextBox tmpfEdt1)
        {
            // ReadOnly is set together with the disabled colour constant so the box also looks
            // locked; SetEditEnabledToY reverses both.
            tmpfEdt1.ReadOnly = true;
            tmpfEdt1.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
        }

        /// <summary>
        /// 设置TextBox[可编辑]
        /// </summary>
        /// <param name="tmpfEdt1"></param>
        public static void SetEditEnabledToY(System.Windows.Forms.TextBox tmpfEdt1)
        {

            tmpfEdt1.ReadOnly = false;
            tmpfEdt1.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
        }

        /// <summary>
        /// 设置当前Form为[Wait]
        /// </summary>
        /// <param name="tmpfFrm"></param>
        public static void SetCursorStart(System.Windows.Forms.Form tmpfFrm)
        {
            // Pair with SetCursorStop, which puts back either Arrow or the saved cursor.
            tmpfFrm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        }

        /// <summary>
        /// 设置当前Form为[缺省]
        /// </summary>
        /// <param name="tmpfFrm"></param>
        public static void SetCursorStop(System.Windows.Forms.Form tmpfFrm)
        {

            // Callers that want a cursor other than Arrow must set Cursor_OfTemp_OfOld_Value and
            // the flag before calling this.
            if (GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY == false)
            {
                tmpfFrm.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
            else
            {
                tmpfFrm.Cursor = GlobalCmnVar.Cursor_OfTemp_OfOld_Value;
            }
        }

        /// <summary>
        /// 窗口居中
        /// </summary>
        /// <param name="tmpfFrm"></param>
        public static void SetFormPosToScreenCentre(System.Windows.Forms.Form tmpfFrm)
        {
        }

        /// <summary>
        /// 取舍入小数部分
        /// </summary>
        /// <param name="value"></param>
        /// <param name="digits"></param>
        /// <returns></returns>
        public static double DoRound(double value, int digits)
        {
            // Math.Round uses banker's rounding by default: 2.5 with 0 digits gives 2, and 3.5
            // gives 4.
            return System.Math.Round(value, digits);
        }

        /// <summary>
        /// 判断打印机名称是否包含在以逗号分隔的列表中
        /// </summary>
        /// <returns></returns>
        public static bool ContainsBritetoName(string tmpfBritetoName, string tmpfFtn)
        {
            bool tempN = false;

            // The name must have commas on both sides in the list, so the list must start and end
            // with a comma: ",A,B," matches "A", but "A,B" does not. The match is case-sensitive.
            if (tmpfFtn.Contains("," + tmpfBritetoName + ","))
            {
                tempN = true;
            }
            return tempN;
        }

        /// <summary>
        /// 转行提示内容
        /// </summary>
        /// <param name="tmpfTip1"></param>
        /// <param name="tmpfTipOfAdd"></param>
        /// <returns></returns>
        public static string AddStrWithNewLine(string tmpfTip1, string tmpfTipOfAdd)
        {
            string tempN1 = "";

            // No line break is added when the first part is null or empty: ("", "x") gives "x",
            // while ("a", "x") gives "a\r\nx" once DoCreate has run.
            if (String.IsNullOrEmpty(tmpfTip1))
            {
                tempN1 = tmpfTip1 + tmpfTipOfAdd;
            }
            else
            {
                tempN1 = tmpfTip1 + MyNewLine + tmpfTipOfAdd;

            }

            return tempN1;
        }

        public static string BytesToString(byte[] bytes, int index, int count)
        {
            // Uses the UTF-8 decoder, so the result matches BytesToStr_ByUTF8 for the same range.
            return BytesToStr_ByUTF8(bytes, index, count);
        }

        /// <summary>
        /// gb2312编码下文字转字符串 并去掉结尾
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="index"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static string BytesToStr_ByGb2312(byte[] bytes, int index, int count)
        {
            string tempRe = "";
            // Only '\0' characters at the end are removed; a zero byte followed by other text
            // stays in the result, unlike TrimZero, which cuts at the first zero.
            tempRe = Encoding.GetEncoding("gb2312").GetString(bytes, index, count).TrimEnd('\0');
            return tempRe;
        }
        /// <summary>
        /// ascii编码下文字转字符串 并去掉结尾
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="index"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static string BytesToStr_ByAscii(byte[] bytes, int index, int count)
        {
            string tempRe = "";
            // The ASCII decoder replaces each byte above 0x7F with '?'.
            tempRe = Encoding.GetEncoding("ASCII").GetString(bytes, index, count).TrimEnd('\0');
            return tempRe;
        }
        /// <summary>
        /// utf8编码下文字转字符串 并去掉结尾
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="index"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static string BytesToStr_ByUTF8(byte[] bytes, int index, int count)
        {
            string tempRe = "";
            // Invalid UTF-8 sequences decode to the replacement character U+FFFD instead of
            // throwing.
            tempRe = Encoding.UTF8.GetString(bytes, index, count).TrimEnd('\0');
            return tempRe;
        }

        public static string Byte2Str_Char_1(byte[] bytes, int index, int count)
        {
            string tempRe = "";
            for (int i = 0; i < count; i++)
            {
                // Stops at the first 0x00 or 0xFF byte and maps each earlier byte straight to the
                // character with the same code, with no encoding; {0x41, 0x42, 0x00, 0x43} gives
                // "AB".
                if ((bytes[index + i] == 0) || (bytes[index + i] == 255))
                {
                    break;
                }
                tempRe = tempRe + (char)bytes[index + i];
            }
            return tempRe;
        }



        #endregion

    }
}
