using System;

using System.Text;

using System.Windows.Forms;



namespace BRITETO.Printer
{
    /// <summary>
    /// Each instance wraps exactly one BasePrinter, and every instance method talks only to it. The
    /// frame strings and key numbers are static, so they can be used without an instance, as
    /// GetDoActiveCMD does.
    /// </summary>
    public class Command_Key
    {
        /// <summary>
        /// CMD_End ends a "do" command. In setkey and getkey frames it instead separates the
        /// command word from the binary header, and its two bytes count toward the 15-byte prefix.
        /// </summary>
        public static string CMD_End    = "\r\n";                   //命令结束标识
        /// <summary>
        /// Begin_CMD is 7 characters, two control characters followed by the five characters "&amp;
        /// V1 ", including the trailing space. Each encodes to one byte, so 7 + 6 (command word) +
        /// 2 (CMD_End) = 15, which is why every builder writes the level at index 15. These fields
        /// are public static and not readonly, so changing this string's length would shift every
        /// header offset used below.
        /// </summary>
        public static string Begin_CMD  = "\x1b" + "\x1c" + "& V1 ";     //命令起始标识
        /// <summary>
        /// Get_CMD and Set_CMD are both six letters long; that equal length is what lets getters
        /// and setters share the same fixed header offsets 15 to 18.
        /// </summary>
        public static string Get_CMD    = "getkey";                 //取得参数命令
        public static  string Set_CMD   = "setkey";                 //设置参数命令
        /// <summary>
        /// The DO_ strings carry their own double quotes, which DoActive and GetDoActiveCMD send
        /// literally between "do " and CMD_End.
        /// </summary>
        public static string DO_reset_printer   ="\"reset_printer\"";       //Do 重置打印机
        public static string DO_save_param_zone = "\"save_param_zone\"";    //Do 保存参数区
        
        
        //参数名称 
        public static short PARA_sn_number          = 1;             //机器序列号
        public static short PARA_board_id           = 2;               
        public static short PARA_manu_name          = 3;
        public static short PARA_printer_name       = 4;
        public static short PARA_hardware_id        = 5;            
        public static short PARA_Setting_Logo       = 7;    //设置LOGO
        public static short PARA_EthernetSwitch     = 131;  //网口是否打开
        public static short PARA_eth_dhcp           = 100;            
        public static short PARA_eth_ipaddr         = 101;            
        public static short PARA_eth_subnetmask     = 102;            
        public static short PARA_eth_gateway        = 103;
        public static short PARA_bt_name            = 104;            
        public static short PARA_bt_pwd             = 105;            
        public static short PARA_bt_need_pwd        = 106;            
        public static short PARA_bt_mac             = 107;            
        public static short PARA_uart_baudrate      = 108;            
        public static short PARA_uart_parity        = 109;            
        public static short PARA_uart_stopbits      = 110;            
        public static short PARA_uart_databits      = 111;            
        public static short PARA_uart_flow_mode     = 112;
        public static short PARA_eth_mac            = 113;
        /// <summary>
        /// Holds the same number, 113, as PARA_eth_mac, so a get or set through either name
        /// addresses one and the same device key.
        /// </summary>
        public static short PARA_wifi_mac__Alike_EthMac = 113;//113参数理论上只有，WIFI有MAC;有线网络是没有mac的; 取消PARA_wifi_mac 147，统一为PARA_wifi_mac__Alike_EthMac 
        public static short PARA_usb_interface_select = 114;    //USB虚拟串口/Composite
        public static short PARA_bt_small_app       = 115;    
        public static short PARA_bt_name_HM_A400    = 116;   //蓝牙名称是否添加HM A400
        public static short PARA_bt_name_ChangeEnable = 117;  //蓝牙名称手机端是否可修改
        public static short PARA_bt_multiconn       = 118;    //多连接 
        public static short PARA_bt_svcmask         = 119;    //蓝牙协议类型掩码
        public static short PARA_wifi_mode          = 120;
        public static short PARA_wifi_pwd_require   = 121;
        /// <summary>
        /// PARA_wifi_pwd_require, PARA_WifiApWifiAuth and PARA_WifiStaWifiAuth all hold 121, so all
        /// three read and write one device key.
        /// </summary>
        public static short PARA_WifiApWifiAuth     = 121;  //AP 安全性
        public static short PARA_WifiStaWifiAuth    = 121;  //STA 安全性
        public static short PARA_wifi_ap_ssid       = 122;
        public static short PARA_wifi_ap_pwd        = 123;
        public static short PARA_wifi_sta_ssid      = 124;
        public static short PARA_wifi_sta_pwd       = 125;
        public static short PARA_bt_ver             = 127;
        public static short PARA_wifi_ap_ip         = 128;
        public static short PARA_wifi_sta_ip        = 129;
        public static short PARA_wifi_dhcp_enable   = 130;
        /// <summary>
        /// Holds 131, the same number as PARA_EthernetSwitch, so both names address one device key.
        /// </summary>
        public static short PARA_NetSwitch          =131;   //网络开关--取消
        public static short PARA_WifiSwitch         =132;
        public static short PARA_wifi_sta_gateway   = 133;
        public static short PARA_wifi_sta_subnetmask = 134;
        public static short PARA_net_port           = 136;
        public static short PARA_com_port_select    = 137;//com port selector 串口选择器COMx选择Serial port或USB Port
        public static short PARA_bt_mode            = 138;//蓝牙开关
        public static short PARA_RJ45_uart_baudrate  = 142;
        public static short PARA_RJ45_uart_parity    = 143;
        public static short PARA_RJ45_uart_stopbits  = 144;
        public static short PARA_RJ45_uart_databits  = 145;
        public static short PARA_RJ45_uart_flow_mode = 146;
        
        /// <summary>
        /// 147 is a separate key from 113, so frames built with this field do not touch the key
        /// shared by PARA_eth_mac.
        /// </summary>
        public static short PARA_wifi_mac            = 147;//取消PARA_wifi_mac=147 "恢复出厂时 如果没有mac  则会默认mac 如果有mac则是不会改的" ＪＳ侧的解释

        //自适应分包     148 
        public static short PacketSetting_Key        = 148;

        public static short PARA_bt_nameAddMac       = 150;
        
        public static short PARA_portSetting         = 153;//端口绑定

        public static short PARA_Net_DSN                    = 158;      //特殊 Key 
        public static short PARA_Netpage_UserName = 163;

        /// <summary>
        /// Keys from 256 up need a non-zero high byte; compare this 200 (0xC8, sent as C8 00) with
        /// PARA_Horn_Switch below.
        /// </summary>
        public static short PARA_paper_ad_val = 200;                 
        public static short PARA_mark_width = 201;                   
        public static short PARA_print_speed = 202;                  
        public static short PARA_print_density = 203;                
        public static short PARA_print_width = 204;
        public static short PARA_cut_mode = 205;
        public static short PARA_paper_mode = 206;                   
        public static short PARA_position_to_print = 207;            
        public static short PARA_position_to_cut = 208;              
        public static short PARA_power_on_action = 209;              
        public static short PARA_max_feed_length = 210;              
        public static short PARA_locat_res_index = 211;              
        public static short PARA_locat_pwm_ratio = 212;              
        public static short PARA_cut_enable = 213;                   
        public static short PARA_auto_line_feed = 214;               
        public static short PARA_feed_after_cover_in = 215;          
        public static short PARA_dpi = 216;                          
        public static short PARA_cover_cut = 217;                    
        public static short PARA_poweron_cut = 218;                  
        /// <summary>
        /// Still fits in the low byte, so its high byte is sent as zero.
        /// </summary>
        public static short PARA_cut_buzzer_enable = 219;

        public static short PARA_AdThreshold = 226;//放纸AD灵敏度
        public static short PARA_AdValue = 229;//纸张检测AD门限值
        public static short PARA_blacklabel_position = 230;          
        public static short PARA_paper_reduce_mode = 233;            
        public static short PARA_feed_after_power_on = 234;          
        public static short PARA_MaxPrintSpeed = 235;
        public static short PARA_RePrintSwitch = 236;//补打开关
        public static short PARA_min_study_paper_length = 238;       
        public static short PARA_act_after_cover_in = 241;           
        public static short PARA_cutter_dis_offset = 243;            
        public static short PARA_feed_after_print = 244;             
        
        public static short PARA_BuzzerOutBuzzerState = 251;//蜂鸣器输出状态
        public static short PARA_print_logo_after_cut = 269;         

        //excel 表格 12-64 中提到此值 ，但是TP-II3834没有该Key值
        public static short PARA_chinese_mode = 300; 
        public static short PARA_character_code_page = 301;
        public static short PARA_international_character = 302;
        public static short PARA_select_encode = 303;
        public static short PARA_arabic_print_mode = 304;
        public static short PARA_saving_top = 305;               
        public static short PARA_saving_buttom = 306;            
        public static short PARA_saving_line = 307;              
        public static short PARA_saving_feed = 308;              
        public static short PARA_saving_barcode = 309;
        public static short PARA_vietnamese = 310;               //越南文   
        public static short PARA_protocol = 312;                 
        public static short PARA_print_mode = 313;               
        public static short PARA_character_code_page_2 = 322;    
        public static short PARA_Font_Set = 326;//字体设置

        public static short PARA_suspend_time = 400;                 
        public static short PARA_power_off_time = 401;               
        public static short PARA_menu_language = 402;                
        public static short PARA_buzzer_enable = 403;                
        public static short PARA_buzzer_volum = 404; 
        public static short PARA_customer_id = 405;                   
        public static short PARA_take_paper_detect_enable = 410;     
        public static short PARA_epson_opos_flag = 412;              //OPOS模式选择
        public static short PARA_back_light = 414;                   //背光
        public static short PARA_release_paper = 416;              
        public static short PARA_media_sensor = 434;                 
        public static short PARA_PrintResult = 441;
        
        public static short PARA_paper_near_end_enable = 444;   //纸快尽开关
        public static short PARA_ToCutAfterFeedPosEnable = 465; //打印命令中 可以强制切刀
        
        public static short PARA_ActionAfterPaperFeed = 489;

        /// <summary>
        /// 494 is 0x01EE, so frame byte 16 becomes 0xEE and byte 17 becomes 0x01. Every key past
        /// 255 in this list likewise needs both bytes.
        /// </summary>
        public static short PARA_Horn_Switch = 494;
        public static short PARA_Horn_Vol = 495;

        /// <summary>
        /// These two are declared short. Passing one straight to SetVal or SetValResult therefore
        /// picks the short overload and sends a 2-byte value with length 2. To send a 1-byte value,
        /// cast it to byte first.
        /// </summary>
        public static short PValue_bt_mode_on = 1;          //蓝牙开
        public static short PValue_bt_mode_off = 0;         //蓝牙关

        /// <summary>
        /// printer is the only instance state. No method here takes a lock, and replies are matched
        /// to requests only by read order, so callers must not overlap requests on one instance.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Only stores the reference; it opens no port and sends nothing.
        /// </summary>
        public Command_Key(BasePrinter print)
        {
            printer = print;
        }
        /// <summary>
        /// Sends a text "do" command, for example DO_save_param_zone. Returns WriteData's result,
        /// or false when the port cannot be opened. It does not read any reply;
        /// DevReadDoActiveRes_DoSaveParamZone can do that afterwards.
        /// </summary>
        public  bool DoActive(string sActive)
        {

            // reMark records whether the port was already open. The finally block uses it to close
            // only a port this call opened itself, so a port the caller opened stays open.
            bool reMark = printer.IsPortOpen;
            try
            {
                if (reMark == false)
                {
                    printer.OpenPort();
                }

                if (printer.IsPortOpen)
                {
                    // No binary header is added. With DO_reset_printer the text is Begin_CMD + "do
                    // \"reset_printer\"" + CMD_End.
                    string strTmp = Begin_CMD + "do " + sActive + CMD_End;
                    // The length passed is strTmp.Length in characters. It matches the encoded
                    // byte count only while every character encodes to one GB2312 byte, as the
                    // ASCII DO_ names do.
                    return printer.WriteData(System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp), strTmp.Length);
                }
                else
                    return false;
            }
            finally
            {
                // Runs even when OpenPort or WriteData throws, so a port opened by this call is
                // closed on both normal and exceptional exit.
                if ((reMark == false) && (printer.IsPortOpen))
                    printer.ClosePort();
            }
        }
        /// <summary>
        /// Reads the one-byte result of a "do" command that has already been sent; it neither sends
        /// anything nor opens the port. It makes at most five read attempts with a 50 ms pause
        /// after each, so it gives up after roughly 250 ms plus the port's own read time. It
        /// returns true and sets tmpfRes only when exactly one byte arrived.
        /// </summary>
        public bool DevReadDoActiveRes_DoSaveParamZone(ref int tmpfRes)//用于saveparamzone指令
        {

            bool reMark = false;
            int iTryCount = 0;
            const int MaxBufSize = 1;//相关方法只用到一个字节
            int iExpectedReadSize = 1;//Do前缀Get和setKey倒不是1个；
            byte[] arrBuf = new byte[MaxBufSize];
            byte[] achTmp = new byte[1];
            int iLocalReadSize = 0;
            int iRealReadSize = 0;

            // Start tick for the elapsed-time check inside the loop.
            int iTen = Environment.TickCount;
            while (true)
            {
                iRealReadSize = 0;
                try
                {
                    // A TimeoutException from ReadData is swallowed below so the loop simply moves
                    // on to its next attempt. The count is then clamped to 1 so that at most one
                    // byte is taken from achTmp.
                    iRealReadSize = printer.ReadData(ref achTmp, 0, achTmp.Length);
                    if (iRealReadSize > iExpectedReadSize)
                        iRealReadSize = iExpectedReadSize;
                }
                catch (System.TimeoutException)
                { }
                // Copies the bytes of this attempt after the bytes already collected, so a reply
                // can build up over several reads.
                if (iRealReadSize > 0)
                {
                    for (int m = 0; m < iRealReadSize; m++)
                        arrBuf[iLocalReadSize + m] = achTmp[m];
                    iLocalReadSize += iRealReadSize;
                }

                if (GlobalCmnVar.GetTickDiff(iTen, Environment.TickCount) >= 3000 && iTryCount > 5)
                {
                    break;
                }
                if (iTryCount >= 1)
                {
                    GlobalCmnVar.TempLog(""); //将log内容写入文件,用于查看每次读次数
                }
                // The pause runs before the completion check, so even a reply that arrives on the
                // first attempt costs 50 ms.
                System.Threading.Thread.Sleep(50);
                if (iLocalReadSize >= iExpectedReadSize)
                    break;
                // The pre-increment counts attempts 1 to 5 and ends the loop after the fifth one.
                if (++iTryCount >= 5)
                    break;

            }

            // Anything other than exactly one byte leaves tmpfRes unchanged and returns false.
            if (iLocalReadSize == iExpectedReadSize)
            {
                reMark = true;
                // The raw byte is passed back unchecked; interpreting it is left to the caller.
                tmpfRes = arrBuf[0]; //res省略对key判读 
            }

            return reMark;

        }
        /// <summary>
        /// Sends a string value as a setkey frame without reading any acknowledgement, and leaves
        /// the port open. mciq is written as the value length and also sizes the frame sent (19 +
        /// mciq). It must be at least the GB2312 byte length of the value, otherwise the copy loop
        /// runs past bTemp and throws IndexOutOfRangeException.
        /// </summary>
        public bool SetVal(byte ParaLev, short ParaKey, string sValue, bool IsLower, byte mciq)
        {
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                // The four '0' characters reserve indices 15 to 18, which are overwritten below,
                // so the value text starts at index 19. IsLower lowercases the value before it is
                // encoded.
                string strTmp = Begin_CMD + Set_CMD + CMD_End + "0000" + (IsLower? sValue.ToLower():sValue);
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                // Splits the key little-endian: low byte at 16, high byte at 17.
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                // Records mciq as the value length rather than the actual encoded length, so the
                // device is told the padded size.
                byteBuffer[18] = mciq;
                // A value shorter than mciq is padded with zero bytes. For example, "abc" with
                // mciq 8 encodes to 22 bytes, and the 27-byte bTemp ends in five zeros.
                byte[] bTemp = new byte[19 + mciq];
                for (int i = 0; i < byteBuffer.Length; i++)
                {
                    bTemp[i] = byteBuffer[i];
                }
                // Returns WriteData's result. No reply is read here, so a caller wanting
                // confirmation must call DevReadSetKeyRes next.
                return printer.WriteData(bTemp, bTemp.Length);
            }
            return false;
        }
        /// <summary>
        /// Same frame as the GB2312 SetVal, but the whole text is UTF-8 encoded. mciq must
        /// therefore count UTF-8 bytes: a CJK character takes three bytes here against two in
        /// GB2312, so a value that fits in one encoding can overflow the frame in the other.
        /// </summary>
        public bool MY_SetVal_String_Utf8(byte ParaLev, short ParaKey, string sValue,bool IsLower, byte mciq)
        {
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string strTmp = Begin_CMD + Set_CMD + CMD_End + "0000"+ (IsLower ? sValue.ToLower() : sValue);
                // The header characters are all ASCII, so they encode to single bytes in UTF-8 as
                // well, and indices 15 to 19 stay valid.
                byte[] byteBuffer = System.Text.Encoding.UTF8.GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                byteBuffer[18] = mciq; ;
                byte[] bTemp = new byte[19 + mciq];
                for (int i = 0; i < byteBuffer.Length; i++)
                {
                    bTemp[i] = byteBuffer[i];
                }
                return printer.WriteData(bTemp, bTemp.Length);
            }
            else
                return false;
        }
        /// <summary>
        /// Builds the same padded string frame as SetVal and, when the write succeeds, makes a
        /// single 3-byte read of the acknowledgement. The port is opened and left open.
        /// </summary>
        public bool SetValResult(byte ParaLev, short ParaKey, string sValue, bool IsLower, byte mciq)
        {
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string strTmp = Begin_CMD + Set_CMD + CMD_End + "0000" + (IsLower ? sValue.ToLower() : sValue);
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                byteBuffer[18] = mciq;
                byte[] bTemp = new byte[19 + mciq];
                for (int i = 0; i < byteBuffer.Length; i++)
                {
                    bTemp[i] = byteBuffer[i];
                }
                if (printer.WriteData(bTemp, bTemp.Length))
                {
                    byte[] bR = new byte[3];
                    // There is only one read, with no delay and no retry. If fewer than three
                    // bytes come back from this call the result is false, and any bytes that
                    // arrive later are not consumed here.
                    int n = printer.ReadData(ref bR, 0, bR.Length);
                    if (n == 3)
                    {
                        // BitConverter reads bytes 0 and 1 in the machine's byte order, which is
                        // little-endian on x86 and x64 and matches the order the key was sent in.
                        // For example, a reply EE 01 00 for key 494 passes both checks.
                        short rKey = BitConverter.ToInt16(bR, 0);
                        if (rKey == ParaKey)
                        {
                            // A status of 0 or 4 counts as success. The MY_NewSetVal_ methods
                            // accept only 0, so the same reply can succeed here and fail there.
                            if (bR[2] == 0 || bR[2] == 4)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                    return false;

                }
                return false;

            }
            return false;
        }
//文档《嵌入式打印机setKey逻辑分析20200109》3.2 
        public bool MY_NewSetVal_String(byte ParaLev, short ParaKey, string sValue, bool IsLower, byte mciq)
        {
            // Sends the same padded string frame as SetVal, then polls for the 3-byte
            // acknowledgement. It returns true only when the echoed key matches and the status is
            // 0. It throws TimeoutException when the reply is not exactly three bytes, and
            // otherwise closes the port before returning.
            string strTmp;
            bool reMark = false;
            bool reMarkSuccRealCheckIsY = false;
            string sLog = "";


            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                strTmp = Begin_CMD + Set_CMD + CMD_End + "0000" + (IsLower ? sValue.ToLower() : sValue);
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                byteBuffer[18] = mciq;
                byte[] bTemp = new byte[19 + mciq];
                for (int i = 0; i < byteBuffer.Length; i++)
                {
                    bTemp[i] = byteBuffer[i];
                }
                // The hex text is built from byteBuffer, the unpadded encoded text, not from the
                // padded bTemp that is actually sent.
                sLog = GlobalCmnVar.Bytes2HexadecimalStr(byteBuffer);
                TempLog(sLog);

                // When the write fails, the read block is skipped, the port is still closed and
                // the result is false.
                reMark = printer.WriteData(bTemp, bTemp.Length);
                if (reMark)
                {
                    int iTryCount = 0;
                    byte[] bR = new byte[3];
                    byte[] bTmp = new byte[3];
                    int iExpectedReadSize = 3;
                    int iLocalReadSize = 0;
                    int iRealReadSize = 0;


                    short RK = 0;//返回的KEY
                                 //以下逻辑类似 printer.ReadData
                    int iTen = Environment.TickCount;
                    while (true)
                    {
                        iRealReadSize = 0;
                        try
                        {
                            //一次获取数据
                            iRealReadSize = printer.ReadData(ref bTmp, 0, bTmp.Length);
                        }
                        catch (System.TimeoutException)
                        { }

                        // Partial reads are joined in bR, so a reply split over two reads, say two
                        // bytes and then one, is put back together before it is checked.
                        if (iRealReadSize > 0)
                        {
                            for (int m = 0; m < iRealReadSize; m++)
                                bR[iLocalReadSize + m] = bTmp[m];
                            iLocalReadSize += iRealReadSize;
                        }

                        if (GlobalCmnVar.GetTickDiff(iTen, Environment.TickCount) >= 3000 && iTryCount > 5)
                        {
                            break;
                        }
                        if (iTryCount >= 1)
                        {
                            GlobalCmnVar.TempLog(""); //将log内容写入文件,用于查看每次读次数
                        }
                        System.Threading.Thread.Sleep(50);
                        // Leaves the loop as soon as three bytes have been collected; otherwise
                        // the fifth attempt ends it.
                        if (iLocalReadSize >= iExpectedReadSize)
                            break;
                        if (++iTryCount >= 5)
                            break;

                    }


                    // Exactly three bytes are required to interpret the acknowledgement; any other
                    // count goes to the throw.
                    if (iLocalReadSize == iExpectedReadSize)
                    {
                        RK = BitConverter.ToInt16(bR, 0);
                        if (RK == ParaKey && bR[2] == 0) //取消按照16进制校验
                            reMarkSuccRealCheckIsY = true;
                    }
                    else
                    {
                        // The throw comes before ClosePort, so when it propagates the port is
                        // still open for the caller to deal with.
                        throw new TimeoutException();
                    }
                }
                // Reached both for an accepted reply and for a wrong key or non-zero status, so
                // the port is closed in both cases.
                printer.ClosePort();
                return reMarkSuccRealCheckIsY;
            }
            return false;
        }

        
        /// <summary>
        /// Sends a 1-byte value. The five '0' characters give a 20-byte frame whose last byte,
        /// index 19, holds the value. A call with an int literal such as SetVal(lev, key, 1) picks
        /// the int overload instead, so pass (byte)1 for this one.
        /// </summary>
        public bool SetVal(byte ParaLev, short ParaKey, byte sValue)
        {
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string strTmp = Begin_CMD + Set_CMD + CMD_End + "00000";
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                byteBuffer[18] = 1;//获取参数值的字节数为1，参考协议书 4.2 头字节接收序列
                byteBuffer[19] = sValue;
                // Returns WriteData's result, reads no acknowledgement, and leaves the port open.
                return printer.WriteData(byteBuffer, byteBuffer.Length);

            }
            return false;
        }
        //此处要理解setkey模式下的通讯逻辑，
        //第一步open端口；第二步发送setKey指令；开始从机返回指令，这个过程是用户看不到的；
        //  第三步判断发送指令成功基础上，第四步接收并解释返回值；
        //  第五步通过解释返回的byte的2个字节（非ib）来实现key是否被设置成功，并只属于返回成功or失败状态。
        //而接收此byte，如果超时接收，会导致程序处于卡顿状态，此等情形仍然执行第六步；否则不能执行第6步
        //***注意：以上步骤的流程，是为了保证写入指令成功（无论读取返回值超时没超时ok），才不得已而为之。
        //***当写入不知道成功与否，返回值也不知道时，后续流程试图写入指令，而没打并返回信息，但pc还认为返回值是正常的，故导致卡死
        public bool SetValResult(byte ParaLev, short ParaKey, byte sValue)
        {
            
            // A 1-byte-value frame (20 bytes) followed by one immediate 3-byte read that accepts
            // status 0 or 4. A device that answers more slowly than that single read yields false
            // even when the set succeeded.
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string strTmp = Begin_CMD + Set_CMD + CMD_End + "00000";
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                byteBuffer[18] = 1;//获取参数值的字节数为1，参考协议书 4.2 头字节接收序列
                byteBuffer[19] = sValue;
                if (printer.WriteData(byteBuffer, byteBuffer.Length))
                {
                    byte[] bR = new byte[3];
                    int n = printer.ReadData(ref bR, 0, bR.Length);
                    if (n ==3)
                    {
                        short rKey = BitConverter.ToInt16(bR, 0);
                        if (rKey == ParaKey)
                        {
                            if (bR[2] == 0 || bR[2] == 4)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                    return false;

                }
                return false;

            }
            return false;
        }
        /// <summary>
        /// Polling form of the 1-byte set: it sends the 20-byte frame, retries the 3-byte
        /// acknowledgement read up to five times, requires the matching key with status 0, throws
        /// TimeoutException on a short reply and otherwise closes the port.
        /// </summary>
        public bool MY_NewSetVal_Byte(byte ParaLev, short ParaKey, byte sValue)
        {
            string strTmp;
            bool reMark = false;
            bool reMarkSuccRealCheckIsY = false;
            string sLog = "";


            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                strTmp = Begin_CMD + Set_CMD + CMD_End + "00000";
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                byteBuffer[18] = 1;//获取参数值的字节数为1，参考协议书 4.2 头字节接收序列
                byteBuffer[19] = sValue;
                sLog = GlobalCmnVar.Bytes2HexadecimalStr(byteBuffer);
                TempLog(sLog); 


                // The frame has a fixed length, so byteBuffer is sent as it is, without the padded
                // copy the string setters need.
                reMark = printer.WriteData(byteBuffer, byteBuffer.Length);
                if (reMark)
                {
                    int iTryCount = 0;
                    byte[] bR = new byte[3];
                    byte[] bTmp = new byte[3];
                    int iExpectedReadSize = 3;
                    int iLocalReadSize = 0;
                    int iRealReadSize = 0;


                    short RK = 0;//返回的KEY
                    //以下逻辑类似 printer.ReadData
                    int iTen = Environment.TickCount;
                    while (true)
                    {
                        iRealReadSize = 0;
                        try
                        {
                            //一次获取数据
                            iRealReadSize = printer.ReadData(ref bTmp, 0, bTmp.Length);
                        }
                        catch (System.TimeoutException)
                        { }

                        if (iRealReadSize > 0)
                        {
                            for (int m = 0; m < iRealReadSize; m++)
                                bR[iLocalReadSize + m] = bTmp[m];
                            iLocalReadSize += iRealReadSize;
                        }

                        if (GlobalCmnVar.GetTickDiff(iTen, Environment.TickCount) >= 3000 && iTryCount > 5)
                        {
                            break;
                        }
                        if (iTryCount >= 1)
                        {
                            GlobalCmnVar.TempLog(""); //将log内容写入文件,用于查看每次读次数
                        }
                        System.Threading.Thread.Sleep(50);
                        if (iLocalReadSize >= iExpectedReadSize)
                            break;
                        if (++iTryCount >= 5)
                            break;

                    }

                    // Fewer or more than three collected bytes both lead to the throw below, which
                    // skips ClosePort.
                    if (iLocalReadSize == iExpectedReadSize)
                    {
                        RK = BitConverter.ToInt16(bR, 0);
                        if (RK == ParaKey && bR[2] == 0) //取消按照16进制校验
                            reMarkSuccRealCheckIsY = true;
                    }
                    else
                    {
                        throw new TimeoutException();
                    }
                }
                printer.ClosePort();
                return reMarkSuccRealCheckIsY;
            }
            return false;
        }


        //根据setKeyResutl去判断执行的结果
        public bool DevReadSetKeyRes(short ParaKey, bool tmpfIsToRaiseExp, ref int tmpfSKRState)
        {
            // Reads the acknowledgement of a setkey frame the caller has already sent, for example
            // with SetVal. It neither writes nor opens the port. Polling is the same as in the
            // MY_NewSetVal_ methods. Success here depends on
            // GlobalDevBriteto.CheckSetKeyResStateSucc and not on a fixed status value.
            bool reMarkBoolRes = false;
            int iTryCount = 0;
            int ExpectedReadSize = 3;//发送指令后 返回值从起始到包尾（为了后面校验）
            byte[] bR = new byte[3];
            byte[] buffer = new byte[3];
            int LocalReadSize = 0;
            int RealReadSize = 0;
            short RK = 0;//返回的KEY

            //以下逻辑类似 printer.ReadData
            int iTen = Environment.TickCount;

            while (true)
            {
                RealReadSize = 0;
                try
                {
                    //一次获取数据
                    RealReadSize = printer.ReadData(ref buffer, 0, buffer.Length);

                    // Clamps each read to three bytes, the size of bR.
                    if (RealReadSize > ExpectedReadSize)
                        RealReadSize = ExpectedReadSize;
                }
                catch (System.TimeoutException)
                { }

                if (RealReadSize > 0)
                {
                    for (int i = 0; i < RealReadSize; i++)
                        bR[LocalReadSize + i] = buffer[i];
                    LocalReadSize += RealReadSize;
                }

                if (GlobalCmnVar.GetTickDiff(iTen, Environment.TickCount) >= 3000 && iTryCount > 5)
                {
                    break;
                }
                if (iTryCount >= 1)
                {
                    GlobalCmnVar.TempLog(""); //将log内容写入文件,用于查看每次读次数
                }
                System.Threading.Thread.Sleep(50);
                if (LocalReadSize >= ExpectedReadSize)
                    break;
                if (++iTryCount >= 5)
                    break;

            }

            if (LocalReadSize == ExpectedReadSize)
            {
                RK = BitConverter.ToInt16(bR, 0);
                if (RK == ParaKey)
                {
                    // The status is stored before it is judged, so the caller sees the device's
                    // code even when it counts as failure. If the key does not match, tmpfSKRState
                    // keeps its old value.
                    tmpfSKRState = bR[2];
                    if (GlobalDevBriteto.CheckSetKeyResStateSucc(tmpfSKRState))
                        reMarkBoolRes = true;
                }
            }
            else
            {
                // With tmpfIsToRaiseExp false, a short reply and a mismatched key both just return
                // false. The only difference left is whether tmpfSKRState was written.
                if (tmpfIsToRaiseExp)
                    throw new TimeoutException();
            }

            return reMarkBoolRes;
        }
        /// <summary>
        /// Sends a 2-byte value in a 21-byte frame, low byte first. For example, 0x1234 puts 0x34
        /// at index 19 and 0x12 at index 20. No acknowledgement is read and the port stays open.
        /// </summary>
        public bool SetVal(byte ParaLev, short ParaKey, short sValue)
        {
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string strTmp = Begin_CMD + Set_CMD + CMD_End + "000000";
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                byteBuffer[18] = 2;   //获取参数值的字节数为2;参考协议书 4.2 头字节接收序列
                byteBuffer[19] = (byte)(sValue & 0x00ff);
                byteBuffer[20] = (byte)((sValue & 0xff00) >> 8);
                return printer.WriteData(byteBuffer, byteBuffer.Length);

            }
            return false;
        }


        //SetKey 逻辑
        //获取设备返回值的逻辑
        //调用时输入参数，波特率[可能未设置]，获取参数值的字节数为2，参考协议书 4.2 头字节接收序列
        public bool SetValResult(byte ParaLev, short ParaKey, short sValue)
        {
            // 2-byte-value frame followed by one immediate 3-byte read that accepts status 0 or 4,
            // as in the other SetValResult overloads. The port is left open.
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string strTmp = Begin_CMD + Set_CMD + CMD_End + "000000";
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                byteBuffer[18] = 2;   //获取参数值的字节数为2;参考协议书 4.2 头字节接收序列
                byteBuffer[19] = (byte)(sValue & 0x00ff);
                byteBuffer[20] = (byte)((sValue & 0xff00) >> 8);
                if (printer.WriteData(byteBuffer, byteBuffer.Length))
                {
                    byte[] bR = new byte[3];
                    int n = printer.ReadData(ref bR, 0, bR.Length);
                    if (n == 3)
                    {
                        short rKey = BitConverter.ToInt16(bR, 0);
                        if (rKey == ParaKey)
                        {
                            if (bR[2] == 0 || bR[2] == 4)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                    return false;

                }
                return false;

            }
            return false;
        }

        /// <summary>
        /// Polling form of the 2-byte set, with the same acknowledgement rules as the other
        /// MY_NewSetVal_ methods: matching key and status 0 give true, a short reply throws, and
        /// otherwise the port is closed.
        /// </summary>
        public bool MY_NewSetVal_Int16(byte ParaLev, short ParaKey, short sValue)
        {
            string strTmp;
            bool reMark = false;
            bool reMarkSuccRealCheckIsY = false;
          


            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                strTmp = Begin_CMD + Set_CMD + CMD_End + "000000";
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                byteBuffer[18] = 2;
                byteBuffer[19] = (byte)(sValue & 0x00ff);
                byteBuffer[20] = (byte)((sValue & 0xff00) >> 8);

                reMark = printer.WriteData(byteBuffer, byteBuffer.Length);
                if (reMark)
                {
                    int iTryCount = 0;
                    byte[] bR = new byte[3];
                    byte[] bTmp = new byte[3];
                    int iExpectedReadSize = 3;
                    int iLocalReadSize = 0;
                    int iRealReadSize = 0;


                    // RK is compared with ParaKey as a signed short, which works for every key
                    // here because all of them are below 32768.
                    short RK = 0;//返回的KEY
                                 //以下逻辑类似 printer.ReadData
                    int iTen = Environment.TickCount;
                    while (true)
                    {
                        iRealReadSize = 0;
                        try
                        {
                            //一次获取数据
                            iRealReadSize = printer.ReadData(ref bTmp, 0, bTmp.Length);
                        }
                        catch (System.TimeoutException)
                        { }

                        if (iRealReadSize > 0)
                        {
                            for (int m = 0; m < iRealReadSize; m++)
                                bR[iLocalReadSize + m] = bTmp[m];
                            iLocalReadSize += iRealReadSize;
                        }

                        if (GlobalCmnVar.GetTickDiff(iTen, Environment.TickCount) >= 3000 && iTryCount > 5)
                        {
                            break;
                        }
                        if (iTryCount >= 1)
                        {
                            GlobalCmnVar.TempLog(""); //将log内容写入文件,用于查看每次读次数
                        }
                        System.Threading.Thread.Sleep(50);
                        if (iLocalReadSize >= iExpectedReadSize)
                            break;
                        if (++iTryCount >= 5)
                            break;

                    }


                    if (iLocalReadSize == iExpectedReadSize)
                    {
                        RK = BitConverter.ToInt16(bR, 0);
                        if (RK == ParaKey && bR[2] == 0) //取消按照16进制校验
                            reMarkSuccRealCheckIsY = true;
                    }
                   
                    else
                    {
                        throw new TimeoutException();
                    }
                }
                printer.ClosePort();
                return reMarkSuccRealCheckIsY;
            }
            else
                return false;
        }
        /// <summary>
        /// Sends a 4-byte little-endian value in a 23-byte frame. For example, 300 (0x12C) becomes
        /// 2C 01 00 00, and -1 becomes FF FF FF FF.
        /// </summary>
        public bool SetVal(byte ParaLev, short ParaKey, int sValue)
        {
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string strTmp = Begin_CMD + Set_CMD + CMD_End + "00000000";
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                byteBuffer[18] = 4;//获取参数值的字节数为4，参考协议书 4.2 头字节接收序列
                byteBuffer[19] = (byte)(sValue & 0x00ff);
                byteBuffer[20] = (byte)((sValue & 0xff00) >> 8);
                byteBuffer[21] = (byte)((sValue & 0xff0000) >> 16);
                // 0xff000000 is a uint constant, so the expression is widened to long. The shift
                // therefore gives the correct top byte for negative values too, for example 0xFF
                // for -1.
                byteBuffer[22] = (byte)((sValue & 0xff000000) >> 24);
                return printer.WriteData(byteBuffer, byteBuffer.Length);

            }
            return false;
        }

        /// <summary>
        /// 4-byte-value frame followed by one immediate 3-byte read that accepts status 0 or 4. The
        /// port is left open.
        /// </summary>
        public bool SetValResult(byte ParaLev, short ParaKey, int sValue)
        {
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string strTmp = Begin_CMD + Set_CMD + CMD_End + "00000000";
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                byteBuffer[18] = 4;//获取参数值的字节数为4，参考协议书 4.2 头字节接收序列
                byteBuffer[19] = (byte)(sValue & 0x00ff);
                byteBuffer[20] = (byte)((sValue & 0xff00) >> 8);
                byteBuffer[21] = (byte)((sValue & 0xff0000) >> 16);
                byteBuffer[22] = (byte)((sValue & 0xff000000) >> 24);
                if (printer.WriteData(byteBuffer, byteBuffer.Length))
                {
                    byte[] bR = new byte[3];
                    int n = printer.ReadData(ref bR, 0, bR.Length);
                    if (n == 3)
                    {
                        short rKey = BitConverter.ToInt16(bR, 0);
                        if (rKey == ParaKey)
                        {
                            if (bR[2] == 0 || bR[2] == 4)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                    return false;

                }
                return false;

            }
            return false;
        }

//MY_NewSetKeyVal_Int传递一个4字节int30值开锁设备长时间无响应报错
        public bool MY_NewSetVal_Int(byte ParaLev, short ParaKey, int sValue)
        {
            
            // Polling form of the 4-byte set: same frame as SetVal(int), up to five
            // acknowledgement reads, true only for a matching key with status 0, TimeoutException
            // on a short reply, and the port closed otherwise.
            string strTmp;
            bool reMark = false;
            bool reMarkSuccRealCheckIsY = false;
            string sLog = "";


            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                strTmp = Begin_CMD + Set_CMD + CMD_End + "00000000";
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                byteBuffer[18] = 4;//获取参数值的字节数为4，参考协议书 4.2 头字节接收序列
                byteBuffer[19] = (byte)(sValue & 0x00ff);
                byteBuffer[20] = (byte)((sValue & 0xff00) >> 8);
                byteBuffer[21] = (byte)((sValue & 0xff0000) >> 16);
                byteBuffer[22] = (byte)((sValue & 0xff000000) >> 24);

                sLog = GlobalCmnVar.Bytes2HexadecimalStr(byteBuffer);
                TempLog(sLog); 

                reMark = printer.WriteData(byteBuffer, byteBuffer.Length);
                if (reMark)
                {
                    //读取设备返回值的逻辑
                    int iTryCount = 0;
                    byte[] bR = new byte[3];
                    byte[] bTmp = new byte[3];
                    int iExpectedReadSize =  3;
                    int iLocalReadSize = 0;
                    int iRealReadSize = 0;


                    short RK = 0;//返回的KEY
                    //以下逻辑类似 printer.ReadData
                    int iTen = Environment.TickCount;
                    while (true)
                    {
                        iRealReadSize = 0;
                        try
                        {
                            //一次获取数据
                            iRealReadSize = printer.ReadData(ref bTmp, 0, bTmp.Length);
                        }
                        catch (System.TimeoutException)
                        { }

                        if (iRealReadSize > 0)
                        {
                            for (int m = 0; m < iRealReadSize; m++)
                                bR[iLocalReadSize + m] = bTmp[m];
                            iLocalReadSize += iRealReadSize;
                        }

                        if (GlobalCmnVar.GetTickDiff(iTen, Environment.TickCount) >= 3000 && iTryCount > 5)
                        {
                            break;
                        }
                        if (iTryCount >= 1)
                        {
                            GlobalCmnVar.TempLog(""); //将log内容写入文件,用于查看每次读次数
                        }
                        System.Threading.Thread.Sleep(50);
                        if (iLocalReadSize >= iExpectedReadSize)
                            break;
                        if (++iTryCount >= 5)
                            break;

                    }


                    if (iLocalReadSize == iExpectedReadSize)
                    {
                        RK = BitConverter.ToInt16(bR, 0);
                        if (RK == ParaKey && bR[2] == 0) //取消按照16进制校验
                            reMarkSuccRealCheckIsY = true;
                    }
                   
                    else
                    {
                        throw new TimeoutException();
                    }
                }
                printer.ClosePort();
                return reMarkSuccRealCheckIsY;
            }
            return false;
        }

        /// <summary>
        /// Sends raw bytes as the value. The frame is 19 + sValue.Length bytes, because Length + 4
        /// zeros follow the 15-byte prefix. The length byte is sValue.Length cast to byte, so 300
        /// bytes would be announced as 44 while all 300 are still sent. A null array throws at
        /// .Length after the port has been opened.
        /// </summary>
        public bool SetVal(byte ParaLev, short ParaKey, byte[] sValue)
        {
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                // Each '0' encodes to one byte, which keeps index 19 + i inside byteBuffer for
                // every value byte.
                string strTmp = Begin_CMD + Set_CMD + CMD_End + new string('0', (sValue.Length + 4));
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                byteBuffer[18] = (byte)(sValue.Length);//参数值的字节数，参考协议书 4.2 头字节接收序列
                for (int i = 0; i < sValue.Length; i++)
                {
                    byteBuffer[19 + i] = sValue[i];
                }
                return printer.WriteData(byteBuffer, byteBuffer.Length);

            }
            return false;
        }

        /// <summary>
        /// Raw-bytes frame followed by one immediate 3-byte read that accepts status 0 or 4. The
        /// port is left open.
        /// </summary>
        public bool SetValResult(byte ParaLev, short ParaKey, byte[] sValue)
        {
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string strTmp = Begin_CMD + Set_CMD + CMD_End + new string('0', (sValue.Length + 4));
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                byteBuffer[18] = (byte)(sValue.Length);//参数值的字节数，参考协议书 4.2 头字节接收序列
                for (int i = 0; i < sValue.Length; i++)
                {
                    byteBuffer[19 + i] = sValue[i];
                }
                if (printer.WriteData(byteBuffer, byteBuffer.Length))
                {
                    byte[] bR = new byte[3];
                    int n = printer.ReadData(ref bR, 0, bR.Length);
                    if (n == 3)
                    {
                        short rKey = BitConverter.ToInt16(bR, 0);
                        if (rKey == ParaKey)
                        {
                            if (bR[2] == 0 || bR[2] == 4)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                    return false;

                }
                return false;

            }
            return false;
        }

        /// <summary>
        /// Reads a text parameter. It does not open the port, so the caller must have opened it.
        /// Any failure, including a silent device, returns an empty string.
        /// </summary>
        public string GetVal(byte ParaLev, short ParaKey, byte kciep)
        {
            try
            {

                string strTmp = Begin_CMD + Get_CMD + CMD_End + "0000";
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                // kciep is sent as the requested value length.
                byteBuffer[18] = kciep;
                string sLog = GlobalCmnVar.Bytes2HexadecimalStr(byteBuffer);
                TempLog(sLog); 
            
                // WriteData's result is ignored. After a failed write the reads below find
                // nothing, and the method returns "".
                printer.WriteData(byteBuffer, byteBuffer.Length);

                //等待30ms 读取对应长度的数据
                System.Threading.Thread.Sleep(30);
                // The first read happens about 60 ms after the write (30 ms before the loop and 30
                // ms inside it). With three attempts, an empty reply is given up on after roughly
                // 120 ms plus read time.
                const int MaxBufSize = 256;

                byte[] bR = new byte[MaxBufSize];

                for (int i = 0; i < 3; i++)
                {
                    System.Threading.Thread.Sleep(30);
                    // Asks for up to 256 bytes with 0x00 as the terminator. The first attempt that
                    // returns any bytes ends the method.
                    int n = printer.ReadDataUtilEOF(bR, 0, 0x00, MaxBufSize);
                    if (n > 0)
                    {
                        // A trailing 0x00 is dropped before decoding; for example, the bytes "ABC"
                        // followed by 0x00 give n = 4 and the string "ABC". A reply with no
                        // terminator keeps all n bytes.
                        return System.Text.Encoding.GetEncoding("gb2312").GetString(bR, 0, (bR[n - 1] == 0 ? n - 1 : n));
                    }

                }
                return "";
            }
            catch (Exception exp)
            {
                // Every exception is shown in a message box on the calling thread and then turned
                // into "", the same result as an empty reply.
                MessageBox.Show(exp.Message);
                return "";
            }

        }

        /// <summary>
        /// Same request as the GB2312 text GetVal, but with a single read attempt: only the 30 ms
        /// wait, then one read.
        /// </summary>
        public string MY_GetVal(byte ParaLev, short ParaKey, byte kciep)
        {
            try
            {

                string strTmp = Begin_CMD + Get_CMD + CMD_End + "0000";
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                byteBuffer[18] = kciep;

                printer.WriteData(byteBuffer, byteBuffer.Length);

                //等待30ms 读取对应长度的数据
                System.Threading.Thread.Sleep(30);
                const int MaxBufSize = 256;

                byte[] bR = new byte[MaxBufSize];

                int n = printer.ReadDataUtilEOF(bR, 0, 0x00, MaxBufSize);
                if (n > 0)
                {
                    return System.Text.Encoding.GetEncoding("gb2312").GetString(bR, 0, (bR[n - 1] == 0 ? n - 1 : n));
                }

                return "";
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                return "";
            }

        }


        /// <summary>
        /// Only the reply is decoded as UTF-8. The request header is ASCII, so it is identical to
        /// the GB2312 getters' request.
        /// </summary>
        public string MY_GetVal_UTF8(byte ParaLev, short ParaKey, byte kciep)
        {
            try
            {
                string strTmp = Begin_CMD + Get_CMD + CMD_End + "0000";
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                byteBuffer[18] = kciep;

                string sLog = GlobalCmnVar.Bytes2HexadecimalStr(byteBuffer);
                TempLog(sLog); 

                printer.WriteData(byteBuffer, byteBuffer.Length);

                System.Threading.Thread.Sleep(30);
                const int MaxBufSize = 256;

                byte[] bR = new byte[MaxBufSize];

                int n = printer.ReadDataUtilEOF(bR, 0, 0x00, MaxBufSize);
                if (n > 0)
                {
                    return System.Text.Encoding.UTF8.GetString(bR, 0, (bR[n - 1] == 0 ? n - 1 : n));
                }

                return "";
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                return "";
            }
        }



        /// <summary>
        /// Reads raw value bytes into bR and returns the count, or -1 when nothing arrived. It does
        /// not open the port.
        /// </summary>
        public int GetVal(byte ParaLev, short ParaKey, ref byte[] bR, byte bRLen)
        {
            string strTmp = Begin_CMD + Get_CMD + CMD_End + "0000";
            byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
            byteBuffer[15] = ParaLev;
            byteBuffer[16] = (byte)(ParaKey & 0x00ff);
            byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
            // bRLen is only what the device is asked for; the read below uses bR.Length, so the
            // caller should size bR to match.
            byteBuffer[18] = bRLen;
            printer.WriteData(byteBuffer, byteBuffer.Length);
            // The model name is wrapped in commas before the lookup, so "X1" only matches an entry
            // ",X1," and not the inside of ",X10,". This assumes the list string is
            // comma-delimited with commas at both ends.
            if (GlobalConst.FTN_DevGetValSleepType1.Contains("," + printer.ModelName + ","))
            {
                System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead_GetKey01);
            }
            else if (printer.PortType != "COM")
            {
                // Models not in that list wait 30 ms, except on ports of type "COM", which read
                // straight away.
                System.Threading.Thread.Sleep(30);
            }
            // Bytes of bR past n keep whatever the caller put there.
            int n = printer.ReadData(ref bR, 0, bR.Length);
            if (n > 0)
                return n;
            return -1;
        }
        /// <summary>
        /// Reads a 4-byte value. Like DoActive, it opens the port only when it was closed and
        /// closes it again in finally, so a caller's open port is left alone.
        /// </summary>
        public int GetVal(byte ParaLev, short ParaKey, ref int bR)
        {

            bool reMark = false;

            string strTmp;
            int n = -1;

            string sLog = "";


            reMark = printer.IsPortOpen; 
            try
            {
                if (reMark == false)
                {
                    printer.OpenPort();
                }

                strTmp = Begin_CMD + Get_CMD + CMD_End + "0000";
                byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
                byteBuffer[15] = ParaLev;
                byteBuffer[16] = (byte)(ParaKey & 0x00ff);
                byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
                // Requests four value bytes.
                byteBuffer[18] = 4;

                sLog = GlobalCmnVar.Bytes2HexadecimalStr(byteBuffer);
                TempLog(sLog);

                printer.WriteData(byteBuffer, byteBuffer.Length);
                if (GlobalConst.FTN_DevGetValSleepType1.Contains("," + printer.ModelName + ","))
                {
                    System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead_GetKey01);
                }
                else
                {
                    // Models not in the list wait 100 ms here, longer than the 30 ms used by the
                    // other getters.
                    System.Threading.Thread.Sleep(100);
                }

                byte[] bTmp = new byte[4];
                n = printer.ReadData(ref bTmp, 0, bTmp.Length);

                // Little-endian assembly: 2C 01 00 00 gives 300. With a top byte of 0x80 or more,
                // the sum wraps to a negative int in an unchecked context, so FF FF FF FF gives
                // -1. bR is set even when n <= 0, and then comes from zeroed or partly filled
                // bytes.
                bR = bTmp[0] + bTmp[1] * 256 + bTmp[2] * 256 * 256 + bTmp[3] * 256 * 256 * 256;

                if (n > 0)
                    return n;
                else
                    return -1;
            }
            finally
            {
                if ((reMark == false) && (printer.IsPortOpen))
                    printer.ClosePort();
            }
        }
        /// <summary>
        /// Reads a 1-byte value. It sends through DirectIO instead of WriteData and reads through
        /// ReadDataS. It does not open the port.
        /// </summary>
        public int GetVal(byte ParaLev, short ParaKey, ref byte bR)
        {

            string strTmp;
            int n = 0;

            string sLog = "";

            strTmp = Begin_CMD + Get_CMD + CMD_End + "0000";
            byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
            byteBuffer[15] = ParaLev;
            byteBuffer[16] = (byte)(ParaKey & 0x00ff);
            byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);

            byteBuffer[18] = 1;

            sLog = GlobalCmnVar.Bytes2HexadecimalStr(byteBuffer);
            TempLog(sLog);
            printer.DirectIO(byteBuffer, 0, byteBuffer.Length);
            if (GlobalConst.FTN_DevGetValSleepType1.Contains("," + printer.ModelName + ",")) System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead_GetKey01);
            else
                System.Threading.Thread.Sleep(30);

            byte[] bCompatibAddAR = new byte[1];
            // Up to ten reads back to back, with no pause between them, stopping at the first that
            // returns a byte.
            for (int i = 0; i < 10; i++)
            {
                n = printer.ReadDataS(ref bCompatibAddAR, 0, bCompatibAddAR.Length, true);
                if (n > 0)
                    break;
            }
            // If nothing arrived, bR gets the buffer's initial zero, so the return value of -1 is
            // the only sign of failure.
            bR = bCompatibAddAR[0];
            if (n > 0)
                return n;
            else
                return -1;

        }


        /// <summary>
        /// Reads a 1-byte numeric key and reports the outcome both through the return value (the
        /// byte count or -1) and through tmpfResSuccIsY. It does not open the port.
        /// </summary>
        public int GetNumKey(int tmpfNumKeyType,ref bool tmpfResSuccIsY, bool tmpfToOpenPort, byte ParaLev, short ParaKey,  ref byte bR)
        {   
            int reVal = -1;
            string strTmp;
            int n = -1;
            string sLog = "";

            DateTime dtTmBeg = DateTime.Now;
            DateTime dtTmEnd = DateTime.Now;
            int iDiffRealTs = 0;

            // Cleared first, so every early exit reports failure.
            tmpfResSuccIsY = false;

            // Only the CV_NumKey_Int08 type is handled. Any other type returns -1 at once, and
            // nothing is sent.
            if (tmpfNumKeyType != GlobalConstVar.CV_NumKey_Int08) return reVal;
            strTmp = Begin_CMD + Get_CMD + CMD_End + "0000";
            byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
            byteBuffer[15] = ParaLev;
            byteBuffer[16] = (byte)(ParaKey & 0x00ff);
            byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
            byteBuffer[18] = 1;//务必不能为4，此处兼容嵌入式

            sLog = GlobalCmnVar.Bytes2HexadecimalStr(byteBuffer);
            // The write result is ignored, as in the other getters.
            TempLog(sLog); printer.WriteData(byteBuffer, byteBuffer.Length);

            
            if (GlobalConst.FTN_DevGetValSleepType1.Contains("," + printer.ModelName + ",")) System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead_GetKey01);
            else System.Threading.Thread.Sleep(30);
            byte[] bR1 = new byte[1];//注意只要1字节返回值
            // A single 1-byte read; one byte received means success.
            n = printer.ReadData(ref bR1, 0, bR1.Length); 
            bR = bR1[0];//返回值为key值
            if (n > 0)
            {
                reVal = n;
                tmpfResSuccIsY = true;
            }
            else
            {
                reVal = -1;
                // The long retry runs only when IsDbgF1OfRealIsY is true. Otherwise a missed first
                // read ends in -1 right away.
                if (GlobalUtilityVar.IsDbgF1OfRealIsY())
                {                  
                    dtTmBeg = DateTime.Now;

                    // Calls ReadData repeatedly with no sleep until a byte arrives or
                    // GetDateTimeSpanSeconds reports more than 10 seconds since dtTmBeg.
                    while (true)
                    { 
                       n = printer.ReadData(ref bR1, 0, bR1.Length);
                       bR = bR1[0];
                       if (n > 0)
                       {
                           reVal = n;
                           tmpfResSuccIsY = true;
                           break;
                       }

                       dtTmEnd = DateTime.Now;
                       iDiffRealTs = GlobalCmnVar.GetDateTimeSpanSeconds(dtTmBeg, dtTmEnd);
                       if (iDiffRealTs > 10)
                           break;
                    }//while
                 }//if

            }
            // n when a byte was read, -1 otherwise. bR holds the last buffer value in either case.
            return reVal;
        }

        //getkey 0x40 4
        //getkey 0x41 4

        //获取值 --GetVal 0x41,4 为空
        //0x40是设置锁定等 修改setKey的数目就可能解决
        //文档文献选择指令 2.3.1节 1 2， 方案2 最佳

        //此处要理解getkey模式下的通讯逻辑，
        //第一步open端口；第二步发送getKey指令；开始从机返回指令，这个过程是用户看不到的；
        //  第三步判断发送指令成功基础上，第四步接收并解释返回值；
        //  第五步通过返回之byte 的bR是否为0实现功能；而接收此byte，如果超时接收，会导致程序处于卡顿状态，此等情形仍然执行第六步；否则不能执行第6步
        //***注意：以上步骤的流程，是为了保证写入指令成功（无论读取返回值超时没超时ok），才不得已而为之。
        //***当写入不知道成功与否，返回值也不知道时，后续流程试图写入指令，而没打并返回信息，但pc还认为返回值是正常的，故导致卡死


        public int GetVal(byte ParaLev, short ParaKey, ref short bR)
        {
            // Reads a 2-byte value, low byte first: 34 12 gives 0x1234 = 4660. Because of the
            // short cast, values above 32767 wrap, so FF FF gives -1. bR is set even when nothing
            // was read. The port is not opened.
            string strTmp = Begin_CMD + Get_CMD + CMD_End + "0000";
            byte[] byteBuffer = System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
            byteBuffer[15] = ParaLev;
            byteBuffer[16] = (byte)(ParaKey & 0x00ff);
            byteBuffer[17] = (byte)((ParaKey & 0xff00) >> 8);
            byteBuffer[18] = 2;
            printer.WriteData(byteBuffer, byteBuffer.Length);
            if (GlobalConst.FTN_DevGetValSleepType1.Contains("," + printer.ModelName + ","))
            {
                System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead_GetKey01);
            }
            else
            {
                System.Threading.Thread.Sleep(30);
            }
            byte[] bTmp = new byte[2];
            int n = printer.ReadData(ref bTmp, 0, bTmp.Length);
            bR = (short)(bTmp[0] + bTmp[1] * 256);
            if (n > 0)
                return n;
            return -1;
        }
        /// <summary>
        /// Returns the encoded "do" frame without sending it or touching any port. The full encoded
        /// byte array is returned, so its length is always the true byte count.
        /// </summary>
        public static byte[] GetDoActiveCMD(string sActive)
        {
            string strTmp = Begin_CMD + "do " + sActive + CMD_End;//用外部静态字符串比较好，相当于c的宏定义
            return System.Text.Encoding.GetEncoding("gb2312").GetBytes(strTmp);
        }

        /// <summary>
        /// Passes the arguments straight to the printer's ReadDataUtilEOF and returns its count. No
        /// port is opened.
        /// </summary>
        public int MY1CmdI_ReadDataUtilEOF(byte[] buffer, int offset, byte eof, int maxSize)
        {
            return printer.ReadDataUtilEOF(buffer, offset,eof,maxSize);
        }

        /// <summary>
        /// Discards pending input with one read of up to 256 bytes ending at 0x00. It is skipped
        /// entirely for the "TCPIP" port type. Errors are shown in a message box, not thrown.
        /// </summary>
        public void MYCmdI_ClearReadBuf()
        { 
            const int MaxBufSize = 256;
	        byte[] bR = new byte[MaxBufSize];
	        try
	        {
                if(printer.PortType!="TCPIP")  //TCPIP
	            {
                    // n is not used further; the bytes read into bR are thrown away.
                    int n = printer.ReadDataUtilEOF(bR, 0, 0x00, MaxBufSize);
	            }
	        }
	        catch( System.Exception exp)
	        {
        	    
		        MessageBox.Show(exp.Message);

	        }
        }

        public void TempLog(string tmpfS1)
        {
        }

}
}
