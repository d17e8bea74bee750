#pragma warning disable 1591

namespace BRITETO
{
       namespace Printer
       {
            /// <summary>
            /// Every value here begins with KN__ followed by the field name's suffix, for example
            /// CV_KeyName_dpi holds KN__dpi; CV_KeyName_front_learn is the one field whose value
            /// suffix differs from its name. Code that matches on these compares the text, not the
            /// field name, so renaming a field leaves behaviour alone while editing a value changes
            /// it for every user. Many suffixes also appear, quoted, in GlobalConstKeySVar, but the
            /// two lists are not one-to-one, as the notes below show.
            /// </summary>
            public class GlobalConstKeyName
            {
                /// <summary>
                /// Every member is static, so an instance carries no state and nothing on it can be
                /// read; the static values come from their initializers, which run before any of
                /// them is first read, whether or not an instance is ever built.
                /// </summary>
                public GlobalConstKeyName()
                { }

                      /// <summary>
                      /// The five com_ suffixes, com_baud through com_parity, each have an
                      /// identically spelled quoted entry in GlobalConstKeySVar, so the two forms
                      /// line up letter for letter after the prefix and quotes are taken away.
                      /// </summary>
                      public static string CV_KeyName_com_baud              = "KN__com_baud" ;
                      public static string CV_KeyName_com_flow              = "KN__com_flow" ;
                      public static string CV_KeyName_com_wordlength        = "KN__com_wordlength" ;
                      public static string CV_KeyName_com_stopbits          = "KN__com_stopbits" ;
                      public static string CV_KeyName_com_parity            = "KN__com_parity" ;
                      /// <summary>
                      /// KN__bt_need_pwd and KN__bt_small_app have no quoted counterpart in
                      /// GlobalConstKeySVar, while that class holds bt_-prefixed names such as
                      /// "bt_port", "bt_randomaddr" and "bt_multiconn" with no KN__ form here; a
                      /// lookup from one list into the other has to allow for a missing entry.
                      /// </summary>
                      public static string CV_KeyName_bt_baud               = "KN__bt_baud" ;
                      public static string CV_KeyName_bt_name               = "KN__bt_name" ;
                      public static string CV_KeyName_bt_pwd                = "KN__bt_pwd" ;
                      public static string CV_KeyName_bt_mac                = "KN__bt_mac" ;
                      public static string CV_KeyName_bt_need_pwd           = "KN__bt_need_pwd";
                      public static string CV_KeyName_bt_small_app          = "KN__bt_small_app";
                      /// <summary>
                      /// All five eth_ suffixes, eth_dhcp through eth_mac, match quoted names in
                      /// GlobalConstKeySVar exactly.
                      /// </summary>
                      public static string CV_KeyName_eth_dhcp              = "KN__eth_dhcp" ;
                      public static string CV_KeyName_eth_ip                = "KN__eth_ip" ;
                      public static string CV_KeyName_eth_mask              = "KN__eth_mask" ;
                      public static string CV_KeyName_eth_gateway           = "KN__eth_gateway" ;
                      public static string CV_KeyName_eth_mac               = "KN__eth_mac" ;
                      /// <summary>
                      /// The wlan_ family here is separate from the wifi_ family further down; both
                      /// sets of strings exist in both classes. GlobalConstKeySVar also holds
                      /// "wlan_mod" and "wlan_switch", which have no KN__ form here.
                      /// </summary>
                      public static string CV_KeyName_wlan_ssid             = "KN__wlan_ssid" ;
                      public static string CV_KeyName_wlan_encry            = "KN__wlan_encry" ;
                      public static string CV_KeyName_wlan_key              = "KN__wlan_key" ;
                      public static string CV_KeyName_wlan_dhcp             = "KN__wlan_dhcp" ;
                      public static string CV_KeyName_wlan_ip               = "KN__wlan_ip" ;
                      public static string CV_KeyName_wlan_mask             = "KN__wlan_mask" ;
                      public static string CV_KeyName_wlan_gateway          = "KN__wlan_gateway" ;
                      public static string CV_KeyName_wlan_mac              = "KN__wlan_mac" ;
                      /// <summary>
                      /// KN__dpi and KN__dpl differ by one letter and both are real keys with
                      /// quoted counterparts, so a slip between them picks a different existing
                      /// setting instead of failing.
                      /// </summary>
                      public static string CV_KeyName_dpi                   = "KN__dpi" ;
                      public static string CV_KeyName_dpl                   = "KN__dpl" ;
                      public static string CV_KeyName_heat_adj              = "KN__heat_adj" ;
                      public static string CV_KeyName_density              = "KN__density" ;
                      public static string CV_KeyName_speed                 = "KN__speed" ;
                      public static string CV_KeyName_sw_ribbon             = "KN__sw_ribbon" ;
                      public static string CV_KeyName_sw_cutter             = "KN__sw_cutter" ;
                      public static string CV_KeyName_sw_peeloff            = "KN__sw_peeloff" ;
                      public static string CV_KeyName_pwm                   = "KN__pwm" ;
                      public static string CV_KeyName_dis_of_tearoff              = "KN__dis_of_tearoff" ;
                      public static string CV_KeyName_dis_of_thermal              = "KN__dis_of_thermal" ;
                      /// <summary>
                      /// The date and time are six separate keys, year through second, rather than
                      /// one value; GlobalConstKeySVar has the same six and, besides them, a single
                      /// "sysdate" entry.
                      /// </summary>
                      public static string CV_KeyName_year                  = "KN__year";
                      public static string CV_KeyName_month                 = "KN__month";
                      public static string CV_KeyName_date                  = "KN__date";
                      public static string CV_KeyName_hour                  = "KN__hour";
                      public static string CV_KeyName_minute                = "KN__minute";
                      public static string CV_KeyName_second                = "KN__second";
                      public static string CV_KeyName_lcd_language          = "KN__lcd_language";
                      public static string CV_KeyName_lcd_pwd               = "KN__lcd_pwd";
                      /// <summary>
                      /// darkness, print_speed, label_width, control_codes, column_offset and
                      /// row_offset all have quoted counterparts; the block that follows does not.
                      /// </summary>
                      public static string CV_KeyName_darkness              = "KN__darkness";
                      public static string CV_KeyName_print_speed              = "KN__print_speed";
                      public static string CV_KeyName_label_width              = "KN__label_width";
                      public static string CV_KeyName_control_codes              = "KN__control_codes";
                      public static string CV_KeyName_column_offset              = "KN__column_offset";
                      public static string CV_KeyName_row_offset              = "KN__row_offset";
                      /// <summary>
                      /// From here through CV_KeyName_letf_position the keys have no quoted
                      /// counterpart in GlobalConstKeySVar. letf_position is used as spelled, so
                      /// any text matched against it must carry the same spelling.
                      /// </summary>
                      public static string CV_KeyName_control_prefix              = "KN__control_prefix";
                      public static string CV_KeyName_format_prefix              = "KN__format_prefix";
                      public static string CV_KeyName_delimiter_char              = "KN__delimiter_char";
                      public static string CV_KeyName_label_top              = "KN__label_top";
                      public static string CV_KeyName_letf_position              = "KN__letf_position";
                      /// <summary>
                      /// print_width and the keys from ppl through printer_status match quoted
                      /// names in GlobalConstKeySVar, including the shift_x and shift_y field
                      /// names.
                      /// </summary>
                      public static string CV_KeyName_print_width              = "KN__print_width";
                      public static string CV_KeyName_ppl                   = "KN__ppl";
                      public static string CV_KeyName_unit              = "KN__unit";
                      public static string CV_KeyName_media_sensor              = "KN__media_sensor";
                      public static string CV_KeyName_paper_width              = "KN__paper_width";
                      public static string CV_KeyName_paper_height              = "KN__paper_height";
                      public static string CV_KeyName_reference_x              = "KN__reference_x";
                      public static string CV_KeyName_reference_y              = "KN__reference_y";
                       public static string CV_KeyName_offset              = "KN__offset";
                      public static string CV_KeyName_shift_x              = "KN__shift_x";
                      public static string CV_KeyName_shift_y              = "KN__shift_y";
                      public static string CV_KeyName_code_page              = "KN__code_page";
                      public static string CV_KeyName_country_code              = "KN__country_code";
                      public static string CV_KeyName_max_length              = "KN__max_length";
                      public static string CV_KeyName_print_mode              = "KN__print_mode";
                      public static string CV_KeyName_version              = "KN__version";
                      public static string CV_KeyName_serial_no              = "KN__serial_no";
                      /// <summary>
                      /// The counter keys come in pairs, mileage with mileage_reset and cutter_cnt
                      /// with cutter_cnt_reset, and all four also appear quoted in
                      /// GlobalConstKeySVar, so a reset and its counter are two distinct names on
                      /// both sides.
                      /// </summary>
                      public static string CV_KeyName_mileage_reset              = "KN__mileage_reset";
                      public static string CV_KeyName_mileage              = "KN__mileage";
                      public static string CV_KeyName_cutter_cnt_reset              = "KN__cutter_cnt_reset";
                      public static string CV_KeyName_cutter_cnt              = "KN__cutter_cnt";
                      public static string CV_KeyName_cut_piece              = "KN__cut_piece";
                      public static string CV_KeyName_direction              = "KN__direction";
                      /// <summary>
                      /// The suffix mirron is spelled the same way as the quoted "mirron" in
                      /// GlobalConstKeySVar; changing the spelling on one side alone would end that
                      /// textual match.
                      /// </summary>
                      public static string CV_KeyName_mirron              = "KN__mirron";
                      public static string CV_KeyName_reprint_after_error              = "KN__reprint_after_error";
                      public static string CV_KeyName_media_power_up              = "KN__media_power_up";
                      public static string CV_KeyName_head_close              = "KN__head_close";
                      public static string CV_KeyName_tear_off              = "KN__tear_off";
                      public static string CV_KeyName_printer_status              = "KN__printer_status";
                      /// <summary>
                      /// The value is KN__front_ad, not KN__front_learn, so code that looks this
                      /// key up by text must use front_ad; nothing in GlobalConstKeySVar carries
                      /// either suffix.
                      /// </summary>
                      public static string CV_KeyName_front_learn              = "KN__front_ad";
                      /// <summary>
                      /// Of print_method through calibration_gap_len only sensor_select has a
                      /// quoted counterpart in GlobalConstKeySVar; print_method, heat_sw, speed_sw,
                      /// top_of_form_backup and both calibration keys exist only here.
                      /// </summary>
                      public static string CV_KeyName_print_method              = "KN__print_method";
                      public static string CV_KeyName_sensor_select              = "KN__sensor_select";
                      public static string CV_KeyName_heat_sw              = "KN__heat_sw";
                      public static string CV_KeyName_speed_sw              = "KN__speed_sw";
                      public static string CV_KeyName_top_of_form_backup              = "KN__top_of_form_backup";
                      public static string CV_KeyName_calibration_paper_len              = "KN__calibration_paper_len";
                      public static string CV_KeyName_calibration_gap_len              = "KN__calibration_gap_len";
                      /// <summary>
                      /// fonts, bitmaps, labels and autoform match quoted names in
                      /// GlobalConstKeySVar. userfont_download does not: the nearest quoted entry
                      /// there is "fontdownload", a different string. autoform_switch has no
                      /// counterpart at all.
                      /// </summary>
                      public static string CV_KeyName_fonts =       "KN__fonts";
                      public static string CV_KeyName_userfont_download =       "KN__userfont_download";
                      public static string CV_KeyName_bitmaps =     "KN__bitmaps";
                      public static string CV_KeyName_labels =      "KN__labels";
                      public static string CV_KeyName_autoform =      "KN__autoform";
                      public static string CV_KeyName_autoform_switch =      "KN__autoform_switch";
                      /// <summary>
                      /// The four capacity keys, two plain and two with the _ram suffix, all match
                      /// quoted names in GlobalConstKeySVar. The three lcd_ keys after them have no
                      /// counterpart there.
                      /// </summary>
                      public static string CV_KeyName_use_capacity =        "KN__use_capacity";
                      public static string CV_KeyName_remain_capacity =     "KN__remain_capacity";
			          public static string CV_KeyName_use_capacity_ram =    "KN__use_capacity_ram";
			          public static string CV_KeyName_remain_capacity_ram = "KN__remain_capacity_ram";
                      public static string CV_KeyName_lcd_logo_capacity =    "KN__lcd_logo_capacity";
                      public static string CV_KeyName_lcd_mcu_ver =    "KN__lcd_mcu_ver";
                      public static string CV_KeyName_lcd_osd_ver =    "KN__lcd_osd_ver";
                    
                      /// <summary>
                      /// platenin_locat, platenin_enter_pause and font_language each have a quoted
                      /// twin in GlobalConstKeySVar spelled identically.
                      /// </summary>
                      public static string CV_KeyName_platenin_locat =    "KN__platenin_locat";
                      public static string CV_KeyName_platenin_enter_pause =    "KN__platenin_enter_pause";
                      public static string CV_KeyName_font_language =    "KN__font_language";
                      /// <summary>
                      /// Every wifi_ key from here to wifi_ap_password has a quoted match in
                      /// GlobalConstKeySVar, as do wifi_mac and wifi_mode at the end of the class.
                      /// The reverse does not hold: names such as "wifi_host_name",
                      /// "wifi_sta_mask", "wifi_sta_dns" and "wifi_ap_encrypt" exist only there.
                      /// </summary>
                      public static string CV_KeyName_wifi_version =    "KN__wifi_version";
                      public static string CV_KeyName_wifi_port =    "KN__wifi_port";
                      public static string CV_KeyName_wifi_name =    "KN__wifi_name";
                      public static string CV_KeyName_wifi_password =    "KN__wifi_password";
                      public static string CV_KeyName_wifi_dhcp =    "KN__wifi_dhcp";
                      public static string CV_KeyName_wifi_ip =    "KN__wifi_ip";
                      public static string CV_KeyName_wifi_ap_channel =    "KN__wifi_ap_channel";
                      public static string CV_KeyName_wifi_sta_name =    "KN__wifi_sta_name";
                      public static string CV_KeyName_wifi_sta_password =    "KN__wifi_sta_password";
                      public static string CV_KeyName_wifi_sta_ip =    "KN__wifi_sta_ip";
                      public static string CV_KeyName_wifi_sta_auth =    "KN__wifi_sta_auth";
                      public static string CV_KeyName_wifi_sta_encry =    "KN__wifi_sta_encry";
                      public static string CV_KeyName_wifi_wep_keyid =    "KN__wifi_wep_keyid";
                      public static string CV_KeyName_wifi_ap_name =    "KN__wifi_ap_name";
                      public static string CV_KeyName_wifi_ap_ip =    "KN__wifi_ap_ip";
                      public static string CV_KeyName_wifi_ap_auth =    "KN__wifi_ap_auth";
                      public static string CV_KeyName_wifi_ap_password =    "KN__wifi_ap_password";
                      /// <summary>
                      /// arabic_mode, factory_produce_time and pack_length match quoted names in
                      /// GlobalConstKeySVar; pic_start_pos has no quoted form.
                      /// </summary>
                      public static string CV_KeyName_arabic_mode =    "KN__arabic_mode";
                      public static string CV_KeyName_factory_produce_time =    "KN__factory_produce_time";
                      public static string CV_KeyName_pack_length =    "KN__pack_length";
                      public static string CV_KeyName_pic_start_pos =    "KN__pic_start_pos";
                      /// <summary>
                      /// The three rfid_ keys, and the update_method, printer_version and manu_id
                      /// keys that follow, all have identically spelled quoted entries in
                      /// GlobalConstKeySVar.
                      /// </summary>
                      public static string CV_KeyName_rfid_wr =    "KN__rfid_wr";
                      public static string CV_KeyName_rfid_power_level =    "KN__rfid_power_level";
                      public static string CV_KeyName_rfid_rssi_level =    "KN__rfid_rssi_level";
                      public static string CV_KeyName_update_method            =     "KN__update_method";
                      public static string CV_KeyName_printer_version =    "KN__printer_version";
                      public static string CV_KeyName_manu_id =    "KN__manu_id";
                      /// <summary>
                      /// wifi_mac and wifi_mode sit apart from the other wifi_ keys but follow the
                      /// same KN__ pattern and have quoted counterparts, so position in the list
                      /// carries no meaning.
                      /// </summary>
                      public static string CV_KeyName_wifi_mac            =     "KN__wifi_mac";
                      public static string CV_KeyName_wifi_mode            =     "KN__wifi_mode";
            }

               /// <summary>
               /// Holds two parallel sets, IK_ and SK_. Their begin strings are character for
               /// character equal, and so are their end strings, so the framing is the same and
               /// only the verbs differ. The IK_ verbs getkey and setkey carry no trailing space,
               /// while the SK_ verbs getval, setval and do each end in one. Code that joins a verb
               /// to a following name therefore needs its own separator for the IK_ set only.
               /// </summary>
               public class GlobalConstKeyOtherVar
            {
                public GlobalConstKeyOtherVar()
                { }

                      /// <summary>
                      /// Two characters, a carriage return and a line feed; it has the same value
                      /// as CV_SK_CMD_End, and editing only one makes the two framings end lines
                      /// differently.
                      /// </summary>
                      public static string CV_IK_CMD_End              = "\r\n";
                      /// <summary>
                      /// Seven characters: three \x escapes, then a space, V, 1 and a trailing
                      /// space. Each escape is written with four hex digits; the C# \x escape reads
                      /// up to four hex digits, so this form keeps every escape to exactly one
                      /// character whatever text follows it. The trailing space means a verb
                      /// appended directly after it is already separated.
                      /// </summary>
                      public static string CV_IK_Begin_CMD           = "\x001b\x001c\x0026 V1 ";

                      /// <summary>
                      /// No trailing space, unlike the SK_ verbs. Appended to CV_IK_Begin_CMD it
                      /// gives the seven framing characters followed directly by getkey, 13
                      /// characters, and adding CV_IK_CMD_End makes 15. setkey has the same
                      /// six-character length.
                      /// </summary>
                      public static string CV_IK_Get_CMD              = "getkey";
                      public static string CV_IK_Set_CMD              = "setkey";

                      public static string CV_SK_CMD_End              = "\r\n";
                      /// <summary>
                      /// Same seven characters as CV_IK_Begin_CMD, ending in a space; editing one
                      /// of the two does not change the other.
                      /// </summary>
                      public static string CV_SK_Begin_CMD           = "\x001b\x001c\x0026 V1 ";
                      /// <summary>
                      /// Four characters: the last of the three escaped characters of
                      /// CV_SK_Begin_CMD, then a space, V and a space. It is neither a prefix nor a
                      /// suffix of CV_SK_Begin_CMD, which has V1 where this has V alone, so the two
                      /// strings cannot be told apart by a starts-with test on the shorter one.
                      /// </summary>
                      public static string CV_SK_Begin_Bat_CMD       = "\x0026 V ";

                      /// <summary>
                      /// Five characters, END then a carriage return and a line feed. Because it
                      /// ends with the same two characters as CV_SK_CMD_End, any text ending in
                      /// CV_SK_End_CMD also ends in CV_SK_CMD_End, so a search for the plain
                      /// terminator also finds this one.
                      /// </summary>
                      public static string CV_SK_End_CMD              = "END\r\n";
                      /// <summary>
                      /// Seven characters, including the trailing space. CV_SK_Get_CMD followed by
                      /// CV_SK_PARA_dpi gives getval "dpi", 7 + 5 = 12 characters. With
                      /// CV_SK_Begin_CMD in front and CV_SK_CMD_End after, the whole line is 7 + 12
                      /// + 2 = 21 characters.
                      /// </summary>
                      public static string CV_SK_Get_CMD              = "getval ";
                      /// <summary>
                      /// Also seven characters with its trailing space, the same width as
                      /// CV_SK_Get_CMD, so the two verbs take the same number of characters at the
                      /// start of a command.
                      /// </summary>
                      public static string CV_SK_Set_CMD              = "setval ";
                      /// <summary>
                      /// Three characters, d, o and a space. It is shorter than getval and setval,
                      /// so any handling that assumes a seven-character verb does not fit it.
                      /// </summary>
                      public static string CV_SK_Do_CMD              = "do ";
            }
               
            /// <summary>
            /// Every value carries its own double quotes inside the string, so the stored text is
            /// the name plus two quote characters: CV_SK_PARA_dpi is 5 characters long, not 3.
            /// Wrapping one of these in quotes again gives doubled quotes, and comparing one with
            /// an unquoted name never matches. Each value is that text alone, with no leading or
            /// trailing space, so the space has to come from the verb before it.
            /// </summary>
            public class GlobalConstKeySVar
            {
                public GlobalConstKeySVar()
                { }

                      public static string CV_SK_PARA_com_baud              = "\"com_baud\"";
                      public static string CV_SK_PARA_com_flow              = "\"com_flow\"";
                      public static string CV_SK_PARA_com_wordlength        = "\"com_wordlength\"";
                      public static string CV_SK_PARA_com_stopbits          = "\"com_stopbits\"";
                      public static string CV_SK_PARA_com_parity          = "\"com_parity\"";
                      public static string CV_SK_PARA_bt_baud               = "\"bt_baud\"";
                      public static string CV_SK_PARA_bt_name               = "\"bt_name\"";
                      public static string CV_SK_PARA_bt_pwd                = "\"bt_pwd\"";
                      public static string CV_SK_PARA_bt_mac                = "\"bt_mac\"";
                      public static string CV_SK_PARA_eth_dhcp              = "\"eth_dhcp\"";
                      public static string CV_SK_PARA_eth_ip                 = "\"eth_ip\"";
                      public static string CV_SK_PARA_eth_mask              = "\"eth_mask\"";
                      public static string CV_SK_PARA_eth_gateway           = "\"eth_gateway\"";
                      public static string CV_SK_PARA_eth_mac                 = "\"eth_mac\"";
                      public static string CV_SK_PARA_wlan_ssid             = "\"wlan_ssid\"";
                      public static string CV_SK_PARA_wlan_encry            = "\"wlan_encry\"";
                      public static string CV_SK_PARA_wlan_key               = "\"wlan_key\"";
                      /// <summary>
                      /// "wlan_mod" here and "wlan_switch" below have no KN__ form in
                      /// GlobalConstKeyName; the other wlan_ names in this class do.
                      /// </summary>
                      public static string CV_SK_PARA_wlan_mod              = "\"wlan_mod\"";
                      public static string CV_SK_PARA_wlan_dhcp             = "\"wlan_dhcp\"";
                      public static string CV_SK_PARA_wlan_ip                = "\"wlan_ip\"";
                      public static string CV_SK_PARA_wlan_mask              = "\"wlan_mask\"";
                      public static string CV_SK_PARA_wlan_gateway          = "\"wlan_gateway\"";
                      public static string CV_SK_PARA_wlan_mac              = "\"wlan_mac\"";
                      public static string CV_SK_PARA_wlan_switch              = "\"wlan_switch\"";
                      public static string CV_SK_PARA_dpi                   = "\"dpi\"";
                      public static string CV_SK_PARA_dpl                   = "\"dpl\"";
                      public static string CV_SK_PARA_heat_adj              = "\"heat_adj\"";
                      public static string CV_SK_PARA_density             = "\"density\"";
                      public static string CV_SK_PARA_speed                 = "\"speed\"";
                      /// <summary>
                      /// From "emulation" through "top_margin" only "print_width" has a KN__ form
                      /// in GlobalConstKeyName; the rest exist only in this quoted list.
                      /// </summary>
                      public static string CV_SK_PARA_emulation              = "\"emulation\"";
                      public static string CV_SK_PARA_language_mode              = "\"language_mode\"";
                      public static string CV_SK_PARA_farsi_mode              = "\"farsi_mode\"";
                      public static string CV_SK_PARA_shiftjis_mode              = "\"shiftjis_mode\"";
                      public static string CV_SK_PARA_print_width              = "\"print_width\"";
                      public static string CV_SK_PARA_print_column_72mm              = "\"print_column_72mm\"";
                      public static string CV_SK_PARA_usb_if_select              = "\"usb_if_select\"";
                      public static string CV_SK_PARA_usb_sn_enable              = "\"usb_sn_enable\"";
                      public static string CV_SK_PARA_usb_sn_num              = "\"usb_sn_num\"";
                      public static string CV_SK_PARA_lan_multiconn              = "\"lan_multiconn\"";
                      public static string CV_SK_PARA_top_margin              = "\"top_margin\"";
                      public static string CV_SK_PARA_sw_ribbon             = "\"sw_ribbon\"";
                      public static string CV_SK_PARA_sw_cutter             = "\"sw_cutter\"";
                      public static string CV_SK_PARA_sw_peeloff            = "\"sw_peeloff\"";
                      public static string CV_SK_PARA_pwm                   = "\"pwm\"";
                      public static string CV_SK_PARA_dis_of_tearoff              = "\"dis_of_tearoff\"";
                      public static string CV_SK_PARA_dis_of_thermal              = "\"dis_of_thermal\"";
                      /// <summary>
                      /// The six date and time names match the six KN__ keys; "sysdate", further
                      /// down, is a separate single name alongside them.
                      /// </summary>
                      public static string CV_SK_PARA_year                  = "\"year\"";
                      public static string CV_SK_PARA_month                = "\"month\"";
                      public static string CV_SK_PARA_date                  = "\"date\"";
                      public static string CV_SK_PARA_hour                  = "\"hour\"";
                      public static string CV_SK_PARA_minute                = "\"minute\"";
                      public static string CV_SK_PARA_second                = "\"second\"";
                      public static string CV_SK_PARA_lcd_language          = "\"lcd_language\"";
                      public static string CV_SK_PARA_lcd_pwd               = "\"lcd_pwd\"";
                      public static string CV_SK_PARA_darkness              = "\"darkness\"";
                      public static string CV_SK_PARA_print_speed             = "\"print_speed\"";
                      public static string CV_SK_PARA_label_width             = "\"label_width\"";
                      public static string CV_SK_PARA_control_codes             = "\"control_codes\"";
                      public static string CV_SK_PARA_column_offset             = "\"column_offset\"";
                      public static string CV_SK_PARA_row_offset             = "\"row_offset\"";
                      public static string CV_SK_PARA_ppl                   = "\"ppl\"";
                      public static string CV_SK_PARA_unit                 = "\"unit\"";
                      public static string CV_SK_PARA_media_sensor          = "\"media_sensor\"";
                      public static string CV_SK_PARA_paper_width          = "\"paper_width\"";
                      public static string CV_SK_PARA_paper_height         = "\"paper_height\"";
                      /// <summary>
                      /// "paper_type" has no KN__ counterpart, unlike "paper_width" and
                      /// "paper_height" on either side of it.
                      /// </summary>
                      public static string CV_SK_PARA_paper_type       = "\"paper_type\"";
                      public static string CV_SK_PARA_reference_x           = "\"reference_x\"";
                      public static string CV_SK_PARA_reference_y           = "\"reference_y\"";
                      public static string CV_SK_PARA_offset                 = "\"offset\"";
                       public static string CV_SK_PARA_shift_x              = "\"shift_x\"";
                      public static string CV_SK_PARA_shift_y              = "\"shitf_y\"";
                      public static string CV_SK_PARA_code_page              = "\"code_page\"";
                      public static string CV_SK_PARA_country_code              = "\"country_code\"";
                      public static string CV_SK_PARA_max_length              = "\"max_length\"";
                      public static string CV_SK_PARA_print_mode              = "\"print_mode\"";
                      /// <summary>
                      /// "printer_name" exists only here, while "version" and "printer_version" are
                      /// two distinct names that both also exist as KN__ keys.
                      /// </summary>
                      public static string CV_SK_PARA_printer_name              = "\"printer_name\"";
                      public static string CV_SK_PARA_version               = "\"version\"";
                      public static string CV_SK_PARA_printer_version               = "\"printer_version\"";
                      public static string CV_SK_PARA_serial_no              = "\"serial_no\"";
                      public static string CV_SK_PARA_mileage_reset              = "\"mileage_reset\"";
                      public static string CV_SK_PARA_mileage                = "\"mileage\"";
                      public static string CV_SK_PARA_cutter_cnt_reset              = "\"cutter_cnt_reset\"";
                      public static string CV_SK_PARA_cutter_cnt              = "\"cutter_cnt\"";
                      public static string CV_SK_PARA_cut_piece              = "\"cut_piece\"";
                      public static string CV_SK_PARA_direction               = "\"direction\"";
                      public static string CV_SK_PARA_mirron                = "\"mirron\"";
                      public static string CV_SK_PARA_reprint_after_error             = "\"reprint_after_error\"";
                      public static string CV_SK_PARA_media_power_up             = "\"media_power_up\"";
                      public static string CV_SK_PARA_head_close             = "\"head_close\"";
                      public static string CV_SK_PARA_tear_off              = "\"tear_off\"";
                      public static string CV_SK_PARA_printer_status              = "\"printer_status\"";
                      /// <summary>
                      /// From "model" through "board_id" none of the names has a KN__ form; the
                      /// four _crc names are distinct strings and are told apart only by their
                      /// first word.
                      /// </summary>
                      public static string CV_SK_PARA_model              = "\"model\"";
                      public static string CV_SK_PARA_company              = "\"company\"";
                      public static string CV_SK_PARA_printer              = "\"printer\"";
                      public static string CV_SK_PARA_cutter_line              = "\"cutter_line\"";
                      public static string CV_SK_PARA_firmware_crc              = "\"firmware_crc\"";
                      public static string CV_SK_PARA_test_crc              = "\"test_crc\"";
                      public static string CV_SK_PARA_param_crc              = "\"param_crc\"";
                      public static string CV_SK_PARA_font_crc              = "\"font_crc\"";
                      public static string CV_SK_PARA_board_id              = "\"board_id\"";
                      public static string CV_SK_PARA_sensor_select              = "\"sensor_select\"";
                      public static string CV_SK_PARA_line_dot              = "\"line_dot\"";
                      public static string CV_SK_PARA_buffree_size              = "\"buffree_size\"";
                      public static string CV_SK_PARA_buzzer_type              = "\"buzzer_type\"";
                      public static string CV_SK_PARA_viet_mode              = "\"viet_mode\"";
                      /// <summary>
                      /// The only value in this class with capital letters; it has to be matched
                      /// with exactly the same case, and lowering it gives a different string.
                      /// </summary>
                      public static string CV_SK_PARA_bm_param_WIE              = "\"bm_param_WIE\"";
                      public static string CV_SK_PARA_cut_version              = "\"cut_version\"";
                      public static string CV_SK_PARA_queue_print              = "\"queue_print\"";
                      public static string CV_SK_PARA_hw_str              = "\"hw_str\"";
                      public static string CV_SK_PARA_bt435_port              = "\"bt435_port\"";
                      public static string CV_SK_PARA_bt_port              = "\"bt_port\"";
                      /// <summary>
                      /// "wifi_port" is the only name between "line_dot" and "bt_get_version" that
                      /// also has a KN__ form in GlobalConstKeyName.
                      /// </summary>
                      public static string CV_SK_PARA_wifi_port              = "\"wifi_port\"";
                      public static string CV_SK_PARA_fetch_sns              = "\"fetch_sns\"";
                      /// <summary>
                      /// This value differs from CV_SK_PARA_fetch_sns only by a space where that
                      /// one has an underscore, so the two are different strings in any comparison.
                      /// </summary>
                      public static string CV_SK_PARA_fetch_sns_err              = "\"fetch sns\"";
                      public static string CV_SK_PARA_sns1_to_bm              = "\"sns1_to_bm\"";
                      public static string CV_SK_PARA_bt_randomaddr              = "\"bt_randomaddr\"";
                      public static string CV_SK_PARA_bt_multiconn              = "\"bt_multiconn\"";
                      public static string CV_SK_PARA_bt_svcmask              = "\"bt_svcmask\"";
                      public static string CV_SK_PARA_bt_get_version              = "\"bt_get_version\"";
                      public static string CV_SK_PARA_platenin_locat              = "\"platenin_locat\"";
                      public static string CV_SK_PARA_arabic_mode              = "\"arabic_mode\"";
                      public static string CV_SK_PARA_pack_length              = "\"pack_length\"";
                      /// <summary>
                      /// "fontdownload" is not the same text as the userfont_download suffix in
                      /// GlobalConstKeyName, so the two cannot be paired by suffix.
                      /// </summary>
                      public static string CV_SK_PARA_fontdownload              = "\"fontdownload\"";
                      public static string CV_SK_PARA_bt_simple_pairing              = "\"bt_simple_pairing\"";
                      public static string CV_SK_PARA_platenin_enter_pause              = "\"platenin_enter_pause\"";
                      public static string CV_SK_PARA_epson_opos              = "\"epson_opos\"";
                      public static string CV_SK_PARA_buzzer_volume              = "\"buzzer_volume\"";
                      public static string CV_SK_PARA_font_language              = "\"font_language\"";
                      public static string CV_SK_PARA_buzzer              = "\"buzzer\"";
                      public static string CV_SK_PARA_feed_power_on              = "\"feed_power_on\"";
                      public static string CV_SK_PARA_unlock_para              = "\"unlock_para\"";
                      public static string CV_SK_PARA_update_method              = "\"update_method\"";
                      public static string CV_SK_PARA_wifi_version              = "\"wifi_version\"";
                      public static string CV_SK_PARA_wifi_mac              = "\"wifi_mac\"";
                      public static string CV_SK_PARA_wifi_mode              = "\"wifi_mode\"";
                      public static string CV_SK_PARA_wifi_host_name              = "\"wifi_host_name\"";
                      public static string CV_SK_PARA_wifi_name              = "\"wifi_name\"";
                      public static string CV_SK_PARA_wifi_password              = "\"wifi_password\"";
                      public static string CV_SK_PARA_wifi_dhcp              = "\"wifi_dhcp\"";
                      public static string CV_SK_PARA_wifi_ip              = "\"wifi_ip\"";
                      public static string CV_SK_PARA_wifi_ap_channel              = "\"wifi_ap_channel\"";
                      public static string CV_SK_PARA_wifi_auth              = "\"wifi_auth\"";
                      public static string CV_SK_PARA_wifi_encry              = "\"wifi_encry\"";
                      /// <summary>
                      /// "wifi_sta" is the start of the longer names that follow, but because the
                      /// closing quote is part of each stored value, "wifi_sta" as stored is not a
                      /// prefix of "wifi_sta_name" as stored; the same holds for "wifi_ap" and the
                      /// wifi_ap_ names.
                      /// </summary>
                      public static string CV_SK_PARA_wifi_sta              = "\"wifi_sta\"";
                      public static string CV_SK_PARA_wifi_sta_name              = "\"wifi_sta_name\"";
                      public static string CV_SK_PARA_wifi_sta_password              = "\"wifi_sta_password\"";
                      public static string CV_SK_PARA_wifi_sta_ip              = "\"wifi_sta_ip\"";
                      public static string CV_SK_PARA_wifi_sta_encry              = "\"wifi_sta_encry\"";
                      public static string CV_SK_PARA_wifi_sta_auth              = "\"wifi_sta_auth\"";
                      public static string CV_SK_PARA_wifi_sta_mask              = "\"wifi_sta_mask\"";
                      public static string CV_SK_PARA_wifi_sta_gateway              = "\"wifi_sta_gateway\"";
                      public static string CV_SK_PARA_wifi_sta_dns              = "\"wifi_sta_dns\"";
                      public static string CV_SK_PARA_wifi_ap              = "\"wifi_ap\"";
                      public static string CV_SK_PARA_wifi_ap_name              = "\"wifi_ap_name\"";
                      public static string CV_SK_PARA_wifi_ap_password              = "\"wifi_ap_password\"";
                      public static string CV_SK_PARA_wifi_ap_ip              = "\"wifi_ap_ip\"";
                      public static string CV_SK_PARA_wifi_ap_auth              = "\"wifi_ap_auth\"";
                      public static string CV_SK_PARA_wifi_wep_keyid              = "\"wifi_wep_keyid\"";
                      /// <summary>
                      /// The suffix here is encrypt, while "wifi_sta_encry" and "wifi_encry" use
                      /// encry, so these names cannot be derived from one another by swapping sta
                      /// and ap.
                      /// </summary>
                      public static string CV_SK_PARA_wifi_ap_encrypt              = "\"wifi_ap_encrypt\"";
                      public static string CV_SK_PARA_cut_beep              = "\"cut_beep\"";
                      public static string CV_SK_PARA_cut_buzzer_param              = "\"cut_buzzer_param\"";
                      public static string CV_SK_PARA_cut_buzzer              = "\"cut_buzzer\"";
                      public static string CV_SK_PARA_usb_serial_no              = "\"usb_serial_no\"";
                      public static string CV_SK_PARA_speed_up              = "\"speed_up\"";
                      public static string CV_SK_PARA_paper_nearend_radius              = "\"paper_nearend_radius\"";
                      public static string CV_SK_PARA_nearend              = "\"nearend\"";
                      public static string CV_SK_PARA_rewind_before_cut              = "\"rewind_before_cut\"";
                      /// <summary>
                      /// One name next to the six separate date and time names above; it has no
                      /// KN__ counterpart.
                      /// </summary>
                      public static string CV_SK_PARA_sysdate              = "\"sysdate\"";
                      public static string CV_SK_PARA_factory_produce_time              = "\"factory_produce_time\"";
                      public static string CV_SK_PARA_odm_id             = "\"odm_id\"";
                      public static string CV_SK_PARA_odm_addr             = "\"odm_addr\"";
                      /// <summary>
                      /// The string starts with a digit, which is fine in a value; the field name
                      /// is still a legal identifier because its first character is not a digit.
                      /// </summary>
                      public static string CV_SK_PARA_4g_set             = "\"4g_set\"";
                      /// <summary>
                      /// "bitmaps", "labels", "autoform", "fonts" and the four capacity names all
                      /// have KN__ forms in GlobalConstKeyName.
                      /// </summary>
                      public static string CV_SK_PARA_bitmaps              = "\"bitmaps\"";
                      public static string CV_SK_PARA_labels              = "\"labels\"";
                      public static string CV_SK_PARA_autoform              = "\"autoform\"";
                      public static string CV_SK_PARA_fonts              = "\"fonts\"";
                      public static string CV_SK_PARA_use_capacity              = "\"use_capacity\"";
                      public static string CV_SK_PARA_remain_capacity              = "\"remain_capacity\"";
                      public static string CV_SK_PARA_use_capacity_ram              = "\"use_capacity_ram\"";
                      public static string CV_SK_PARA_remain_capacity_ram              = "\"remain_capacity_ram\"";
                      /// <summary>
                      /// From "decode" to the end, only the three rfid_ names and "manu_id" have
                      /// KN__ forms; the rest, such as "utility", "used_city" and "wind_ctrl",
                      /// exist only in this class.
                      /// </summary>
                      public static string CV_SK_PARA_decode              = "\"decode\"";
                      public static string CV_SK_PARA_auto_paper_type              = "\"auto_paper_type\"";
                      public static string CV_SK_PARA_feed_cover_in              = "\"feed_cover_in\"";
                      public static string CV_SK_PARA_rewind_before_print              = "\"rewind_before_print\"";
                      public static string CV_SK_PARA_utility              = "\"utility\"";
                      public static string CV_SK_PARA_rfid_wr              = "\"rfid_wr\"";
                      public static string CV_SK_PARA_rfid_power_level              = "\"rfid_power_level\"";
                      public static string CV_SK_PARA_rfid_rssi_level              = "\"rfid_rssi_level\"";
                      public static string CV_SK_PARA_glint_delay_times              = "\"glint_delay_times\"";
                      public static string CV_SK_PARA_used_city              = "\"used_city\"";
                      public static string CV_SK_PARA_wind_ctrl              = "\"wind_ctrl\"";
                      public static string CV_SK_PARA_manu_id              = "\"manu_id\"";
            }
           
    }
}
#pragma warning restore 1591  
