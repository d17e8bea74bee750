/*
 * Builds raw byte sequences for printer control commands. QueryCommandLength gives the total size
 * reserved for each Command value, and PrepareCommand writes that command's fixed leading bytes
 * into a caller's buffer at an offset. GetCommand combines the two into a fresh array. For many
 * commands the reserved size is larger than the fixed bytes, so the rest of the array stays zero
 * as a slot for data, an index or a code written after the call. Both switches cover the same set
 * of Command values and must be kept in step whenever a command is added or resized.
 */
using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// 指令库生成器
    /// </summary>
    public class CommandHelperBase
    {
        /// <summary>
        /// Writes only the fixed bytes for command, starting at buffer[offset]. Bytes after them
        /// are not cleared, so a reused buffer keeps its old contents in the data slot. offset is a
        /// by-value copy, so the caller's offset does not move, and the number written is fixed by
        /// each case, not returned. The buffer needs room for every byte written, or the write
        /// throws IndexOutOfRangeException; an unlisted command writes nothing.
        /// </summary>
        public void PrepareCommand(Command command, byte[] buffer, int offset)
        {
            switch (command)
            {
                // Writes 2 bytes, the whole reserved length.
                case Command.FONT_PREPARE_DOWNLOAD:
                    buffer[offset++] = 0x12;
                    buffer[offset++] = 0x46;
                    break;
                #region Space
                // Writes all 9 reserved bytes, so the GetCommand result is complete and has no
                // slot to fill.
                case Command.IMAGE_QUERY_IMAGES:
                    #region 1D 28 4C 04 00 30 40 4B 43
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x28;
                    buffer[offset++] = 0x4c;
                    buffer[offset++] = 0x04;
                    buffer[offset++] = 0x00;
                    buffer[offset++] = 0x30;
                    buffer[offset++] = 0x40;
                    buffer[offset++] = 0x4b;
                    buffer[offset++] = 0x43; // 查询已存储的图片组数
                    //reply: [image_count][image_number][next_image_number]
                    #endregion
                    break;
                // Writes 10 bytes, exactly the length QueryCommandLength returns.
                case Command.IMAGE_DELETE_ALL:
                    #region 1D 28 4C 05 00 30 41 43 4C 52
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x28;
                    buffer[offset++] = 0x4c;
                    buffer[offset++] = 0x05;
                    buffer[offset++] = 0x00;
                    buffer[offset++] = 0x30;
                    buffer[offset++] = 0x41;
                    buffer[offset++] = 0x43;
                    buffer[offset++] = 0x4c;
                    buffer[offset++] = 0x52; // 删除全部已存储的图形
                    #endregion
                    break;
                // Writes 9 bytes, with the last two fixed at 0x20 in the slots the comments name
                // as image numbers. To target another image, buffer[offset+7] and buffer[offset+8]
                // must be replaced after the call.
                case Command.IMAGE_DELETE_ONE:
                    #region 1D 28 4C 04 00 30 42 20 20
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x28;
                    buffer[offset++] = 0x4c;
                    buffer[offset++] = 0x04;
                    buffer[offset++] = 0x00;
                    buffer[offset++] = 0x30;
                    buffer[offset++] = 0x42; // 删除一组图片
                    buffer[offset++] = 0x20; // del image number
                    buffer[offset++] = 0x20; // [next image number]
                    #endregion
                    break;
                // IMAGE_QUERY_SPACE and IMAGE_QUERY_TOTAL_SPACE share their first six bytes and
                // differ only in the seventh. Each fills its 7-byte reservation.
                case Command.IMAGE_QUERY_SPACE:
                    #region 1D 28 4C 02 00 30 03
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x28;
                    buffer[offset++] = 0x4c;
                    buffer[offset++] = 0x02;
                    buffer[offset++] = 0x00;
                    buffer[offset++] = 0x30;
                    buffer[offset++] = 0x03;
                    #endregion
                    break;
                case Command.IMAGE_QUERY_TOTAL_SPACE:
                    #region 1D 28 4C 02 00 30 00
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x28;
                    buffer[offset++] = 0x4c;
                    buffer[offset++] = 0x02;
                    buffer[offset++] = 0x00;
                    buffer[offset++] = 0x30;
                    buffer[offset++] = 0x00;
                    #endregion
                    break;
                #endregion
                #region ProductID ProductSN
                // Writes only the 3-byte header; QueryCommandLength reserves 259, so GetCommand
                // returns the header followed by 256 zero bytes.
                case Command.SET_ID_SN:
                    #region 1D 49 05 [index] [256 Bytes of data]
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x05;
                    #endregion
                    break;

                // GET_ID and GET_SN each write 3 bytes, their full reserved length, and differ
                // only in the third byte.
                case Command.GET_ID:
                    #region 1D 49 06 [index]
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x06;
                    #endregion
                    break;
                case Command.GET_SN:
                    #region 1D 49 44 [Index]
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x44;
                    #endregion
                    break;
                // Writes 11 bytes ending in 0x00, all of the reserved length.
                case Command.GET_DEVICE_ID:
                    #region 12 b9 WETPMTC\n00
                    buffer[offset++] = 0x12;
                    buffer[offset++] = 0xb9;
                    buffer[offset++] = 0x57;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x50;
                    buffer[offset++] = 0x4D;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x43;
                    buffer[offset++] = 0x0A;
                    buffer[offset++] = 0x00;
                    #endregion
                    break;
                // Writes a 3-byte header into a 53-byte reservation (2+1+7+42+1), which leaves 50
                // zero bytes after the header in a GetCommand result.
                case Command.SET_ID:
                    #region 1D 49 08 [7 Bytes of data]
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x08;
                    #endregion                   
                    break;
                // Also a 3-byte header in a 53-byte reservation, here summed as 2+1+48+1+1; 50
                // bytes stay zero.
                case Command.SET_SN:
                    #region 1D 49 47 [7 Bytes of data]
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x47;
                    #endregion
                    break;
                // PRINT_ID and PRINT_SN are complete at 3 bytes; QueryCommandLength reserves
                // nothing extra for them.
                case Command.PRINT_ID:
                    #region 1D 49 07 [index]
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x07;
                    #endregion
                    break;
                case Command.PRINT_SN:
                    #region 1D 49 46 [index]
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x46;
                    #endregion
                    break;
                #endregion
                #region FactoryInfo(包括PrinterName)
                // Writes 3 bytes, equal to the reserved length of 3; GET_PRINTER_NAME has the same
                // shape with a different third byte.
                case Command.GET_FACTORY_INFO:
                    #region 1D 49 42 [index:0,1,2,3]
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x42;
                    //传入index
                    #endregion      
                    break;
                case Command.GET_PRINTER_NAME:
                    #region 1D 49 43 [index:0,1,2,3]
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x43;
                    //传入index
                    #endregion  
                    break;
                // Writes 12 bytes ending in the CR LF pair (0x0D 0x0A), the full reserved length.
                case Command.GET_PRODUCE_DATE:
                    #region ZZZ TIMEGET<CR><LF>
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4D;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x47;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x0D;
                    buffer[offset++] = 0x0A; 
                    #endregion  
                    break;
                // SET_FACTORY_INFO and SET_PRINTER_NAME each write a 3-byte header into 53
                // reserved bytes (2+1+48+1+1), leaving 50 zero bytes after the header.
                case Command.SET_FACTORY_INFO:
                    #region 1D 49 48 {64Bytes of data} {Index:0,1,2,3}
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x48;
                    #endregion  
                    break;
                case Command.SET_PRINTER_NAME:
                    #region 1D 49 49 {64Bytes of data} {Index:0,1,2,3}
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x49;
                    #endregion  
                    break;
                #endregion
                #region mac地址
                // Writes a 3-byte header; QueryCommandLength reserves 35, so a GetCommand result
                // has 32 zero bytes after it.
                case Command.SET_MAC:
                    #region 1D 49 4A {32Bytes of data}
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4A;
                    #endregion
                    break;

                // Complete at 3 bytes, with no data slot.
                case Command.GET_MAC:
                    #region 1D 49 45
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x45;
                    #endregion      
                    break;
                #endregion
                #region 标签机命令
                #region ID
                // GET_ID_TSPL and GET_SN_TSPL each end in 0x0D 0x0A and fill their whole 10-byte
                // reservation.
                case Command.GET_ID_TSPL:
                    #region 5A 5A 5A GET ID
                    //ZZZGET ID/$0D$0A
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x47;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x44;                   
                    buffer[offset++] = 0x0D;
                    buffer[offset++] = 0x0A;
                    #endregion
                    break;

                case Command.GET_SN_TSPL:
                    #region 5A 5A 5A GET SN
                    //ZZZGET SN
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x47;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x53;
                    buffer[offset++] = 0x4E;                   
                    buffer[offset++] = 0x0D;
                    buffer[offset++] = 0x0A;
                    #endregion
                    break;

                // SET_ID_TSPL and SET_SN_TSPL write 9 bytes ending in 0x20 into a 59-byte
                // reservation (9+48+2), leaving 50 zero bytes after that final 0x20.
                case Command.SET_ID_TSPL:
                    #region 5A 5A 5A SET ID 
                    //ZZZSET ID TUM04ZX
                     buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x53;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x44;
                    buffer[offset++] = 0x20;
                    #endregion
                    break;

                case Command.SET_SN_TSPL:
                    #region 5A 5A 5A SET SN XXXXXX
                    //ZZZSET SN XXXXXX
                     buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x53;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x53;
                    buffer[offset++] = 0x4E;
                    buffer[offset++] = 0x20;
                    #endregion
                    break;

                // PRINT_ID_TSPL and PRINT_SN_TSPL also write 9 bytes ending in 0x20, but
                // QueryCommandLength reserves only 9, so GetCommand output has no zero slot after
                // them.
                case Command.PRINT_ID_TSPL:
                    #region 5A 5A 5A BRITETO ID  
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x50;
                    buffer[offset++] = 0x52;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x44;
                    buffer[offset++] = 0x20;
                    #endregion
                    break;

                case Command.PRINT_SN_TSPL:
                    #region 5A 5A 5A BRITETO SN   
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x50;
                    buffer[offset++] = 0x52;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x53;
                    buffer[offset++] = 0x4E;
                    buffer[offset++] = 0x20;
                    #endregion
                    break;

                // GET_FACTORY_INFO_TSPL and GET_PRINTER_NAME_TSPL each write 15 bytes ending in
                // 0x0D 0x0A, their full reserved length.
                case Command.GET_FACTORY_INFO_TSPL:
                    #region 5A 5A 5A GET FACTORY 
                    //ZZZGET FACTORY/r/n 返回:[longBytes] 最大64位
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x47;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x46;
                    buffer[offset++] = 0x41;
                    buffer[offset++] = 0x43;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x4F;
                    buffer[offset++] = 0x52;
                    buffer[offset++] = 0x59;
                    buffer[offset++] = 0x0D;
                    buffer[offset++] = 0x0A;
                    #endregion
                    break;

                case Command.GET_PRINTER_NAME_TSPL:
                    #region 5A 5A 5A GET PRTNAME 
                    //ZZZGET PRTNAME/r/n 返回:[longBytes]      
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x47;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x50;
                    buffer[offset++] = 0x52;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x4E;
                    buffer[offset++] = 0x41;
                    buffer[offset++] = 0x4D;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x0D;
                    buffer[offset++] = 0x0A;
                    #endregion
                    break;

                // Writes 14 bytes ending in 0x20 into a 67-byte reservation, leaving 53 zero
                // bytes; SET_PRINTER_NAME_TSPL below has the same 14-plus-53 layout.
                case Command.SET_FACTORY_INFO_TSPL:
                    #region 5A 5A 5A SET FACTORY [最大64位]   
                    //ZZZSET FACTORY [最大64位]                  
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x53;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x46;
                    buffer[offset++] = 0x41;
                    buffer[offset++] = 0x43;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x4F;
                    buffer[offset++] = 0x52;
                    buffer[offset++] = 0x59;
                    buffer[offset++] = 0x20;
                    #endregion
                    break;

                case Command.SET_PRINTER_NAME_TSPL:
                    #region 5A 5A 5A SET PRTNAME [最大64位]       
                    //ZZZSET PRTNAME [最大64位]   
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x5A;
                    buffer[offset++] = 0x53;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x50;
                    buffer[offset++] = 0x52;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x4E;
                    buffer[offset++] = 0x41;
                    buffer[offset++] = 0x4D;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x20;
                    #endregion
                    break;


                #endregion ID
                #region FactoryInfo(包括PrinterName)
                // GET_AD and GET_ADF each write 3 bytes, equal to their reserved lengths, and
                // differ only in the third byte.
                case Command.GET_AD:
                    #region 1D 49 4A [16 Bytes of data]
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4A;
                    #endregion
                    break;
                case Command.GET_ADF:
                    #region 1D 49 4B 16位
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4B;
                    #endregion
                    break;
                // Writes a 3-byte header into a 53-byte reservation, leaving 50 zero bytes after
                // it.
                case Command.SET_ADF:
                    #region 1D 49 4C 64位
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4C;
                    #endregion
                    break;
                // SET_OPENPT_US and SET_OPENPT_CH each write 4 bytes, the full reservation, and
                // differ only in the last byte, 0x00 versus 0x01.
                case Command.SET_OPENPT_US:
                   //UPC编码形式1  UPC-A、UPC-E1 和 EAN13、EAN7 条码
                   //1D 49 4D 00 后3个字符是ASCII码控制符,分别作为UPC-A,UPC-E1和EAN13,EAN7的起始符和终止符
                   //如果其中一个为空所有对应条码类型都无保护符。同时设置所有条码的保护符。 
                    #region 1D 49 4D 00
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4D;
                    buffer[offset++] = 0x00;
                    #endregion
                    break;
                case Command.SET_OPENPT_CH:
                   //UPC编码类型2  用于 UPC-A、UPC-E 和 EAN13、EAN8 条码。
                   //1D 49 4D 01 
                    #region 1D 49 4D 01
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4D;
                    buffer[offset++] = 0x01;
                    #endregion
                    break;
                // SET_OPEN_CUTTED_SOUNDING and SET_CLOSE_COUTTED_SOUNDING each write 3 bytes and
                // differ only in the final byte, 0x01 versus 0x00.
                case Command.SET_OPEN_CUTTED_SOUNDING:
                    #region 1B 65 01 打开切刀提示音
                    buffer[offset++] = 0x1b;
                    buffer[offset++] = 0x65;
                    buffer[offset++] = 0x01;
                    #endregion
                   break;
                case Command.SET_CLOSE_COUTTED_SOUNDING:
                    #region 1B 65 00 关闭切刀提示音
                    buffer[offset++] = 0x1b;
                    buffer[offset++] = 0x65;
                    buffer[offset++] = 0x00;
                    #endregion
                   break;
                #endregion
                #region Status                
                // GET_HARDWARE_SETTING and SET_HARDWARE_SETTING share three bytes and differ in
                // the fourth (0x72 versus 0x77); each fills its 4-byte reservation.
                case Command.GET_HARDWARE_SETTING:
                    #region 1D 49 4E 72
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4E;
                    buffer[offset++] = 0x72;
                    #endregion
                    break;
                case Command.SET_HARDWARE_SETTING:
                    #region 1D 49 4E 77
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4E;
                    buffer[offset++] = 0x77;
                    #endregion
                    break;
                // The four status queries each write 3 bytes with the same first two and a third
                // byte running from 0x01 to 0x04.
                case Command.PRINTER_STATUS:
                    #region 10 04 01
                    buffer[offset++] = 0x10;
                    buffer[offset++] = 0x04;
                    buffer[offset++] = 0x01;
                    #endregion
                    break;
                case Command.PRINTER_OFFLINE_STATUS:
                    #region 10 04 02
                    buffer[offset++] = 0x10;
                    buffer[offset++] = 0x04;
                    buffer[offset++] = 0x02;
                    #endregion
                    break;
                case Command.PRINTER_ERROR_STATUS:
                    #region 10 04 03
                    buffer[offset++] = 0x10;
                    buffer[offset++] = 0x04;
                    buffer[offset++] = 0x03;
                    #endregion
                    break;
                case Command.GET_PRINTER_PAPER_STATUS:
                    #region 10 04 04
                    buffer[offset++] = 0x10;
                    buffer[offset++] = 0x04;
                    buffer[offset++] = 0x04;
                    #endregion
                    break;
                #endregion
                #region Debug
                // GET_INTERFACE_BOARD and GET_HARDWARE_DIP are complete at 2 bytes.
                case Command.GET_INTERFACE_BOARD:
                    #region 12 25
                    buffer[offset++] = 0x12;
                    buffer[offset++] = 0x25;
                    #endregion
                    break;
                case Command.GET_HARDWARE_DIP:
                    #region 12 32
                    buffer[offset++] = 0x12;
                    buffer[offset++] = 0x32;
                    #endregion
                    break;
                // GET_DIP and SET_DIP write 3 bytes each, and QueryCommandLength returns 3, so
                // GetCommand output ends at the third byte.
                case Command.GET_DIP:
                    #region 12 27 72 {[index]}
                    buffer[offset++] = 0x12;
                    buffer[offset++] = 0x27;
                    buffer[offset++] = 0x72;
                    #endregion
                    break;
                case Command.SET_DIP:
                    #region 12 27 77 {[index] [values]}
                    buffer[offset++] = 0x12;
                    buffer[offset++] = 0x27;
                    buffer[offset++] = 0x77;
                    #endregion
                    break;
                #endregion
                #region Pin
                // Writes 2 bytes into a 3-byte reservation; the third byte of a GetCommand result
                // stays 0 until a code from the list below is written there.
                case Command.SET_PPTIIA_BAUDRATE:
                    #region 1D 78 {[speed]}
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x78;
                    // Bps Speed
                    //0 = 38400
                    //1 = 57200
                    //2 = 115200
                    #endregion
                    break;
                // Same shape as the baud-rate case: 2 bytes are written and 3 reserved, with the
                // density slot in the third byte.
                case Command.SET_PPTIIA_PIN_DENSITY:
                    #region 1D 79 {[density]}
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x79;
                    // Print Density
                    //0 = Lightest
                    //1 = Light
                    //2 = Medium
                    //3 = Darkest
                    #endregion
                    break;
                #endregion
                #endregion
                // Writes 2 bytes into a 3-byte reservation; the third is left zero.
                case Command.ALGINMENT_ESC:
                    #region ESC
                    buffer[offset++] = 0x1b;
                    buffer[offset++] = 0x61;
                    #endregion
                    break;
                // Writes 3 bytes into a 4-byte reservation; the fourth is left zero.
                case Command.ALGINMENT_STAR:
                    #region STAR
                    buffer[offset++] = 0x1b;
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x61;
                    #endregion
                    break;
                // Writes all 6 reserved bytes.
                case Command.GET_HEAD_LENGTH:
                    #region 1D 67 32 [00] 15 00
                    //1D 67 32 [00] 15 00
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x67;
                    buffer[offset++] = 0x32;
                    buffer[offset++] = 0x00;
                    buffer[offset++] = 0x15;
                    buffer[offset++] = 0x00;
                    #endregion
                    break;
                // Unlisted commands write nothing; QueryCommandLength returns 0 for them, so
                // GetCommand yields an empty array.
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the total number of bytes GetCommand allocates for a command: the fixed bytes
        /// PrepareCommand writes plus any zero-filled room after them. For each listed command the
        /// value is at least the number of fixed bytes, and GetCommand relies on that. Adding a
        /// case to PrepareCommand without one here gives a length of 0, and writing the first byte
        /// into that empty array throws IndexOutOfRangeException.
        /// </summary>
        public int QueryCommandLength(Command command)
        {
            switch (command)
            {
                case Command.FONT_PREPARE_DOWNLOAD:
                    // Equal to the 2 bytes PrepareCommand writes.
                    return 2;
                #region Space
                case Command.IMAGE_QUERY_IMAGES:
                    return 9;
                case Command.IMAGE_DELETE_ALL:
                    return 10;
                case Command.IMAGE_DELETE_ONE:
                    return 9;
                case Command.IMAGE_QUERY_SPACE:
                    return 7;
                case Command.IMAGE_QUERY_TOTAL_SPACE:
                    return 7;
                #endregion
                #region ProductID ProductSN
                case Command.SET_ID_SN:
                    // 259 = 3 fixed bytes plus 256 left zero.
                    return 259;
                case Command.GET_ID:
                    return 3;
                case Command.GET_SN:
                    return 3;
                case Command.GET_DEVICE_ID:
                    return 11;
                case Command.SET_ID:
                    // Evaluates to 53: 3 fixed bytes plus 50 left zero.
                    return 2 + 1 + 7 + 42 + 1;
                case Command.SET_SN:
                    // Also evaluates to 53, the same total as SET_ID from different terms.
                    return 2 + 1 + 48 + 1 + 1;
                case Command.PRINT_ID:
                    return 3;
                case Command.PRINT_SN:
                    return 3;
                #endregion
                #region PrinterName and FactoryInfo
                case Command.SET_FACTORY_INFO:
                    return 2 + 1 + 48 + 1 + 1;
                case Command.SET_PRINTER_NAME:
                    return 2 + 1 + 48 + 1 + 1;
                case Command.GET_FACTORY_INFO:
                    return 3;
                case Command.GET_PRINTER_NAME:
                    return 3;
                case Command.GET_PRODUCE_DATE:
                    return 12;
                #endregion
                #region MAC地址
                case Command.GET_MAC:
                    return 3;
                case Command.SET_MAC:
                    // 35 = 3 fixed bytes plus 32 left zero.
                    return 35;
                #endregion
                #region TSPL/PPT命令
                #region Id & Sn
                case Command.GET_ID_TSPL:
                    return 10;
                case Command.GET_SN_TSPL:
                    return 10;
                case Command.SET_ID_TSPL:
                    // Evaluates to 59: the 9 fixed bytes plus 50 left zero.
                    return 9 + 48 + 2;
                case Command.SET_SN_TSPL:
                    return 9 + 48 + 2;
                case Command.PRINT_ID_TSPL:
                    return 9;
                case Command.PRINT_SN_TSPL:
                    return 9;
                case Command.SET_FACTORY_INFO_TSPL:
                    // 67 = 14 fixed bytes plus 53 left zero, for both the factory-info and
                    // printer-name TSPL setters.
                    return 67;
                case Command.SET_PRINTER_NAME_TSPL:
                    return 67;
                case Command.GET_FACTORY_INFO_TSPL:
                    return 15;
                case Command.GET_PRINTER_NAME_TSPL:
                    return 15;
                #endregion
                #region PrinterName and FactoryInfo
                case Command.GET_AD:
                    return 3;
                case Command.GET_ADF:
                    return 3;
                case Command.SET_OPENPT_CH:
                    return 4;                
                case Command.SET_OPENPT_US:
                    return 4;
                case Command.SET_ADF:
                    // 53 = 3 fixed bytes plus 50 left zero.
                    return 53;
                #endregion
                #region Status
                case Command.GET_HARDWARE_SETTING:
                    return 4;
                case Command.SET_HARDWARE_SETTING:
                    return 4;
                case Command.PRINTER_STATUS:
                    return 3;
                case Command.PRINTER_OFFLINE_STATUS:
                    return 3;
                case Command.PRINTER_ERROR_STATUS:
                    return 3;
                case Command.GET_PRINTER_PAPER_STATUS:
                    return 3;
                #endregion
                #region Debug
                case Command.GET_INTERFACE_BOARD:
                    return 2;
                case Command.GET_HARDWARE_DIP:
                    return 2;
                case Command.GET_DIP:
                    return 3;
                case Command.SET_DIP:
                    return 3;
                case Command.SET_OPEN_CUTTED_SOUNDING:
                    return 3;
                case Command.SET_CLOSE_COUTTED_SOUNDING:
                    return 3;
                #endregion
                #region Pin
                case Command.SET_PPTIIA_BAUDRATE:
                    // 3 = 2 fixed bytes plus one byte left zero for the parameter.
                    return 3;
                case Command.SET_PPTIIA_PIN_DENSITY:
                    return 3;
                #endregion
                #region Reset
                case Command.ALGINMENT_ESC:
                    // One byte more than PrepareCommand writes for this case; the extra byte is
                    // left zero.
                    return 3;
                case Command.ALGINMENT_STAR:
                    // Likewise one byte more than the 3 written.
                    return 4;
                case Command.GET_HEAD_LENGTH:
                    return 6;

                #endregion
                #endregion
                default:
                    // Returning 0 makes GetCommand produce an empty array instead of throwing.
                    return 0;
            }
        }

        /// <summary>
        /// Allocates exactly QueryCommandLength bytes, which the runtime zero-fills, then writes
        /// the fixed bytes at offset 0. Example: SET_MAC gives a 35-byte array whose first 3 bytes
        /// are the header and whose last 32 are zero, while IMAGE_QUERY_SPACE gives a complete
        /// 7-byte command. Each call returns a new array, so filling its zero slot does not affect
        /// later calls.
        /// </summary>
        public byte[] GetCommand(Command command)
        {
            // The length must be known before writing; if it were smaller than what the case
            // writes, PrepareCommand would throw IndexOutOfRangeException.
            byte[] command2 = new byte[QueryCommandLength(command)];
            //初始化
            PrepareCommand(command, command2, 0);

            return command2;
        }
    }
}
