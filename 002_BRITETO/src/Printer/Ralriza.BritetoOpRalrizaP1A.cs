/*
 * Builds the byte packets of a framed printer protocol. The outer frame is a head byte, a version
 * byte, a 2-byte length, the body, a 4-byte checksum and a tail byte. The body has a 5-byte header
 * holding parent command, child command, message type and a 2-byte payload length. Each GetPartBa
 * method builds the body of one request (device SN query, file load start or file data chunk): it
 * fills the header through SetPartBa__Ralriza__Head plus its own length write and returns a new
 * array through the ref parameter. A full frame needs a buffer of body length plus
 * GetPartAaPrefLen__Ralriza with the body at offset 4; the frame Head and Tail setters write the
 * bytes around that spot but never copy the body.
 */
namespace BRITETO.Printer
{
    public class BritetoOpRalrizaP1A
    {
        // 数据包P1A的格式:帧头(1个字节) + 协议版本号/加密类型(1个字节) + 长度(2个字节，Part B) + Part B + ChkSum(4个字节) + 帧尾(1个字节)

        /// <summary>
        /// 帧头-固定字
        /// </summary>
        public static int CV_PartAa_FrameHead = 0xA5;

        /// <summary>
        /// 帧尾-固定字
        /// </summary>
        public static int CV_PartAa_FrameTail = 0x5A;

        /// <summary>
        /// 协议版本--固定字
        /// </summary>
        public static int CV_PartAa_ProtocolVersionOrEencryptionType = 0x10;

        #region 通用函数--数据包P1A的格式:帧头(1个字节) + 协议版本号/加密类型(1个字节) + 长度(2个字节，Part B) + Part B + ChkSum(4个字节) + 帧尾(1个字节

        /// <summary>
        /// Nine bytes in total: head 1 + version 1 + length 2 + checksum 4 + tail 1. A frame is
        /// this plus the body length, for example 9 + 7 = 16 bytes for the SN request body.
        /// </summary>
        public static int GetPartAaPrefLen__Ralriza()
        {
            int tmpiLen = 0;
            tmpiLen = 1 + 1 + 2 + 4 + 1;
            return tmpiLen;
        }

        /// <summary>
        /// Writes bytes 0 to 3 only: head, version, then the body length as a ushort at offset 2. A
        /// body longer than 65535 bytes keeps only the low 16 bits in the length field. The body
        /// itself is not copied here.
        /// </summary>
        public static void SetPartAa__Ralriza__Head(ref byte[] tmpf_bytes,
            byte[] tmpf_Bodybytes)
        {
            int tmpn = 0;
            tmpn = 0;
            tmpf_bytes[tmpn] = (byte)CV_PartAa_FrameHead;
            tmpn = 1;
            tmpf_bytes[tmpn] = (byte)CV_PartAa_ProtocolVersionOrEencryptionType;
            tmpn = 2;
            GlobalCmnVar.UInt16ToBytesA((ushort)tmpf_Bodybytes.Length,
                ref tmpf_bytes
                , tmpn);
        }

        /// <summary>
        /// The checksum goes right after the body and the tail right after the checksum, at offsets
        /// taken from the body length, so tmpf_bytes needs 9 + body length bytes or these writes
        /// run past its end. For a 7-byte body, the checksum fills offsets 11 to 14 and the tail
        /// lands at 15.
        /// </summary>
        public static void SetPartAa__Ralriza__Tail(ref byte[] tmpf_bytes,
            byte[] tmpf_Bodybytes)
        {
            uint tmpuiCheckSum = 0;
            int n = 0;

            n = 4 + tmpf_Bodybytes.Length;
            // The checksum is computed from tmpf_Bodybytes, not read back from the frame, so the
            // body placed at offset 4 must be this same data for the checksum to match it.
            tmpuiCheckSum = BasePrinter.MyCrc__01(tmpf_Bodybytes, 0, (uint)tmpf_Bodybytes.Length);
            GlobalCmnVar.UInt32ToBytesA(tmpuiCheckSum, ref tmpf_bytes, n);

            n = 4 + tmpf_Bodybytes.Length + 4;
            tmpf_bytes[n] = (byte)CV_PartAa_FrameTail;
        }

        #endregion

        #region 通用函数--命令部分--Part B

        //传送体由分成两个类型：DATA 和 COMMAND，每种类型又由父命令和子命令构成
        //每条协议标识的三个基本字段是：“父命令类型” + “子命令” + “报文类型”

        /// <summary>
        /// B包前面有5个字节的头
        /// </summary>
        /// <returns></returns>
        public static int GetPartBaPrefLenOf__Ralriza()
        {
            int tmpiLen = 0;
            //具体来看，就是
            //父命令（1个字节） + 子命令（1个字节） + 报文类型（1个字节） + 负载长度（2个字节）
            //分解：1 + 1 + 1 + 2
            tmpiLen = 1 + 1 + 1 + 2;
            return tmpiLen;
        }

        /// <summary>
        /// Message-type codes, written to byte 2 of the body header.
        /// </summary>
        public static int CV_PartBaType_Request = 0x01;

        public static int CV_PartBaType_Response = 0x02;

        public static int CV_PartBaType_Broadcast = 0x03;


        //父命令
        public static int CV_PartBaParent_SYS = 0x01;

        public static int CV_PartBaParent_FILE = 0x02;

        #region 子命令--PartBaParent_SYSTEM
        /// <summary>
        /// 获取设备系信息
        /// </summary>
        public static int CV_PartBaChild_SYS__GET_DEV_INFO = 0x01;

        /// <summary>
        /// 获取设备SN
        /// </summary>
        public static int CV_PartBaChild_SYS__GET_DEV_SN = 0x02;

        /// <summary>
        /// 设置设备SN
        /// </summary>
        public static int CV_PartBaChild_SYS__SET_DEV_SN = 0x03;
        #endregion 子命令--父命令：SYSTEM

        #region 子命令--PartBaParent_FILE

        /// <summary>
        /// 准备数据模式
        /// </summary>
        public static int CV_PartBaChild_FILE__SET_LOAD_START = 0x01;

        /// <summary>
        /// 结束数据模式
        /// </summary>
        public static int CV_PartBaChild_FILE__SET_LOAD_END = 0x02;

        /// <summary>
        /// 填充数据
        /// </summary>
        public static int CV_PartBaChild_FILE__SET_LOAD_DATA = 0x03;
        #endregion 子命令--FILE

        /// <summary>
        /// Writes only the first three header bytes, starting at tmpf_StartIdx, and casts each int
        /// to byte, which keeps its low 8 bits. Each caller writes the 2-byte payload length at
        /// offset 3 itself, which lines up because every caller here passes 0 as the start index.
        /// </summary>
        public static void SetPartBa__Ralriza__Head(ref byte[] tmpf_bytes,
            int tmpf_StartIdx,
            int tmpf_PartBaParent,
            int tmpf_PartBaChild,
            int tmpf_PartBaType)
        {
            int tmpn = 0;
            tmpn = tmpf_StartIdx;
            tmpf_bytes[tmpn] = (byte)tmpf_PartBaParent;
            tmpn = tmpf_StartIdx + 1;
            tmpf_bytes[tmpn] = (byte)tmpf_PartBaChild;
            tmpn = tmpf_StartIdx + 2;
            tmpf_bytes[tmpn] = (byte)tmpf_PartBaType;
        }


        #region 父命令--MM_SYSTEM_MESSAGE

        public static void GetPartBa__Ralriza__MM_SYS_GET_DEV_SN
            (ref byte[] tmpf_bytes
            )
        {
            int tmpiLen = 0;
            int tmpiLenExt = 0;
            byte[] tmpbyteArrayEx = null;

            int tmpn = 0;
            int tmpiParent = 0;
            int tmpiChild = 0;
            int tmpiType = 0;

            int tmpiDLen = 0;

            // Allocates 7 bytes: the 5-byte header plus two more. The payload length written below
            // is 0, and bytes 5 and 6 keep their default value of zero.
            tmpiLen = GetPartBaPrefLenOf__Ralriza() + 2;
            tmpiLenExt = 0;
            tmpbyteArrayEx = new byte[tmpiLen + tmpiLenExt];

            tmpiParent = CV_PartBaParent_SYS;
            tmpiChild = CV_PartBaChild_SYS__GET_DEV_SN;
            tmpiType = CV_PartBaType_Request;
            SetPartBa__Ralriza__Head(
                ref tmpbyteArrayEx,
                0,
                tmpiParent,
                tmpiChild,
                tmpiType
                );

            tmpn = 3;
            tmpiDLen = 0;
            GlobalCmnVar.UInt16ToBytesA((ushort)tmpiDLen, ref tmpbyteArrayEx, tmpn);

            // The ref argument is replaced by a new array, so whatever the caller passed in is
            // neither read nor modified.
            tmpf_bytes = new byte[tmpbyteArrayEx.Length];
            System.Array.Copy(tmpbyteArrayEx, 0, tmpf_bytes, 0, tmpbyteArrayEx.Length);
        }
        #endregion 父命令--MM_SYSTEM_MESSAGE

        #region 父命令--MM_FILE_MESSAGE
        public static void GetPartBa__Ralriza__MM_FILE_SET_LOAD_START
            (ref byte[] tmpf_bytes
            )
        {
            int tmpiLen = 0;
            int tmpiLenExt = 0;
            byte[] tmpbyteArrayEx = null;

            int tmpn = 0;
            int tmpiParent = 0;
            int tmpiChild = 0;
            int tmpiType = 0;

            int tmpiDLen = 0;

            // Allocates 19 bytes: header 5 + first item 5 + second item 9, which gives the payload
            // length of 14 written at offset 3.
            tmpiLen = GetPartBaPrefLenOf__Ralriza()
                + 5
                + 9;

            tmpiLenExt = 0;
            tmpbyteArrayEx = new byte[tmpiLen + tmpiLenExt];

            tmpiParent = CV_PartBaParent_FILE;
            tmpiChild = CV_PartBaChild_FILE__SET_LOAD_START;
            tmpiType = CV_PartBaType_Request;
            SetPartBa__Ralriza__Head(
                ref tmpbyteArrayEx,
                0,
                tmpiParent,
                tmpiChild,
                tmpiType
                );

            tmpn = 3;
            tmpiDLen = 5 + 9;
            GlobalCmnVar.UInt16ToBytesA((ushort)tmpiDLen, ref tmpbyteArrayEx, tmpn);
            tmpn = 5;//数据包--命令部分--B包--B0 B1 T0 L0 L1 包--P0 P1
            // Payload layout: byte 5 is 0x01, bytes 6 to 7 hold 2, and bytes 8 to 9 are 00 01;
            // then byte 10 is 0x02, and bytes 11 to 14 and 15 to 18 each hold the 32-bit value 4.
            tmpbyteArrayEx[tmpn] = 0x01;

            tmpn = 6;
            GlobalCmnVar.UInt16ToBytesA(2, ref tmpbyteArrayEx, tmpn);//L0 L1 包--P0 P1

            tmpn = 8;
            tmpbyteArrayEx[tmpn + 0] = 0x00;
            tmpbyteArrayEx[tmpn + 1] = 0x01;

            tmpn = 10;
            tmpbyteArrayEx[tmpn] = 0x02;

            tmpn = 11;
            GlobalCmnVar.UInt32ToBytesA(4, ref tmpbyteArrayEx, tmpn);

            tmpn = 15;
            GlobalCmnVar.UInt32ToBytesA(4, ref tmpbyteArrayEx, tmpn);



            tmpf_bytes = new byte[tmpbyteArrayEx.Length];
            System.Array.Copy(tmpbyteArrayEx, 0, tmpf_bytes, 0, tmpbyteArrayEx.Length);
        }


        public static void GetPartBa__Ralriza__MM_FILE_SET_LOAD_DATA
            (ref byte[] tmpf_bytes,
            byte[] tmpf_DataAryByte,
            int tmpf_DataStartIdx,
            int tmpf_DataLen,
            int tmpf_PackageNo
            )
        {
            int tmpiLen = 0;
            int tmpiLenExt = 0;
            byte[] tmpbyteArrayEx = null;

            int tmpn = 0;
            int tmpiParent = 0;
            int tmpiChild = 0;
            int tmpiType = 0;


            int tmpiDLen = 0;



            // The body is header 5 + package number 2 + data length 2 + data. For 100 data bytes
            // sent as package 3, the body is 109 bytes, the payload length is 104, 3 sits at
            // offsets 5 to 6, 100 sits at 7 to 8, and the data fills 9 to 108.
            tmpiLen = GetPartBaPrefLenOf__Ralriza()
                + 4
                + tmpf_DataLen;

            tmpiLenExt = 0;
            tmpbyteArrayEx = new byte[tmpiLen + tmpiLenExt];

            tmpiParent = CV_PartBaParent_FILE;
            tmpiChild = CV_PartBaChild_FILE__SET_LOAD_DATA;
            tmpiType = CV_PartBaType_Request;
            SetPartBa__Ralriza__Head(
                ref tmpbyteArrayEx,
                0,
                tmpiParent,
                tmpiChild,
                tmpiType
                );

            tmpn = 3;
            tmpiDLen = 4 + tmpf_DataLen;
            // The (ushort) cast keeps only the low 16 bits, so a tmpf_DataLen above 65531 makes
            // this field smaller than the real payload. The same cast applies to the package
            // number and data length written below.
            GlobalCmnVar.UInt16ToBytesA((ushort)tmpiDLen, ref tmpbyteArrayEx, tmpn);

            
            tmpn = 3 + 2;
            GlobalCmnVar.UInt16ToBytesA((ushort)tmpf_PackageNo, ref tmpbyteArrayEx, tmpn);//Package num(2字节) 

            tmpn = 3 + 2 + 2;
            GlobalCmnVar.UInt16ToBytesA((ushort)tmpf_DataLen, ref tmpbyteArrayEx, tmpn);//Length(2字节)


            tmpn = 3 + 2 + 2 + 2;
            // Array.Copy throws when either index argument is negative or when the requested range
            // runs past the end of tmpf_DataAryByte.
            System.Array.Copy(tmpf_DataAryByte, tmpf_DataStartIdx, tmpbyteArrayEx, tmpn, tmpf_DataLen);


            tmpf_bytes = new byte[tmpbyteArrayEx.Length];
            System.Array.Copy(tmpbyteArrayEx, 0, tmpf_bytes, 0, tmpbyteArrayEx.Length);
        }
        #endregion
        #endregion 通用函数--命令部分--Part B
    }
}
