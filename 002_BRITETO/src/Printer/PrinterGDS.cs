/*
 * Builds text commands for a printer's command channel, sends them through a BasePrinter and reads
 * back the replies. Each command is Begin_CMD, then a verb ("do", "setval" or "getval"), then one
 * of the quoted DO_ or PARA_ names and any quoted values, then CMD_End, all encoded as ASCII.
 * DoActive and SendCmd open the port only if it was closed and close it again on the way out. Most
 * SetVal overloads open the port and leave it open, unless they wait for an "OK" reply, in which
 * case they close it afterwards. The GetVal family never opens the port, waits a model-dependent
 * delay after sending, then collects bytes up to a zero terminator and decodes them with the
 * system default encoding, while the static builders return the same command bytes without sending
 * anything.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO;
using BRITETO.ProvideBase;

namespace BRITETO.Printer
{
    /// <summary>
    /// Holds the command vocabulary as public static string fields and the send and read helpers as
    /// instance methods bound to one BasePrinter. The static fields are not readonly, so assigning
    /// to Begin_CMD or CMD_End changes every command built afterwards, by every instance and by the
    /// static builders. Each DO_ and PARA_ value already contains its surrounding double quotes, so
    /// when one is passed as sActive or Para it reaches the printer quoted, and the methods add no
    /// quoting of their own around it.
    /// </summary>
    public class PrinterGDS
    {
        /// <summary>
        /// 执行指令之间结束符
        /// </summary>
        public static string CMD_End = "\r\n";
        /// <summary>
        /// 单条命令指令开始头
        /// </summary>
        public static string Begin_CMD = "\u001B\u001C& V1 ";
        /// <summary>
        /// 批处理指令开始头
        /// </summary>
        public static string Begin_Bat_CMD = "& V ";
        /// <summary>
        /// 批处理结束标志行
        /// </summary>
        public static string End_CMD = "END\r\n";
        /// <summary>
        /// 获取数据
        /// </summary>
        public static string Get_CMD = "getval ";
        /// <summary>
        /// 设置数据
        /// </summary>
        public static string Set_CMD = "setval ";
        #region //8.2 do
        /// <summary>
        /// 标定传感器。
        /// </summary>
        public static string DO_calibrate_sensor = "\"calibrate_sensor\"";
        /// <summary>
        /// 标定传感器
        /// </summary>
        public static string DO_paper_learn = "\"paper_learn\"";
        /// <summary>
        /// 恢复出厂参数
        /// </summary>
        public static string DO_factory_default = "\"factory_default\"";
        /// <summary>
        /// 重启打印机
        /// </summary>
        public static string DO_reset_printer = "\"reset_printer\"";
        /// <summary>
        /// 打印测试页
        /// </summary>
        public static string DO_print_test_page = "\"print_test_page\"";
        /// <summary>
        /// 打印配置页
        /// </summary>
        public static string DO_configguration_page = "\"configguration_page\"";
        /// <summary>
        /// 打印高低温自检页。
        /// </summary>
        public static string DO_tph_test_page = "\"tph_test_page\"";
        /// <summary>
        /// bitmap测试数据，黑白
        /// </summary>
        public static string DO_block_1 = "\"block_1\"";
        /// <summary>
        /// bitmap测试数据，透明
        /// </summary>
        public static string DO_block_2 = "\"block_2\"";
        /// <summary>
        /// 打印bitmap测试数据。
        /// </summary>
        public static string DO_block_test_print = "\"block_test_print\"";
        /// <summary>
        /// 打印FlashFs 文件。
        /// </summary>
        public static string DO_dump_text = "\"dump_text\"";
        /// <summary>
        /// 下载字库。
        /// </summary>
        public static string DO_font_download = "\"font_download\"";
        /// <summary>
        /// FLASH文件系统下载文件。
        /// </summary>
        public static string DO_download = "\"download\"";
        /// <summary>
        /// FLASH文件系统中删除文件
        /// </summary>
        public static string DO_delete = "\"delete\"";
        /// <summary>
        /// FLASH文件系统打印文件
        /// </summary>
        public static string DO_print = "\"print\"";
        /// <summary>
        /// 打开DFU升级准备模式。
        /// </summary>
        public static string DO_dfu = "\"dfu\"";
        /// <summary>
        /// 打印传感器信息
        /// </summary>
        public static string DO_graph_sensor = "\"graph_sensor\"";
        /// <summary>
        /// 蓝牙dfu模式
        /// </summary>
        public static string DO_bt_enter_ota = "\"bt_enter_ota\"";
        /// <summary>
        /// Quoted like the documented DO_ entries above: DoActive(DO_bt_enter_dfu) sends Begin_CMD,
        /// then do "bt_enter_dfu", then CMD_End.
        /// </summary>
        public static string DO_bt_enter_dfu = "\"bt_enter_dfu\"";
        public static string DO_bt_para_reset = "\"bt_para_reset\"";
        public static string DO_save_param = "\"save_param\"";
        public static string DO_wifi_default = "\"wifi_default\"";
        public static string DO_wifi_read_params = "\"wifi_read_params\"";
        public static string DO_wifi_update_params = "\"wifi_update_params\"";
        public static string DO_wifi_scan = "\"wifi_scan\"";
        /// <summary>
        /// The field name and the sent text differ in word order: the printer receives
        /// "reset_wifi", not "wifi_reset".
        /// </summary>
        public static string DO_wifi_reset = "\"reset_wifi\"";
        public static string DO_wifi_para_reset = "\"wifi_para_reset\"";
        /// <summary>
        /// 执行do save_param_zone
        /// </summary>
        public static string DO_save_param_zone = "\"save_param_zone\"";

        /// <summary>
        /// Quoted like the other DO_ names; its text differs from DO_save_param_zone only in the
        /// clr prefix.
        /// </summary>
        public static string DO_clr_param_zone = "\"clr_param_zone\"";

        /// <summary>
        ///device_flash_test
        /// </summary>
        public static string DO_device_flash_test = "\"device_flash_test\"";           
        /// <summary>
        ///device_audio_test
        /// </summary>
        public static string DO_device_audio_test = "\"device_audio_test\"";          
        /// <summary>
        /// device_led_test
        /// </summary>
        public static string DO_device_led_test = "\"device_led_test\"";            
        /// <summary>
        ///device_buzzer_test
        /// </summary>
         public static string DO_device_buzzer_test = "\"device_buzzer_test\"";           
        /// <summary>
        ///device_scanner_test
        /// </summary>
         public static string DO_device_scanner_test = "\"device_scanner_test\"";           
        /// <summary>
        ///device_sensor_test
        /// </summary>
         public static string DO_device_sensor_test = "\"device_sensor_test\"";
        /// <summary>
        /// dollar_print
        /// </summary>
         public static string DO_dollar_print = "\"dollar_print\"";           
        /// <summary>
        /// feed_error
        /// </summary>
        public static string DO_feed_error = "\"feed_error\"";            
        /// <summary>
        /// max_print_len
        /// </summary>
         public static string DO_max_print_len = "\"max_print_len\"";           
        /// <summary>
        /// codepage
        /// </summary>
        public static string DO_codepage = "\"codepage\"";            
        /// <summary>
        /// speed_1
        /// </summary>
        public static string DO_speed_1 = "\"speed_1\"";            
        /// <summary>
        /// speed_2
        /// </summary>
        public static string DO_speed_2 = "\"speed_2\"";            
        /// <summary>
        /// distinguishability
        /// </summary>
        public static string DO_distinguishability = "\"distinguishability\"";            
        /// <summary>
        /// life
        /// </summary>
        public static string DO_life = "\"life\"";            
        /// <summary>
        /// default_paper_len
        /// </summary>
        public static string DO_default_paper_len = "\"default_paper_len\"";           
        /// <summary>
        /// fs_fatfs_format_disk
        /// </summary>
        public static string DO_fs_fatfs_format_disk = "\"fs_fatfs_format_disk\"";            
        /// <summary>
        /// 执行rfid标定指令
        /// </summary>
        public static string DO_rfid_calibrate = "\"rfid_calibrate\"";            
        /// <summary>
        /// 执行rfid print命令
        /// </summary>
        public static string DO_rfid_print = "\"rfid_print\"";            
        /// <summary>
        /// 解锁特定参数。
        /// </summary>
        public static string DO_unlock_para = "\"unlock_para\"";            
        /// <summary>
        /// 重量校准指令（空重环境下），执行重量全0点，并修改系统开关，把重量数据往主机转发由主机处理。
        /// </summary>
        public static string DO_zero_weight_learn = "\"zero_weight_learn\"";            
        /// <summary>
        /// 重量校准_半重第一点，记录数据，并转发到主机。
        /// </summary>
        public static string DO_half_weight1st_learn = "\"half_weight1st_learn\"";            
        /// <summary>
        /// 重量校准指令（半重第二点），恢复重量系统开关，记录数据并转发到主机。
        /// </summary>
        public static string DO_half_weight2st_learn = "\"half_weight2st_learn\"";            
        /// <summary>
        /// 重量校准指令（满重），记录数据直接发到主机。
        /// </summary>
        public static string DO_max_weight_learn = "\"max_weight_learn\"";            
        /// <summary>
        /// 修复温度补偿发送系统指令
        /// </summary>
        public static string DO_op_adrepari = "\"op_adrepari\"";
        /// <summary>
        /// wifi进入ota模式的指令
        /// </summary>
        public static string DO_wifi_enter_ota = "\"wifi_enter_ota\"";            
        /// <summary>
        /// 解锁参数指令 重置点阵时间需发送此指令
        /// </summary>
        public static string DO_ip_set_unlock = "\"ip_set_unlock\"";            
        /// <summary>
        /// 锁住参数指令 上条指令的逆指令
        /// </summary>
        public static string DO_ip_set_lock = "\"ip_set_lock\"";            
        /// <summary>
        /// 记录头部温度(MGL)
        /// </summary>
        public static string DO_get_counter_heat = "\"get_counter heat\"";            
        #endregion
        #region //8.3 getval
        #region 8.3.1 驱动发送机器信息
        /// <summary>
        ///打印机机型8K/576 
        /// </summary>
        public static string PARA_get_mach = "\"get_mach\"";            
        /// <summary>
        ///波特率
        /// </summary>
        public static string PARA_com_baud = "\"com_baud\"";            
        /// <summary>
        /// 流控使能
        /// </summary>
        public static string PARA_com_flow = "\"com_flow\"";            
        /// <summary>
        /// 数据位数量
        /// </summary>
        public static string PARA_com_wordlength = "\"com_wordlength\"";            
        /// <summary>
        /// 停止位数量
        /// </summary>
         public static string PARA_com_stopbits = "\"com_stopbits\"";            
        /// <summary>
        /// 校验模式
        /// </summary>
        public static string PARA_com_parity = "\"com_parity\"";           
        /// <summary>
        /// 蓝牙波特率
        /// </summary>
        public static string PARA_bt_baud = "\"bt_baud\"";            
        /// <summary>
        /// 蓝牙名称
        /// </summary>
        public static string PARA_bt_name = "\"bt_name\"";            
        /// <summary>
        /// 蓝牙密码
        /// </summary>
         public static string PARA_bt_pwd = "\"bt_pwd\"";           
        /// <summary>
        /// 蓝牙地址
        /// </summary>
        public static string PARA_bt_mac = "\"bt_mac\"";            
        /// <summary>
        /// DHCP开关
        /// </summary>
        public static string PARA_eth_dhcp = "\"eth_dhcp\"";            
        /// <summary>
        /// ip地址
        /// </summary>
        public static string PARA_eth_ip = "\"eth_ip\"";            
        /// <summary>
        /// 子网掩码
        /// </summary>
        public static string PARA_eth_mask = "\"eth_mask\"";            
        /// <summary>
        /// 默认网关
        /// </summary>
        public static string PARA_eth_gateway = "\"eth_gateway\"";            
        /// <summary>
        /// mac地址
        /// </summary>
        public static string PARA_eth_mac = "\"eth_mac\"";            
        /// <summary>
        /// SSID
        /// </summary>
        public static string PARA_wlan_ssid = "\"wlan_ssid\"";            
        /// <summary>
        /// 加密方式
        /// </summary>
        public static string PARA_wlan_encry = "\"wlan_encry\"";            
        /// <summary>
        /// 密码 
        /// </summary>
        public static string PARA_wlan_key = "\"wlan_key\"";            
        /// <summary>
        /// 网络模式
        /// </summary>
        public static string PARA_wlan_mod = "\"wlan_mod\"";            
        /// <summary>
        /// DHCP开关
        /// </summary>
        public static string PARA_wlan_dhcp = "\"wlan_dhcp\"";            
        /// <summary>
        /// ip地址
        /// </summary>
        public static string PARA_wlan_ip = "\"wlan_ip\"";            
        /// <summary>
        /// 子网掩码
        /// </summary>
        public static string PARA_wlan_mask = "\"wlan_mask\"";            
        /// <summary>
        /// 网关
        /// </summary>
        public static string PARA_wlan_gateway = "\"wlan_gateway\"";            
        /// <summary>
        /// mac地址
        /// </summary>
        public static string PARA_wlan_mac = "\"wlan_mac\"";            
        /// <summary>
        /// wlan开关 
        /// </summary>
        public static string PARA_wlan_switch = "\"wlan_switch\"";            
        /// <summary>
        /// 打印点阵
        /// </summary>
        public static string PARA_dpi = "\"dpi\"";            
        /// <summary>
        /// 纸张排版方式
        /// </summary>
         public static string PARA_dpl = "\"dpl\"";           
        /// <summary>
        /// 打印加热微调
        /// </summary>
        public static string PARA_heat_adj = "\"heat_adj\"";            
        /// <summary>
        /// 打印浓度
        /// </summary>
        public static string PARA_density = "\"density\"";            
        /// <summary>
        /// 打印速度
        /// </summary>
        public static string PARA_speed = "\"speed\"";            
        /// <summary>
        /// li特定打印语言
        /// </summary>
        public static string PARA_emulation = "\"emulation\"";            
        /// <summary>
        /// 语言模式(cn/tw/jp/ko)
        /// </summary>
        public static string PARA_language_mode = "\"language_mode\"";            
        /// <summary>
        /// 波斯语
        /// </summary>
        public static string PARA_farsi_mode = "\"farsi_mode\"";            
        /// <summary>
        /// 日文编码 
        /// </summary>
        public static string PARA_shiftjis_mode = "\"shiftjis_mode\"";            
        /// <summary>
        /// 打印宽度
        /// </summary>
        public static string PARA_print_width = "\"print_width\"";            
        /// <summary>
        /// 72MM纸宽，打印列数
        /// </summary>
        public static string PARA_print_column_72mm = "\"print_column_72mm\"";            
        /// <summary>
        /// USB接口选择
        /// </summary>
        public static string PARA_usb_if_select = "\"usb_if_select\"";            
        /// <summary>
        /// USB虚拟串口唯一标识
        /// </summary>
        public static string PARA_usb_sn_enable = "\"usb_sn_enable\"";            
        /// <summary>
        /// 序列号 
        /// </summary>
        public static string PARA_usb_sn_num = "\"usb_sn_num\"";            
        /// <summary>
        /// 多条LAN连接
        /// </summary>
        public static string PARA_lan_multiconn = "\"lan_multiconn\"";            
        /// <summary>
        /// 纸张下移
        /// </summary>
        public static string PARA_top_margin = "\"top_margin\"";            
        /// <summary>
        /// SW色带
        /// </summary>
        public static string PARA_sw_ribbon = "\"sw_ribbon\"";            
        /// <summary>
        /// SW切刀
        /// </summary>
        public static string PARA_sw_cutter = "\"sw_cutter\"";            
        /// <summary>
        /// SW撕纸 
        /// </summary>
        public static string PARA_sw_peeloff = "\"sw_peeloff\"";            
        /// <summary>
        /// 电机细分控制
        /// </summary>
        public static string PARA_pwm = "\"pwm\"";            
        /// <summary>
        /// 撕纸点阵引擎间距
        /// </summary>
        public static string PARA_dis_of_tearoff = "\"dis_of_tearoff\"";            
        /// <summary>
        /// 热敏打印，引擎到刀头间距
        /// </summary>
        public static string PARA_dis_of_thermal = "\"dis_of_thermal\"";
        /// <summary>
        /// PARA_SET_RIBBON
        /// </summary>
        public static string PARA_SET_RIBBON = "\"RIBBON\"";
        #endregion
        #region //时间
        /// <summary>
        /// 年
        /// </summary>
        public static string PARA_year = "\"year\"";            
        /// <summary>
        /// 月
        /// </summary>
        public static string PARA_month = "\"month\"";            
        /// <summary>
        /// 日
        /// </summary>
        public static string PARA_date = "\"date\"";            
        /// <summary>
        /// 时
        /// </summary>
        public static string PARA_hour = "\"hour\"";            
        /// <summary>
        /// 分
        /// </summary>
        public static string PARA_minute = "\"minute\"";            
        /// <summary>
        /// 秒
        /// </summary>
        public static string PARA_second = "\"second\"";
        #endregion
        /// <summary>
        /// 语言
        /// </summary>
        public static string PARA_lcd_language = "\"lcd_language\"";         
        /// <summary>
        /// 密码
        /// </summary>
        public static string PARA_lcd_pwd = "\"lcd_pwd\"";         
        /// <summary>
        /// 浓度
        /// </summary>
        public static string PARA_darkness = "\"darkness\"";         
        /// <summary>
        /// 速度
        /// </summary>
        public static string PARA_print_speed = "\"print_speed\"";        
        /// <summary>
        /// 标签宽度
        /// </summary>
        public static string PARA_label_width = "\"label_width\"";        
        /// <summary>
        /// 控制码
        /// </summary>
        public static string PARA_control_codes = "\"control_codes\"";        
        /// <summary>
        /// LDP层打印列偏移
        /// </summary>
        public static string PARA_column_offset = "\"column_offset\"";         
        /// <summary>
        /// 设置返回LDP层打印行偏移。
        /// </summary>
        public static string PARA_row_offset = "\"row_offset\"";        
        /// <summary>
        /// 点阵每毫米（DPI）英寸。
        /// </summary>
        public static string PARA_ppl = "\"ppl\"";        
        /// <summary>
        /// 公英制设置
        /// </summary>
        public static string PARA_unit = "\"unit\"";        
        /// <summary>
        /// 纸张探头类型
        /// </summary>
        public static string PARA_media_sensor = "\"media_sensor\"";        
        /// <summary>
        /// 纸张宽度
        /// </summary>
        public static string PARA_paper_width = "\"paper_width\"";        
        /// <summary>
        /// 纸张长度
        /// </summary>
        public static string PARA_paper_height = "\"paper_height\"";
        /// <summary>
        /// 纸张类型
        /// </summary>
        public static string PARA_paper_type = "\"paper_type\"";        
        /// <summary>
        /// 纸张参考点的 X 坐标
        /// </summary>
        public static string PARA_reference_x = "\"reference_x\"";        
        /// <summary>
        /// 纸张参考点 Y 坐标
        /// </summary>
        public static string PARA_reference_y = "\"reference_y\"";        
        /// <summary>
        /// 纸张拔出偏移量
        /// </summary>
        public static string PARA_offset = "\"offset\"";        
        /// <summary>
        /// 纸张左右偏移量
        /// </summary>
        public static string PARA_shift_x = "\"shift_x\"";        
        /// <summary>
        /// 档纸张的长度小于 30.5mm
        /// </summary>
        public static string PARA_shift_y = "\"shitf_y\"";        
        #region // 特殊设置
        /// <summary>
        /// 代码页
        /// </summary>
        public static string PARA_code_page = "\"code_page\"";        
        /// <summary>
        /// 国家设置代码
        /// </summary>
        public static string PARA_country_code = "\"country_code\"";        
        /// <summary>
        /// 最大长度
        /// </summary>
        public static string PARA_max_length = "\"max_length\"";        
        /// <summary>
        /// 打印模式
        /// </summary>
        public static string PARA_print_mode = "\"print_mode\"";        
        /// <summary>
        /// 名称
        /// </summary>
        public static string PARA_printer_name = "\"printer_name\"";       
        /// <summary>
        /// 固件版本号
        /// </summary>
        public static string PARA_version = "\"version\"";      
        /// <summary>
        /// 固件版本日期
        /// </summary>
        public static string PARA_printer_version = "\"printer_version\"";        
        /// <summary>
        /// 序列号
        /// </summary>
        public static string PARA_serial_no = "\"serial_no\"";        
        /// <summary>
        /// 可设置。 清零切刀行程计数。
        /// </summary>
        public static string PARA_mileage_reset = "\"mileage_reset\"";        
        /// <summary>
        /// 读切刀里程
        /// </summary>
         public static string PARA_mileage = "\"mileage\"";        
         /// <summary>
        /// 可设置。 机器切刀次数。
        /// </summary>
        public static string PARA_cutter_cnt_reset = "\"cutter_cnt_reset\"";        
        /// <summary>
        /// 可查询。获取机器切刀次数。
        /// </summary>
        public static string PARA_cutter_cnt = "\"cutter_cnt\"";
        /// <summary>
        /// 可设置。单片切纸数量。
        /// </summary>
        public static string PARA_cut_piece = "\"cut_piece\"";        
        /// <summary>
        /// 打印方向。
        /// </summary>
        public static string PARA_direction = "\"direction\"";        
        /// <summary>
        /// 打印上下镜像。
        /// </summary>
        public static string PARA_mirron = "\"mirron\"";        
        /// <summary>
        /// 出错后是否补打未完成打印。
        /// </summary>
        public static string PARA_reprint_after_error = "\"reprint_after_error\"";        
        /// <summary>
        /// 上电进纸。
        /// </summary>
        public static string PARA_media_power_up = "\"media_power_up\"";        
        /// <summary>
        /// 合上打印头时的操作( E 版)
        /// </summary>
        public static string PARA_head_close = "\"head_close\"";        
        /// <summary>
        /// 撕纸POSITION调节。
        /// </summary>
         public static string PARA_tear_off = "\"tear_off\"";        
        /// <summary>
        /// 打印机状态查询
        /// </summary>
        public static string PARA_printer_status = "\"printer_status\"";        
        /// <summary>
        /// 打印机机型
        /// </summary>
        public static string PARA_model = "\"model\"";        
        /// <summary>
        /// 厂家信息
        /// </summary>
        public static string PARA_company = "\"company\"";        
        /// <summary>
        /// 系统打印机
        /// </summary>
        public static string PARA_printer = "\"printer\"";        
        /// <summary>
        /// 用于将剩余的切刀次数。
        /// </summary>
        public static string PARA_cutter_line = "\"cutter_line\"";        
        /// <summary>
        /// 固件校验码
        /// </summary>
        public static string PARA_firmware_crc = "\"firmware_crc\"";        
        /// <summary>
        /// 最后一次测试改变数量。
        /// </summary>
        public static string PARA_test_crc = "\"test_crc\"";        
        /// <summary>
        /// 参数校验码。
        /// </summary>
         public static string PARA_param_crc = "\"param_crc\"";        
        /// <summary>
        /// 字库校验码。
        /// </summary>
        public static string PARA_font_crc = "\"font_crc\"";        
        /// <summary>
        /// 底板编号。
        /// </summary>
        public static string PARA_board_id = "\"board_id\"";        
        /// <summary>
        /// 应用的传感器键。
        /// </summary>
        public static string PARA_sensor_select = "\"sensor_select\"";        
        /// <summary>
        /// 每条线的点。
        /// </summary>
         public static string PARA_line_dot = "\"line_dot\"";        
        /// <summary>
        /// 获取打印机缓冲区的剩余空间
        /// </summary>
        public static string PARA_buffree_size = "\"buffree_size\"";        
        /// <summary>
        /// buzzer_type
        /// </summary>
         public static string PARA_buzzer_type = "\"buzzer_type\"";        
        /// <summary>
        /// 越南语模式
        /// </summary>
         public static string PARA_viet_mode = "\"viet_mode\"";        
        /// <summary>
        /// 泰文模式
        /// </summary>
        public static string PARA_thai_mode = "\"thai_mode\"";        
        /// <summary>
        /// 3寸宽度FLASH存储参数的磨界
        /// </summary>
        public static string PARA_bm_param_WIE = "\"bm_param_WIE\"";        
        /// <summary>
        /// 切刀斜行程系数_满足最小量一个站立的切刀次数
        /// </summary>
        public static string PARA_cut_version = "\"cut_version\"";        
        /// <summary>
        /// 热转，热敏切切介质电机存队列
        /// </summary>
        public static string PARA_queue_print = "\"queue_print\"";        
        /// <summary>
        /// 获取硬件版本号
        /// </summary>
        public static string PARA_hw_str = "\"hw_str\"";        
        /// <summary>
        /// 蓝牙4.3端口号
        /// </summary>
         public static string PARA_bt435_port = "\"bt435_port\"";        
        /// <summary>
        /// 串口星峡NFC绑定
        /// </summary>
        public static string PARA_bt_port = "\"bt_port\"";        
        /// <summary>
        /// 读WIFI网口上传的绑定的串口星号
        /// </summary>
         public static string PARA_wifi_port = "\"wifi_port\"";        
        /// <summary>
        /// 网口发送目前的主机串口星号
        /// </summary>
        public static string PARA_fetch_sns = "\"fetch_sns\"";        
        /// <summary>
        /// 传感器系列
        /// </summary>
        public static string PARA_fetch_sns_err = "\"fetch sns\"";        
        /// <summary>
        /// 传感器发送机构指令传感器将系数和米数发送给机构
        /// </summary>
        public static string PARA_sns1_to_bm = "\"sns1_to_bm\"";        
        #region IOS蓝牙
        /// <summary>
        /// 读取蓝牙设备的MAC地址
        /// </summary>
        public static string PARA_bt_randomaddr ="\"bt_randomaddr\"";        
        /// <summary>
        /// 蓝牙多连接
        /// </summary>
        public static string PARA_bt_multiconn = "\"bt_multiconn\"";        
        /// <summary>
        /// 获取蓝牙服务选择
        /// </summary>
        public static string PARA_bt_svcmask = "\"bt_svcmask\"";        
        /// <summary>
        /// 获取蓝牙版本(321,332)
        /// </summary>
        public static string PARA_bt_get_version = "\"bt_get_version\"";        
        #endregion
        #region 8.4.1 platenin
        /// <summary>
        /// a.读取压盖位置b设置压盖位置
        /// </summary>
        public static string PARA_platenin_locat = "\"platenin_locat\"";        
        /// <summary>
        /// 传感器标定
        /// </summary>
        public static string PARA_locat_learn = "\"locat_learn\"";        
        /// <summary>
        /// 正面传感器标定
        /// </summary>
        public static string PARA_front_learn = "\"front_learn\"";        
        /// <summary>
        /// 正面缺纸传感器及背面色带传感器的AD值
        /// </summary>
        public static string PARA_front_ad = "\"front_ad\"";        
        /// <summary>
        /// 正面传感器学习模式，用于启动调试传感器
        /// </summary>
        public static string PARA_front_sns_learn = "\"front_sns_learn\"";        
        /// <summary>
        /// 反射式传感器，无纸自学
        /// </summary>
        public static string PARA_rec_nopaper_learn = "\"rec_nopaper_learn\"";        
        /// <summary>
        /// 反射式传感器，有纸自学
        /// </summary>
        public static string PARA_rec_paper_learn = "\"rec_paper_learn\"";        
        #endregion
        #region New 在线hackthon需求
        /// <summary>
        /// 阿赖伯语模式
        /// </summary>
        public static string PARA_arabic_mode = "\"arabic_mode\"";        
        /// <summary>
        /// 圆盘式单批包长度
        /// </summary>
        public static string PARA_pack_length = "\"pack_length\"";        
        /// <summary>
        /// 圆盘-字体下载参数指令
        /// </summary>
        public static string PARA_fontdownload = "\"fontdownload\"";        
        /// <summary>
        /// 蓝牙配对
        /// </summary>
        public static string PARA_bt_simple_pairing = "\"bt_simple_pairing\"";        
        /// <summary>
        /// 读取压盖光耦操作
        /// </summary>
        public static string PARA_platenin_enter_pause = "\"platenin_enter_pause\"";        
        /// <summary>
        /// 是否Epson指令ESCpj指令
        /// </summary>
        public static string PARA_epson_opos = "\"epson_opos\"";        
        /// <summary>
        /// 蜂鸣器音量
        /// </summary>
        public static string PARA_buzzer_volume = "\"buzzer_volume\"";        
        #endregion
        /// <summary>
        /// 字库语言
        /// </summary>
        public static string PARA_font_language ="\"font_language\"";        
        /// <summary>
        /// 蜂鸣器
        /// </summary>
        public static string PARA_buzzer = "\"buzzer\"";        
        /// <summary>
        /// 上电走纸
        /// </summary>
        public static string PARA_feed_power_on = "\"feed_power_on\"";        
        /// <summary>
        /// 解锁参数
        /// </summary>
         public static string PARA_unlock_para = "\"unlock_para\"";        
        #region //WIFI新增参数
        /// <summary>
        /// 升级方式 
        /// </summary>
        public static string PARA_update_method = "\"update_method\"";        
        /// <summary>
        /// 模块版本
        /// </summary>
        public static string PARA_wifi_version = "\"wifi_version\"";        
        /// <summary>
        /// MAC地址
        /// </summary>
        public static string PARA_wifi_mac = "\"wifi_mac\"";        
        /// <summary>
        /// 模式
        /// </summary>
        public static string PARA_wifi_mode = "\"wifi_mode\"";        
        /// <summary>
        /// 主机名
        /// </summary>
        public static string PARA_wifi_host_name = "\"wifi_host_name\"";        
        /// <summary>
        /// SSID 
        /// </summary>
        public static string PARA_wifi_name = "\"wifi_name\"";        
        /// <summary>
        /// 密码
        /// </summary>
        public static string PARA_wifi_password = "\"wifi_password\"";        
        /// <summary>
        /// DHCP开关
        /// </summary>
        public static string PARA_wifi_dhcp = "\"wifi_dhcp\"";        
        /// <summary>
        /// IP地址 
        /// </summary>
        public static string PARA_wifi_ip = "\"wifi_ip\"";        
        /// <summary>
        /// WIFI信道
        /// </summary>
        public static string PARA_wifi_ap_channel = "\"wifi_ap_channel\"";        
        /// <summary>
        /// 认证方式 
        /// </summary>
        public static string PARA_wifi_auth = "\"wifi_auth\"";        
        /// <summary>
        /// 加密方式 
        /// </summary>
        public static string PARA_wifi_encry = "\"wifi_encry\"";        
        /// <summary>
        /// 基础设施模式
        /// </summary>
        public static string PARA_wifi_sta = "\"wifi_sta\"";        
        /// <summary>
        /// 基础设施模式的SSID 
        /// </summary>
        public static string PARA_wifi_sta_name = "\"wifi_sta_name\"";        
        /// <summary>
        /// 面口令
        /// </summary>
        public static string PARA_wifi_sta_password = "\"wifi_sta_password\"";        
        /// <summary>
        /// IP地址
        /// </summary>
        public static string PARA_wifi_sta_ip = "\"wifi_sta_ip\"";        
        /// <summary>
        /// 加密方式
        /// </summary>
        public static string PARA_wifi_sta_encry = "\"wifi_sta_encry\"";        
        /// <summary>
        /// 认证方式
        /// </summary>
        public static string PARA_wifi_sta_auth = "\"wifi_sta_auth\"";        
        /// <summary>
        /// 子网掩码
        /// </summary>
        public static string PARA_wifi_sta_mask = "\"wifi_sta_mask\"";        
        /// <summary>
        /// 网关
        /// </summary>
        public static string PARA_wifi_sta_gateway = "\"wifi_sta_gateway\"";        
        /// <summary>
        /// DNS地址
        /// </summary>
        public static string PARA_wifi_sta_dns = "\"wifi_sta_dns\"";        
        /// <summary>
        /// 子网掩码
        /// </summary>
        public static string PARA_wifi_sta_wifi_netmask = "\"wifi_netmask\"";        
        /// <summary>
        /// 网关
        /// </summary>
        public static string PARA_wifi_sta_wifi_gatew = "\"wifi_gatew\"";        
        /// <summary>
        /// 打印机热点模式
        /// </summary>
        public static string PARA_wifi_ap = "\"wifi_ap\"";        
        /// <summary>
        /// SSID
        /// </summary>
        public static string PARA_wifi_ap_name = "\"wifi_ap_name\"";        
        /// <summary>
        /// 密码
        /// </summary>
        public static string PARA_wifi_ap_password = "\"wifi_ap_password\"";        
        /// <summary>
        /// IP地址
        /// </summary>
        public static string PARA_wifi_ap_ip = "\"wifi_ap_ip\"";        
        /// <summary>
        /// 认证方式
        /// </summary>
        public static string PARA_wifi_ap_auth = "\"wifi_ap_auth\"";        
        /// <summary>
        /// 密匙
        /// </summary>
        public static string PARA_wifi_wep_keyid = "\"wifi_wep_keyid\"";        
        /// <summary>
        /// 模块加密方式
        /// </summary>
        public static string PARA_wifi_ap_encrypt = "\"wifi_ap_encrypt\"";        
        #endregion
        /// <summary>
        /// 切刀提醒开关
        /// </summary>
        public static string PARA_cut_beep = "\"cut_beep\"";        
        /// <summary>
        /// 切刀报警时长
        /// </summary>
        public static string PARA_cut_buzzer_param = "\"cut_buzzer_param\"";        
        /// <summary>
        /// 切刀报警开关
        /// </summary>
        public static string PARA_cut_buzzer = "\"cut_buzzer\"";        
        /// <summary>
        /// USB虚拟串口的序列号
        /// </summary>
        public static string PARA_usb_serial_no = "\"usb_serial_no\"";        
        /// <summary>
        /// 加速方式选择
        /// </summary>
        public static string PARA_speed_up = "\"speed_up\"";        
        /// <summary>
        /// 纸轴半径
        /// </summary>
        public static string PARA_paper_nearend_radius = "\"paper_nearend_radius\"";        
        public static string PARA_nearend = "\"nearend\"";        
        /// <summary>
        /// 记录打印计数（MGL）
        /// </summary>
        public static string PARA_get_counter_heat = "\"get_counter heat\"";        
        /// <summary>
        /// 切刀前是否回收纸张
        /// </summary>
        public static string PARA_rewind_before_cut = "\"rewind_before_cut\"";        
        /// <summary>
        /// 获取出厂时间
        /// </summary>
        public static string PARA_sysdate = "\"sysdate\"";        
        /// <summary>
        /// 获取制造商ID
        /// </summary>
        public static string PARA_factory_produce_time = "\"factory_produce_time\"";        
        /// <summary>
        /// 转接板身份验证
        /// </summary>
        public static string PARA_odm_id = "\"odm_id\"";        
        /// <summary>
        /// CBS转接板
        /// </summary>
        public static string PARA_odm_addr = "\"odm_addr\"";        
        /// <summary>
        /// 获取4G模块状态
        /// </summary>
        public static string PARA_4g_set = "\"4g_set\"";        
        /// <summary>
        /// 获取四G模块模块IMEI号
        /// </summary>
        public static string PARA_4g_imei = "\"4g_imei\"";        
        /// <summary>
        /// 获取用拾ICCID_4G模块SIM卡通信卡ICCID号
        /// </summary>
        public static string PARA_4g_iccid = "\"4g_iccid\"";        
        /// <summary>
        /// 打印机中位图的数量
        /// </summary>
        public static string PARA_bitmaps = "\"bitmaps\"";        
        /// <summary>
        /// 打印机中标签的数量
        /// </summary>
        public static string PARA_labels = "\"labels\"";        
        /// <summary>
        /// 打印机中autoforms的数量
        /// </summary>
        public static string PARA_autoform = "\"autoform\"";        
        /// <summary>
        /// 打印机中下载字体的数量
        /// </summary>
        public static string PARA_fonts = "\"fonts\"";        
        /// <summary>
        /// 打印机中使用的内存
        /// </summary>
        public static string PARA_use_capacity = "\"use_capacity\"";        
        /// <summary>
        /// 打印机中剩余内存
        /// </summary>
        public static string PARA_remain_capacity = "\"remain_capacity\"";        
        /// <summary>
        /// 打印机中使用ram
        /// </summary>
        public static string PARA_use_capacity_ram = "\"use_capacity_ram\"";        
        /// <summary>
        /// 打印机中检测剩余ram
        /// </summary>
        public static string PARA_remain_capacity_ram = "\"remain_capacity_ram\"";        
        /// <summary>
        /// 解码
        /// </summary>
        public static string PARA_decode = "\"decode\"";        
        /// <summary>
        /// 纸张类型检测
        /// </summary>
        public static string PARA_auto_paper_type = "\"auto_paper_type\"";        
        /// <summary>
        /// 舱门下切纸后开启后进纸
        /// </summary>
        public static string PARA_feed_cover_in = "\"feed_cover_in\"";        
        /// <summary>
        /// 热敏产品每次打单前回收纸张
        /// </summary>
        public static string PARA_rewind_before_print = "\"rewind_before_print\"";        
        /// <summary>
        /// 要读摄像头的
        /// </summary>
        public static string PARA_utility = "\"utility\"";        
        /// <summary>
        /// 读写器控制
        /// </summary>
        public static string PARA_rfid_wr = "\"rfid_wr\"";        
        /// <summary>
        /// 读写器发射功率
        /// </summary>
        public static string PARA_rfid_power_level = "\"rfid_power_level\"";        
        /// <summary>
        /// 读写器灵敏度
        /// </summary>
        public static string PARA_rfid_rssi_level = "\"rfid_rssi_level\"";        
        /// <summary>
        /// 读写器版本号
        /// </summary>
        public static string PARA_rfid_version = "\"rfid_version\"";        
        /// <summary>
        /// 标签都切不需要的次数
        /// </summary>
        public static string PARA_glint_delay_times = "\"glint_delay_times\"";        
        /// <summary>
        /// 城市选择
        /// </summary>
        public static string PARA_used_city = "\"used_city\"";        
        /// <summary>
        /// 加大力度控制
        /// </summary>
        public static string PARA_wind_ctrl = "\"wind_ctrl\"";        
        /// <summary>
        /// 制造商ID
        /// </summary>
        public static string PARA_manu_id = "\"manu_id\"";        
        /// <summary>
        /// 可以设置打印机最大速度
        /// </summary>
        public static string PARA_max_speed = "\"max_speed\"";        
        /// <summary>
        /// 可以设置打印机最小速度
        /// </summary>
        public static string PARA_min_speed = "\"min_speed\"";        
        /// <summary>
        /// 允许远程标签次数
        /// </summary>
        public static string PARA_stickers_times = "\"stickers_times\"";        
        /// <summary>
        /// 定时休眠进入休眠时间,
        /// </summary>
        public static string PARA_sleep_tm = "\"sleep_tm\"";        
        /// <summary>
        /// 离开触发各级程序语言的时间间隔导致屏幕和背光进入省电系统进入休眠状态级应用程序将退出至based。
        /// </summary>
        public static string PARA_suspend_tm = "\"suspend_tm\"";        
        #endregion
        /// <summary>
        /// 制造商
        /// </summary>
        public static string PARA_manufacturers = "\"manufacturers\"";
        #region//光耦输出值
        /// <summary>
        /// 光耦输出指令
        /// </summary>
        public static string PARA_AdValue = "\"paper_voltage\"";

        /// <summary>
        /// 光耦输出指令
        /// </summary>
        public static string PARA_AdValueOne = "\"paper\"";
        #endregion
        /// <summary>
        /// 获取BOOT版本号
        /// </summary>
        public static string PARA_BootVersionNo = "\"boot_version\"";
        #region 添加系统指令
        /// <summary>
        /// 字体参数设置
        /// </summary>
        public static string PARA_font_set = "\"font_set\"";

        public static string PARA_fix_cut_mode = "\"fix_cut_mode\"";

        /// <summary>
        /// wifi名称隐藏
        /// </summary>
        public static string PARA_wifi_ssid_pwd_hide = "\"wifi_ssid_pwd_hide\"";

        public static string PARA_paper_ad = "\"paper_ad\"";

        /// <summary>
        /// 字库版本号
        /// </summary>
        public static string PARA_font_version = "\"font_version\"";

        /// <summary>
        /// The space stays inside the quotes, so GetVal(PARA_clear_counter_feed) sends getval
        /// "clear_counter feed" as one quoted argument; the two fields below follow the same
        /// pattern.
        /// </summary>
        public static string PARA_clear_counter_feed = "\"clear_counter feed\"";
        public static string PARA_clear_counter_heat = "\"clear_counter heat\"";
        public static string PARA_clear_counter_hour = "\"clear_counter hour\"";

        #endregion
        #endregion
        #region Private Field
        /// <summary>
        /// Set once by the constructor and used by every instance method to open, write, read and
        /// close. The static builders never touch it.
        /// </summary>
        private BasePrinter printer;
        #endregion
        #region Public Property
        /// <summary>
        /// When true, GetVal(string) waits WaitTime_OfTemp_OfBeforeRead_Value milliseconds after
        /// sending instead of the model-based delay. The other GetVal overloads do not read this
        /// flag.
        /// </summary>
        public bool WaitTime_OfTemp_OfBeforeRead_UseIsY = false;
        /// <summary>
        /// 温度发送后接收之间的等待时间，默认100ms。
        /// </summary>
        public int WaitTime_OfTemp_OfBeforeRead_Value = 100;//200:for T220, 100:for Q3A
        /// <summary>
        /// Holds 100 ms, the initial value of WaitTime_OfTemp_OfBeforeRead_Value.
        /// </summary>
        public int WaitTime_OfTemp_OfBeforeRead_DefValue = 100;
        #endregion

        #region SubMethod
        /// <summary>
        /// No null check is made on print; a null value fails later, with a NullReferenceException
        /// in the first method that reaches the port.
        /// </summary>
        public PrinterGDS(BasePrinter print)
        {
            printer = print;
        }
        #region DoActive
        /// <summary>
        /// Sends Begin_CMD + "do " + sActive + CMD_End and returns what WriteData returns, or false
        /// when the port is still not open after the open attempt. It reads no reply.
        /// GetDoActiveResult and DevReadDoActiveRes_DoSaveParamZone never open the port themselves,
        /// so a caller that wants the reply should open the port before calling; this method then
        /// leaves it open.
        /// </summary>
        public bool DoActive(string sActive)
        {
            string cmdString;
            bool IsAlreadyOpen;

            //先判断串口是开启
            IsAlreadyOpen = printer.IsPortOpen;

            // The try/finally restores the port state found on entry even if OpenPort or WriteData
            // throws; the exception itself still propagates.
            try
            {
                //没有开启，则打开串口
                if (!IsAlreadyOpen)
                {
                    // If OpenPort does not leave the port open, the check below returns false
                    // instead of writing.
                    printer.OpenPort();
                }

                // The port is tested again rather than trusting OpenPort, so both an already-open
                // port and one opened just now go on to the write.
                if (printer.IsPortOpen == true)
                {
                    // With sActive = DO_reset_printer the text is Begin_CMD, then do
                    // "reset_printer", then CMD_End.
                    cmdString = Begin_CMD + "do " + sActive + CMD_End;

                    // ASCII encoding gives one byte per character, so cmdString.Length equals the
                    // byte count passed to WriteData.
                    return printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdString), cmdString.Length);
                }

                // This false comes without any write attempt; the other false result comes from
                // WriteData.
                return false;
            }
            finally
            {
                // Closes only a port that this call opened, and checks IsPortOpen again so that a
                // port which failed to open is not closed.
                if (!IsAlreadyOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        /// <summary>
        /// Same open, write and restore sequence as DoActive(string), but the raw param bytes
        /// follow the terminated text command in the same write, so the command line and its binary
        /// payload go out back to back. A null param throws at param.Length inside the try, after
        /// any port opening, and the finally still restores the port.
        /// </summary>
        public bool DoActive(string sActive, byte[] param)
        {
            string cmdString;
            bool IsAlreadyOpen;

            //先判断串口是开启
            IsAlreadyOpen = printer.IsPortOpen;

            try
            {
                //没有开启，则打开串口
                if (!IsAlreadyOpen)
                {
                    printer.OpenPort();
                }

                if (printer.IsPortOpen == true)
                {
                    // The text part is built exactly as in DoActive(string), CMD_End included,
                    // before param is appended.
                    cmdString = Begin_CMD + "do " + sActive + CMD_End;

                    byte[] bytData = Encoding.GetEncoding("ASCII").GetBytes(cmdString);
                    // bytDataTotal is the header bytes followed by param. For a 20-byte command
                    // and a 100-byte param it is 120 bytes long, with param starting at index 20.
                    byte[] bytDataTotal = new byte[bytData.Length + param.Length];
                    Array.Copy(bytData, 0, bytDataTotal, 0, bytData.Length);
                    Array.Copy(param, 0, bytDataTotal, bytData.Length, param.Length);

                    // Here the real byte length is passed, since param may hold any byte values.
                    return printer.WriteData(bytDataTotal, bytDataTotal.Length);
                }

                return false;
            }
            finally
            {
                if (!IsAlreadyOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        /// <summary>
        /// Adds one parameter, lowercased and wrapped in quotes after a space.
        /// DoActive(DO_download, "ABC.TXT") sends Begin_CMD, then do "download" "abc.txt", then
        /// CMD_End. A null sPara throws from ToLower, and the finally still restores the port.
        /// </summary>
        public bool DoActive(string sActive, string sPara)
        {
            string cmdString;
            bool IsAlreadyOpen;

            //先判断串口是开启
            IsAlreadyOpen = printer.IsPortOpen;

            try
            {
                //没有开启，则打开串口
                if (!IsAlreadyOpen)
                {
                    printer.OpenPort();
                }

                if (printer.IsPortOpen == true)
                {
                    // Only sPara is lowercased; sActive is sent with its case, so DO_ values stay
                    // as written.
                    cmdString = Begin_CMD + "do " + sActive + " \"" + sPara.ToLower() + "\"" + CMD_End;

                    return printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdString), cmdString.Length);
                }

                return false;
            }
            finally
            {
                if (!IsAlreadyOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        /// <summary>
        /// Takes two parameters: sPara is lowercased and sent without quotes, while sPara1 keeps
        /// its case and is quoted. DoActive(DO_print, "ABC", "File1") sends do "print" abc "File1"
        /// between Begin_CMD and CMD_End.
        /// </summary>
        public bool DoActive(string sActive, string sPara, string sPara1)
        {
            string cmdString;
            bool IsAlreadyOpen;

            //先判断串口是开启
            IsAlreadyOpen = printer.IsPortOpen;

            try
            {
                //没有开启，则打开串口
                if (!IsAlreadyOpen)
                {
                    printer.OpenPort();
                }

                if (printer.IsPortOpen == true)
                {
                    // sPara sits between single spaces without quotes, so a value containing
                    // spaces reaches the printer as several separate words.
                    cmdString = Begin_CMD + "do " + sActive + " " + sPara.ToLower() + " " + "\"" + sPara1 + "\"" + CMD_End;

                    return printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdString), cmdString.Length);
                }

                return false;
            }
            finally
            {
                if (!IsAlreadyOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        /// <summary>
        /// 执行命令后发送指令获得执行结果。
        /// </summary>
        /// <param name="sActive"></param>
        /// <returns></returns>
        public string GetDoActiveResult(string sActive)
        {
            // Unlike DoActive, this method neither opens nor closes the port; it works with
            // whatever state the port is in.
            string cmdString;
            // A reply is limited to 255 bytes, because that is the size passed to ReadDataS.
            byte[] bytResult = new byte[255];
            int bytLen;

            try
            {
                // A blank sActive skips the send, so the call only collects a reply that is
                // already pending. A null sActive throws here and is rethrown wrapped in
                // ExceptionData.
                if (sActive.Trim() != "")
                {
                    cmdString = Begin_CMD + "do " + sActive + CMD_End;

                    // The reply loop below runs whatever WriteData returns.
                    printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdString), cmdString.Length);
                }

                // Up to five reads with a 30 ms pause after each empty one, so a missing reply
                // costs about 150 ms plus the time ReadDataS itself waits.
                for (int i = 0; i < 5; i++)
                {
                    // Each attempt reads from offset 0 into the same buffer, so a later read
                    // overwrites earlier data rather than appending to it. Only the first
                    // non-empty read is returned.
                    bytLen = printer.ReadDataS(ref bytResult, 0, bytResult.Length, true);
                    if (bytLen > 0)
                    {
                        // A reply of 'O','K',0 gives bytLen 3. The last byte is zero, so two bytes
                        // are decoded and "OK" is returned; TrimEnd then removes any further zero
                        // characters in the decoded range.
                        return Encoding.Default.GetString(bytResult, 0, bytResult[bytLen - 1] == (byte)0 ? bytLen - 1 : bytLen).TrimEnd('\0');
                    }
                    System.Threading.Thread.Sleep(30);
                }
                // An empty string means no byte arrived in the five reads.
                return "";
            }
            catch (Exception ex)
            {
                // Every exception, including one from ReadDataS, reaches the caller as
                // ExceptionData, with the original exception as its first argument.
                throw new ExceptionData(ex, ex.Message, ExceptionAction.All);
            }
        }
        /// <summary>
        /// 读取'get do completion result'指令的deveice reply。
        /// </summary>
        /// <returns></returns>
        public bool DevReadDoActiveRes_DoSaveParamZone(ref int tmpfRes)
        {
            // Waits for a single reply byte and stores it in tmpfRes, returning true only when
            // exactly that one byte arrived. tmpfRes keeps its incoming value when the method
            // returns false. Like GetDoActiveResult, it sends nothing and does not open the port,
            // so the do command must already have been sent for a reply to arrive.
            bool fRet = false;
            // Start time for the elapsed-time test in the loop, in milliseconds from
            // Environment.TickCount; the difference is computed by GlobalCmnVar.GetTickDiff.
            int tickOne = Environment.TickCount;
            int retry = 0;
            // kqy_len is the expected reply size of one byte, and kqy_lenCurr counts the bytes
            // received so far; both buffers below are sized to kqy_len.
            int kqy_lenCurr = 0, kqy_len = 1;
            // One-byte receive buffer; the byte it gets is copied into kqy_byteRecv, which holds
            // the total received.
            byte[] kqy_bufRead = new byte[1]; //临时接收
            byte[] kqy_byteRecv = new byte[1]; //总共接收
            int kqy_tmpLen = 0;
            do
            {
                kqy_tmpLen = 0;
                try
                {
                    // A TimeoutException from ReadData is caught below and treated as zero bytes
                    // read; any other exception leaves the method.
                    kqy_tmpLen = printer.ReadData(ref kqy_bufRead, 0, kqy_bufRead.Length);
                    // Clamping to kqy_len keeps the copy below inside the one-byte kqy_byteRecv,
                    // even if ReadData reports more than the buffer holds.
                    if (kqy_tmpLen > kqy_len)
                    {
                        kqy_tmpLen = kqy_len;
                    }
                }
                catch (TimeoutException)
                {

                }
                // Nothing is copied on a timeout or an empty read, and the pass goes on to the
                // time check and the pause.
                if (kqy_tmpLen > 0)
                {
                    for (int k = 0; k < kqy_tmpLen; k++)
                    {
                        // Appends at kqy_lenCurr; with the clamp and the break below, only index 0
                        // is ever written.
                        kqy_byteRecv[kqy_lenCurr + k] = kqy_bufRead[k];
                    }
                    kqy_lenCurr += kqy_tmpLen;
                }

                // Elapsed time is measured from tickOne. This exit needs both a span of at least
                // 3000 ms and a retry count above five.
                if (GlobalCmnVar.GetTickDiff(tickOne, Environment.TickCount) >= 3000 && retry > 5)
                {
                    //超过3s且重试超5次没有收到，超时退出。
                    break;
                }
                else if (retry >= 1)
                {
                    // From the second pass on, each pass writes an empty entry to
                    // GlobalCmnVar.TempLog.
                    GlobalCmnVar.TempLog("");
                }

                // The 50 ms pause runs before the completion check, so even a byte read on the
                // first pass returns after about 50 ms. Five passes without data take at least
                // about 250 ms.
                System.Threading.Thread.Sleep(50);
                // Leaves as soon as the expected byte is in. Otherwise the while condition allows
                // five passes in all, with retry going from 0 to 4.
                if (kqy_lenCurr >= kqy_len)
                {
                    break;
                }

            } while (++retry < 5);
            // Success needs the count to equal kqy_len exactly, which is one byte.
            if (kqy_lenCurr == (int)kqy_len)
            {
                fRet = true;
                // The byte widens to int, so tmpfRes ranges from 0 to 255.
                tmpfRes = kqy_byteRecv[0];
            }
            return fRet;
        }

        #endregion
        #region SetVal
        /// <summary>
        /// Sends setval with one lowercased, quoted value and returns the write result, without
        /// reading any acknowledgment. OpenPort is called every time, whether or not the port was
        /// open, and the port is left open afterwards. SetVal(PARA_bt_name, "ABC") sends setval
        /// "bt_name" "abc" between Begin_CMD and CMD_End.
        /// </summary>
        public bool SetVal(string Para, string sValue)
        {
            // Unlike DoActive, this does not record the earlier port state, so nothing is closed
            // on exit.
            printer.OpenPort();
            if (printer.IsPortOpen == true)
            {
                string cmdString;

                // The value is lowercased and quoted; Para goes unchanged, so PARA_ values keep
                // their quotes and their case.
                cmdString = Begin_CMD + "setval " + Para + " \"" + sValue.ToLower() + "\"" + CMD_End;
                return printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdString), cmdString.Length);
            }
            return false;
        }
        /// <summary>
        /// 不转小写。
        /// </summary>
        /// <param name="Para"></param>
        /// <param name="sValue"></param>
        /// <param name="IsLower"></param>
        /// <returns></returns>
        public bool SetVal(string Para, string sValue, bool IsLower)
        {
            // Identical to the two-argument SetVal, except that the value keeps its case. IsLower
            // only selects this overload and its value is not read, so true and false behave the
            // same.
            printer.OpenPort();
            if (printer.IsPortOpen == true)
            {
                string cmdString;

                cmdString = Begin_CMD + "setval " + Para + " \"" + sValue + "\"" + CMD_End;
                return printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdString), cmdString.Length);
            }
            return false;
        }
        /// <summary>
        /// 设置后读取是否成功
        /// </summary>
        /// <param name="Para"></param>
        /// <param name="IsRead"></param>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public bool SetVal(string Para, bool IsRead, string sValue)
        {
            // Sends the lowercased value, then reads the printer's reply and returns true only if
            // it is exactly "OK". IsRead only selects this overload; its value is not read. After
            // the reply check the port is closed even if it was open before the call, but it stays
            // open when the write fails.
            printer.OpenPort();
            if (printer.IsPortOpen == true)
            {
                string cmdString;
                bool IsWriteOk;


                cmdString = Begin_CMD + "setval " + Para + " \"" + sValue.ToLower() + "\"" + CMD_End;
                IsWriteOk = printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdString), cmdString.Length);

                // On a failed write no reply is read and the port is left open.
                if (IsWriteOk)
                {
                    string strS;
                    // GetVal with an empty name skips its own send and delay and only reads up to
                    // the zero terminator, so this picks up the reply to the setval just written.
                    strS = this.GetVal("");
                    // The comparison is exact and case-sensitive. GetVal has already removed the
                    // terminating zero byte, so "OK" followed by a zero matches.
                    if (strS == "OK")
                    {
                        printer.ClosePort();
                        return true;
                    }
                    // One second chance: after 100 ms the reply is read once more, and that result
                    // decides the return value.
                    System.Threading.Thread.Sleep(100);
                    strS = this.GetVal("");
                    printer.ClosePort();
                    return strS == "OK";
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// 不转小写
        /// </summary>
        /// <param name="Para"></param>
        /// <param name="IsRead"></param>
        /// <param name="sValue"></param>
        /// <param name="IsLower"></param>
        /// <returns></returns>
        public bool SetVal(string Para, bool IsRead, string sValue, bool IsLower)
        {
            // Case-preserving version with a single reply read and no retry; IsRead and IsLower
            // only select the overload. Returns true only for an exact "OK" and closes the port
            // after that read.
            printer.OpenPort();
            if (printer.IsPortOpen == true)
            {
                string cmdString;
                bool IsWriteOk;


                cmdString = Begin_CMD + "setval " + Para + " \"" + sValue + "\"" + CMD_End;
                IsWriteOk = printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdString), cmdString.Length);

                if (IsWriteOk)
                {
                    string strS;
                    // Only one read is made. If "OK" has not arrived when GetVal reads, the result
                    // is false, where the three-argument version would try again after 100 ms.
                    strS = this.GetVal("");
                    printer.ClosePort();
                    return strS == "OK";
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// 设置参数：指令拆分成数组发送一次发送，一条默认在指令打印机无法识别设置变量定义使用。
        /// </summary>
        /// <param name="Para"></param>
        /// <param name="byteValue"></param>
        /// <returns></returns>
        public bool SetVal(string Para, byte[] byteValue)
        {
            // Builds the value text by turning each byte into the char with the same code, so {
            // 0x41, 0x42 } becomes "AB". Because the command is then encoded as ASCII, only byte
            // values 0 to 127 reach the printer as given.
            string sTmp = "";
            foreach (byte item in byteValue)
            {
                sTmp = sTmp + (char)item;
            }
            // The text is built before the port is touched, so a null byteValue throws before
            // OpenPort.
            printer.OpenPort();
            if (printer.IsPortOpen == true)
            {
                string cmdString;

                // The value is quoted but not lowercased.
                cmdString = Begin_CMD + "setval " + Para + " \"" + sTmp + "\"" + CMD_End;
                return printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdString), cmdString.Length);
            }
            return false;

        }
        /// <summary>
        /// Sends setval followed only by the lowercased Para, with no quoted value, waits 60 ms and
        /// returns the three-byte buffer filled by ReadData. It does not open the port. A blank
        /// Para and any exception both yield null; a null Para also yields null, through the catch.
        /// </summary>
        public byte[] SetVal(string Para)
        {
            try
            {
                if (Para.Trim() != "")
                {
                    string cmdString;
                    // Only Para is lowercased here, so any value the caller includes in Para is
                    // lowercased as well.
                    cmdString = Begin_CMD + "setval " + Para.ToLower() + CMD_End;
                    printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdString), cmdString.Length);
                    // The fixed 60 ms pause is the only wait before the single ReadData call; no
                    // model-based delay is used in this overload.
                    System.Threading.Thread.Sleep(60);
                    // Exactly three bytes are returned whatever the reply length, and the caller
                    // gets no count of how many ReadData actually filled.
                    byte[] byteTmp = new byte[3];
                    printer.ReadData(ref byteTmp);
                    return byteTmp;
                }
            }
            catch (Exception)
            {
                // The exception is swallowed; null is the only sign of failure, the same result as
                // for a blank Para.
                return null;
            }
            // Reached only when Para is blank.
            return null;
        }
        #endregion
        #region GetVal
        /// <summary>
        /// Returns the getval command text without encoding or sending it; it is the same text
        /// GetVal writes.
        /// </summary>
        public string MY_Get_sWOfGetval_String(string Para)
        {
            return Begin_CMD + "getval " + Para + CMD_End;
        }

        /// <summary>
        /// Sends getval Para, waits, then reads until a zero byte and returns the reply as text, or
        /// "" when nothing arrives. An empty or blank Para skips the send and the wait and only
        /// reads, which is how the SetVal overloads collect an acknowledgment. It does not open the
        /// port, and failures are rethrown as ExceptionData.
        /// </summary>
        public string GetVal(string Para)
        {
            string cmdString;
            byte[] bytResult = new byte[255];
            int bytLen;

            try
            {
                // Trim on a null Para throws, and the catch turns that into ExceptionData.
                if (Para.Trim() != "")
                {
                    cmdString = Begin_CMD + "getval " + Para + CMD_End;
                    printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdString), cmdString.Length);
                    if (this.WaitTime_OfTemp_OfBeforeRead_UseIsY)
                    {
                        // When the flag is set it overrides the model lists below; for example, a
                        // Value of 200 gives a 200 ms wait for every model.
                        PublicFunction.delay(WaitTime_OfTemp_OfBeforeRead_Value);
                    }
                    //for sprw6-tt-rp004
                    else if (GlobalConst.GetVal100ms.Contains("," + printer.ModelName + ","))
                    {
                        // The model name is wrapped in commas before the Contains test, so with a
                        // comma-delimited list a short name such as "AB" cannot match inside
                        // ",ABC,".
                        PublicFunction.delay(100);
                    }
                    //for sprw6-tt-rp004
                    else if (GlobalConst.GetVal200ms.Contains("," + printer.ModelName + ","))
                    {
                        // Checked only when the model is not in GetVal100ms, so a name that
                        // appears in both lists gets 100 ms.
                        PublicFunction.delay(200);
                    }
                    else
                    {
                        // Models in neither list wait 100 ms, the same as GetVal100ms models; the
                        // other overloads use 40, 20 or 30 ms in this branch.
                        PublicFunction.delay(100);
                    }

                }

                // Reads into the 255-byte buffer from offset 0 until a zero byte. The last two
                // arguments sit in the positions that the four-argument GetVal fills from isleep
                // and iretry.
                bytLen = printer.ReadDataUtilEOF(bytResult, 0, (byte)0, bytResult.Length,20,5);

                // A bytLen of 0 or less leaves the buffer unused and gives the empty-string
                // result.
                if (bytLen > 0)
                {
                    // The terminator is dropped only when it is the last byte read; the decoding
                    // uses the system default encoding, not ASCII.
                    return (Encoding.Default.GetString(bytResult, 0, bytResult[bytLen - 1] == (byte)0 ? bytLen - 1 : bytLen)).TrimEnd('\0');
                }

                return "";
            }
            catch (Exception ex)
            {
                // Wrapping keeps the original exception as the first argument of ExceptionData.
                throw new ExceptionData(ex, ex.Message, ExceptionAction.All);
            }
        }

        /// <summary>
        /// Same as GetVal(string), except that the timing flag is not consulted, the default wait
        /// is 40 ms instead of 100, and the read uses the ReadDataUtilEOF overload without the two
        /// extra timing arguments.
        /// </summary>
        public string MY_GetVal(string Para)
        {
            string cmdString;
            byte[] bytResult = new byte[255];
            int bytLen;
            try
            {
                if (Para.Trim() != "")
                {
                    cmdString = Begin_CMD + "getval " + Para + CMD_End;
                    printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdString), cmdString.Length);
                    // Same model lists and the same comma wrapping as GetVal(string).
                    if (GlobalConst.GetVal100ms.Contains("," + printer.ModelName + ","))
                    {
                        PublicFunction.delay(100);
                    }
                    else if (GlobalConst.GetVal200ms.Contains("," + printer.ModelName + ","))
                    {
                        PublicFunction.delay(200);
                    }
                    else
                    {
                        PublicFunction.delay(40);
                    }

                }

                // The four-argument ReadDataUtilEOF overload, the same call that
                // MY1CmdS_ReadDataUtilEOF makes.
                bytLen = printer.ReadDataUtilEOF(bytResult, 0, (byte)0, bytResult.Length);
                if (bytLen > 0)
                {
                    return (Encoding.Default.GetString(bytResult, 0, bytResult[bytLen - 1] == (byte)0 ? bytLen - 1 : bytLen)).TrimEnd('\0');
                }

                return "";
            }
            catch (Exception ex)
            {
                throw new ExceptionData(ex, ex.Message, ExceptionAction.All);
            }

        }

        /// <summary>
        /// Uses the caller's iSleep as the wait after sending, instead of any model-based delay.
        /// Errors do not propagate: the message is shown in a MessageBox, which blocks the calling
        /// thread until it is closed, and "" is returned, the same value as an empty reply.
        /// </summary>
        public string GetVal(string Para, int iSleep)
        {
            string cmdString;
            byte[] bytResult = new byte[255];
            int bytLen;

            try
            {
                if (Para.Trim() != "")
                {
                    cmdString = Begin_CMD + "getval " + Para + CMD_End;
                    printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdString), cmdString.Length);
                    // A blank Para skips both the send and this wait.
                    PublicFunction.delay(iSleep);
                }

                // Reads with the default ReadDataUtilEOF timing, as MY_GetVal does.
                bytLen = printer.ReadDataUtilEOF(bytResult, 0, (byte)0, bytResult.Length);
                if (bytLen > 0)
                {
                    return (Encoding.Default.GetString(bytResult, 0, bytResult[bytLen - 1] == (byte)0 ? bytLen - 1 : bytLen)).TrimEnd('\0');
                }

                return "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "";
            }
        }
        /// <summary>
        /// Reads into a larger buffer for long replies, passes isleep and iretry through to
        /// ReadDataUtilEOF, and waits 20 ms after sending for models in neither list. bTest is not
        /// read. Errors are shown in a MessageBox and "" is returned.
        /// </summary>
        public string GetVal(string Para, int isleep, int iretry, bool bTest)
        {
            string cmdString;
            // 2048 bytes, against 255 in the other text overloads; the full length is passed as
            // the read limit.
            byte[] bytResult = new byte[2048];
            int bytLen;

            try
            {
                if (Para.Trim() != "")
                {
                    cmdString = Begin_CMD + "getval " + Para + CMD_End;
                    printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdString), cmdString.Length);
                    //for sprw6-tt-rp004
                    if (GlobalConst.GetVal100ms.Contains("," + printer.ModelName + ","))
                    {
                        PublicFunction.delay(100);
                    }
                    //for sprw6-tt-rp004
                    else if (GlobalConst.GetVal200ms.Contains("," + printer.ModelName + ","))
                    {
                        PublicFunction.delay(200);
                    }
                    else
                    {
                        // 20 ms, the shortest of the model-based default waits among these
                        // overloads.
                        PublicFunction.delay(20);
                    }
                }

                bytLen = printer.ReadDataUtilEOF(bytResult, 0, (byte)0, bytResult.Length, isleep, iretry);
                if (bytLen > 0)
                {
                    return (Encoding.Default.GetString(bytResult, 0, bytResult[bytLen - 1] == (byte)0 ? bytLen - 1 : bytLen)).TrimEnd('\0');
                }

                return "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "";
            }
        }
        /// <summary>
        /// Sends getval even for a blank Para, then tries ReadDataS up to ten times with no pause
        /// between tries, and returns the byte count read into bR, or -1. The limit comes from
        /// bR.Length; bRLen is not read. Exceptions are not caught here and reach the caller
        /// unchanged.
        /// </summary>
        public int GetVal(string Para, ref byte[] bR, int bRLen)
        {
            string cmdString;
            int bytLen = 0;
            // No blank check: an empty Para still sends getval with no name.
            cmdString = Begin_CMD + "getval " + Para + CMD_End;
            printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdString), cmdString.Length);
            //for sprw6-tt-rp004
            if (GlobalConst.GetVal100ms.Contains("," + printer.ModelName + ","))
            {
                PublicFunction.delay(100);
            }
            //for sprw6-tt-rp004
            else if (GlobalConst.GetVal200ms.Contains("," + printer.ModelName + ","))
            {
                PublicFunction.delay(200);
            }
            else
            {
                PublicFunction.delay(30);
            }
            // The ten tries run back to back, so the only waits are the delay above and whatever
            // ReadDataS waits internally.
            for (int i = 0; i < 10; i++)
            {
                // Reads from offset 0 with bR.Length as the limit, so the size of the caller's
                // array sets the largest reply.
                bytLen = printer.ReadDataS(ref bR, 0, bR.Length, true);
                if (bytLen > 0)
                {
                    break;
                }
            }
            if (bytLen > 0)
            {
                // bR holds the reply bytes as received; nothing is decoded or trimmed.
                return bytLen;
            }

            // -1 rather than 0 marks that no byte arrived in the ten tries.
            return -1;
        }
        /// <summary>
        /// 返回字节组量。
        /// </summary>
        /// <param name="Para"></param>
        /// <returns></returns>
        public byte[] GetVal_Bytes(string Para)
        {
            // Raw-byte version of GetVal: the same send and model-based delay, with 40 ms for
            // models in neither list, but the reply is read with ReadData_Bytes and returned as
            // bytes, without decoding or zero trimming.
            string cmdString;
            byte[] bytResult = new byte[255];
            int bytLen;

            try
            {
                if (Para.Trim() != "")
                {
                    cmdString = Begin_CMD + "getval " + Para + CMD_End;
                    printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(cmdString), cmdString.Length);
                    //for sprw6-tt-rp004
                    if (GlobalConst.GetVal100ms.Contains("," + printer.ModelName + ","))
                    {
                        PublicFunction.delay(100);
                    }
                    //for sprw6-tt-rp004
                    else if (GlobalConst.GetVal200ms.Contains("," + printer.ModelName + ","))
                    {
                        PublicFunction.delay(200);
                    }
                    else
                    {
                        PublicFunction.delay(40);
                    }
                }

                // ReadData_Bytes fills from offset 0, up to the 255-byte buffer size.
                bytLen = printer.ReadData_Bytes(ref bytResult, 0, bytResult.Length);
                if (bytLen > 0)
                {
                    // The copy is sized to bytLen, so for a 4-byte reply the caller gets a 4-byte
                    // array, not the 255-byte buffer.
                    byte[] bytesOut = new byte[bytLen];
                    Array.Copy(bytResult, bytesOut, bytLen);
                    return bytesOut;
                }

                // null, not an empty array, means nothing was read.
                return null;
            }
            catch (Exception ex)
            {
                throw new ExceptionData(ex, ex.Message, ExceptionAction.All);
            }
        }

        #endregion

        #region Cmd

        /// <summary>
        /// Returns the bytes DoActive(string) would write, without touching any port; being static,
        /// it needs no printer instance.
        /// </summary>
        public static byte[] GetDoActiveCMD(string sActive)
        {
            string cmdString;

            cmdString = Begin_CMD + "do " + sActive + CMD_End;
            return Encoding.GetEncoding("ASCII").GetBytes(cmdString);
        }


        #region DoActive
        /// <summary>
        /// Both parameters are quoted and keep their case, unlike DoActive(string, string, string),
        /// which lowercases the first one and leaves it unquoted. GetDoActiveCMD(DO_print, "a",
        /// "b") gives do "print" "a" "b" between Begin_CMD and CMD_End.
        /// </summary>
        public static byte[] GetDoActiveCMD(string sActive, string sPara1, string sPara2)
        {
            string cmdString;

            cmdString = Begin_CMD + "do " + sActive + " \"" + sPara1 + "\" \"" + sPara2 + "\"" + CMD_End;

            return Encoding.GetEncoding("ASCII").GetBytes(cmdString);
        }
        #endregion

        #region SetVal
        /// <summary>
        /// Stops right after Para, with no value and no CMD_End, so the returned bytes are only the
        /// start of a setval command; whatever is sent after them has to supply the value and the
        /// terminator.
        /// </summary>
        public static byte[] GetSetValCMD(string Para)
        {
            string cmdString;

            // Para goes in as given, not lowercased.
            cmdString = Begin_CMD + "setval " + Para;
            return Encoding.GetEncoding("ASCII").GetBytes(cmdString);
        }
        /// <summary>
        /// The same bytes that SetVal(Para, sValue) writes: the value lowercased and quoted, with
        /// CMD_End.
        /// </summary>
        public static byte[] GetSetValCMD(string Para, string sValue)
        {
            string cmdString;

            cmdString = Begin_CMD + "setval " + Para + " \"" + sValue.ToLower() + "\"" + CMD_End;
            return Encoding.GetEncoding("ASCII").GetBytes(cmdString);
        }
        /// <summary>
        /// The value keeps its case; IsLower only selects this overload.
        /// </summary>
        public static byte[] GetSetValCMD(string Para, string sValue, bool IsLower)
        {
            string cmdString;

            cmdString = Begin_CMD + "setval " + Para + " \"" + sValue + "\"" + CMD_End;
            return Encoding.GetEncoding("ASCII").GetBytes(cmdString);
        }

        #endregion

        #region GetVal
        /// <summary>
        /// Encoded form of MY_Get_sWOfGetval_String(Para), the same text GetVal writes.
        /// </summary>
        public static byte[] GetGetValCMD(string Para)
        {
            string cmdString;

            cmdString = Begin_CMD + "getval " + Para + CMD_End;
            return Encoding.GetEncoding("ASCII").GetBytes(cmdString);
        }
        #endregion

        #endregion
        /// <summary>
        /// Writes strCmd exactly as given, adding no header and no terminator, with the same
        /// open-if-closed and restore-on-exit handling as DoActive. The count passed is
        /// strCmd.Length, which matches the ASCII byte count.
        /// </summary>
        public bool SendCmd(string strCmd)
        {
            //先判断串口是开启
            bool IsAlreadyOpen = printer.IsPortOpen;
            try
            {
                //没有开启，则打开串口
                if (!IsAlreadyOpen)
                {
                    printer.OpenPort();
                }
                if (printer.IsPortOpen)
                {
                    return printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(strCmd), strCmd.Length);
                }
                return false;
            }
            finally
            {
                if (!IsAlreadyOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        /// <summary>
        /// Byte version: the array is written as is, at its full length. A null array throws inside
        /// the try, and the port is still restored.
        /// </summary>
        public bool SendCmd(byte[] byteCmd)
        {
            //先判断串口是开启
            bool IsAlreadyOpen = printer.IsPortOpen;
            try
            {
                //没有开启，则打开串口
                if (!IsAlreadyOpen)
                {
                    printer.OpenPort();
                }
                if (printer.IsPortOpen)
                {
                    return printer.WriteData(byteCmd, byteCmd.Length);
                }
                return false;
            }
            finally
            {
                if (!IsAlreadyOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        /// <summary>
        /// Passes straight through to the printer's ReadDataUtilEOF, reading up to maxSize bytes
        /// into buffer from offset and stopping at the eof byte, with no port handling and no
        /// decoding.
        /// </summary>
        public int MY1CmdS_ReadDataUtilEOF(byte[] buffer, int offset, byte eof, int maxSize)
        {
            return printer.ReadDataUtilEOF(buffer, offset, eof, maxSize);
        }
        #endregion
    }
}
