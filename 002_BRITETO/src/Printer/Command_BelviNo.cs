/*
 * Builds and parses BelviNo frames and keeps no state, so calls can come in any order. Every
 * Create_* method passes a command code and an optional payload to MakeFrame, which writes the 7E
 * head, the command, the length, the payload and an XOR check. Every Decode_* method hands a
 * received frame to Decode, which checks the head, the expected command, the length and the check.
 * DecodeText, DecodeNumber, DecodeAck or the address decoder then turns the payload into a string.
 * Read replies must carry the command code with 0x80 set; set and action replies must carry 06.
 */
using System;
using System.Text;

namespace BRITETO.Printer
{
    /// <summary>
    /// BelviNo 机型的指令编码(Create_*)与应答解码(Decode_*).
    /// 请求帧: 7E cmd len data[len] chk, chk = cmd、len 与各 data 字节的异或.
    /// 读取的应答: 7E (cmd|80) len data[len] chk.
    /// 设置和动作(复位、自检)的应答: 7E 06 01 status chk, status 00 为成功.
    /// 文本(序列号、版本)为 ASCII; 数值为小端; 蓝牙地址为 6 字节, 解码为 12 位十六进制文本.
    /// </summary>
    public class Command_BelviNo
    {
        #region 指令码

        public const byte CMD_Frame_Head     = 0x7E;     //帧头
        public const byte CMD_Ack            = 0x06;     //设置/动作的应答
        /// <summary>
        /// For example, the serial-number query 0x10 is answered with command byte 0x90.
        /// </summary>
        public const byte CMD_Reply_Flag     = 0x80;     //读取应答 = 指令码 | 0x80

        public const byte CMD_SN_Get         = 0x10;     //序列号
        public const byte CMD_SN_Set         = 0x11;
        public const byte CMD_PowerOff_Get   = 0x12;     //自动关机时间(分钟)
        public const byte CMD_PowerOff_Set   = 0x13;
        public const byte CMD_Hardware_Get   = 0x14;     //硬件版本
        public const byte CMD_Software_Get   = 0x15;     //软件版本
        public const byte CMD_MaxLength_Get  = 0x16;     //最大包长
        public const byte CMD_BTMAC_Get      = 0x17;     //蓝牙地址
        public const byte CMD_BTMAC_Set      = 0x18;
        public const byte CMD_PrintDensity_Get = 0x19;   //打印浓度
        public const byte CMD_PrintDensity_Set = 0x1A;
        public const byte CMD_PrintSpeed_Get = 0x1B;     //打印速度
        public const byte CMD_PrintSpeed_Set = 0x1C;
        public const byte CMD_SeltCheck      = 0x1D;     //打印自检页
        public const byte CMD_Reset          = 0x1E;     //恢复出厂设置

        #endregion

        #region 编码

        public byte[] Create_SN_Get() { return MakeFrame(CMD_SN_Get, null); }
        /// <summary>
        /// A null serial number throws ArgumentNullException, and characters outside ASCII become
        /// '?'. Text longer than 255 bytes is rejected by MakeFrame.
        /// </summary>
        public byte[] Create_SN_Set(string tmpfSN) { return MakeFrame(CMD_SN_Set, Encoding.ASCII.GetBytes(tmpfSN)); }
        public byte[] Create_PowerOff_Get() { return MakeFrame(CMD_PowerOff_Get, null); }
        /// <summary>
        /// The checked cast throws OverflowException outside 0 to 65535. On a little-endian machine
        /// 300 minutes becomes 2C 01, so the frame is 7E 13 02 2C 01 3C, where 3C = 13^02^2C^01.
        /// </summary>
        public byte[] Create_PowerOff_Set(int tmpfMinutes) { return MakeFrame(CMD_PowerOff_Set, BitConverter.GetBytes(checked((ushort)tmpfMinutes))); }
        public byte[] Create_Hardware_Get() { return MakeFrame(CMD_Hardware_Get, null); }
        public byte[] Create_Software_Get() { return MakeFrame(CMD_Software_Get, null); }
        public byte[] Create_MaxLength() { return MakeFrame(CMD_MaxLength_Get, null); }
        public byte[] Create_BTMAC_Get() { return MakeFrame(CMD_BTMAC_Get, null); }
        public byte[] Create_PrintDensity_Get() { return MakeFrame(CMD_PrintDensity_Get, null); }
        /// <summary>
        /// Values outside 0 to 255 throw OverflowException instead of wrapping.
        /// </summary>
        public byte[] Create_PrintDensity_Set(int tmpfDensity) { return MakeFrame(CMD_PrintDensity_Set, new byte[] { checked((byte)tmpfDensity) }); }
        public byte[] Create_PrintSpeed_Get() { return MakeFrame(CMD_PrintSpeed_Get, null); }
        public byte[] Create_PrintSpeed_Set(int tmpfSpeed) { return MakeFrame(CMD_PrintSpeed_Set, new byte[] { checked((byte)tmpfSpeed) }); }
        public byte[] Create_SeltCheck() { return MakeFrame(CMD_SeltCheck, null); }
        public byte[] Create_Reset() { return MakeFrame(CMD_Reset, null); }

        /// <summary>
        /// 蓝牙地址: 12 位十六进制文本, 如 "0A1B02C3045D"
        /// </summary>
        public byte[] Create_BTMAC_Set(string tmpfMac)
        {
            // A null address throws NullReferenceException here. A non-hex pair throws
            // FormatException from Convert.ToByte.
            if (tmpfMac.Length != 12)
            {
                throw new FormatException("MAC: " + tmpfMac);
            }
            byte[] tmpfData = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                // Pairs are taken left to right, so "0A1B02C3045D" is sent as 0A 1B 02 C3 04 5D.
                tmpfData[i] = Convert.ToByte(tmpfMac.Substring(i * 2, 2), 16);
            }
            return MakeFrame(CMD_BTMAC_Set, tmpfData);
        }

        #endregion

        #region 解码

        public bool Decode_SN_Get(byte[] tmpfBuf, out string tmpfValue) { return DecodeText(tmpfBuf, CMD_SN_Get, out tmpfValue); }
        public bool Decode_Hardware_Get(byte[] tmpfBuf, out string tmpfValue) { return DecodeText(tmpfBuf, CMD_Hardware_Get, out tmpfValue); }
        public bool Decode_Software_Get(byte[] tmpfBuf, out string tmpfValue) { return DecodeText(tmpfBuf, CMD_Software_Get, out tmpfValue); }
        public bool Decode_PowerOff_Get(byte[] tmpfBuf, out string tmpfValue) { return DecodeNumber(tmpfBuf, CMD_PowerOff_Get, out tmpfValue); }
        public bool Decode_MaxLength(byte[] tmpfBuf, out string tmpfValue) { return DecodeNumber(tmpfBuf, CMD_MaxLength_Get, out tmpfValue); }
        public bool Decode_PrintDensity_Get(byte[] tmpfBuf, out string tmpfValue) { return DecodeNumber(tmpfBuf, CMD_PrintDensity_Get, out tmpfValue); }
        public bool Decode_PrintSpeed_Get(byte[] tmpfBuf, out string tmpfValue) { return DecodeNumber(tmpfBuf, CMD_PrintSpeed_Get, out tmpfValue); }

        public bool Decode_BTMAC_Get(byte[] tmpfBuf, out string tmpfValue)
        {
            byte[] tmpfData;
            tmpfValue = "";
            if (!Decode(tmpfBuf, (byte)(CMD_BTMAC_Get | CMD_Reply_Flag), out tmpfData) || tmpfData.Length != 6)
            {
                return false;
            }
            // BitConverter.ToString gives upper-case "0A-1B-02-C3-04-5D". Dropping the dashes
            // yields the same 12-character form that Create_BTMAC_Set accepts.
            tmpfValue = BitConverter.ToString(tmpfData).Replace("-", "");
            return true;
        }

        /// <summary>
        /// All set and action decoders share DecodeAck. The ack frame carries no command code, so
        /// any valid ack passes for any of them.
        /// </summary>
        public bool Decode_SN_Set(byte[] tmpfBuf, out string tmpfValue) { return DecodeAck(tmpfBuf, out tmpfValue); }
        public bool Decode_PowerOff_Set(byte[] tmpfBuf, out string tmpfValue) { return DecodeAck(tmpfBuf, out tmpfValue); }
        public bool Decode_BTMAC_Set(byte[] tmpfBuf, out string tmpfValue) { return DecodeAck(tmpfBuf, out tmpfValue); }
        public bool Decode_PrintDensity_Set(byte[] tmpfBuf, out string tmpfValue) { return DecodeAck(tmpfBuf, out tmpfValue); }
        public bool Decode_PrintSpeed_Set(byte[] tmpfBuf, out string tmpfValue) { return DecodeAck(tmpfBuf, out tmpfValue); }
        public bool Decode_SeltCheck(byte[] tmpfBuf, ref string tmpfValue) { return DecodeAck(tmpfBuf, out tmpfValue); }

        #endregion

        #region 帧

        private static byte[] MakeFrame(byte tmpfCmd, byte[] tmpfData)
        {
            int tmpfLen = (tmpfData == null) ? 0 : tmpfData.Length;
            // The length travels in one byte, so a payload over 255 bytes cannot be framed.
            if (tmpfLen > 255)
            {
                throw new ArgumentOutOfRangeException("tmpfData");
            }
            // Four bytes surround the payload: head, command, length and check. With no payload,
            // Create_SN_Get gives 7E 10 00 10.
            byte[] tmpfFrame = new byte[tmpfLen + 4];
            tmpfFrame[0] = CMD_Frame_Head;
            tmpfFrame[1] = tmpfCmd;
            tmpfFrame[2] = (byte)tmpfLen;
            if (tmpfLen > 0)
            {
                Array.Copy(tmpfData, 0, tmpfFrame, 3, tmpfLen);
            }
            tmpfFrame[tmpfLen + 3] = Check(tmpfFrame, tmpfLen);
            return tmpfFrame;
        }

        private static byte Check(byte[] tmpfFrame, int tmpfLen)
        {
            byte tmpfChk = 0;
            // XOR runs from the command byte through the last payload byte and skips the 7E head.
            // Decode calls the same function on received frames, so both directions agree.
            for (int i = 1; i < tmpfLen + 3; i++)
            {
                tmpfChk ^= tmpfFrame[i];
            }
            return tmpfChk;
        }

        /// <summary>
        /// 检查帧头、指令码、长度与校验, 取出 data
        /// </summary>
        private static bool Decode(byte[] tmpfBuf, byte tmpfCmd, out byte[] tmpfData)
        {
            tmpfData = null;
            if (tmpfBuf == null || tmpfBuf.Length < 4 || tmpfBuf[0] != CMD_Frame_Head || tmpfBuf[1] != tmpfCmd)
            {
                return false;
            }
            // The length comes from the frame itself. Bytes after the check byte are ignored.
            int tmpfLen = tmpfBuf[2];
            // The size test comes first, so the check-byte index tmpfLen+3 exists before it is
            // read.
            if (tmpfBuf.Length < tmpfLen + 4 || tmpfBuf[tmpfLen + 3] != Check(tmpfBuf, tmpfLen))
            {
                return false;
            }
            tmpfData = new byte[tmpfLen];
            Array.Copy(tmpfBuf, 3, tmpfData, 0, tmpfLen);
            return true;
        }

        private static bool DecodeText(byte[] tmpfBuf, byte tmpfCmd, out string tmpfValue)
        {
            byte[] tmpfData;
            tmpfValue = "";
            if (!Decode(tmpfBuf, (byte)(tmpfCmd | CMD_Reply_Flag), out tmpfData))
            {
                return false;
            }
            // Trailing zero bytes are trimmed, so a zero-padded serial or version reads as plain
            // text.
            tmpfValue = Encoding.ASCII.GetString(tmpfData).TrimEnd('\0');
            return true;
        }

        /// <summary>
        /// 1 或 2 字节小端数值, 解码为十进制文本
        /// </summary>
        private static bool DecodeNumber(byte[] tmpfBuf, byte tmpfCmd, out string tmpfValue)
        {
            byte[] tmpfData;
            tmpfValue = "";
            if (!Decode(tmpfBuf, (byte)(tmpfCmd | CMD_Reply_Flag), out tmpfData) || tmpfData.Length < 1 || tmpfData.Length > 2)
            {
                return false;
            }
            // One byte is shown as is; for example, 05 gives "5". Two bytes are read as ushort, so
            // 2C 01 gives "300" on a little-endian machine.
            tmpfValue = (tmpfData.Length == 1 ? tmpfData[0] : BitConverter.ToUInt16(tmpfData, 0)).ToString();
            return true;
        }

        private static bool DecodeAck(byte[] tmpfBuf, out string tmpfValue)
        {
            byte[] tmpfData;
            tmpfValue = "";
            if (!Decode(tmpfBuf, CMD_Ack, out tmpfData) || tmpfData.Length != 1)
            {
                return false;
            }
            // The status text is set even when the result is false; for example, status 03 gives
            // "03" and false. Callers can therefore show the failing code.
            tmpfValue = tmpfData[0].ToString("X2");
            return tmpfData[0] == 0x00;
        }

        #endregion
    }
}
