/*
 * Maps printer parameter names to numeric IDs of type short, grouped by hundreds. 0 to 5 cover
 * serial number, board, name and hardware entries. The 100s hold eth, bt, uart, usb and wifi
 * entries, and the 200s hold paper and print entries. The 300s hold code page and encoding
 * entries, and the 400s hold suspend, power-off, menu language, buzzer and similar entries.
 */
namespace BRITETO.Printer
{
    public class GlobalConstKeyIVar
    {

        /// <summary>
        /// Empty constructor; the IDs are static and read through the class name.
        /// </summary>
        public GlobalConstKeyIVar()
        {





        }




        /// <summary>
        /// 0 is the unknown parameter, so the default value of a short does not match any real ID.
        /// The fields are public static and not readonly, so an assignment anywhere changes the ID
        /// that all later code uses.
        /// </summary>
        public static short CV_IK_PARA_Unknown = 0;
        public static short CV_IK_PARA_sn_number = 1;
        public static short CV_IK_PARA_board_id = 2;
        public static short CV_IK_PARA_manu_name = 3;
        public static short CV_IK_PARA_printer_name = 4;
        public static short CV_IK_PARA_hardware_id = 5;


        /// <summary>
        /// Within this group the declaration order does not follow the numbers. bt_name_HM_A400 is
        /// 116 and sits next to 104, while com_port_select (137) and bt_mode (138) appear among
        /// lower IDs. Every ID in the class is distinct, and numbers such as 117, 126 and 131
        /// belong to no field.
        /// </summary>
        public static short CV_IK_PARA_eth_dhcp = 100;
        public static short CV_IK_PARA_eth_ipaddr = 101;
        public static short CV_IK_PARA_eth_subnetmask = 102;
        public static short CV_IK_PARA_eth_gateway = 103;
        public static short CV_IK_PARA_bt_name = 104;
        public static short CV_IK_PARA_bt_name_HM_A400 = 116;
        public static short CV_IK_PARA_bt_pwd = 105;
        public static short CV_IK_PARA_bt_need_pwd = 106;
        public static short CV_IK_PARA_bt_mac = 107;
        public static short CV_IK_PARA_bt_small_app = 115;
        public static short CV_IK_PARA_bt_multiconn = 118;
        public static short CV_IK_PARA_bt_svcmask = 119;

        public static short CV_IK_PARA_bt_mode = 138;

        public static short CV_IK_PARA_uart_baudrate = 108;
        public static short CV_IK_PARA_uart_parity = 109;
        public static short CV_IK_PARA_uart_stopbits = 110;
        public static short CV_IK_PARA_uart_databits = 111;
        public static short CV_IK_PARA_uart_flow_mode = 112;
        public static short CV_IK_PARA_eth_mac = 113;
        public static short CV_IK_PARA_usb_interface_select = 114;

        public static short CV_IK_PARA_com_port_select = 137;


        public static short CV_IK_PARA_wifi_mode = 120;
        public static short CV_IK_PARA_wifi_pwd_require = 121;
        public static short CV_IK_PARA_wifi_ap_ssid = 122;
        public static short CV_IK_PARA_wifi_ap_pwd = 123;
        public static short CV_IK_PARA_wifi_sta_ssid = 124;
        public static short CV_IK_PARA_wifi_sta_pwd = 125;
        public static short CV_IK_PARA_bt_ver = 127;
        public static short CV_IK_PARA_wifi_ap_ip = 128;
        public static short CV_IK_PARA_wifi_sta_ip = 129;
        public static short CV_IK_PARA_wifi_dhcp_enable = 130;
        public static short CV_IK_PARA_wifi_sta_gateway = 133;


        /// <summary>
        /// Print IDs run from 200 to 219 in order, then jump to 230, 234 and 236.
        /// </summary>
        public static short CV_IK_PARA_paper_ad_val = 200;
        public static short CV_IK_PARA_mark_width = 201;
        public static short CV_IK_PARA_print_speed = 202;
        public static short CV_IK_PARA_print_density = 203;
        public static short CV_IK_PARA_print_width = 204;
        public static short CV_IK_PARA_cut_mode = 205;
        public static short CV_IK_PARA_paper_mode = 206;
        public static short CV_IK_PARA_position_to_print = 207;
        public static short CV_IK_PARA_position_to_cut = 208;
        public static short CV_IK_PARA_power_on_action = 209;
        public static short CV_IK_PARA_max_feed_length = 210;
        public static short CV_IK_PARA_locat_res_index = 211;
        public static short CV_IK_PARA_locat_pwm_ratio = 212;
        public static short CV_IK_PARA_cut_enable = 213;
        public static short CV_IK_PARA_auto_line_feed = 214;
        public static short CV_IK_PARA_feed_after_cover_in = 215;
        public static short CV_IK_PARA_dpi = 216;
        public static short CV_IK_PARA_cover_cut = 217;
        public static short CV_IK_PARA_poweron_cut = 218;
        public static short CV_IK_PARA_cut_buzzer_enable = 219;
        public static short CV_IK_PARA_blacklabel_position = 230;


        public static short CV_IK_PARA_feed_after_power_on = 234;
        public static short CV_IK_PARA_RePrintSwitch = 236;


        /// <summary>
        /// 300 to 310 are consecutive; 311 belongs to no field, and protocol is 312.
        /// </summary>
        public static short CV_IK_PARA_chinese_mode = 300;
        public static short CV_IK_PARA_character_code_page = 301;
        public static short CV_IK_PARA_international_character = 302;
        public static short CV_IK_PARA_select_encode = 303;
        public static short CV_IK_PARA_arabic_print_mode = 304;
        public static short CV_IK_PARA_saving_top = 305;
        public static short CV_IK_PARA_saving_buttom = 306;
        public static short CV_IK_PARA_saving_line = 307;
        public static short CV_IK_PARA_saving_feed = 308;
        public static short CV_IK_PARA_saving_barcode = 309;
        public static short CV_IK_PARA_vietnamese = 310;
        public static short CV_IK_PARA_protocol = 312;


        /// <summary>
        /// 400 to 405 are consecutive, followed by the scattered IDs 410, 414, 434 and 444.
        /// </summary>
        public static short CV_IK_PARA_suspend_time = 400;
        public static short CV_IK_PARA_power_off_time = 401;
        public static short CV_IK_PARA_menu_language = 402;
        public static short CV_IK_PARA_buzzer_enable = 403;
        public static short CV_IK_PARA_buzzer_volum = 404;
        public static short CV_IK_PARA_customer_id = 405;
        public static short CV_IK_PARA_take_paper_detect_enable = 410;

        public static short CV_IK_PARA_back_light = 414;

        public static short CV_IK_PARA_media_sensor = 434;
        public static short CV_IK_PARA_paper_near_end_enable = 444;


    }
}
