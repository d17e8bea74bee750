/*
 * Holds the program's user-interface strings as public static fields and fills them for the
 * culture in MY_CurCulture. InitLanguage picks a culture branch and sends a language ID to an
 * optional native language library. It then loads built-in text tables, with English first for the
 * cultures that override only part of it. Only if the library is loaded does it overwrite a long
 * list of fields with text fetched key by key through LangGet. LoadLangDll must run before
 * InitLanguage for library text to appear, and FreeLangDll undoes it; both share the module
 * handle, the five bound delegates and the LangDllHLoadIs flag.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

namespace BRITETO.Printer
{
    /// <summary>
    /// Acts as a static string store with nothing per-instance. Each call to InitLanguage,
    /// InitLanguageFromD_1 or InitLanguage_ResourceMine_2 rewrites fields that the rest of the
    /// program reads directly. No member takes a lock, so a reader on one thread can see a mix of
    /// old and new text while another thread runs InitLanguage. The two #region blocks only group
    /// the loader and table code in the editor and have no effect at run time.
    /// </summary>
    public class GlobalLangVar 
    {
        #region 语言文件调用

        #region 语言文件DLL的IMPORT

        /// <summary>
        /// Module handle for the language library. new IntPtr() is zero, and the handle stays zero
        /// until LoadLangDll stores the value returned by GlobalCmnVar.LoadLibrary. FreeLangDll
        /// passes it to GlobalCmnVar.FreeLibrary but does not reset it. To learn whether the
        /// library is currently loaded, test LangDllHLoadIs, not this handle. LangDllInvoke
        /// resolves every export against this value, so it has to be stored before any binding
        /// happens.
        /// </summary>
        public static IntPtr LangDllH = new IntPtr();

        /// <summary>
        /// All five delegate types use StdCall, which must match the convention the library's
        /// exports use. A mismatch is not detected when the delegate is created; it only shows when
        /// a call is made, as corrupted arguments or an unbalanced stack. The two parameterless
        /// types carry no CharSet because they marshal no text.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void Delegate_LangInit();
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void Delegate_LangUnInit();
        /// <summary>
        /// With CharSet.Unicode the marshaler passes the StringBuilder to native code as a UTF-16
        /// character buffer. LangSetLanguageID fills it with the ID string in a builder of capacity
        /// 255, so the library receives wide characters, not ANSI bytes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate void Delegate_LangSetLanguageID(StringBuilder tmpfLangId);
        /// <summary>
        /// The bool return uses the default delegate marshaling, which treats it as a four-byte
        /// Win32 BOOL. The key goes in as one Unicode buffer and the library writes its text into
        /// the value buffer. tmpfLangValueSize tells the library how much room that buffer has.
        /// CallLangGet passes the caller's value builder straight through, so the builder's
        /// capacity must not be smaller than the size passed with it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate bool Delegate_LangGet(StringBuilder tmpfP_LangKey
                                             , StringBuilder tmpfP_LangValue
                                             , int tmpfLangValueSize
                                            );
        /// <summary>
        /// Takes a file name, a section, a key, an output buffer and that buffer's size, all text
        /// marshaled as Unicode. LangReadIni is the wrapper that invokes it, and that wrapper
        /// returns nothing. A caller therefore learns the outcome only from what the library left
        /// in the value builder.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate void Delegate_LangReadIni(StringBuilder tmpfP_strFN,
                                                  StringBuilder tmpfP_strSection,
                                                  StringBuilder tmpfP_strKey,
                                                  StringBuilder tmpfP_LangValue,
                                                  int tmpf_LangValueSize
                                                 );

        /// <summary>
        /// Delegates bound to the library exports. LoadLangDll fills all five together while
        /// The_Delegate_LangInit is null, and FreeLangDll sets all five back to null. Each wrapper
        /// (LangInit, LangUnInit, LangSetLanguageID, CallLangGet, LangReadIni) checks its own
        /// delegate for null before calling. While the library is absent those calls therefore do
        /// nothing instead of throwing NullReferenceException.
        /// </summary>
        public static Delegate_LangInit The_Delegate_LangInit;
        public static Delegate_LangSetLanguageID The_Delegate_LangSetLanguageID;
        public static Delegate_LangUnInit The_Delegate_LangUnInit;
        public static Delegate_LangGet The_Delegate_LangGet;
        public static Delegate_LangReadIni The_Delegate_LangReadIni;

        /// <summary>
        /// Start-up entry point; it only runs LoadLangDll. It has to come before InitLanguage,
        /// because InitLanguage sets the library language and reads library text only when
        /// LangDllHLoadIs is already true. Calling it again while loaded changes nothing, since
        /// LoadLangDll skips all work while the flag is set.
        /// </summary>
        public static void DoCreate()
        {
            LoadLangDll();
        }
        /// <summary>
        /// Shut-down counterpart of DoCreate; it runs FreeLangDll. Afterwards the flag is false and
        /// the delegates are null, so a later InitLanguage uses the built-in tables alone. Text
        /// already stored in the fields is left exactly as it was; nothing is reset to empty.
        /// </summary>
        public static void DoDestory()
        {
            FreeLangDll();
        }

        /// <summary>
        /// Culture string that InitLanguage compares against the GlobalConstVar.Culture_*
        /// constants. The setter stores the value unchanged and does nothing else, so assigning it
        /// refreshes no text. InitLanguage must be called afterwards for the new culture to reach
        /// the fields.
        /// </summary>
        public static String MY_CurCulture
        {
            get
            {
                return _MY_CurCulture;
            }
            set
            {
                _MY_CurCulture = value;
            }
        }

        /// <summary>
        /// Returns the same value as the MY_CurCulture getter. InitLanguage reads the culture
        /// through this method exactly once, at its start.
        /// </summary>
        public static string GetCurCulture()
        {
            return MY_CurCulture;
        }

        /// <summary>
        /// Returns SLang_Pos_00010003_11 as it stands at the moment of the call. The en_US table
        /// sets that field and, when the library is loaded, so does InitLanguageFromD_1. The zh_CN
        /// and zh_TW tables do not touch it. Under those two cultures without the library it
        /// therefore keeps whatever an earlier call left, or its initializer.
        /// </summary>
        public static string GetLang_Pos_00010003_11()
        {
            return GlobalLangVar.SLang_Pos_00010003_11 ;
        }

        /// <summary>
        /// Same pattern for SLang_Pos_00010004_11. It is set by the en_US table and by
        /// InitLanguageFromD_1 and returned here with no fallback, so under the Chinese cultures
        /// without the library it also keeps an earlier value.
        /// </summary>
        public static string GetLang_Pos_00010004_11()
        {
            return GlobalLangVar.SLang_Pos_00010004_11 ;
        }

        /// <summary>
        /// Returns the fixed text (FTMODE) under every culture. It never consults the tables, the
        /// library or MY_CurCulture, so its result does not change when InitLanguage runs.
        /// </summary>
        public static string GetLang_Factory02()
        {
            string tmpfS = "";
            tmpfS = "(FTMODE)";
            return tmpfS;
        }


        /// <summary>
        /// Reads SLang_All_00210346_12, which only InitLanguageFromD_1 assigns; no built-in table
        /// sets it. The result is therefore the field's initializer until the library has been
        /// loaded and InitLanguage has run with it.
        /// </summary>
        public static string GetSLang_FactoryMode()
        {
            return GlobalLangVar.SLang_All_00210346_12;
        }

        /// <summary>
        /// 多国语言 初始化
        /// </summary>
        public static void InitLanguage()
        {

            // The culture is read once, so a change to MY_CurCulture while this method runs does
            // not affect the branch taken. Each recognised culture first sends its language ID
            // through LangSetLanguageID and then loads built-in tables. The library reads at the
            // end of the method happen after that ID was sent. For example, with the zh_TW
            // constant the method sends CV_LangID_Ftzw and fills the zh_TW table. If the library
            // is loaded, it then replaces the library-backed fields.
            string tmpfCurCulture = GetCurCulture();
            // Set when the English table must be loaded by the shared block below. Both the en_US
            // branch and the final else set it. As a result, en_US and any culture matching none
            // of the five other constants take the same English path, with CV_LangID_Yy as the
            // library language.
            bool tmpfForceToNih = false;

            // SLang_Pos_00010005_11 gets * before any table runs. No table and no library read in
            // this class assigns that field, so it holds * under every culture.
            SLang_Pos_00010005_11 = "*";

            // The branches compare with string ==, which is ordinal and case-sensitive, so a
            // culture string that differs from a constant only in letter case falls through to
            // English. The two Chinese branches load only their own table. The Spanish, Portuguese
            // and Korean branches load English first, so any field their own table omits keeps
            // English text.
            if (tmpfCurCulture == GlobalConstVar.Culture_zh_CN)
            {   //【简体中文】
                // The ID is sent before the table is filled. The tables do not depend on it, but
                // it must precede InitLanguageFromD at the end of the method, which is where the
                // library is asked for text.
                LangSetLanguageID(GlobalConstVar.CV_LangID_Jtzw);
                // The zh_CN table alone fills the fields here, with no English base. Fields it
                // does not assign, such as SLang_Pos_00010003_11, keep their previous values.
                // After a switch from another culture those values may still be that culture's
                // text.
                InitLanguage_zh_CN();
            }
            else if (tmpfCurCulture == GlobalConstVar.Culture_zh_TW)
            {   //【繁体中文】
                // Traditional Chinese also uses only its own table. That table assigns fewer
                // fields than zh_CN. For example, it leaves the menu captions
                // SLang_All_00210271_11 and SLang_All_00210103_11 and the block of
                // SLang_All_000100xx fallbacks untouched, so without the library these keep
                // earlier values.
                LangSetLanguageID(GlobalConstVar.CV_LangID_Ftzw);
                InitLanguage_zh_TW();
            }
            else if (tmpfCurCulture == GlobalConstVar.Culture_es_VE)
            {   //【委内瑞拉西班牙语】
                // CV_LangID_Xbyy is the ID sent for the Spanish culture. Like every ID here it
                // comes from GlobalConstVar and reaches the library as a string copied into the
                // 255-character buffer built by LangSetLanguageID.
                LangSetLanguageID(GlobalConstVar.CV_LangID_Xbyy);
                // English is loaded first as the base. InitLanguage_es_VE assigns a subset of the
                // SLang_Pos fields and no SLang_All field, so every SLang_All caption stays
                // English unless the library overwrites it.
                InitLanguage_en_US();
                // The override must run after the English table. InitLanguage_en_US also assigns
                // every SLang_Pos field that the Spanish table touches. Swapping these two calls
                // would therefore leave the culture showing the full English table.
                InitLanguage_es_VE();
            }
            else if (tmpfCurCulture == GlobalConstVar.Culture_pt_BR)
            {   //【巴西葡语】
                LangSetLanguageID(GlobalConstVar.CV_LangID_Ptyy);
                // Same two-step load for Brazilian Portuguese. InitLanguage_pt_BR assigns only
                // SLang_Pos fields, so the English table supplies every other value.
                InitLanguage_en_US();
                // The order matters for the same reason as in the Spanish branch: the later call
                // wins for every field both tables assign.
                InitLanguage_pt_BR();
            }
            else if (tmpfCurCulture == GlobalConstVar.Culture_ko_KR)
            {   //【韩语】
                LangSetLanguageID(GlobalConstVar.CV_LangID_Hy);
                // Korean also starts from English. InitLanguage_ko_KR then overrides SLang_Pos
                // fields and a small set of SLang_All buzzer, port, cutter and logo captions.
                InitLanguage_en_US();
                InitLanguage_ko_KR();
            }
            else if(tmpfCurCulture == GlobalConstVar.Culture_en_US)
            {   //【英文】【缺省默认语言】
                // English is not loaded in this branch. The flag defers it to the shared block
                // below, so the explicit en_US case and the unknown-culture case run exactly the
                // same two calls.
                tmpfForceToNih = true;
            }
            else
            {
                // Any unrecognised culture string, such as one for a language with no table, falls
                // back to English through the same flag.
                tmpfForceToNih = true;
            }

            // Runs only for the English and fallback cases. The other branches have already set
            // their own ID and tables and leave the flag false.
            if (tmpfForceToNih == true)
            {
                // The English ID is sent before the English table is filled, in the same order as
                // the other branches use.
                LangSetLanguageID(GlobalConstVar.CV_LangID_Yy);
                // Here InitLanguage_en_US is the whole table for the culture; no override follows
                // it.
                InitLanguage_en_US();
            }
            if (!LangDllHLoadIs) return; //语言库未装载时保留内置表的文字，不用空串覆盖
            // Reached only while the library is loaded. InitLanguageFromD overwrites a long list
            // of SLang_All fields and a few SLang_Pos fields with text read by key. For those
            // fields the library text replaces the table value just loaded, whatever LangGet
            // returns for each key.
            InitLanguageFromD();
            // Must follow InitLanguageFromD, because it builds four paper-type captions from
            // SLang_All fields that the library read has just refreshed. Run earlier, it would
            // copy the table values instead.
            InitLanguage_Set_FromD_ToPos();

        
        }


         /// <summary>
         /// Copies eleven strings from the PrinterConfigure.ResourceMine resource class into the
         /// SCmn_ResourceMine fields. InitLanguage does not call it, so those fields stay empty
         /// until some caller runs this method. Their text comes from ResourceMine, not from
         /// MY_CurCulture, the tables or the language library.
         /// </summary>
         public static void InitLanguage_ResourceMine_2()
        {
            //资源存放文件 Resource Mine
            SCmn_ResourceMine_SettingsSuccess = global::BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess;
            SCmn_ResourceMine_SavingSettingOK = global::BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK;
            SCmn_ResourceMine_SetOKRestaring = global::BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring;
            SCmn_ResourceMine_SettingsFailure = global::BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure;
            SCmn_ResourceMine_WaitForRestaring = global::BRITETO.Printer.PrinterConfigure.ResourceMine.WaitForRestaring;
            // The three Invalid* messages and PWDLenErr come from the same resource class as the
            // status messages above. No table in this class provides them, so changing their
            // wording means editing the resources, not this file.
            SCmn_ResourceMine_InvalidIP = global::BRITETO.Printer.PrinterConfigure.ResourceMine.InvalidIP;
            SCmn_ResourceMine_InvalidSubnet = global::BRITETO.Printer.PrinterConfigure.ResourceMine.InvalidSubnet;
            SCmn_ResourceMine_InvalidGateway = global::BRITETO.Printer.PrinterConfigure.ResourceMine.InvalidGateway;
            SCmn_ResourceMine_PWDLenErr = global::BRITETO.Printer.PrinterConfigure.ResourceMine.PWDLenErr;
            SCmn_ResourceMine_RestoreFactorySetting = global::BRITETO.Printer.PrinterConfigure.ResourceMine.RestoreFactorySetting;
            SCmn_ResourceMine_RestoreOKRestaring = global::BRITETO.Printer.PrinterConfigure.ResourceMine.RestoreOKRestaring;
        }


        /// <summary>
        /// LANG_FromD 赋值给 LANG_Pos
        /// </summary>
        public static void InitLanguage_Set_FromD_ToPos()
        {
            // Derives four SLang_Pos captions from library-backed SLang_All fields.
            // SLang_Pos_00010072_11 takes SLang_All_00210094_12, SLang_Pos_00010071_11 takes
            // SLang_All_00210094_13, and SLang_Pos_00010070_11 takes SLang_All_00210094_11.
            // InitLanguage calls this only when the library is loaded. The hard-coded values for
            // these four fields in the tables therefore show only when the library is absent.
            SLang_Pos_00010072_11 = SLang_All_00210094_12;
            // Caption and separator are concatenated. With library text Paper type and : the
            // result is Paper type:, and an empty separator leaves the bare caption.
            SLang_Pos_00010069_11 = SLang_All_00210093_11 + SLang_All_00010002_11;
            SLang_Pos_00010071_11 = SLang_All_00210094_13;
            SLang_Pos_00010070_11 = SLang_All_00210094_11;
        }

        /// <summary>
        /// 【简体中文】
        /// 初始化语言列表
        /// 格式：SLang_文件名区分_语言代号_顺序号
        /// Lang wenbenkuai_langdaihao_shunxuhao
        /// </summary>
        public static void InitLanguage_zh_CN()
        {
            // Simplified Chinese table, loaded with no English base. Each line assigns one public
            // field, so a field missing here keeps its earlier value rather than falling back to
            // English. Later lines override earlier ones for the same field within this method.
            SLang_Pos_00020001_11 = "打印机实用工具 -- 版本 ";
            SLang_Pos_00020002_11 = "打印机实用工具";
            SLang_Pos_00020003_11 = "版本";
            SLang_Pos_00020004_11 = "切刀操作次数";
            SLang_Pos_00020005_11 = "维护统计";
            // SLang_Pos_00020006_11 and SLang_Pos_00020007_11 differ only by the trailing colon.
            // They are separate fields, so each must be edited on its own.
            SLang_Pos_00020006_11 = "头片打印长度";
            SLang_Pos_00020007_11 = "头片打印长度:";

            // Level words for a four-step setting. The numbered lists for the same levels are
            // stored whole in SLang_Pos_00010008_11 and SLang_Pos_00010009_11 further down; one
            // list is numbered from 0 and the other from 1.
            SLang_Pos_00020008_11 = "很低";
            SLang_Pos_00020009_11 = "低";
            SLang_Pos_00020010_11 = "标准";
            SLang_Pos_00020011_11 = "高";
            SLang_Pos_00020012_11 = "标准";

            // These service names in the SLang_Pos_00020013 to 00020024 range come only from the
            // tables. The SLang_All_00210089 series near the end of this table holds a second set
            // of such names, which InitLanguageFromD_1 also reads from the library.
            SLang_Pos_00020013_11 = "顺丰";
            SLang_Pos_00020014_11 = "中通";
            SLang_Pos_00020015_11 = "圆通";
            SLang_Pos_00020016_11 = "申通";
            SLang_Pos_00020017_11 = "汇通";
            SLang_Pos_00020018_11 = "韵达";
            SLang_Pos_00020019_11 = "天天";
            SLang_Pos_00020020_11 = "小程序";
            SLang_Pos_00020021_11 = "快递100";
            SLang_Pos_00020022_11 = "邮政小包";
            SLang_Pos_00020023_11 = "千牛";
            SLang_Pos_00020024_11 = "菜鸟裹裹";
            SLang_Pos_00020025_11 = "通信端口：";
            // Unit word for the mileage value; the English table uses m for the same field.
            SLang_Pos_00030001_11 = "米";
            SLang_Pos_00030002_11 = "读取";

            //Paper Wait Time
            SLang_Pos_00010001_11 = "信号灯闪烁延时时长";
            // The _11 and _12 suffixes of one key hold variants of the same label, here a longer
            // and a shorter wording. Changing one does not update the other.
            SLang_Pos_00010001_12 = "信号灯闪烁时长";
            // These six fields do not use the SLang_ prefix, but they are filled the same way, and
            // only by the zh_CN, zh_TW and en_US tables. The Spanish, Portuguese and Korean paths
            // show the English wording because their tables omit them. InitLanguageFromD_1 never
            // reads them, so the library cannot change them.
            UTF8_Pos_00010001_11 = "UTF-8输入模式：";
            WifiEthernet_Pos_00010001_11 = "wifi以太网切换设置";
            Sn_Pos_00010001_11 = "SN设置";
            Sn_Pos_00010001_12 = "百富SN设置";
            WifiEthernetModel_Pos_00010001_11 = "模式：";
            WifiEthernetModelSet_Pos_00010001_11 = "设置";
            //Buzzer Wait Time
            SLang_Pos_00010002_11 = "外置蜂鸣器鸣叫延时时长";

            SLang_Pos_00010002_12 = "外置蜂鸣器鸣叫时长";

            SLang_Pos_00010007_11 = "可以设置";

            // Both level lists are stored as single comma-separated strings. This class never
            // splits them, so any change to the separators or numbering is shown exactly as
            // written to whoever displays it.
            SLang_Pos_00010008_11 = "0:很低,1:低,2:标准,3:高";
            SLang_Pos_00010009_11 = "1:很低,2:低,3:标准,4:高";
            SLang_Pos_00010010_11 = "蜂鸣器类型";
            SLang_Pos_00010011_11 = "内置蜂鸣器";
            SLang_Pos_00010012_11 = "钱箱口1外置蜂鸣器";
            SLang_Pos_00010013_11 = "钱箱口2外置蜂鸣器";

            // Composite format string. string.Format(SLang_Pos_00010014_11, 500) gives 500毫秒, and
            // the English version gives 500millisecond with no space, because neither table text
            // contains one.
            SLang_Pos_00010014_11 = "{0}毫秒";


            // Maintenance-counter captions. SLang_Pos_00010018_11 and _12 again differ only by a
            // trailing colon and are assigned separately.
            SLang_Pos_00010016_11 = "已打印点行数";
            SLang_Pos_00010017_11 = "头片加热次数";
            SLang_Pos_00010018_11 = "切刀操作次数";
            SLang_Pos_00010018_12 = "切刀操作次数:";
            SLang_Pos_00010019_11 = "打印机运行时间(分钟)";
            SLang_Pos_00010020_11 = "清零";
            SLang_Pos_00010021_11 = "关闭";
            SLang_Pos_00010022_11 = "指令下发成功！";
            SLang_Pos_00010023_11 = "打印里程";
            SLang_Pos_00010024_11 = "设置";
            SLang_Pos_00010025_11 = "配置设置";
            SLang_Pos_00010026_11 = "检测机型是否一致";
            SLang_Pos_00010027_11 = "小程序功能";
            SLang_Pos_00010028_11 = "参数获取失败！";
            SLang_Pos_00010029_11 = "进入OTA模式";
            // {0} takes the list of models. Under string.Format, removing {0} from a translation
            // is allowed because unused arguments are ignored. Adding an index the caller does not
            // supply, such as {1}, throws FormatException.
            SLang_Pos_00010030_11 = "支持此操作的机型有{0}.";

            // Bluetooth name and password captions come in colon (_11) and no-colon (_12) pairs,
            // as do the Wifi, IP, subnet and gateway captions below.
            SLang_Pos_00010031_11 = "蓝牙名称：";
            SLang_Pos_00010031_12 = "蓝牙名称";

            SLang_Pos_00010032_11 = "蓝牙密码：";
            SLang_Pos_00010032_12 = "蓝牙密码";

            // With string.Format, a count of 4 gives (4个数字). The Bluetooth caption
            // SLang_All_00230201_07 later in this table writes a fixed 4 into the text instead of
            // a placeholder. If the digit count changes, the two fields need separate edits.
            SLang_Pos_00010033_11 = "({0}个数字)";
            SLang_Pos_00010034_11 = "简单配对";
            SLang_Pos_00010035_11 = "查看备注信息";

            SLang_Pos_00010036_11 = "WIFI设置";
            SLang_Pos_00010037_11 = "Wifi模式：";
            SLang_Pos_00010037_12 = "Wifi模式";

            SLang_Pos_00010038_11 = "Wifi开关：";
            SLang_Pos_00010038_12 = "Wifi开关";

            // Two pairs of on and off words: 00010039 and 00010040 are short, and 00010041 and
            // 00010042 are longer. In the English table only the second pair becomes Open and
            // Close.
            SLang_Pos_00010039_11 = "开";
            SLang_Pos_00010040_11 = "关";
            SLang_Pos_00010041_11 = "开启";
            SLang_Pos_00010042_11 = "关闭";
            SLang_Pos_00010043_11 = "[Wifi开关]开启时，Wifi模式等参数可以设置";
            SLang_Pos_00010044_11 = "[Wifi开关]关闭时，Wifi模式等参数无法设置";
            // AP and STA are assigned the same text in every table, so they read the same under
            // every culture.
            SLang_Pos_00010045_11 = "AP";
            SLang_Pos_00010046_11 = "STA";

            SLang_Pos_00010047_11 = "Wifi名称：";
            SLang_Pos_00010047_12 = "Wifi名称";
            SLang_Pos_00010048_11 = "读取";
            SLang_Pos_00010049_11 = "设置";
            SLang_Pos_00010050_11 = "打印机ID";
            SLang_Pos_00010051_11 = "打印机SN";
            SLang_Pos_00010052_11 = "厂家信息";
            SLang_Pos_00010053_11 = "打印机名称";
            SLang_Pos_00010054_11 = "机型";
            SLang_Pos_00010055_11 = "MAC地址";
            // {0} takes the name of the item; for example, string.Format(SLang_Pos_00010056_11,
            // "MAC地址") gives 读取[MAC地址]失败！. The brackets are part of the table text, so the
            // argument is the bare name.
            SLang_Pos_00010056_11 = "读取[{0}]失败！";
            SLang_Pos_00010057_11 = "[Wifi模式]为[AP]时，[STA]等参数无法设置";
            SLang_Pos_00010058_11 = "[Wifi模式]为[STA]时，[AP]等参数无法设置";
            // SLang_Pos_00010061 to 00010063 each have one {0} slot. SLang_Pos_00010059_11 and
            // SLang_Pos_00010060_11, which fill the numbers in between, are not in this table.
            // They come from the English table or from the library keys Lang_All_00010014_11 and
            // Lang_All_00010015_11.
            SLang_Pos_00010061_11 = "请选择或输入[{0}]！";
            SLang_Pos_00010062_11 = "设置[{0}]失败！";
            SLang_Pos_00010063_11 = "设置[{0}]成功！";
            
            SLang_Pos_00010064_11 = "Wifi密码：";
            SLang_Pos_00010064_12 = "Wifi密码";

            // The yes and no words 是 and 否 are also written literally inside the [自动获得IP] hints
            // below. Changing them here does not update those sentences.
            SLang_Pos_00010066_11 = "是";
            SLang_Pos_00010067_11 = "否";
            SLang_Pos_00010068_11 = "重打功能开关";

            // SLang_Pos_00010069_11 through SLang_Pos_00010072_11 are replaced by
            // InitLanguage_Set_FromD_ToPos whenever the library is loaded. Edits to these four
            // lines therefore show only when the library file is absent. SLang_Pos_00010069_12 is
            // not part of that replacement and always keeps the table text.
            SLang_Pos_00010069_11 = "纸张类型：";
            SLang_Pos_00010069_12 = "纸张类型";
            SLang_Pos_00010070_11 = "连续纸";
            SLang_Pos_00010071_11 = "黑标纸";
            SLang_Pos_00010072_11 = "标签纸";

            SLang_Pos_00010073_11 = "缝标纸";
            SLang_Pos_00010074_11 = "2寸黑标";
            SLang_Pos_00010075_11 = "3寸黑标";
            SLang_Pos_00010076_11 = "4寸黑标";
            SLang_Pos_00010077_11 = "[自动获得IP]为[是]时，[IP地址]等参数无法设置";
            SLang_Pos_00010078_11 = "[自动获得IP]为[否]时，[IP地址]等参数可以设置";
            SLang_Pos_00010079_11 = "IP地址：";
            SLang_Pos_00010079_12 = "IP地址";
            SLang_Pos_00010082_11 = "MAC地址：";
            SLang_Pos_00010082_12 = "MAC地址";
            SLang_Pos_00010083_11 = "多链接功能";
            SLang_Pos_00010085_11 = "里程查询";
            SLang_Pos_00010086_11 = "里程值";
            // The address ranges in these two messages are display text only; nothing in this
            // class checks an address against them.
            SLang_Pos_Ip = "ip格式不正确(192.168.1.1 ~ 192.168.254.254)";
            SLang_Pos_Ip2 = "ip格式不正确(1.0.0.0 ~ 223.255.255.255)";

            // InitLanguageFromD_1 does not read SLang_All_00210006_12, so, unlike most SLang_All
            // fields, it keeps this table text even with the library loaded.
            SLang_All_00210006_12 = "纸将近侦测:";


            // Fields in the 00221215 series and the later 00221226, 00230xxx and 00240xxx series
            // have no LangGet line in InitLanguageFromD_1. Their text comes from the tables alone,
            // even with the library loaded. A culture whose table omits one of them shows the
            // value left by an earlier call.
            SLang_All_00221215_01 = "纵向边距";
            SLang_All_00221215_02 = "横向边距";

            SLang_All_00221215_03 = "横向打印位置";
            SLang_All_00221215_04 = "纵向打印位置";
            // SLang_All_00221215_05 names the direction setting, and SLang_All_00221215_13 holds
            // its four values as one string.
            SLang_All_00221215_05 = "打印方向（页模式）";
            SLang_All_00221215_06 = "打印区域高";
            SLang_All_00221215_07 = "打印区域宽";

            SLang_All_00221215_08 = "光电对到加热线距离";
            SLang_All_00221215_09 = "打印前回退距离";

            SLang_All_00221215_10 = "打印机走纸";
            // The options of one control are packed into a single comma-separated string, here
            // three paper choices. This class does not split it. Every translation keeps the same
            // number of ASCII commas, which matters to any reader that splits on commas and maps
            // positions to values.
            SLang_All_00221215_11 = "连续纸,标签纸(回收纸卷),标签纸(不回收纸卷)";

            SLang_All_00221215_12 = "页模式,标准模式（行模式）";
            // Four directions in one string, again with ASCII commas, so a split on ',' gives four
            // items in this table and in the English and Traditional Chinese versions.
            SLang_All_00221215_13 = "从左到右,从下到上,从右到左,从上到下";

            SLang_All_00221215_14 = "卷纸马达回退,卷纸马达前进,回退,前进";

            SLang_All_00221215_15 = "页模式下设置打印区域";


            //ManuElement_ManuElement
            SLang_All_00210350_11 = "打印测试文本";
            //主窗体菜单与快捷按钮 (语言库缺失时用)
            SLang_All_00210271_11 = "工具";
            SLang_All_00210103_11 = "测试打印的命令";
            SLang_All_00210269_11 = "Io测试功能";
            SLang_All_00210222_11 = "操作按钮";
            SLang_All_00210337_11 = "打印配置信息";
            SLang_All_00210338_11 = "学习标尺";
            SLang_All_00210339_11 = "向前学习";
            SLang_All_00210129_20 = "恢复出厂设置";
            SLang_All_00210169_11 = "求打印头长度";

            SLang_All_00210275_11 = "载入方式";
            SLang_All_00210275_51 = "方法";

            //ManuElement_PortCof
            SLang_All_00210191_54 = "[{0}]串口设置";
            // {0} embeds the port name; string.Format with COM1 gives [COM1]串口设置. The Korean table
            // replaces this text with a version that has no placeholder, which string.Format
            // accepts because it ignores unused arguments.
            SLang_All_00210191_55 = "语言与字符设置";
            SLang_All_00210305_11 = "切刀设置";
            SLang_All_00210304_11 = "蜂鸣器设置";

            SLang_All_00210218_11 = "代码页";

            // The language names here reappear as SLang_All_00210181_12 and _13 near the end of
            // this table. InitLanguageFromD_1 reads both pairs from separate keys, so either pair
            // can change without the other.
            SLang_All_00210092_15 = "简体中文";
            SLang_All_00210092_16 = "繁体中文";

            // The 00221226 buzzer captions repeat some wording under two keys (_04 and _08, _05
            // and _09). The tables assign both, and the library reads neither.
            SLang_All_00221226_01 = "启用蜂鸣器";
            SLang_All_00221226_02 = "蜂鸣器音量";
            SLang_All_00221226_03 = "内置蜂鸣器";
            SLang_All_00221226_04 = "切刀后响鸣";
            SLang_All_00221226_05 = "响鸣次数";
            SLang_All_00221226_06 = "响鸣时长";
            SLang_All_00221226_07 = "响鸣间隔";
            SLang_All_00221226_08 = "切刀后响鸣";
            SLang_All_00221226_09 = "响鸣次数";

            // Table-only field. The English table uses a longer wording, the Korean table replaces
            // it, and InitLanguageFromD_1 reads only the _12 to _15 members of this series, never
            // _11.
            SLang_All_00210131_11 = "AD阈值";


            SLang_All_00230107_01 = "网页文件下载";
            SLang_All_00230107_02 = "网页文件";
            SLang_All_00230107_03 = "文件类型";
            SLang_All_00230107_04 = "文件名称";
            SLang_All_00230107_05 = "下载";
            SLang_All_00230109_01 = "进度:";
            SLang_All_00230109_02 = "读取数据失败";
            SLang_All_00230109_03 = "下载成功";
            SLang_All_00230109_04 = "读取数据异常";
            // Repeats the wording of SLang_Pos_00010004_12 at the end of this table, under a
            // different key; each field is edited separately.
            SLang_All_00230109_05 = "此机型支持读取，不支持设置";

            SLang_All_00230111_01 = "纸将尽传感器设置";
            // Second assignment to SLang_Pos_00010037_12 in this method. The later line wins, so
            // after this table the field holds WiFi模式, not the Wifi模式 set earlier.
            SLang_Pos_00010037_12 = "WiFi模式";

            SLang_All_00230201_01 = "蓝牙功能设置";
            SLang_All_00230201_02 = "开启蓝牙";
            SLang_All_00230201_03 = "参数设置";
            SLang_All_00230201_04 = "蓝牙名称：";
            SLang_All_00230201_05 = "蓝牙密码：";
            SLang_All_00230201_06 = "需要密码";
            // SLang_All_00230201_04 and _05 carry the same captions as SLang_Pos_00010031_11 and
            // SLang_Pos_00010032_11 under other keys; each pair is edited on its own.
            SLang_All_00230201_07 = "（4个数字）";
            SLang_All_00230201_08 = "蓝牙参数还原";
            SLang_All_00230201_09 = "获取蓝牙程序版本号";
            SLang_All_00230201_10 = "蓝牙服务掩码";
            SLang_All_00230201_11 = "掩码";
            SLang_All_00230201_12 = "进入程序升级模式";
            SLang_All_00230201_13 = "蓝牙MAC地址设置";
            // SLang_All_00230201_14 has the same text as SLang_Pos_00010027_11, and
            // SLang_All_00230201_09 matches SLang_All_00210129_54. They stay separate fields with
            // separate sources.
            SLang_All_00230201_14 = "小程序功能";

            SLang_All_00230223_01 = "左黑标纸";

            SLang_All_00230307_01 = "英文";
            SLang_All_00230307_02 = "中文";

            SLang_All_00230411_01 = "切刀模式设置";
            SLang_All_00230411_02 = "切刀模式";
            // The cutter-mode options are separate fields, not a packed list.
            // SLang_All_00230411_15 is assigned between _05 and _06, and the order of these lines
            // has no effect, because each line sets only its own field.
            SLang_All_00230411_03 = "不固定";
            SLang_All_00230411_04 = "半切";
            SLang_All_00230411_05 = "全切";
            SLang_All_00230411_15 = "固定不切";
            SLang_All_00230411_06 = "无动作";
            SLang_All_00230411_07 = "开机合盖后半切刀";
            SLang_All_00230411_08 = "开机合盖后全切刀";
            SLang_All_00230411_09 = "开机合盖后走纸半切刀";
            SLang_All_00230411_10 = "开机合盖后走纸全切刀";
            SLang_All_00230411_11 = "开机合盖后定位";
            SLang_All_00230411_12 = "开机合盖后定位半切刀";
            SLang_All_00230411_13 = "开机合盖后定位全切刀";

            SLang_All_00230423_01 = "AD设置";
            SLang_All_00230423_02 = "自检页WiFi信息";
            SLang_All_00230423_03 = "显示";
            SLang_All_00230423_04 = "隐藏";

            SLang_All_00230509_01 = "LP809设置";
            SLang_All_00230509_02 = "指令集类型";

            SLang_All_00230526_01 = "请选择UTF-8模式";

            SLang_All_00230619_01 = "切纸位置";
            SLang_All_00230619_02 = "剩余打印数";

            SLang_All_00230710_01 = "打印机忙";
            SLang_All_00230710_02 = "打印停止定位";

            SLang_All_00230808_01 = "打开黑标";
            SLang_All_00230808_02 = "打印起始位置";
            SLang_All_00230808_03 = "切刀停止位置";

            SLang_All_00230821_01 = "开机动作";
            SLang_All_00230821_02 = "合盖动作";
            SLang_All_00230821_03 = "走纸键动作";
            SLang_All_00230821_04 = "走纸（定位）后半切";
            SLang_All_00230821_05 = "走纸（定位）后全切";
            SLang_All_00230821_06 = "定位";
            SLang_All_00230821_07 = "定位后半切";
            SLang_All_00230821_08 = "定位后全切";
            SLang_All_00230821_09 = "蓝牙名称加MAC地址后缀";
            SLang_All_00230821_10 = "端口设置";
            SLang_All_00230821_11 = "保证打印机已盒盖，且不放纸的状态下操作";

            SLang_All_00231016_01 = "温度过高";
            SLang_All_00231016_02 = "温度过低";
            SLang_All_00231016_03 = "电压过低";
            SLang_All_00231016_04 = "电源错误";
            SLang_All_00231016_05 = "定位失败";
            SLang_All_00231016_06 = "合盖后走纸";
            SLang_All_00231016_07 = "启用合盖定位";
            SLang_All_00231016_08 = "合盖定位并回退";
            SLang_All_00231016_09 = "打印机未就绪";

            // SLang_All_00231021_01 has the same text as SLang_Pos_00010023_11, and
            // SLang_All_00231021_06 the same as SLang_Pos_00020005_11. These are separate
            // table-only fields.
            SLang_All_00231021_01 = "打印里程";
            SLang_All_00231021_02 = "走纸里程清零";
            SLang_All_00231021_03 = "打印里程清零";
            SLang_All_00231021_04 = "打印机运行时间清零";
            SLang_All_00231021_05 = "蓝牙名称修改";
            SLang_All_00231021_06 = "维护统计";

            SLang_All_00231026_01 = "关机等待时间";
            SLang_All_00231026_02 = "淡";
            SLang_All_00231026_03 = "中";
            SLang_All_00231026_04 = "浓";

            // The nine-digit name SLang_All_002311273_11 is used exactly as declared. It is
            // table-only and is never read from the library.
            SLang_All_002311273_11 = "网点测试工具";

            // Logo captions: the top and bottom of the receipt, position names, and the 无 option
            // for no image. All of them are table-only fields.
            SLang_All_00231212_01 = "票据开头";
            SLang_All_00231212_02 = "票据结尾";

            SLang_All_00231212_03 = "位置";
            SLang_All_00231212_04 = "图片编号";

            SLang_All_00231212_05 = "左边";
            SLang_All_00231212_06 = "右边";
            SLang_All_00231212_07 = "中间";
            SLang_All_00231212_08 = "LOGO设置";
            SLang_All_00231212_09 = "无";


            //系统学习
            SLang_All_00231220_01 = "学习";

            SLang_All_00231220_02 = "高速打印模式";
            SLang_All_00231220_03 = "高质量打印模式";

            //打印宽度
            SLang_All_00240102_01 = "打印宽度";
            SLang_All_00240102_02 = "待机时间";

            SLang_All_00240123_01 = "无效的DNS";

            SLang_All_00240219_01 = "喇叭开关";
            SLang_All_00240219_02 = "音量";
            SLang_All_00240219_03 = "喇叭设置";

            //仅语言库中有、代码读取的键 (语言库缺失时用)
            SLang_All_00010002_11 = ":";
            // SLang_All_00010011_11 has one slot for the item name. InitLanguageFromD_1 reads the
            // keys in this block again, so with the library loaded these values are replaced.
            SLang_All_00010011_11 = "{0}读取失败";
            // {0} is a field name and {1} a length. string.Format(SLang_All_00010019_11, "WiFi密码",
            // 8) gives WiFi密码长度至少8. with this table.
            SLang_All_00010019_11 = "{0}长度至少{1}.";
            SLang_All_00010023_11 = "不支持";
            SLang_All_00010024_11 = "支持";
            SLang_All_00010026_24 = "仅读取";
            SLang_All_00010026_33 = "当前软件设置模式下无法支持此功能";
            SLang_All_00010029_11 = "IP地址";
            SLang_All_00010029_13 = "默认网关";
            SLang_All_00210004_11 = "协议";
            // DHCP stays as the acronym in both the zh_CN and en_US tables.
            SLang_All_00210015_11 = "DHCP";
            SLang_All_00210024_11 = "纸张剥离";
            SLang_All_00210030_11 = "固件升级(Op)";
            SLang_All_00210037_11 = "城市";
            SLang_All_00210038_11 = "抗风强度";
            SLang_All_00210039_11 = "选择文件：";
            // The &S, &D and &C markers are part of the text. On a Windows Forms label or button
            // with UseMnemonic at its default, the & is not drawn and marks the following letter
            // as the Alt access key.
            SLang_All_00210040_11 = "选择文件(&S)";
            SLang_All_00210041_11 = "开始更新(&D)";
            SLang_All_00210042_11 = "取消(&C)";
            SLang_All_00210044_11 = "更新文件";
            SLang_All_00210064_11 = "黑标传感器/透射传感器";
            SLang_All_00210065_11 = "后通黑标对射管";
            SLang_All_00210066_11 = "前收黑标对射管";
            // The 00210089 names are library-backed, unlike the SLang_Pos_00020013 to 00020024
            // names at the top of this table. This block skips _26 to _30, _32, _98 and _99; only
            // the English table and the library fill those.
            SLang_All_00210089_11 = "普通";
            SLang_All_00210089_12 = "中通";
            SLang_All_00210089_13 = "圆通";
            SLang_All_00210089_14 = "申通";
            SLang_All_00210089_15 = "汇通";
            SLang_All_00210089_16 = "韵达";
            SLang_All_00210089_17 = "千牛";
            SLang_All_00210089_18 = "快递100";
            SLang_All_00210089_19 = "小橙序";
            SLang_All_00210089_20 = "天天";
            SLang_All_00210089_21 = "顺丰";
            SLang_All_00210089_22 = "邮政";
            SLang_All_00210089_23 = "快卖";
            SLang_All_00210089_24 = "宁邮递";
            SLang_All_00210089_25 = "菜鸟裹裹";
            SLang_All_00210089_31 = "抖音";
            SLang_All_00210089_33 = "菜鸟乡邮";
            SLang_All_00210090_11 = "是否进行向前学习?";
            SLang_All_00210091_11 = "基本参数";
            SLang_All_00210093_12 = "打印模式开关";
            SLang_All_00210094_11 = "透隙纸(间隙纸)";
            SLang_All_00210094_12 = "连续纸";
            SLang_All_00210094_13 = "黑标纸";
            SLang_All_00210095_11 = "打印密度";
            // {0} takes the setting name: string.Format(SLang_All_00210097_11, "打印密度") gives
            // 设置[打印密度]成功!.
            SLang_All_00210097_11 = "设置[{0}]成功!";
            SLang_All_00210099_53 = "获取参数完成";
            SLang_All_00210102_11 = "读取";
            SLang_All_00210102_16 = "设置";
            SLang_All_00210105_11 = "x8毫米";
            // Range template with two slots. Values 0 and 80 give ( 0~ 80mm) here, because this
            // table puts a space before each placeholder, while the English one gives (0~80mm).
            SLang_All_00210105_13 = "( {0}~ {1}mm)";
            SLang_All_00210106_11 = "切刀位置偏移";
            SLang_All_00210109_11 = "补打开关";
            SLang_All_00210114_11 = "夜光纸模式";
            SLang_All_00210117_11 = "阿拉伯文";
            SLang_All_00210118_11 = "越南文";
            SLang_All_00210119_11 = "关机时间";
            SLang_All_00210120_13 = "分";
            SLang_All_00210122_11 = "打印后走纸";
            SLang_All_00210123_11 = "切纸后值以{0}优先";
            SLang_All_00210124_11 = "起始页打印位置";
            SLang_All_00210128_12 = "子网掩码";
            SLang_All_00210128_16 = "WIFI";
            SLang_All_00210128_51 = "WIFI名称";
            SLang_All_00210128_99 = "恢复初始值";
            SLang_All_00210129_13 = "需要密码";
            SLang_All_00210129_22 = "WIFI密码";
            SLang_All_00210129_25 = "蓝牙";
            SLang_All_00210129_54 = "获取蓝牙程序版本号";
            SLang_All_00210129_55 = "蓝牙参数还原";
            SLang_All_00210130_11 = "端口";
            SLang_All_00210131_12 = "AD";
            SLang_All_00210132_11 = "休眠等待时间";
            SLang_All_00210136_11 = "合盖定位";
            SLang_All_00210136_13 = "热敏头合闸状态";
            SLang_All_00210137_11 = "合盖后走纸";
            SLang_All_00210138_11 = "上电启动送纸模式";
            SLang_All_00210139_11 = "最小学习纸长";
            SLang_All_00210166_11 = "纸张宽度";
            SLang_All_00210170_11 = "打印机功能测试";
            SLang_All_00210171_20 = "-单机版";
            SLang_All_00210171_21 = "版本:";
            SLang_All_00210179_13 = "固件程序版本";
            SLang_All_00210180_11 = "显示语言";
            SLang_All_00210181_11 = "English";
            SLang_All_00210181_12 = "简体中文";
            SLang_All_00210181_13 = "繁體中文";
            SLang_All_00210181_14 = "西班牙语";
            SLang_All_00210181_17 = "葡萄牙语";
            SLang_All_00210184_11 = "起始页打印距离";
            SLang_All_00210185_11 = "定位后走纸长度";
            SLang_All_00210187_11 = "安全性";
            // Serial-port field captions. The option values for these fields, such as baud rates
            // and parity names, are set in the en_US table and read from the library, not here.
            SLang_All_00210190_11 = "串口";
            SLang_All_00210190_12 = "波特率";
            SLang_All_00210190_13 = "数据位";
            SLang_All_00210190_14 = "停止位";
            SLang_All_00210190_15 = "奇偶校验";
            SLang_All_00210190_16 = "流控";
            SLang_All_00210191_11 = "打印机串口设置";
            SLang_All_00210191_14 = "打印机";
            SLang_All_00210191_51 = "RJ45串口设置";
            SLang_All_00210193_14 = "打印机配置设置";
            SLang_All_00210209_11 = "不走纸";
            SLang_All_00210209_12 = "走纸";
            SLang_All_00210220_11 = "模式选择";
            SLang_All_00210221_11 = "有效时接口类型";
            SLang_All_00210221_12 = "有效时接口类型1";
            SLang_All_00210233_12 = "2.4G MAC地址";
            SLang_All_00210253_14 = "固件文件与本机型不符，请更换。继续升级？";
            SLang_All_00210262_13 = "分辨率";
            SLang_All_00210270_11 = "语言选择";
            SLang_All_00210272_11 = "开始检查，与USB建立连接失败。";
            SLang_All_00210290_11 = "设置";
            SLang_All_00210292_11 = "读取";
            SLang_All_00210294_11 = "国际字符集";
            SLang_All_00210298_11 = "中文模式";
            SLang_All_00210309_11 = "蜂鸣器";
            SLang_All_00210326_11 = "语言";
            SLang_All_00210333_11 = "自动切纸";
            SLang_All_00210334_11 = "切刀开关指令";
            SLang_All_00210335_11 = "自动换行";
            SLang_All_00210351_11 = "固件版本";
            SLang_All_00210352_11 = "自定义";
            SLang_All_00210362_11 = "蜂鸣器开关选项不能同时打开。";
            SLang_All_00210363_11 = "以太网";
            SLang_All_00210366_11 = "设备序列号";
            SLang_All_00210368_11 = "黑标设置";
            SLang_All_00210369_11 = "开机自动定位";
            SLang_All_00210370_11 = "定位后切刀";
            // The last seven lines assign SLang_Pos fields that InitLanguageFromD_1 also reads.
            // Most come from the matching Lang_Pos keys. SLang_Pos_00010065_11 and _12 are the
            // exception: they come from Lang_All_00210012_11 and Lang_All_00210013_11.
            SLang_Pos_00010004_12 = "此机型支持读取，不支持设置";
            SLang_Pos_00010065_11 = "自动获取IP";
            SLang_Pos_00010065_12 = "自动获取IP";
            SLang_Pos_00010080_11 = "子网掩码：";
            SLang_Pos_00010080_12 = "子网掩码";
            SLang_Pos_00010081_11 = "默认网关：";
            SLang_Pos_00010081_12 = "默认网关";
        }

        /// <summary>
        /// 【繁体中文】
        /// 初始化语言列表
        /// 格式：SLang_文件名区分_语言代号_顺序号
        /// Lang wenbenkuai_langdaihao_shunxuhao
        /// </summary>
        public static void InitLanguage_zh_TW()
        {
            //主程序
            SLang_Pos_00020001_11 = "打印機實用工具 -- 版本 ";
            // Traditional Chinese table, loaded with no English base. It stops after the 00240219
            // series and lacks the long SLang_All fallback block at the end of the zh_CN and en_US
            // tables. Those fields therefore depend on the library or on an earlier call.
            SLang_Pos_00020002_11 = "打印機實用工具";
            SLang_Pos_00020003_11 = "版本";
            SLang_Pos_00020004_11 = "Number of cut";
            SLang_Pos_00020005_11 = "維護統計";
            SLang_Pos_00020006_11 = "頭片打印長度";
            SLang_Pos_00020007_11 = "頭片打印長度:";

            SLang_Pos_00020008_11 = "很低";
            SLang_Pos_00020009_11 = "低";
            SLang_Pos_00020010_11 = "標準";
            SLang_Pos_00020011_11 = "高";
            SLang_Pos_00020012_11 = "標準";

            SLang_Pos_00020013_11 = "順豐";
            SLang_Pos_00020014_11 = "中通";
            SLang_Pos_00020015_11 = "圓通";
            SLang_Pos_00020016_11 = "申通";
            SLang_Pos_00020017_11 = "匯通";
            SLang_Pos_00020018_11 = "韻達";
            SLang_Pos_00020019_11 = "天天";
            SLang_Pos_00020020_11 = "小程序";
            SLang_Pos_00020021_11 = "快遞100";
            SLang_Pos_00020022_11 = "郵政小包";
            SLang_Pos_00020023_11 = "千牛";
            SLang_Pos_00020024_11 = "菜鳥裹裹";
            SLang_Pos_00020025_11 = "通信端口：";
            SLang_Pos_00030001_11 = "米";
            SLang_Pos_00030002_11 = "讀取";

            //Paper Wait Time
            SLang_Pos_00010001_11 = "信號燈閃爍延時時長";
            SLang_Pos_00010001_12 = "信號燈閃爍時長";
            UTF8_Pos_00010001_11 = "UTF-8輸入模式：";
            WifiEthernet_Pos_00010001_11 = "wifi以太網切換";
            Sn_Pos_00010001_11 = "SN設定";
            Sn_Pos_00010001_12 = "百富SN設定";
            WifiEthernetModel_Pos_00010001_11 = "模式：";
            WifiEthernetModelSet_Pos_00010001_11 = "設定";
            //Buzzer Wait Time
            SLang_Pos_00010002_11 = "外置蜂鳴器鳴叫延時時長";

            SLang_Pos_00010002_12 = "外置蜂鳴器鳴叫時長";

            SLang_Pos_00010007_11 = "可以設置";

            SLang_Pos_00010008_11 = "0:很低,1:低,2:標準,3:高";
            SLang_Pos_00010009_11 = "1:很低,2:低,3:標準,4:高";
            SLang_Pos_00010010_11 = "蜂鳴器類型";
            SLang_Pos_00010011_11 = "內置蜂鳴器";
            SLang_Pos_00010012_11 = "錢箱口1外置蜂鳴器";
            SLang_Pos_00010013_11 = "錢箱口2外置蜂鳴器";

            SLang_Pos_00010014_11 = "{0}毫秒";


            SLang_Pos_00010016_11 = "已打印點行數";
            SLang_Pos_00010017_11 = "頭片加熱次數";
            SLang_Pos_00010018_11 = "切刀操作次數";
            SLang_Pos_00010018_12 = "切刀操作次數:";
            SLang_Pos_00010019_11 = "打印機運行時間(分鐘)";
            SLang_Pos_00010020_11 = "清零";
            SLang_Pos_00010021_11 = "關閉";
            SLang_Pos_00010022_11 = "指令下發成功！";
            SLang_Pos_00010023_11 = "打印里程";
            SLang_Pos_00010024_11 = "設置";
            SLang_Pos_00010025_11 = "配置設置";
            SLang_Pos_00010026_11 = "檢測機型是否一致";
            SLang_Pos_00010027_11 = "小程序功能";
            SLang_Pos_00010028_11 = "參數獲取失敗！";
            SLang_Pos_00010029_11 = "進入OTA模式";
            SLang_Pos_00010030_11 = "支持此操作的機型有{0}.";

            SLang_Pos_00010031_11 = "藍牙名稱：";
            SLang_Pos_00010031_12 = "藍牙名稱";

            SLang_Pos_00010032_11 = "藍牙密碼：";
            SLang_Pos_00010032_12 = "藍牙密碼";

            SLang_Pos_00010033_11 = "({0}個數字)";
            SLang_Pos_00010034_11 = "簡單配對";
            SLang_Pos_00010035_11 = "查看備註信息";

            SLang_Pos_00010036_11 = "WIFI设置";
            SLang_Pos_00010037_11 = "Wifi模式：";
            SLang_Pos_00010037_12 = "Wifi模式";

            SLang_Pos_00010038_11 = "Wifi开关：";
            SLang_Pos_00010038_12 = "Wifi开关";

            SLang_Pos_00010039_11 = "开";
            SLang_Pos_00010040_11 = "关";
            SLang_Pos_00010041_11 = "開啟";
            SLang_Pos_00010042_11 = "關閉";
            SLang_Pos_00010043_11 = "[Wifi开关]开启时，Wifi模式等参数可以设置";
            SLang_Pos_00010044_11 = "[Wifi开关]关闭时，Wifi模式等参数无法设置";
            SLang_Pos_00010045_11 = "AP";
            SLang_Pos_00010046_11 = "STA";

            SLang_Pos_00010047_11 = "Wifi名称：";
            SLang_Pos_00010047_12 = "Wifi名称";
            SLang_Pos_00010048_11 = "讀取";
            SLang_Pos_00010049_11 = "設置";
            SLang_Pos_00010050_11 = "打印机ID";
            SLang_Pos_00010051_11 = "打印机SN";
            SLang_Pos_00010052_11 = "厂家信息";
            SLang_Pos_00010053_11 = "打印机名称";
            SLang_Pos_00010054_11 = "机型";
            SLang_Pos_00010055_11 = "MAC地址";
            SLang_Pos_00010056_11 = "读取[{0}]失败！";
            SLang_Pos_00010057_11 = "[Wifi模式]为[AP]时，[STA]等参数无法设置";
            SLang_Pos_00010058_11 = "[Wifi模式]为[STA]时，[AP]等参数无法设置";
            SLang_Pos_00010061_11 = "请选择或输入[{0}]！";
            SLang_Pos_00010062_11 = "设置[{0}]失败！";
            SLang_Pos_00010063_11 = "设置[{0}]成功！";

            SLang_Pos_00010064_11 = "Wifi密码：";
            SLang_Pos_00010064_12 = "Wifi密码";

            SLang_Pos_00010066_11 = "是";
            SLang_Pos_00010067_11 = "否";
            SLang_Pos_00010068_11 = "重打功能开关";

            SLang_Pos_00010069_11 = "纸张类型：";
            SLang_Pos_00010069_12 = "纸张类型";
            SLang_Pos_00010070_11 = "连续纸";
            SLang_Pos_00010071_11 = "黑标纸";
            SLang_Pos_00010072_11 = "标签纸";

            SLang_Pos_00010073_11 = "缝标纸";
            SLang_Pos_00010074_11 = "2寸黑标";
            SLang_Pos_00010075_11 = "3寸黑标";
            SLang_Pos_00010076_11 = "4寸黑标";
            SLang_Pos_00010077_11 = "[自动获得IP]为[是]时，[IP地址]等参数无法设置";
            SLang_Pos_00010078_11 = "[自动获得IP]为[否]时，[IP地址]等参数可以设置";
            SLang_Pos_00010079_11 = "IP地址：";
            SLang_Pos_00010079_12 = "IP地址";
            SLang_Pos_00010082_11 = "MAC地址：";
            SLang_Pos_00010082_12 = "MAC地址";
            SLang_Pos_00010083_11 = "多鏈接功能";
            SLang_Pos_00010085_11 = "里程查詢";
            SLang_Pos_00010086_11 = "里程值";
            SLang_Pos_Ip = "IP格式不正確(192.168.1.1 ~ 192.168.254.254)";
            SLang_Pos_Ip2 = "ip格式不正確(1.0.0.0 ~ 223.255.255.255)";

            // Same key as SLang_All_00210006_12 in the zh_CN table. It is table-only, so this text
            // shows even with the library loaded.
            SLang_All_00210006_12 = "紙將近偵測:";


            // Because fields from the 00221215 series on are table-only, this block is the only
            // source of their text under zh_TW, whether or not the library is loaded.
            SLang_All_00221215_01 = "縱向邊距";
            SLang_All_00221215_02 = "橫向邊距";

            SLang_All_00221215_03 = "橫向打印位置";
            SLang_All_00221215_04 = "縱向打印位置";
            SLang_All_00221215_05 = "打印方向（页模式）";
            SLang_All_00221215_06 = "打印區域高";
            SLang_All_00221215_07 = "打印區域寬";

            SLang_All_00221215_08 = "光電對到加熱線距離";
            SLang_All_00221215_09 = "打印前回退距離";

            SLang_All_00221215_10 = "打印機走紙";
            // Same three options as the zh_CN list, still separated by ASCII commas, so a split on
            // ',' gives the same three positions.
            SLang_All_00221215_11 = "連續紙,標籤紙(回收紙卷),標籤紙(不回收紙卷)";

            SLang_All_00221215_12 = "頁模式,標準模式（行模式）";
            SLang_All_00221215_13 = "從左到右,從下到上,從右到左,從上到下";

            SLang_All_00221215_14 = "卷紙馬達回退,卷紙馬達前進,回退,前進";

            SLang_All_00221215_15 = "頁模式下設置打印區域";


            //ManuElement_ManuElement
            SLang_All_00210350_11 = "打印測試文本";

            SLang_All_00210275_11 = "載入方式";
            SLang_All_00210275_51 = "方法";

            //ManuElement_PortCof
            SLang_All_00210191_54 = "[{0}]串口設置";
            SLang_All_00210191_55 = "語言與字符設置";
            SLang_All_00210305_11 = "切刀設置";
            SLang_All_00210304_11 = "蜂鳴器設置";

            SLang_All_00210218_11 = "代碼頁";

            SLang_All_00210092_15 = "簡體中文";
            SLang_All_00210092_16 = "繁體中文";

            SLang_All_00221226_01 = "啟用蜂鳴器";
            SLang_All_00221226_02 = "蜂鳴器音量";
            SLang_All_00221226_03 = "內置蜂鳴器";
            SLang_All_00221226_04 = "切刀後響鳴";
            SLang_All_00221226_05 = "響鳴次數";
            SLang_All_00221226_06 = "響鳴時長";
            SLang_All_00221226_07 = "響鳴間隔";
            SLang_All_00221226_08 = "切刀後響鳴";
            SLang_All_00221226_09 = "響鳴次數";

            SLang_All_00210131_11 = "AD閾值";


            SLang_All_00230107_01 = "網頁文件下載";
            SLang_All_00230107_02 = "網頁文件";
            SLang_All_00230107_03 = "文件類型";
            SLang_All_00230107_04 = "文件名稱";
            SLang_All_00230107_05 = "下載";
            SLang_All_00230109_01 = "進度:";
            SLang_All_00230109_02 = "讀取數據失敗";
            SLang_All_00230109_03 = "下載成功";
            SLang_All_00230109_04 = "讀取數據異常";
            SLang_All_00230109_05 = "此機型支持讀取，不支持設置";

            SLang_All_00230111_01 = "紙將盡傳感器設置";
            // Duplicate assignment, as in the zh_CN table: the later line leaves
            // SLang_Pos_00010037_12 holding WiFi模式.
            SLang_Pos_00010037_12 = "WiFi模式"; //WiFi模式

            SLang_All_00230201_01 = "藍牙功能設置";
            SLang_All_00230201_02 = "開啟藍牙";
            SLang_All_00230201_03 = "參數設置";
            SLang_All_00230201_04 = "藍牙名稱：";
            SLang_All_00230201_05 = "藍牙密碼：";
            SLang_All_00230201_06 = "需要密碼";
            SLang_All_00230201_07 = "（4個數字）";
            SLang_All_00230201_08 = "藍牙參數還原";
            SLang_All_00230201_09 = "獲取藍牙程序版本號";
            SLang_All_00230201_10 = "藍牙服務掩碼";
            SLang_All_00230201_11 = "掩碼";
            SLang_All_00230201_12 = "進入程序升級模式";
            SLang_All_00230201_13 = "藍牙MAC地址設置";
            SLang_All_00230201_14 = "小程序功能";

            SLang_All_00230223_01 = "左黑標紙";

            SLang_All_00230307_01 = "英文";
            SLang_All_00230307_02 = "中文";

            SLang_All_00230411_01 = "切刀模式設置";
            SLang_All_00230411_02 = "切刀模式";
            SLang_All_00230411_03 = "不固定";
            SLang_All_00230411_04 = "半切";
            SLang_All_00230411_05 = "全切";
            SLang_All_00230411_15 = "固定不切";
            SLang_All_00230411_06 = "無動作";
            SLang_All_00230411_07 = "開機合蓋後半切刀";
            SLang_All_00230411_08 = "開機合蓋後全切刀";
            SLang_All_00230411_09 = "開機合蓋後走紙半切刀";
            SLang_All_00230411_10 = "開機合蓋後走紙全切刀";
            SLang_All_00230411_11 = "開機合蓋後定位";
            SLang_All_00230411_12 = "開機合蓋後定位半切刀";
            SLang_All_00230411_13 = "開機合蓋後定位全切刀";

            SLang_All_00230423_01 = "AD設置";
            SLang_All_00230423_02 = "自檢頁WiFi信息";
            SLang_All_00230423_03 = "顯示";
            SLang_All_00230423_04 = "隱藏";

            SLang_All_00230509_01 = "LP809設置";
            SLang_All_00230509_02 = "指令集類型";

            SLang_All_00230526_01 = "請選擇UTF-8模式";

            SLang_All_00230619_01 = "切紙位置";
            SLang_All_00230619_02 = "剩餘打印數";

            SLang_All_00230710_01 = "打印機忙";
            SLang_All_00230710_02 = "打印停止位置";

            SLang_All_00230808_01 = "打開黑標";
            SLang_All_00230808_02 = "打印起始位置";
            SLang_All_00230808_03 = "切刀停止位置";

            SLang_All_00230821_01 = "開機動作";
            SLang_All_00230821_02 = "合蓋動作";
            SLang_All_00230821_03 = "走紙鍵動作";
            SLang_All_00230821_04 = "走紙（定位）後半切";
            SLang_All_00230821_05 = "走紙（定位）後全切";
            SLang_All_00230821_06 = "定位";
            SLang_All_00230821_07 = "定位後半切";
            SLang_All_00230821_08 = "定位後全切";
            SLang_All_00230821_09 = "藍牙名稱加MAC地址後綴";
            SLang_All_00230821_10 = "端口設置";
            SLang_All_00230821_11 = "保證打印機已合蓋，且不放紙的狀態下操作";

            SLang_All_00231016_01 = "溫度過高";
            SLang_All_00231016_02 = "溫度過低";
            SLang_All_00231016_03 = "電壓過低";
            SLang_All_00231016_04 = "電源錯誤";
            SLang_All_00231016_05 = "定位失敗";
            SLang_All_00231016_06 = "合蓋後走紙";
            SLang_All_00231016_07 = "啟用合蓋定位";
            SLang_All_00231016_08 = "合蓋定位並回退";
            SLang_All_00231016_09 = "打印機未就緒";

            SLang_All_00231021_01 = "打印里程";
            SLang_All_00231021_02 = "走紙里程清零";
            SLang_All_00231021_03 = "打印里程清零";
            SLang_All_00231021_04 = "打印機運行時間清零";
            SLang_All_00231021_05 = "藍牙名稱修改";
            SLang_All_00231021_06 = "維護統計";

            SLang_All_00231026_01 = "關機等待時間";
            SLang_All_00231026_02 = "淡";
            SLang_All_00231026_03 = "中";
            SLang_All_00231026_04 = "濃";

            SLang_All_002311273_11 = "網點測試工具";

            SLang_All_00231212_01 = "票據開頭";
            SLang_All_00231212_02 = "票據結尾";

            SLang_All_00231212_03 = "位置";
            SLang_All_00231212_04 = "圖片編號";

            SLang_All_00231212_05 = "左邊";
            SLang_All_00231212_06 = "右邊";
            SLang_All_00231212_07 = "中間";
            SLang_All_00231212_08 = "LOGO設置";
            SLang_All_00231212_09 = "無";


            //系統學習
            SLang_All_00231220_01 = "學習";

            SLang_All_00231220_02 = "高速打印模式";
            SLang_All_00231220_03 = "高質量打印模式";

            //打印宽度
            SLang_All_00240102_01 = "打印寬度";
            SLang_All_00240102_02 = "待機時間";

            SLang_All_00240123_01 = "無效的DNS";

            SLang_All_00240219_01 = "喇叭開關";
            SLang_All_00240219_02 = "音量";
            // Last entries of this table. A caption added to the zh_CN or en_US tables in the
            // table-only series also needs a line here. Otherwise zh_TW shows the value left by an
            // earlier call, since no English base is loaded for this culture.
            SLang_All_00240219_03 = "喇叭設置";

        }

        /// <summary>
        /// 【English English】
        /// 初始化语言列表
        /// 格式：SLang_文件名区分_语言代号_顺序号
        /// Lang wenbenkuai_langdaihao_shunxuhao
        /// </summary>
        public static void InitLanguage_en_US()
        {
            //Main
            SLang_Pos_00020001_11 = "Printer Utility -- Version ";
            // English table. It is the base for the es_VE, pt_BR and ko_KR branches and the whole
            // table for en_US and unrecognised cultures. A field absent here is left at its
            // previous value in all five of those cases.
            SLang_Pos_00020002_11 = "Printer Utility";
            SLang_Pos_00020003_11 = "Version";
            SLang_Pos_00020004_11 = "Number of cut";
            SLang_Pos_00020005_11 = "Maintenance Counter";
            SLang_Pos_00020006_11 = "Length Of Print";
            SLang_Pos_00020007_11 = "Length Of Print:";

            // Volume levels Very Low, Low, Standard and Loud. SLang_Pos_00020012_11 repeats
            // standard in lower case as a separate field.
            SLang_Pos_00020008_11 = "Very Low";
            SLang_Pos_00020009_11 = "Low";
            SLang_Pos_00020010_11 = "Standard";
            SLang_Pos_00020011_11 = "Loud";
            SLang_Pos_00020012_11 = "standard";

            SLang_Pos_00020013_11 = "SF Express";
            SLang_Pos_00020014_11 = "Zhongtong";
            SLang_Pos_00020015_11 = "Yuantong";
            SLang_Pos_00020016_11 = "STO";
            SLang_Pos_00020017_11 = "Huitong";
            SLang_Pos_00020018_11 = "Yunda";
            SLang_Pos_00020019_11 = "day by day";
            SLang_Pos_00020020_11 = "Applets";
            SLang_Pos_00020021_11 = "Courier 100";
            SLang_Pos_00020022_11 = "Postal parcel";
            SLang_Pos_00020023_11 = "Kilo";
            SLang_Pos_00020024_11 = "Rookie wrap";

            SLang_Pos_00020025_11 = "Communication Port:";
            SLang_Pos_00030001_11 = "m";
            SLang_Pos_00030002_11 = "Read";

            //Paper Wait Time
            SLang_Pos_00010001_11 = "Signal light flashing delay time";
            SLang_Pos_00010001_12 = "Signal light flashing time";
            UTF8_Pos_00010001_11 = "UTF-8 input mode：";
            WifiEthernet_Pos_00010001_11 = "Wifi Ethernet switch settings：";
            Sn_Pos_00010001_11 = "SN setting";
            Sn_Pos_00010001_12 = "Allavel SN setting";
            WifiEthernetModel_Pos_00010001_11 = "Mode：";
            WifiEthernetModelSet_Pos_00010001_11 = "Set";
            //Buzzer Wait Time
            SLang_Pos_00010002_11 = "External buzzer tweet delay time";

            SLang_Pos_00010002_12 = "External buzzer tweet time";

            SLang_Pos_00010007_11 = "Can be set";

            // The first list is numbered from 0 and the second from 1, matching the two numbering
            // schemes in the Chinese tables.
            SLang_Pos_00010008_11 = "0:very low, 1:low, 2:standard, 3:high";

            SLang_Pos_00010009_11 = "1:very low, 2:low, 3:standard, 4:high";

            SLang_Pos_00010010_11 = "Buzzer type";

            SLang_Pos_00010011_11 = "Built-in buzzer";
            SLang_Pos_00010012_11 = "Cashbox port 1 external buzzer";
            SLang_Pos_00010013_11 = "Cashbox port 2 external buzzer";

            SLang_Pos_00010014_11 = "{0}millisecond";


            SLang_Pos_00010016_11 = "Number of dots printed";
            SLang_Pos_00010017_11 = "Head piece heating times";
            SLang_Pos_00010018_11 = "Cutter operation times";
            SLang_Pos_00010018_12 = "Cutter operation times:";
            SLang_Pos_00010019_11 = "Printer runtime (minutes)";
            SLang_Pos_00010020_11 = "Clear";
            SLang_Pos_00010021_11 = "Close";
            SLang_Pos_00010022_11 = "The instruction was issued successfully.";
            SLang_Pos_00010023_11 = "Print mileage";

            SLang_Pos_00010024_11 = "Setting";
            SLang_Pos_00010025_11 = "Configuration settings";
            SLang_Pos_00010026_11 = "Check if the model is consistent";
            SLang_Pos_00010027_11 = "Applet function";
            SLang_Pos_00010028_11 = "Parameter acquisition failed !";
            SLang_Pos_00010029_11 = "Enter OTA mode";
            SLang_Pos_00010030_11 = "The models that support this operation are {0}.";

            SLang_Pos_00010031_11 = "Bluetooth name：";
            SLang_Pos_00010031_12 = "Bluetooth name";

            SLang_Pos_00010032_11 = "Bluetooth passcode：";
            SLang_Pos_00010032_12 = "Bluetooth passcode";

            // With string.Format, a count of 4 gives (4 Digits).
            SLang_Pos_00010033_11 = "({0} Digits)";
            SLang_Pos_00010034_11 = "Simple pairing";
            SLang_Pos_00010035_11 = "View note information";


            SLang_Pos_00010036_11 = "WIFI设置";
            SLang_Pos_00010037_11 = "Wifi模式：";
            SLang_Pos_00010037_12 = "Wifi Mode";

            SLang_Pos_00010038_11 = "Wifi开关：";
            SLang_Pos_00010038_12 = "Wifi开关";

            SLang_Pos_00010039_11 = "开";
            SLang_Pos_00010040_11 = "关";
            SLang_Pos_00010041_11 = "Open";
            SLang_Pos_00010042_11 = "Close";
            SLang_Pos_00010043_11 = "[Wifi开关]开启时，Wifi模式等参数可以设置";
            SLang_Pos_00010044_11 = "[Wifi开关]关闭时，Wifi模式等参数无法设置";
            SLang_Pos_00010045_11 = "AP";
            SLang_Pos_00010046_11 = "STA";

            SLang_Pos_00010047_11 = "Wifi名称：";
            SLang_Pos_00010047_12 = "Wifi名称";
            SLang_Pos_00010048_11 = "Read";
            SLang_Pos_00010049_11 = "Set";
            SLang_Pos_00010050_11 = "打印机ID";
            SLang_Pos_00010051_11 = "打印机SN";
            SLang_Pos_00010052_11 = "厂家信息";
            SLang_Pos_00010053_11 = "打印机名称";
            SLang_Pos_00010054_11 = "机型";
            SLang_Pos_00010055_11 = "MAC地址";
            SLang_Pos_00010056_11 = "读取[{0}]失败！";
            SLang_Pos_00010057_11 = "[Wifi模式]为[AP]时，[STA]等参数无法设置";
            SLang_Pos_00010058_11 = "[Wifi模式]为[STA]时，[AP]等参数无法设置";
            SLang_Pos_00010061_11 = "请选择或输入[{0}]！";
            SLang_Pos_00010062_11 = "设置[{0}]失败！";
            SLang_Pos_00010063_11 = "设置[{0}]成功！";

            SLang_Pos_00010064_11 = "Wifi密码：";
            SLang_Pos_00010064_12 = "Wifi密码";

            SLang_Pos_00010066_11 = "是";
            SLang_Pos_00010067_11 = "否";
            SLang_Pos_00010068_11 = "重打功能开关";

            SLang_Pos_00010069_11 = "纸张类型：";
            SLang_Pos_00010069_12 = "纸张类型";
            SLang_Pos_00010070_11 = "连续纸";
            SLang_Pos_00010071_11 = "黑标纸";
            SLang_Pos_00010072_11 = "标签纸";

            SLang_Pos_00010073_11 = "缝标纸";
            SLang_Pos_00010074_11 = "2寸黑标";
            SLang_Pos_00010075_11 = "3寸黑标";
            SLang_Pos_00010076_11 = "4寸黑标";
            SLang_Pos_00010077_11 = "[自动获得IP]为[是]时，[IP地址]等参数无法设置";
            SLang_Pos_00010078_11 = "[自动获得IP]为[否]时，[IP地址]等参数可以设置";
            SLang_Pos_00010079_11 = "IP地址：";
            SLang_Pos_00010079_12 = "IP地址";
            SLang_Pos_00010082_11 = "MAC地址：";
            SLang_Pos_00010082_12 = "MAC地址";
            SLang_Pos_00010083_11 = "Multi-Link Function";

            SLang_Pos_00010085_11 = "Mileage query";
            SLang_Pos_00010086_11 = "Mileage value";

            SLang_Pos_Ip = "Incorrect IP format(192.168.1.1 ~ 192.168.254.254)";
            SLang_Pos_Ip2 = "Incorrect IP format(1.0.0.0 ~ 223.255.255.255)";




            SLang_All_00210006_12 = "Paper Near-End Sensor:";


            SLang_All_00221215_01 = "Longitudinal margin";
            SLang_All_00221215_02 = "Horizontal margin";

            SLang_All_00221215_03 = "Horizontal printing position";
            SLang_All_00221215_04 = "Vertical Print Position";
            SLang_All_00221215_05 = "Print direction(Page Mode)";
            SLang_All_00221215_06 = "Print area height";
            SLang_All_00221215_07 = "Print area width";

            SLang_All_00221215_08 = "Distance from photoelectric pair to heating wire";
            SLang_All_00221215_09 = "Back off distance before printing";

            SLang_All_00221215_10 = "Printer paper feeding";
            // Three options separated by commas. The parentheses contain no commas, so a split on
            // ',' gives exactly three items: Continuous paper, Label paper(recycled paper roll)
            // and Label paper(non recycled paper roll).
            SLang_All_00221215_11 = "Continuous paper,Label paper(recycled paper roll),Label paper(non recycled paper roll)";

            SLang_All_00221215_12 = "Page mode,Standard mode(row mode)";
            SLang_All_00221215_13 = "Left to right,Bottom to top,Right to left,Top to bottom";

            SLang_All_00221215_14 = "Reel motor rewinds,Reel motor advances,Rewinds, Advances";

            SLang_All_00221215_15 = "Set Print Area in Page Mode";

            //ManuElement_ManuElement
            SLang_All_00210350_11 = "Print test text";
            //主窗体菜单与快捷按钮 (语言库缺失时用)
            SLang_All_00210271_11 = "Tool";
            SLang_All_00210103_11 = "Commands test";
            SLang_All_00210269_11 = "IO test";
            SLang_All_00210222_11 = "Operation buttons";
            SLang_All_00210337_11 = "Print config info";
            SLang_All_00210338_11 = "Start learning";
            SLang_All_00210339_11 = "Forward learning";
            SLang_All_00210129_20 = "Restore factory settings";
            SLang_All_00210169_11 = "Print head length";

            SLang_All_00210275_11 = "Loading mode";
            SLang_All_00210275_51 = "Way";

            //ManuElement_PortCof
            SLang_All_00210191_54 = "[{0}] Serial Port Settings";
            // In the English text the bracketed slot comes first:
            // string.Format(SLang_All_00210191_54, "COM1") gives [COM1] Serial Port Settings.
            SLang_All_00210191_55 = "Language and Character Settings";
            SLang_All_00210305_11 = "Cutter Settings";
            SLang_All_00210304_11 = "Buzzer Settings";

            SLang_All_00210218_11 = "code page";

            SLang_All_00210092_15 = "Simplified Chinese";
            SLang_All_00210092_16 = "Traditional Chinese";

            SLang_All_00221226_01 = "Enable Buzzer";
            SLang_All_00221226_02 = "Buzzer Volume";
            SLang_All_00221226_03 = "Built-in Buzzer";
            SLang_All_00221226_04 = "Beeping after Cutting";
            SLang_All_00221226_05 = "Beeping Times";
            SLang_All_00221226_06 = "Beeping Time";
            SLang_All_00221226_07 = "Beeping Interval";
            SLang_All_00221226_08 = "Beeping after Cutting";
            SLang_All_00221226_09 = "Beeping Times";

            SLang_All_00210131_11 = "Set AD Threshold Value";


            SLang_All_00230107_01 = "Web Page File Download";
            SLang_All_00230107_02 = "Web Page File";
            SLang_All_00230107_03 = "File Type";
            SLang_All_00230107_04 = "File Name";
            SLang_All_00230107_05 = "Download";
            SLang_All_00230109_01 = "Progress:";
            SLang_All_00230109_02 = "Failed to read data";
            SLang_All_00230109_03 = "download successfully";
            SLang_All_00230109_04 = "Abnormal data reading";
            SLang_All_00230109_05 = "This model supports reading, not setting";

            SLang_All_00230111_01 = "Paper Near-End Sensor Setting";
            SLang_All_00230201_01 = "Bluetooth Function Settings";
            SLang_All_00230201_02 = "Turn on Bluetooth";
            SLang_All_00230201_03 = "Parameter Setting";
            SLang_All_00230201_04 = "Bluetooth Name：";
            SLang_All_00230201_05 = "Bluetooth Password：";
            SLang_All_00230201_06 = "Require Password";
            SLang_All_00230201_07 = "（4 Digits）";
            SLang_All_00230201_08 = "Bluetooth Parameter Restoration";
            SLang_All_00230201_09 = "Get the Bluetooth Program Version Number";
            SLang_All_00230201_10 = "Bluetooth Service Mask";
            SLang_All_00230201_11 = "Mask";
            SLang_All_00230201_12 = "Enter Program Upgrade Mode";
            SLang_All_00230201_13 = "Bluetooth MAC Address Setting";
            SLang_All_00230201_14 = "Applet Function";

            SLang_All_00230223_01 = "Left black label paper";

            SLang_All_00230307_01 = "English";
            SLang_All_00230307_02 = "Chinese";

            SLang_All_00230411_01 = "Cutter Mode Setting";
            SLang_All_00230411_02 = "Cutter Mode";
            SLang_All_00230411_03 = "Not Fixed";
            SLang_All_00230411_04 = "Half Cut";
            SLang_All_00230411_05 = "Full Cut";
            SLang_All_00230411_15 = "Fixed without cutting";
            SLang_All_00230411_06 = "Attonity";
            SLang_All_00230411_07 = "Half cutter after starting up and closing the cover";
            SLang_All_00230411_08 = "Turn on the full cutter after closing the cover";
            SLang_All_00230411_09 = "After turning on and closing the cover, feed the paper half cutter";
            SLang_All_00230411_10 = "After turning on the machine and closing the cover, the paper is fully cut with a knife";
            SLang_All_00230411_11 = "Positioning after opening and closing the cover";
            SLang_All_00230411_12 = "Positioning the half cutter after opening and closing the cover";
            SLang_All_00230411_13 = "Positioning the full cutting knife after opening and closing the cover";

            SLang_All_00230423_01 = "AD Setting";
            SLang_All_00230423_02 = "Self Check Page WiFi Information";
            SLang_All_00230423_03 = "Display";
            SLang_All_00230423_04 = "Hide";

            SLang_All_00230509_01 = "LP809 Setting";
            SLang_All_00230509_02 = "Instruction Set Type";

            SLang_All_00230526_01 = "Please select UTF-8 mode";

            SLang_All_00230619_01 = "Paper cutting position";
            SLang_All_00230619_02 = "Remaining prints";

            SLang_All_00230710_01 = "Printer busy";
            SLang_All_00230710_02 = "Print stop positioning";

            SLang_All_00230808_01 = "Open black label";
            SLang_All_00230808_02 = "Print start position";
            SLang_All_00230808_03 = "Knife stop position";

            SLang_All_00230821_01 = "Startup action";
            SLang_All_00230821_02 = "Closing action";
            SLang_All_00230821_03 = "Paper feed button action";
            SLang_All_00230821_04 = "Paper feeding (positioning) rear half cutting";
            SLang_All_00230821_05 = "Paper feeding (positioning) rear full cutting";
            SLang_All_00230821_06 = "positioning";
            SLang_All_00230821_07 = "Positioning rear half cut";
            SLang_All_00230821_08 = "Positioning rear full cut";
            SLang_All_00230821_09 = "Bluetooth name with MAC address suffix";
            SLang_All_00230821_10 = "port settings";
            SLang_All_00230821_11 = "Ensure that the printer is closed and operated without paper"; //保证打印机已合盖，且不放纸的状态下操作

            SLang_All_00231016_01 = "Temperature too high";
            SLang_All_00231016_02 = "Temperature too low";
            SLang_All_00231016_03 = "Low Voltage";
            SLang_All_00231016_04 = "Power error";
            SLang_All_00231016_05 = "Paper positioning failed";
            SLang_All_00231016_06 = "Feed After Close Cover";
            SLang_All_00231016_08 = "Feed And Retract After Close Cover";
            SLang_All_00231016_09 = "Printer not ready";

            SLang_All_00231021_01 = "Print mileage";
            SLang_All_00231021_02 = "Clear paper mileage";
            SLang_All_00231021_03 = "Clear print mileage";
            SLang_All_00231021_04 = "Clear printer runtime";
            SLang_All_00231021_05 = "Bluetooth name modification"; //藍牙名稱修改
            SLang_All_00231021_06 = "Maintain Statistics";

            // Density words light, middle and dark, kept in lower case as in the table.
            SLang_All_00231026_01 = "Shutdown waiting time";
            SLang_All_00231026_02 = "light";
            SLang_All_00231026_03 = "middle";
            SLang_All_00231026_04 = "dark";

            SLang_All_002311273_11 = "Branch testing tools";

            SLang_All_00231212_01 = "Beginning of bill";
            SLang_All_00231212_02 = "End of bill";

            SLang_All_00231212_03 = "Position";
            SLang_All_00231212_04 = "Image number";

            SLang_All_00231212_05 = "Left";
            SLang_All_00231212_06 = "Right";
            SLang_All_00231212_07 = "Middle";
            SLang_All_00231212_08 = "LOGO Setting";
            SLang_All_00231212_09 = "none";


            //系統學習
            SLang_All_00231220_01 = "Study";

            SLang_All_00231220_02 = "High speed printing mode";
            SLang_All_00231220_03 = "High quality printing mode";



            //打印宽度
            SLang_All_00240102_01 = "Print Width";
            SLang_All_00240102_02 = "Standby Time";

            SLang_All_00240123_01 = "Invalid DNS";

            SLang_All_00240219_01 = "Horn switch";
            SLang_All_00240219_02 = "volume";
            SLang_All_00240219_03 = "Horn Setting";

            //仅语言库中有、代码读取的键 (语言库缺失时用)
            SLang_All_00010002_11 = ":";
            // Besides covering en_US when the library is missing, this block also supplies English
            // text to the Spanish, Portuguese and Korean paths, whose tables assign none of these
            // SLang_All fields.
            SLang_All_00010004_11 = "On";
            SLang_All_00010005_11 = "Off";
            SLang_All_00010006_14 = "CPCL";
            SLang_All_00010006_15 = "ESC";
            SLang_All_00010009_11 = "DFU file";
            SLang_All_00010009_12 = "BIN file";
            // SLang_All_00010010_11 and _11 are two wordings of a read failure, and _12 and _13
            // two wordings of a write failure, each with one {0}. For example,
            // string.Format(SLang_All_00010010_11, "Baud rate") gives Failed to read Baud rate.
            SLang_All_00010010_11 = "Failed to read {0}";
            SLang_All_00010011_11 = "Read {0} failed";
            SLang_All_00010012_11 = "Failed to set {0}";
            SLang_All_00010013_11 = "Write {0} failed";
            SLang_All_00010014_11 = "Please select a valid [{0}]!";
            // SLang_Pos_00010059_11 and SLang_Pos_00010060_11 sit in this block because
            // InitLanguageFromD_1 fills them from the keys Lang_All_00010014_11 and
            // Lang_All_00010015_11. The first therefore matches SLang_All_00010014_11 word for
            // word.
            SLang_Pos_00010059_11 = "Please select a valid [{0}]!";
            SLang_Pos_00010060_11 = "Please enter [{0}]!";
            SLang_All_00010018_11 = "Password";
            SLang_All_00010019_11 = "{0} must be at least {1} characters.";
            // Three slots: string.Format(SLang_All_00010021_11, "Baud rate", 0, 10) gives [Baud
            // rate] must be a number from 0 to 10. A translation may reorder {0}, {1} and {2}, but
            // each index must stay below the number of arguments passed.
            SLang_All_00010021_11 = "[{0}] must be a number from {1} to {2}";
            SLang_All_00010022_12 = "[{0}] must be a number";
            SLang_All_00010022_13 = "Invalid value [{0}]";
            SLang_All_00010023_11 = "Not supported";
            SLang_All_00010024_11 = "Supported";
            // Several keys share the same access-mode text: 00010026_11, _24 and _32 all read Read
            // only, and _16 repeats 00010023_11 Not supported. Each is assigned separately, so
            // editing one leaves the others unchanged.
            SLang_All_00010026_11 = "Read only";
            SLang_All_00010026_12 = "Can be set, cannot be read";
            SLang_All_00010026_13 = "Write only";
            SLang_All_00010026_16 = "Not supported";
            SLang_All_00010026_23 = "Read and set";
            SLang_All_00010026_24 = "Read only";
            SLang_All_00010026_32 = "Read only";
            SLang_All_00010026_33 = "Not supported in the current setting mode";
            SLang_All_00010027_11 = "Enabled";
            SLang_All_00010027_12 = "Disabled";
            SLang_All_00010029_11 = "IP address";
            SLang_All_00010029_13 = "Default gateway";
            SLang_All_00010031_11 = "Close";
            SLang_All_00210004_11 = "Protocol";
            SLang_All_00210004_12 = "Protocol type";
            SLang_All_00210005_11 = "Bluetooth state";
            SLang_All_00210006_11 = "Paper near-end sensor";
            SLang_All_00210008_11 = "The printer name [{0}] does not match the model [{1}].";
            SLang_All_00210009_11 = "(max {0} characters)";
            SLang_All_00210010_11 = "When [{0}] is on, the Bluetooth parameters can be set";
            SLang_All_00210011_11 = "When [{0}] is off, the Bluetooth parameters cannot be set";
            SLang_All_00210015_11 = "DHCP";
            SLang_All_00210017_11 = "Printer driver";
            SLang_All_00210024_11 = "Release paper";
            SLang_All_00210026_11 = "Close";
            // Wraps one value in parentheses: string.Format(SLang_All_00210027_11, 3) gives On
            // (3).
            SLang_All_00210027_11 = "On ({0})";
            SLang_All_00210030_11 = "Firmware update(Op)";
            SLang_All_00210031_11 = "Weight function settings";
            SLang_All_00210032_11 = "Zero weight learning";
            SLang_All_00210033_11 = "Half weight learning 1";
            SLang_All_00210034_11 = "Half weight learning 2";
            SLang_All_00210035_11 = "Max weight learning";
            SLang_All_00210036_11 = "Anti-fall repair";
            SLang_All_00210037_11 = "City";
            SLang_All_00210038_11 = "Wind resistance level";
            SLang_All_00210039_11 = "Select File:";
            SLang_All_00210040_11 = "Select";
            // Where these captions land on a Windows Forms control with UseMnemonic at its
            // default, Update(&D) displays as Update(D) with D underlined, and Alt+D activates the
            // control.
            SLang_All_00210041_11 = "Update(&D)";
            SLang_All_00210042_11 = "Cancel(&C)";
            SLang_All_00210043_11 = "Close(&X)";
            SLang_All_00210044_11 = "Update Firmware";
            // Ten generic city names, City 0 to City 9, each its own library-backed field.
            SLang_All_00210045_11 = "City 0";
            SLang_All_00210046_11 = "City 1";
            SLang_All_00210047_11 = "City 2";
            SLang_All_00210048_11 = "City 3";
            SLang_All_00210049_11 = "City 4";
            SLang_All_00210050_11 = "City 5";
            SLang_All_00210051_11 = "City 6";
            SLang_All_00210052_11 = "City 7";
            SLang_All_00210053_11 = "City 8";
            SLang_All_00210054_11 = "City 9";
            // Six slots, for a total size and an amount downloaded, each split into MB, KB and B.
            // Arguments 1, 512, 0, 0, 256, 10 give File size: 1MB 512KB 0B, downloaded: 0MB 256KB
            // 10B. This class only supplies the template.
            SLang_All_00210058_11 = "File size: {0}MB {1}KB {2}B, downloaded: {3}MB {4}KB {5}B";
            SLang_All_00210060_11 = "HM-T230 selected (debug)";
            // {0} is the maximum length. The 33 to 126 character range is part of the text and is
            // not checked anywhere in this class.
            SLang_All_00210063_11 = "(ASCII 33~126, max {0} characters)";
            SLang_All_00210064_11 = "Black mark sensor/Transmission sensor";
            SLang_All_00210065_11 = "Rear black mark sensor";
            SLang_All_00210066_11 = "Front black mark sensor";
            // SLang_All_00210081_11 begins with a space, so it can follow another message without
            // one being added. SLang_All_00210365_11 further down is padded on both sides in the
            // same way.
            SLang_All_00210081_11 = " Please restart the printer.";
            SLang_All_00210081_12 = "Settings saved. Please restart the printer.";
            SLang_All_00210082_13 = "Failed to open the port";
            SLang_All_00210082_16 = "no response from the printer";
            SLang_All_00210082_22 = "Response data error";
            SLang_All_00210082_23 = "Reading response ({0})";
            SLang_All_00210087_11 = "takes effect after restart";
            SLang_All_00210088_11 = "Express mode";
            SLang_All_00210088_12 = "Express template";
            SLang_All_00210089_11 = "Normal";
            SLang_All_00210089_12 = "Zhongtong";
            SLang_All_00210089_13 = "Yuantong";
            SLang_All_00210089_14 = "Shentong";
            SLang_All_00210089_15 = "Huitong";
            SLang_All_00210089_16 = "Yunda";
            SLang_All_00210089_17 = "Qianniu";
            SLang_All_00210089_18 = "Kuaidi100";
            SLang_All_00210089_19 = "Mini program";
            SLang_All_00210089_20 = "Tiantian";
            SLang_All_00210089_21 = "SF Express";
            SLang_All_00210089_22 = "China Post";
            SLang_All_00210089_23 = "Kuaimai";
            SLang_All_00210089_24 = "Ningyoudi";
            SLang_All_00210089_25 = "Cainiao Guoguo";
            // Courier 26 to Courier 99 fill the numbered slots that have no specific name in this
            // table.
            SLang_All_00210089_26 = "Courier 26";
            SLang_All_00210089_27 = "Courier 27";
            SLang_All_00210089_28 = "Courier 28";
            SLang_All_00210089_29 = "Courier 29";
            SLang_All_00210089_30 = "Courier 30";
            SLang_All_00210089_31 = "Douyin";
            SLang_All_00210089_32 = "Courier 32";
            SLang_All_00210089_33 = "Cainiao Xiangyou";
            SLang_All_00210089_98 = "Courier 98";
            SLang_All_00210089_99 = "Courier 99";
            SLang_All_00210090_11 = "Perform forward learning?";
            SLang_All_00210091_11 = "Basic parameters";
            SLang_All_00210091_16 = "Bluetooth settings";
            SLang_All_00210091_17 = "WiFi settings";
            SLang_All_00210091_19 = "Parameter settings";
            // SLang_All_00210092_11 and _13 hold the same text but are separate fields read from
            // separate library keys, so they can diverge after a library read.
            SLang_All_00210092_11 = "Simplified Chinese";
            SLang_All_00210092_12 = "English";
            SLang_All_00210092_13 = "Simplified Chinese";
            SLang_All_00210092_14 = "Traditional Chinese";
            SLang_All_00210093_11 = "Paper type";
            SLang_All_00210093_12 = "Print mode switch";
            SLang_All_00210093_21 = "Ribbon";
            SLang_All_00210093_22 = "Thermal";
            SLang_All_00210094_11 = "Gap paper";
            SLang_All_00210094_12 = "Continuous paper";
            SLang_All_00210094_13 = "Black mark paper";
            SLang_All_00210095_11 = "Print density";
            SLang_All_00210095_12 = "Higher is darker";
            SLang_All_00210096_11 = "Print speed";
            SLang_All_00210096_12 = "Max print speed";
            // string.Format(SLang_All_00210097_11, "Print density") gives Set[Print density]
            // successfully!, with no space before the bracket, as in the table text.
            SLang_All_00210097_11 = "Set[{0}] successfully!";
            SLang_All_00210097_12 = "Set successfully!";
            SLang_All_00210097_13 = "Set successfully. Please restart the printer.";
            SLang_All_00210097_14 = "Set successfully. Please wait for the printer to restart.";
            SLang_All_00210099_53 = "Get parameters completed";
            SLang_All_00210099_54 = "Read failed:";
            SLang_All_00210099_55 = "Parameters set successfully";
            SLang_All_00210102_11 = "Read";
            SLang_All_00210102_16 = "Set";
            SLang_All_00210102_17 = "Get";
            SLang_All_00210102_18 = "Set";
            // The leading space lets the unit follow a number directly: 5 joined with this text
            // reads 5 x8mm.
            SLang_All_00210105_11 = " x8mm";
            SLang_All_00210105_13 = "({0}~{1}mm)";
            SLang_All_00210106_11 = "Cutter position offset";
            SLang_All_00210107_11 = "On";
            SLang_All_00210108_11 = "Off";
            SLang_All_00210109_11 = "Reprint switch";
            SLang_All_00210110_11 = "Auto cut command";
            SLang_All_00210111_11 = "also shown when no auto cutter is installed";
            SLang_All_00210114_11 = "Luminous paper mode";
            SLang_All_00210117_11 = "Arabic";
            SLang_All_00210118_11 = "Vietnamese";
            SLang_All_00210119_11 = "Power-off time";
            // Time units and the Never option for the power-off setting. Minutes is _13, matching
            // 分 in the zh_CN table.
            SLang_All_00210120_11 = "seconds";
            SLang_All_00210120_13 = "min";
            SLang_All_00210120_14 = "hour";
            SLang_All_00210120_51 = "Never";
            SLang_All_00210122_11 = "Feed after print";
            SLang_All_00210123_11 = "After cutting, {0} takes priority";
            SLang_All_00210124_11 = "Start page print position";
            SLang_All_00210128_12 = "Subnet mask";
            SLang_All_00210128_16 = "WiFi";
            SLang_All_00210128_51 = "WiFi name";
            SLang_All_00210128_99 = "Restore defaults";
            SLang_All_00210129_11 = "Bluetooth MAC address";
            SLang_All_00210129_12 = "Bluetooth name";
            SLang_All_00210129_13 = "Require password";
            SLang_All_00210129_14 = "Simple pairing";
            SLang_All_00210129_15 = "Multi-link function";
            SLang_All_00210129_16 = "Multi-link";
            SLang_All_00210129_17 = "Applet function";
            SLang_All_00210129_18 = "Bluetooth applets";
            SLang_All_00210129_19 = "Bluetooth service mask";
            SLang_All_00210129_22 = "WiFi password";
            SLang_All_00210129_23 = "Bluetooth password";
            SLang_All_00210129_25 = "Bluetooth";
            SLang_All_00210129_52 = "Bluetooth parameters restored.";
            SLang_All_00210129_53 = "Enter OTA upgrade mode";
            SLang_All_00210129_54 = "Get Bluetooth program version";
            SLang_All_00210129_55 = "Restore Bluetooth parameters";
            SLang_All_00210130_11 = "Port";
            SLang_All_00210131_12 = "AD value";
            // Literal range text shown beside the AD reading; nothing in this class enforces it.
            SLang_All_00210131_13 = "(0~4095)";
            SLang_All_00210131_14 = "Sensor reading";
            SLang_All_00210131_15 = "Sensor threshold";
            SLang_All_00210132_11 = "Sleep waiting time";
            SLang_All_00210133_11 = "Buzzer";
            SLang_All_00210134_11 = "Cutter";
            SLang_All_00210135_12 = "Paper taken sensor";
            SLang_All_00210136_11 = "Positioning after closing cover";
            SLang_All_00210136_13 = "Print head closed mode";
            SLang_All_00210137_11 = "Feed after closing cover";
            SLang_All_00210138_11 = "Feed mode at power-on";
            SLang_All_00210139_11 = "Min learning paper length";
            SLang_All_00210165_11 = "Cut after closing cover";
            SLang_All_00210166_11 = "Paper width";
            SLang_All_00210170_11 = "Printer function test";
            SLang_All_00210171_16 = "Label printer";
            SLang_All_00210171_17 = "POS printer";
            SLang_All_00210171_20 = "-Standalone";
            SLang_All_00210171_21 = "Version:";
            SLang_All_00210174_12 = "Remark";
            SLang_All_00210178_11 = "The IP address cannot be set on this model.";
            SLang_All_00210179_12 = "Boot version";
            SLang_All_00210179_13 = "Firmware version";
            SLang_All_00210180_11 = "Display language";
            SLang_All_00210181_11 = "English";
            SLang_All_00210181_12 = "Simplified Chinese";
            SLang_All_00210181_13 = "Traditional Chinese";
            SLang_All_00210181_14 = "Spanish";
            SLang_All_00210181_17 = "Portuguese";
            SLang_All_00210184_11 = "Start page print distance";
            SLang_All_00210185_11 = "Feed length after positioning";
            SLang_All_00210186_11 = "Character font";
            SLang_All_00210186_12 = "Font A";
            SLang_All_00210186_13 = "Font B";
            SLang_All_00210187_11 = "Security";
            // Wi-Fi security names kept in Latin letters. The zh_CN table has no counterparts, so
            // under zh_CN without the library these fields keep earlier values.
            SLang_All_00210188_11 = "OPEN";
            SLang_All_00210188_12 = "WEP";
            SLang_All_00210188_13 = "WPA2-PSK";
            SLang_All_00210188_14 = "WPA/WPA2-PSK";
            SLang_All_00210188_15 = "WPA-PSK";
            SLang_All_00210188_16 = "WPA";
            SLang_All_00210188_17 = "WPA2";
            SLang_All_00210188_18 = "SAE";
            SLang_All_00210188_19 = "Unknown";
            SLang_All_00210189_11 = "Show password";
            SLang_All_00210190_11 = "Serial port";
            SLang_All_00210190_12 = "Baud rate";
            SLang_All_00210190_13 = "Data bits";
            SLang_All_00210190_14 = "Stop bits";
            SLang_All_00210190_15 = "Parity";
            SLang_All_00210190_16 = "Flow control";
            SLang_All_00210191_11 = "Printer serial port settings";
            SLang_All_00210191_14 = "Printer";
            SLang_All_00210191_51 = "RJ45 serial port settings";
            SLang_All_00210193_14 = "Printer configuration settings";
            SLang_All_00210194_11 = "When Bluetooth is on, the serial port is turned off";
            SLang_All_00210194_12 = "When Bluetooth is off, the serial port is turned on";
            // Serial-port choices such as 9600 or 1.5 are stored as display strings. Code that
            // needs the numbers has to parse these strings, so changing their text also changes
            // what such parsing receives.
            SLang_All_00210197_11 = "2400";
            SLang_All_00210197_12 = "4800";
            SLang_All_00210197_13 = "9600";
            SLang_All_00210197_14 = "19200";
            SLang_All_00210197_15 = "38400";
            SLang_All_00210197_16 = "57600";
            SLang_All_00210197_17 = "115200";
            SLang_All_00210198_11 = "8 bits";
            SLang_All_00210198_12 = "7 bits";
            SLang_All_00210200_11 = "0.5";
            SLang_All_00210200_12 = "1";
            SLang_All_00210200_13 = "1.5";
            SLang_All_00210200_14 = "2";
            SLang_All_00210201_11 = "None";
            SLang_All_00210201_12 = "Even";
            SLang_All_00210201_13 = "Odd";
            SLang_All_00210202_11 = "RTS/CTS";
            SLang_All_00210202_12 = "XON/XOFF";
            SLang_All_00210202_13 = "RTS mode";
            SLang_All_00210202_14 = "CTS mode";
            SLang_All_00210202_15 = "RTS/CTS mode";
            SLang_All_00210207_16 = "Reading [{0}]...";
            SLang_All_00210208_16 = "Setting [{0}]...";
            SLang_All_00210209_11 = "No feed";
            SLang_All_00210209_12 = "Feed";
            SLang_All_00210220_11 = "Mode selection";
            SLang_All_00210221_11 = "Interface type";
            SLang_All_00210221_12 = "Interface type 1";
            SLang_All_00210233_12 = "2.4G MAC address";
            SLang_All_00210251_11 = "Cannot open port!";
            SLang_All_00210252_11 = "Unknown port type!";
            SLang_All_00210253_14 = "The firmware file does not match this model. Continue updating?";
            SLang_All_00210253_15 = "Cannot check whether the firmware file matches this printer. Continue?";
            SLang_All_00210253_17 = "Continue to set?";
            SLang_All_00210253_52 = "The firmware file does not match this printer.";
            SLang_All_00210254_12 = "Please check the security type.";
            SLang_All_00210254_14 = "The selected security [{0}] differs from the scanned security [{1}].";
            SLang_All_00210255_11 = "AP";
            SLang_All_00210256_11 = "STA";
            SLang_All_00210257_11 = "This model does not support this setting.";
            SLang_All_00210258_15 = "Flash after cut";
            SLang_All_00210262_11 = "Read from the printer";
            SLang_All_00210262_13 = "Resolution";
            SLang_All_00210270_11 = "Language selection";
            SLang_All_00210272_11 = "Check started: failed to connect via USB.";
            SLang_All_00210273_11 = "Machine code";
            SLang_All_00210273_13 = "Set machine code";
            SLang_All_00210290_11 = "Set";
            SLang_All_00210292_11 = "Get";
            SLang_All_00210293_11 = "Language and character settings";
            SLang_All_00210294_11 = "International character set";
            SLang_All_00210298_11 = "Chinese mode";
            SLang_All_00210306_11 = "Enable";
            SLang_All_00210307_11 = "External buzzer";
            SLang_All_00210308_11 = "Beep times";
            SLang_All_00210309_11 = "Buzzer";
            SLang_All_00210310_11 = "Buzzer volume";
            SLang_All_00210311_11 = "Very low";
            SLang_All_00210311_12 = "Low";
            SLang_All_00210311_13 = "Standard";
            SLang_All_00210311_14 = "Loud";
            SLang_All_00210312_11 = "Beeping time";
            SLang_All_00210313_11 = "Stop-beeping time";
            SLang_All_00210326_11 = "Language";
            SLang_All_00210333_11 = "Auto cut";
            SLang_All_00210334_11 = "Cutter switch command";
            SLang_All_00210335_11 = "Auto line feed";
            SLang_All_00210340_11 = "Delay before reading packet response";
            SLang_All_00210342_11 = "Delay before reading response header";
            // Two-slot range with no units or spaces: string.Format(SLang_All_00210343_11, 1, 255)
            // gives 1~255.
            SLang_All_00210343_11 = "{0}~{1}";
            SLang_All_00210345_11 = "Default";
            SLang_All_00210348_11 = "Print result";
            SLang_All_00210349_11 = "Off";
            SLang_All_00210349_12 = "Mode 1";
            SLang_All_00210349_13 = "Mode 2";
            SLang_All_00210351_11 = "Firmware version";
            SLang_All_00210352_11 = "User defined";
            SLang_All_00210361_11 = "Failed to close the port.";
            SLang_All_00210362_11 = "The buzzer switch options cannot be on at the same time.";
            SLang_All_00210363_11 = "Ethernet";
            // {0} takes a joined list of names. With SLang_All_00210365_11 as the joining text,
            // "Buzzer" + " and " + "Cutter" as {0} gives Buzzer and Cutter cannot be on at the
            // same time.
            SLang_All_00210364_11 = "{0} cannot be on at the same time.";
            SLang_All_00210365_11 = " and ";
            SLang_All_00210366_11 = "Device serial number";
            SLang_All_00210368_11 = "Black mark settings";
            SLang_All_00210369_11 = "Auto positioning at startup";
            SLang_All_00210370_11 = "Cut after positioning";
            SLang_All_00210377_11 = "Mask";
            // These two fields back GetLang_Pos_00010003_11 and GetLang_Pos_00010004_11. This
            // table and the library are their only sources.
            SLang_Pos_00010003_11 = "Not supported";
            SLang_Pos_00010004_11 = "Supported";
            SLang_Pos_00010004_12 = "This model supports reading, not setting";
            SLang_Pos_00010006_11 = "Time (min)";
            SLang_Pos_00010065_11 = "Obtain IP automatically";
            SLang_Pos_00010065_12 = "Obtain IP automatically";
            SLang_Pos_00010080_11 = "Subnet mask:";
            SLang_Pos_00010080_12 = "Subnet mask";
            SLang_Pos_00010081_11 = "Default gateway:";
            SLang_Pos_00010081_12 = "Default gateway";
            // Last English entry. SLang_Pos_00010084_11 is also read by InitLanguageFromD_1 from
            // Lang_Pos_00010084_11, so the library version replaces it when present.
            SLang_Pos_00010084_11 = "Restore factory settings";
        }

        /// <summary>
        /// 【委内瑞拉西班牙语】
        /// 初始化语言列表
        /// 格式：SLang_文件名区分_语言代号_顺序号
        /// Lang wenbenkuai_langdaihao_shunxuhao
        /// </summary>
        public static void InitLanguage_es_VE()
        {
            //Main

            SLang_Pos_00020001_11 = "Printer Utility -- Version ";
            // Spanish overrides applied on top of the English table. Only SLang_Pos fields are
            // assigned, and from SLang_Pos_00010007_11 on the range has gaps. Every SLang_All
            // caption, the UTF8_, Sn_ and WifiEthernet fields, and SLang_Pos_00010001 to 00010002
            // therefore stay English.
            SLang_Pos_00020002_11 = "Printer Utility";
            SLang_Pos_00020003_11 = "Version";
            SLang_Pos_00020004_11 = "Number of cut";
            SLang_Pos_00020005_11 = "Maintenance Counter";
            SLang_Pos_00020006_11 = "Length Of Print";
            SLang_Pos_00020007_11 = "Length Of Print:";

            SLang_Pos_00020008_11 = "Muy bajo";
            SLang_Pos_00020009_11 = "Bajo";
            SLang_Pos_00020010_11 = "Standard";
            SLang_Pos_00020011_11 = "Grande";
            SLang_Pos_00020012_11 = "Estándar";

            SLang_Pos_00020013_11 = "SF Express";
            SLang_Pos_00020014_11 = "Zhongtong";
            SLang_Pos_00020015_11 = "Yuantong";
            SLang_Pos_00020016_11 = "Shentong";
            SLang_Pos_00020017_11 = "Huitong";
            SLang_Pos_00020018_11 = "Yunda";
            SLang_Pos_00020019_11 = "Todos los dias";
            SLang_Pos_00020020_11 = "Applet";
            SLang_Pos_00020021_11 = "Courier 100";
            SLang_Pos_00020022_11 = "Paquete postal";
            SLang_Pos_00020023_11 = "Kilo";
            SLang_Pos_00020024_11 = "Abrigo novato";

            SLang_Pos_00020025_11 = "Puerto de comunicación：";
            SLang_Pos_00030001_11 = "m";
            SLang_Pos_00030002_11 = "Leer";


            SLang_Pos_00010007_11 = "Se puede configurar";

            SLang_Pos_00010008_11 = "0: muy bajo, 1: bajo, 2: estándar, 3: alto";

            SLang_Pos_00010009_11 = "1: muy bajo, 2: bajo, 3: estándar, 4: alto";

            SLang_Pos_00010010_11 = "Tipo de timbre";

            SLang_Pos_00010011_11 = "Zumbador incorporado";
            SLang_Pos_00010012_11 = "Puerto de caja 1 zumbador externo";
            SLang_Pos_00010013_11 = "Puerto de caja 2 zumbador externo";

            // No space between number and unit: 500 gives 500Milisegundos.
            SLang_Pos_00010014_11 = "{0}Milisegundos";


            SLang_Pos_00010016_11 = "Número de puntos impresos";
            SLang_Pos_00010017_11 = "Tiempo de calentamiento del cabezal";
            SLang_Pos_00010018_11 = "Tiempos de operación del cortador";
            SLang_Pos_00010018_12 = "Tiempos de operación del cortador:";
            SLang_Pos_00010019_11 = "Tiempo de ejecución de la impresora (minutos)";
            SLang_Pos_00010020_11 = "Claro";
            SLang_Pos_00010021_11 = "Cerrar";
            SLang_Pos_00010022_11 = "La instrucción se emitió con éxito.";
            SLang_Pos_00010023_11 = "Imprimir kilometraje";

            SLang_Pos_00010024_11 = "Configurar";
            SLang_Pos_00010025_11 = "Ajustes de configuración";
            SLang_Pos_00010026_11 = "Compruebe si el modelo es consistente";
            SLang_Pos_00010027_11 = "Función de applet";
            SLang_Pos_00010028_11 = "Adquisición de parámetros fallida !";
            SLang_Pos_00010029_11 = "Ingrese al modo OTA";
            SLang_Pos_00010030_11 = "Los modelos que admiten esta operación son {0}.";

            SLang_Pos_00010031_11 = "Nombre de Bluetooth：";
            SLang_Pos_00010031_12 = "Nombre de Bluetooth";

            SLang_Pos_00010032_11 = "Código de acceso Bluetooth：";
            SLang_Pos_00010032_12 = "Código de acceso Bluetooth";

            SLang_Pos_00010033_11 = "({0} Dígitos)";
            SLang_Pos_00010034_11 = "Emparejamiento simple";
            SLang_Pos_00010035_11 = "Ver información de la nota";


            SLang_Pos_00010036_11 = "WIFI设置";
            SLang_Pos_00010037_11 = "Wifi模式：";
            SLang_Pos_00010037_12 = "Wifi模式";

            SLang_Pos_00010038_11 = "Wifi开关：";
            SLang_Pos_00010038_12 = "Wifi开关";

            SLang_Pos_00010039_11 = "开";
            SLang_Pos_00010040_11 = "关";
            SLang_Pos_00010041_11 = "开启";
            SLang_Pos_00010042_11 = "关闭";
            SLang_Pos_00010043_11 = "[Wifi开关]开启时，Wifi模式等参数可以设置";
            SLang_Pos_00010044_11 = "[Wifi开关]关闭时，Wifi模式等参数无法设置";
            SLang_Pos_00010045_11 = "AP";
            SLang_Pos_00010046_11 = "STA";

            SLang_Pos_00010047_11 = "Wifi名称：";
            SLang_Pos_00010047_12 = "Wifi名称";
            SLang_Pos_00010048_11 = "读取";
            SLang_Pos_00010049_11 = "设置";
            SLang_Pos_00010050_11 = "打印机ID";
            SLang_Pos_00010051_11 = "打印机SN";
            SLang_Pos_00010052_11 = "厂家信息";
            SLang_Pos_00010053_11 = "打印机名称";
            SLang_Pos_00010054_11 = "机型";
            SLang_Pos_00010055_11 = "MAC地址";
            SLang_Pos_00010056_11 = "读取[{0}]失败！";
            SLang_Pos_00010057_11 = "[Wifi模式]为[AP]时，[STA]等参数无法设置";
            SLang_Pos_00010058_11 = "[Wifi模式]为[STA]时，[AP]等参数无法设置";
            SLang_Pos_00010061_11 = "请选择或输入[{0}]！";
            SLang_Pos_00010062_11 = "设置[{0}]失败！";
            SLang_Pos_00010063_11 = "设置[{0}]成功！";

            SLang_Pos_00010064_11 = "Wifi密码：";
            SLang_Pos_00010064_12 = "Wifi密码";

            SLang_Pos_00010066_11 = "是";
            SLang_Pos_00010067_11 = "否";
            SLang_Pos_00010068_11 = "重打功能开关";

            SLang_Pos_00010069_11 = "纸张类型：";
            SLang_Pos_00010069_12 = "纸张类型";
            SLang_Pos_00010070_11 = "连续纸";
            SLang_Pos_00010071_11 = "黑标纸";
            SLang_Pos_00010072_11 = "标签纸";

            SLang_Pos_00010073_11 = "缝标纸";
            SLang_Pos_00010074_11 = "2寸黑标";
            SLang_Pos_00010075_11 = "3寸黑标";
            SLang_Pos_00010076_11 = "4寸黑标";
            SLang_Pos_00010077_11 = "[自动获得IP]为[是]时，[IP地址]等参数无法设置";
            SLang_Pos_00010078_11 = "[自动获得IP]为[否]时，[IP地址]等参数可以设置";
            SLang_Pos_00010079_11 = "IP地址：";
            SLang_Pos_00010079_12 = "IP地址";
            SLang_Pos_00010082_11 = "MAC地址：";
            SLang_Pos_00010082_12 = "MAC地址";

            // Last Spanish entry. SLang_Pos_00010085_11, SLang_Pos_00010086_11, SLang_Pos_Ip and
            // SLang_Pos_Ip2 are not assigned here and keep the English text.
            SLang_Pos_00010083_11 = "多链接功能";
        }

        /// <summary>
        /// 【巴西葡语】
        /// 初始化语言列表
        /// 格式：SLang_文件名区分_语言代号_顺序号
        /// Lang wenbenkuai_langdaihao_shunxuhao
        /// </summary>
        public static void InitLanguage_pt_BR()
        {
            //Main

            SLang_Pos_00020001_11 = "Utilitário impressora térmica Ver. ";
            // Portuguese overrides on top of English. The table covers the same SLang_Pos fields
            // as the Spanish one and no SLang_All field, so everything else keeps the English
            // text.
            SLang_Pos_00020002_11 = "Utilitário impressora térmica";
            SLang_Pos_00020003_11 = "Ver.";
            SLang_Pos_00020004_11 = "Number of cut";
            SLang_Pos_00020005_11 = "Maintenance Counter";
            SLang_Pos_00020006_11 = "Comprimento de impressão";
            SLang_Pos_00020007_11 = "Comprimento de impressão:";

            SLang_Pos_00020008_11 = "Muito baixo";
            SLang_Pos_00020009_11 = "Baixa";
            SLang_Pos_00020010_11 = "Padrão";
            SLang_Pos_00020011_11 = "Alto";
            SLang_Pos_00020012_11 = "Padrão";

            SLang_Pos_00020013_11 = "SF Express";
            SLang_Pos_00020014_11 = "Zhongtong";
            SLang_Pos_00020015_11 = "Yuantong";
            SLang_Pos_00020016_11 = "Shentong";
            SLang_Pos_00020017_11 = "Huitong";
            SLang_Pos_00020018_11 = "Yunda";
            SLang_Pos_00020019_11 = "Todos os dias";
            SLang_Pos_00020020_11 = "Applet";
            SLang_Pos_00020021_11 = "Courier 100";
            SLang_Pos_00020022_11 = "Parcela postal";
            SLang_Pos_00020023_11 = "Quilo";
            SLang_Pos_00020024_11 = "Wrap novato";

            SLang_Pos_00020025_11 = "Porta de comunicação：";
            SLang_Pos_00030001_11 = "m";
            SLang_Pos_00030002_11 = "Ler";


            SLang_Pos_00010007_11 = "Pode ser definido";

            SLang_Pos_00010008_11 = "0: muito baixo, 1: baixo, 2: padr?o, 3: alto";

            SLang_Pos_00010009_11 = "1: muito baixo, 2: baixo, 3: padr?o, 4: alto";

            SLang_Pos_00010010_11 = "Tipo de campainha";

            SLang_Pos_00010011_11 = "Campainha incorporada";
            SLang_Pos_00010012_11 = "Campainha externa da porta 1 da caixa de caixas";
            SLang_Pos_00010013_11 = "Campainha externa da porta 2 da caixa de caixas";

            SLang_Pos_00010014_11 = "{0}Milissegundo";


            SLang_Pos_00010016_11 = "Número de pontos impressos";
            SLang_Pos_00010017_11 = "Tempos de aquecimento da peça principal";
            SLang_Pos_00010018_11 = "Tempos de operação do cortador";
            SLang_Pos_00010018_12 = "Tempos de operação do cortador:";
            SLang_Pos_00010019_11 = "Tempo de execução da impressora (minutos)";
            SLang_Pos_00010020_11 = "Limpar";
            SLang_Pos_00010021_11 = "Fechar";
            SLang_Pos_00010022_11 = "A instrução foi emitida com sucesso.";
            SLang_Pos_00010023_11 = "Quilometragem de impressão";

            SLang_Pos_00010024_11 = "Configurar";
            SLang_Pos_00010025_11 = "Definições de configuração";
            SLang_Pos_00010026_11 = "Verifique se o modelo é consistente";
            SLang_Pos_00010027_11 = "Função de applet";
            SLang_Pos_00010028_11 = "Falha na aquisição do parâmetro !";
            SLang_Pos_00010029_11 = "Entre no modo OTA";
            SLang_Pos_00010030_11 = "Os modelos que suportam esta operação são {0}.";

            SLang_Pos_00010031_11 = "Nome do Bluetooth：";
            SLang_Pos_00010031_12 = "Nome do Bluetooth";

            SLang_Pos_00010032_11 = "Senha Bluetooth：";
            SLang_Pos_00010032_12 = "Senha Bluetooth";

            SLang_Pos_00010033_11 = "({0} Dígitos)";
            SLang_Pos_00010034_11 = "Emparelhamento simples";
            SLang_Pos_00010035_11 = "Exibir informações da nota";


            SLang_Pos_00010036_11 = "WIFI设置";
            SLang_Pos_00010037_11 = "Wifi模式：";
            SLang_Pos_00010037_12 = "Wifi模式";

            SLang_Pos_00010038_11 = "Wifi开关：";
            SLang_Pos_00010038_12 = "Wifi开关";

            SLang_Pos_00010039_11 = "开";
            SLang_Pos_00010040_11 = "关";
            SLang_Pos_00010041_11 = "开启";
            SLang_Pos_00010042_11 = "关闭";
            SLang_Pos_00010043_11 = "[Wifi开关]开启时，Wifi模式等参数可以设置";
            SLang_Pos_00010044_11 = "[Wifi开关]关闭时，Wifi模式等参数无法设置";
            SLang_Pos_00010045_11 = "AP";
            SLang_Pos_00010046_11 = "STA";

            SLang_Pos_00010047_11 = "Wifi名称：";
            SLang_Pos_00010047_12 = "Wifi名称";
            SLang_Pos_00010048_11 = "读取";
            SLang_Pos_00010049_11 = "设置";
            SLang_Pos_00010050_11 = "打印机ID";
            SLang_Pos_00010051_11 = "打印机SN";
            SLang_Pos_00010052_11 = "厂家信息";
            SLang_Pos_00010053_11 = "打印机名称";
            SLang_Pos_00010054_11 = "机型";
            SLang_Pos_00010055_11 = "MAC地址";
            SLang_Pos_00010056_11 = "读取[{0}]失败！";
            SLang_Pos_00010057_11 = "[Wifi模式]为[AP]时，[STA]等参数无法设置";
            SLang_Pos_00010058_11 = "[Wifi模式]为[STA]时，[AP]等参数无法设置";
            SLang_Pos_00010061_11 = "请选择或输入[{0}]！";
            SLang_Pos_00010062_11 = "设置[{0}]失败！";
            SLang_Pos_00010063_11 = "设置[{0}]成功！";

            SLang_Pos_00010064_11 = "Wifi密码：";
            SLang_Pos_00010064_12 = "Wifi密码";

            SLang_Pos_00010066_11 = "是";
            SLang_Pos_00010067_11 = "否";
            SLang_Pos_00010068_11 = "重打功能开关";

            SLang_Pos_00010069_11 = "纸张类型：";
            SLang_Pos_00010069_12 = "纸张类型";
            SLang_Pos_00010070_11 = "连续纸";
            SLang_Pos_00010071_11 = "黑标纸";
            SLang_Pos_00010072_11 = "标签纸";

            SLang_Pos_00010073_11 = "缝标纸";
            SLang_Pos_00010074_11 = "2寸黑标";
            SLang_Pos_00010075_11 = "3寸黑标";
            SLang_Pos_00010076_11 = "4寸黑标";
            SLang_Pos_00010077_11 = "[自动获得IP]为[是]时，[IP地址]等参数无法设置";
            SLang_Pos_00010078_11 = "[自动获得IP]为[否]时，[IP地址]等参数可以设置";
            SLang_Pos_00010079_11 = "IP地址：";
            SLang_Pos_00010079_12 = "IP地址";
            SLang_Pos_00010082_11 = "MAC地址：";
            SLang_Pos_00010082_12 = "MAC地址";

            SLang_Pos_00010083_11 = "多链接功能";
        }

        /// <summary>
        /// 【韩语】
        /// 初始化语言列表
        /// 格式：SLang_文件名区分_语言代号_顺序号
        /// Lang wenbenkuai_langdaihao_shunxuhao
        /// </summary>
        public static void InitLanguage_ko_KR()
        {
            //Main

            SLang_Pos_00020001_11 = "Utilitário impressora térmica Ver. ";
            // Korean overrides on top of English. Besides SLang_Pos fields, this table sets the
            // 00221226 buzzer captions, SLang_All_00210131_11, 00210191_54, 00210191_55,
            // 00210304_11, 00210305_11 and the 00231212 logo captions. InitLanguageFromD_1 reads
            // none of these SLang_All keys, so they keep the Korean text even with the library
            // loaded.
            SLang_Pos_00020002_11 = "Utilitário impressora térmica";
            SLang_Pos_00020003_11 = "Ver.";
            SLang_Pos_00020004_11 = "Number of cut";
            SLang_Pos_00020005_11 = "Maintenance Counter";
            SLang_Pos_00020006_11 = "Comprimento de impressão";
            SLang_Pos_00020007_11 = "Comprimento de impressão:";

            SLang_Pos_00020008_11 = "Muito baixo";
            SLang_Pos_00020009_11 = "Baixa";
            SLang_Pos_00020010_11 = "Padrão";
            SLang_Pos_00020011_11 = "Alto";
            SLang_Pos_00020012_11 = "Padrão";

            SLang_Pos_00020013_11 = "SF Express";
            SLang_Pos_00020014_11 = "Zhongtong";
            SLang_Pos_00020015_11 = "Yuantong";
            SLang_Pos_00020016_11 = "Shentong";
            SLang_Pos_00020017_11 = "Huitong";
            SLang_Pos_00020018_11 = "Yunda";
            SLang_Pos_00020019_11 = "Todos os dias";
            SLang_Pos_00020020_11 = "Applet";
            SLang_Pos_00020021_11 = "Courier 100";
            SLang_Pos_00020022_11 = "Parcela postal";
            SLang_Pos_00020023_11 = "Quilo";
            SLang_Pos_00020024_11 = "Wrap novato";

            SLang_Pos_00020025_11 = "Porta de comunicação：";
            SLang_Pos_00030001_11 = "m";
            SLang_Pos_00030002_11 = "Ler";


            SLang_Pos_00010007_11 = "Pode ser definido";

            SLang_Pos_00010008_11 = "0: muito baixo, 1: baixo, 2: padr?o, 3: alto";

            SLang_Pos_00010009_11 = "1: muito baixo, 2: baixo, 3: padr?o, 4: alto";

            SLang_Pos_00010010_11 = "Tipo de campainha";

            SLang_Pos_00010011_11 = "Campainha incorporada";
            SLang_Pos_00010012_11 = "Campainha externa da porta 1 da caixa de caixas";
            SLang_Pos_00010013_11 = "Campainha externa da porta 2 da caixa de caixas";

            SLang_Pos_00010014_11 = "{0}Milissegundo";


            SLang_Pos_00010016_11 = "Número de pontos impressos";
            SLang_Pos_00010017_11 = "Tempos de aquecimento da peça principal";
            SLang_Pos_00010018_11 = "Tempos de operação do cortador";
            SLang_Pos_00010018_12 = "Tempos de operação do cortador:";
            SLang_Pos_00010019_11 = "Tempo de execução da impressora (minutos)";
            SLang_Pos_00010020_11 = "Limpar";
            SLang_Pos_00010021_11 = "Fechar";
            SLang_Pos_00010022_11 = "A instrução foi emitida com sucesso.";
            SLang_Pos_00010023_11 = "Quilometragem de impressão";

            SLang_Pos_00010024_11 = "Configurar";
            SLang_Pos_00010025_11 = "Definições de configuração";
            SLang_Pos_00010026_11 = "Verifique se o modelo é consistente";
            SLang_Pos_00010027_11 = "Função de applet";
            SLang_Pos_00010028_11 = "Falha na aquisição do parâmetro !";
            SLang_Pos_00010029_11 = "Entre no modo OTA";
            SLang_Pos_00010030_11 = "Os modelos que suportam esta operação são {0}.";

            SLang_Pos_00010031_11 = "Nome do Bluetooth：";
            SLang_Pos_00010031_12 = "Nome do Bluetooth";

            SLang_Pos_00010032_11 = "Senha Bluetooth：";
            SLang_Pos_00010032_12 = "Senha Bluetooth";

            SLang_Pos_00010033_11 = "({0} Dígitos)";
            SLang_Pos_00010034_11 = "Emparelhamento simples";
            SLang_Pos_00010035_11 = "Exibir informações da nota";


            SLang_Pos_00010036_11 = "WIFI设置";
            SLang_Pos_00010037_11 = "Wifi模式：";
            SLang_Pos_00010037_12 = "Wifi模式";

            SLang_Pos_00010038_11 = "Wifi开关：";
            SLang_Pos_00010038_12 = "Wifi开关";

            SLang_Pos_00010039_11 = "开";
            SLang_Pos_00010040_11 = "关";
            SLang_Pos_00010041_11 = "开启";
            SLang_Pos_00010042_11 = "关闭";
            SLang_Pos_00010043_11 = "[Wifi开关]开启时，Wifi模式等参数可以设置";
            SLang_Pos_00010044_11 = "[Wifi开关]关闭时，Wifi模式等参数无法设置";
            SLang_Pos_00010045_11 = "AP";
            SLang_Pos_00010046_11 = "STA";

            SLang_Pos_00010047_11 = "Wifi名称：";
            SLang_Pos_00010047_12 = "Wifi名称";
            SLang_Pos_00010048_11 = "读取";
            SLang_Pos_00010049_11 = "设置";
            SLang_Pos_00010050_11 = "打印机ID";
            SLang_Pos_00010051_11 = "打印机SN";
            SLang_Pos_00010052_11 = "厂家信息";
            SLang_Pos_00010053_11 = "打印机名称";
            SLang_Pos_00010054_11 = "机型";
            SLang_Pos_00010055_11 = "MAC地址";
            SLang_Pos_00010056_11 = "读取[{0}]失败！";
            SLang_Pos_00010057_11 = "[Wifi模式]为[AP]时，[STA]等参数无法设置";
            SLang_Pos_00010058_11 = "[Wifi模式]为[STA]时，[AP]等参数无法设置";
            SLang_Pos_00010061_11 = "请选择或输入[{0}]！";
            SLang_Pos_00010062_11 = "设置[{0}]失败！";
            SLang_Pos_00010063_11 = "设置[{0}]成功！";

            SLang_Pos_00010064_11 = "Wifi密码：";
            SLang_Pos_00010064_12 = "Wifi密码";

            SLang_Pos_00010066_11 = "是";
            SLang_Pos_00010067_11 = "否";
            SLang_Pos_00010068_11 = "重打功能开关";

            SLang_Pos_00010069_11 = "纸张类型：";
            SLang_Pos_00010069_12 = "纸张类型";
            SLang_Pos_00010070_11 = "连续纸";
            SLang_Pos_00010071_11 = "黑标纸";
            SLang_Pos_00010072_11 = "标签纸";

            SLang_Pos_00010073_11 = "缝标纸";
            SLang_Pos_00010074_11 = "2寸黑标";
            SLang_Pos_00010075_11 = "3寸黑标";
            SLang_Pos_00010076_11 = "4寸黑标";
            SLang_Pos_00010077_11 = "[自动获得IP]为[是]时，[IP地址]等参数无法设置";
            SLang_Pos_00010078_11 = "[自动获得IP]为[否]时，[IP地址]等参数可以设置";
            SLang_Pos_00010079_11 = "IP地址：";
            SLang_Pos_00010079_12 = "IP地址";
            SLang_Pos_00010082_11 = "MAC地址：";
            SLang_Pos_00010082_12 = "MAC地址";

            SLang_Pos_00010083_11 = "多链接功能";

            // Table-only 00221226 buzzer captions, so this Korean text shows whether or not the
            // library is loaded.
            SLang_All_00221226_01 = "버저 사용";
            SLang_All_00221226_02 = "버저 볼륨";
            SLang_All_00221226_03 = "내장된 부저";
            SLang_All_00221226_04 = "자르기시 부저 울리기";
            SLang_All_00221226_05 = "재생 횟수";
            SLang_All_00221226_06 = "재생 시간";
            SLang_All_00221226_07 = "재생 간격";
            SLang_All_00221226_08 = "자르기시 부저 울리기";
            SLang_All_00221226_09 = "재생 횟수";

            SLang_All_00210131_11 = "AD 임계값 설정";
            // No {0} in this version; under string.Format the port argument is simply dropped.
            SLang_All_00210191_54 = "시리얼 포트 설정";
            SLang_All_00210191_55 = "언어 및 문자 설정";
            SLang_All_00210305_11 = "자르기 설정";
            SLang_All_00210304_11 = "버저 설정";

            SLang_All_00231212_08 = "로고 설정";
            // Reassigns SLang_Pos_00010024_11, which was already set earlier in this method; the
            // later assignment wins.
            SLang_Pos_00010024_11 = "설치";
            // Receipt top and bottom, position and image-number captions, all in the table-only
            // 00231212 series.
            SLang_All_00231212_01 = "영수증 상단";
            SLang_All_00231212_02 = "영수증 하단";

            SLang_All_00231212_03 = "위치";
            SLang_All_00231212_04 = "이미지 번호";

            SLang_All_00231212_05 = "왼쪽";
            SLang_All_00231212_06 = "오른쪽";
            SLang_All_00231212_07 = "가운데";
            SLang_All_00231212_09 = "없음";
        }

        /// <summary>
        /// 初始化语言列表
        /// 格式：SLang_文件名区分_语言代号_顺序号
        /// Lang wenbenkuai_langdaihao_shunxuhao
        /// </summary>
        public static void InitLanguageFromD()
        {

            // Only forwards to InitLanguageFromD_1 and adds no checks. Called without the library,
            // every LangGet finds a null delegate and returns an empty string, so each listed
            // field would be set to empty. InitLanguage avoids that with its early return.
            InitLanguageFromD_1();
        }


        /// <summary>
        /// 装载语言文件
        /// </summary>
        public static void LoadLangDll()
        {
            // Loads the language library once and binds its exports. The path is rebuilt on every
            // call, but work happens only when the library is not already loaded and File.Exists
            // reports the file. File.Exists returns false rather than throwing for a missing file
            // or an unusable path. In that case nothing changes, LangDllHLoadIs stays false, and
            // the program runs on the built-in tables.
            int hresult = 0;


            // The path is built from the program's base folder, giving
            // <base>Briteto\BritetoDll\BritetoLangDll.dll when the separator is a backslash.
            LangDllFile = GlobalUtilityVar.GBasePath + "Briteto" + GlobalUtilityVar.GDirectorySeparator + "BritetoDll" + GlobalUtilityVar.GDirectorySeparator + "BritetoLangDll.dll";

            // While LangDllHLoadIs is true the existing handle and delegates are kept, so repeated
            // calls through DoCreate do not load the module again.
            if ((LangDllHLoadIs == false) && (File.Exists(LangDllFile) == true))
            {
                // The handle is stored before any export is bound, because LangDllInvoke looks
                // every name up in LangDllH.
                LangDllH = GlobalCmnVar.LoadLibrary(LangDllFile);

                // Exports are bound on every load, because FreeLangDll clears the delegates
                // when it releases the library.
                if (The_Delegate_LangInit == null)
                {
                    // Each export is looked up by its exact name and wrapped in the matching
                    // delegate type. The names must match the library's exports, and the delegate
                    // signatures above must match their parameters. The marshaler cannot check the
                    // signature when the delegate is created.
                    The_Delegate_LangInit = (Delegate_LangInit)LangDllInvoke("LangInit", typeof(Delegate_LangInit));
                    hresult = Marshal.GetLastWin32Error();

                    The_Delegate_LangUnInit = (Delegate_LangUnInit)LangDllInvoke("LangUnInit", typeof(Delegate_LangUnInit));
                    hresult = Marshal.GetLastWin32Error();

                    The_Delegate_LangSetLanguageID = (Delegate_LangSetLanguageID)LangDllInvoke("LangSetLanguageID", typeof(Delegate_LangSetLanguageID));
                    hresult = Marshal.GetLastWin32Error();

                    The_Delegate_LangGet = (Delegate_LangGet)LangDllInvoke("LangGet", typeof(Delegate_LangGet));
                    hresult = Marshal.GetLastWin32Error();

                    The_Delegate_LangReadIni = (Delegate_LangReadIni)LangDllInvoke("LangReadIni", typeof(Delegate_LangReadIni));
                    hresult = Marshal.GetLastWin32Error();
                }
                // LangInit runs while the flag is still false; it needs only
                // The_Delegate_LangInit, bound just above. The flag is raised afterwards, so an
                // exception from LangInit leaves the class marked as not loaded.
                LangInit();


                // From here on, InitLanguage sends the language ID and reads library text.
                // FreeLangDll is the only method here that clears this flag.
                LangDllHLoadIs = true;
            }
        }

        /// <summary>
        /// Releases the library and disconnects the delegates. LangUnInit is called before the flag
        /// test; with no library bound it finds a null delegate and does nothing. Calling
        /// FreeLangDll twice, or without a prior load, therefore ends at the flag test with no
        /// further effect.
        /// </summary>
        public static void FreeLangDll()
        {
            LangUnInit();

            if (LangDllHLoadIs == true)
            {
                // The library's uninitialisation has already run above, and only then is the
                // module freed. The delegates point into the module's code, so they must not be
                // invoked after this line.
                GlobalCmnVar.FreeLibrary(LangDllH);
                // Clearing all five delegates makes later LangGet, LangSetLanguageID and
                // LangReadIni calls do nothing. LangGet then returns empty strings, which is why
                // InitLanguage checks the flag before reading.
                The_Delegate_LangInit = null;
                The_Delegate_LangUnInit = null;
                The_Delegate_LangSetLanguageID = null;
                The_Delegate_LangGet = null;
                The_Delegate_LangReadIni = null;
                LangDllHLoadIs = false;
            }
        }
        /// <summary>
        /// Turns one export into a managed delegate. GlobalCmnVar.GetProcAddress looks up APIName
        /// in LangDllH, and Marshal.GetDelegateForFunctionPointer wraps the pointer as type t. The
        /// caller casts the result to the concrete delegate type. A t that does not match the
        /// export's real signature is not detected here; it shows up only when the delegate is
        /// invoked.
        /// </summary>
        public static Delegate LangDllInvoke(String APIName, Type t)
        {
            // If the lookup yields IntPtr.Zero, GetDelegateForFunctionPointer on the next line
            // throws ArgumentNullException. That aborts LoadLangDll before LangDllHLoadIs is set.
            IntPtr ptr = GlobalCmnVar.GetProcAddress(LangDllH, APIName);
            return Marshal.GetDelegateForFunctionPointer(ptr, t);

        }

        /// <summary>
        /// 初始化
        /// </summary>
        public static void LangInit()
        {
            // Calls the library's initialisation export when it is bound. LoadLangDll calls this
            // once per load, right after binding; with no library it does nothing.
            if (The_Delegate_LangInit != null)
            {
                The_Delegate_LangInit();
            }
        }
        /// <summary>
        /// Sends a language ID to the library. With no library bound the ID is dropped without any
        /// error, which is why InitLanguage can call this in every branch.
        /// </summary>
        public static void LangSetLanguageID(String tmpfLangId)
        {
            if (The_Delegate_LangSetLanguageID != null)
            {
                // The ID is copied into a new 255-character builder on each call, so nothing is
                // kept between calls; Unicode marshaling passes it as a wide-character buffer.
                StringBuilder tmpfP_LangKey = new StringBuilder(255);

                tmpfP_LangKey.Append(tmpfLangId);
                The_Delegate_LangSetLanguageID(tmpfP_LangKey);
                tmpfLangId = tmpfP_LangKey.ToString();
            }
        }
        /// <summary>
        /// Counterpart of LangInit, reached through FreeLangDll. The null check lets it run even
        /// when nothing was loaded.
        /// </summary>
        public static void LangUnInit()
        {
            if (The_Delegate_LangUnInit != null)
            {
                The_Delegate_LangUnInit();
            }
        }
        /// <summary>
        /// Invokes the library's LangGet and returns its bool, or false when the export is not
        /// bound. The library writes into the same builder object the caller created, so the caller
        /// reads the text from its own builder afterwards.
        /// </summary>
        public static Boolean CallLangGet(StringBuilder tmpfP_LangKey, ref StringBuilder tmpfP_LangValue, int tmpfLangValueSize)
        {
            Boolean tmpfS = false;
            if (The_Delegate_LangGet != null)
            {
                // Key, value buffer and size go straight to the native function. When the result
                // is false, the builder holds whatever the buffer contained after the call; this
                // wrapper does not clear it.
                tmpfS = The_Delegate_LangGet(tmpfP_LangKey, tmpfP_LangValue, tmpfLangValueSize );
            }
            return tmpfS;
        }
        /// <summary>
        /// Looks up one key in the library and returns its text. A fresh key builder and a
        /// 1000-character value builder are made for every call, so no buffer is shared between
        /// calls. The bool from CallLangGet is not examined; the result is simply the builder's
        /// content. It is empty when the delegate is not bound, because nothing writes into the
        /// builder.
        /// </summary>
        public static String LangGet(String tmpfLangKey)
        {
            StringBuilder tmpfP_LangKey = new StringBuilder();
            StringBuilder tmpfP_LangValue ;

            // The size told to the library and the value builder's capacity are the same 1000. The
            // marshaled buffer is sized from the builder's capacity, while the native side is told
            // this number as its room, so keep the two equal if either changes.
            int tmpfLangValueSize = 1000;

            tmpfP_LangValue = new StringBuilder(tmpfLangValueSize);
            String tmpfS = "";
            /// 注意StringBuilder，因为C# 使用 Unicode 编码；而 C/C++ 一般使用是ASCII 编码方式，VC++ 中 W 编码传递的是 Unicode 值，C# 中 StringBuilder 对应的 Unicode 值。

            //C# string 默认是UTF-16编码， 和ANSIString是有区别滴，你可以转成UTF-8编码试试。
            //UTF-16 是字符编码的一种方式。UTF-16每个字符占两个字节(码元？)
            //而ANSIString 是 windows默认采用的字符集，简体中文的操作系统，个人认为是cp936 (gb2312,gbk是这个的子集)
            //所以，如果你直接将汉字转成ANSIString ，然后又想以UTF8之类的编码读取，会出现乱码。
            //反之亦然。

            tmpfP_LangKey.Append(tmpfLangKey);
            CallLangGet(tmpfP_LangKey, ref tmpfP_LangValue, tmpfLangValueSize);
            tmpfS =tmpfP_LangValue.ToString();
            return tmpfS;
        }
        /// <summary>
        /// Passes the caller's own builders to the library's LangReadIni export and returns
        /// nothing. With the export unbound it leaves tmpfP_LangValue unchanged. As in LangGet, the
        /// caller should create tmpfP_LangValue with a capacity of at least tmpf_LangValueSize.
        /// </summary>
        public static void LangReadIni(StringBuilder tmpfP_strFN, StringBuilder tmpfP_strSection,
                                                StringBuilder tmpfP_strKey,
                                                StringBuilder tmpfP_LangValue,
                                                int tmpf_LangValueSize)
        {
            if (The_Delegate_LangReadIni != null)  
            {

                The_Delegate_LangReadIni(tmpfP_strFN, tmpfP_strSection, tmpfP_strKey, tmpfP_LangValue, tmpf_LangValueSize);
            }
        }

        /// <summary>
        /// Refreshes a long list of fields with one LangGet call each, in a fixed order. Most lines
        /// map field SLang_X to key Lang_X, dropping the leading S. Adding a library-backed text
        /// therefore means declaring the field, adding a line here and providing the key in the
        /// library. Every line assigns, even for a key the library lacks, so the table value is
        /// always replaced by what LangGet returns.
        /// </summary>
        public static void InitLanguageFromD_1()
        {
            // These are the fields behind GetLang_Pos_00010003_11 and GetLang_Pos_00010004_11, so
            // those getters return library text after this runs.
            SLang_Pos_00010003_11 = LangGet("Lang_Pos_00010003_11");
            SLang_Pos_00010004_11 = LangGet("Lang_Pos_00010004_11");
            SLang_Pos_00010004_12 = LangGet("Lang_Pos_00010004_12");

            // SLang_Pos_00010015_11 has no value in any table, so it is empty until this read;
            // SLang_Pos_00010006_11 replaces the English table value.
            SLang_Pos_00010006_11 = LangGet("Lang_Pos_00010006_11");
            SLang_Pos_00010015_11 = LangGet("Lang_Pos_00010015_11");

            // Exceptions to the naming rule: these four SLang_Pos fields take their text from
            // Lang_All keys. SLang_Pos_00010065_11 thus gets the same library text as
            // SLang_All_00210012_11, which is read from the same key further down.
            SLang_Pos_00010065_11 = LangGet("Lang_All_00210012_11");
            SLang_Pos_00010065_12 = LangGet("Lang_All_00210013_11");
            SLang_Pos_00010059_11 = LangGet("Lang_All_00010014_11");
            SLang_Pos_00010060_11 = LangGet("Lang_All_00010015_11");

            //配置设置
            SLang_Pos_00010080_11 = LangGet("Lang_Pos_00010080_11");
            SLang_Pos_00010080_12 = LangGet("Lang_Pos_00010080_12");
            SLang_Pos_00010081_11 = LangGet("Lang_Pos_00010081_11");
            SLang_Pos_00010081_12 = LangGet("Lang_Pos_00010081_12");
            SLang_Pos_00010084_11 = LangGet("Lang_Pos_00010084_11");
            // SLang_All_00010001_11 and SLang_All_00010003_11 are read here and preset by no
            // table, so they are empty until the library has been read.
            SLang_All_00010001_11 = LangGet("Lang_All_00010001_11");
            // This is the separator that InitLanguage_Set_FromD_ToPos appends to the paper-type
            // caption, so the library's value for this key ends up at the end of
            // SLang_Pos_00010069_11.
            SLang_All_00010002_11 = LangGet("Lang_All_00010002_11");
            SLang_All_00010003_11 = LangGet("Lang_All_00010003_11");
            SLang_All_00010004_11 = LangGet("Lang_All_00010004_11");

            SLang_All_00010005_11 = LangGet("Lang_All_00010005_11");

            SLang_All_00010006_11 = LangGet("Lang_All_00010006_11");
            SLang_All_00010006_12 = LangGet("Lang_All_00010006_12");
            SLang_All_00010006_13 = LangGet("Lang_All_00010006_13");
            SLang_All_00010006_14 = LangGet("Lang_All_00010006_14");
            SLang_All_00010006_15 = LangGet("Lang_All_00010006_15");
            SLang_All_00010006_16 = LangGet("Lang_All_00010006_16");
            SLang_All_00010007_11 = LangGet("Lang_All_00010007_11");

            SLang_All_00010008_11 = LangGet("Lang_All_00010008_11");

            SLang_All_00010009_11 = LangGet("Lang_All_00010009_11");
            SLang_All_00010009_12 = LangGet("Lang_All_00010009_12");
            SLang_All_00010010_11 = LangGet("Lang_All_00010010_11");
            SLang_All_00010011_11 = LangGet("Lang_All_00010011_11");
            SLang_All_00010012_11 = LangGet("Lang_All_00010012_11");
            SLang_All_00010013_11 = LangGet("Lang_All_00010013_11");

            SLang_All_00010014_11 = LangGet("Lang_All_00010014_11");

            SLang_All_00010015_11 = LangGet("Lang_All_00010015_11");

            SLang_All_00010018_11 = LangGet("Lang_All_00010018_11");
            SLang_All_00010019_11 = LangGet("Lang_All_00010019_11");
            SLang_All_00010020_11 = LangGet("Lang_All_00010020_11");
            SLang_All_00010021_11 = LangGet("Lang_All_00010021_11");
            SLang_All_00010022_11 = LangGet("Lang_All_00010022_11");
            SLang_All_00010022_12 = LangGet("Lang_All_00010022_12");
            SLang_All_00010022_13 = LangGet("Lang_All_00010022_13");
            SLang_All_00010023_11 = LangGet("Lang_All_00010023_11");


            SLang_All_00010024_11 = LangGet("Lang_All_00010024_11");
            SLang_All_00010025_11 = LangGet("Lang_All_00010025_11");
            SLang_All_00010026_11 = LangGet("Lang_All_00010026_11");
            SLang_All_00010026_12 = LangGet("Lang_All_00010026_12");
            SLang_All_00010026_13 = LangGet("Lang_All_00010026_13");
            SLang_All_00010026_14 = LangGet("Lang_All_00010026_14");
            SLang_All_00010026_15 = LangGet("Lang_All_00010026_15");
            SLang_All_00010026_16 = LangGet("Lang_All_00010026_16");
            SLang_All_00010026_21 = LangGet("Lang_All_00010026_21");
            SLang_All_00010026_22 = LangGet("Lang_All_00010026_22");
            SLang_All_00010026_23 = LangGet("Lang_All_00010026_23");
            SLang_All_00010026_24 = LangGet("Lang_All_00010026_24");
            SLang_All_00010026_31 = LangGet("Lang_All_00010026_31");
            SLang_All_00010026_32 = LangGet("Lang_All_00010026_32");
            SLang_All_00010026_33 = LangGet("Lang_All_00010026_33");
            SLang_All_00010027_11 = LangGet("Lang_All_00010027_11");
            SLang_All_00010027_12 = LangGet("Lang_All_00010027_12");
            SLang_All_00010028_11 = LangGet("Lang_All_00010028_11");
            SLang_All_00010029_11 = LangGet("Lang_All_00010029_11");
            SLang_All_00010029_12 = LangGet("Lang_All_00010029_12");
            SLang_All_00010029_13 = LangGet("Lang_All_00010029_13");
            SLang_All_00010031_11 = LangGet("Lang_All_00010031_11");
            SLang_All_00210004_11 = LangGet("Lang_All_00210004_11");
            SLang_All_00210004_12 = LangGet("Lang_All_00210004_12");
            SLang_All_00210005_11 = LangGet("Lang_All_00210005_11");
            SLang_All_00210006_11 = LangGet("Lang_All_00210006_11");
            SLang_All_00210008_11 = LangGet("Lang_All_00210008_11");
            SLang_All_00210009_11 = LangGet("Lang_All_00210009_11");
            SLang_All_00210010_11 = LangGet("Lang_All_00210010_11");
            SLang_All_00210011_11 = LangGet("Lang_All_00210011_11");
            // SLang_All_00210012_11 and _13 read the same keys as SLang_Pos_00010065_11 and _12
            // above, so each pair holds identical text after this method.
            SLang_All_00210012_11 = LangGet("Lang_All_00210012_11");
            SLang_All_00210013_11 = LangGet("Lang_All_00210013_11");
            SLang_All_00210014_11 = LangGet("Lang_All_00210014_11");
            SLang_All_00210015_11 = LangGet("Lang_All_00210015_11");
            SLang_All_00210016_11 = LangGet("Lang_All_00210016_11");
            SLang_All_00210017_11 = LangGet("Lang_All_00210017_11");
            SLang_All_00210018_11 = LangGet("Lang_All_00210018_11");
            SLang_All_00210019_11 = LangGet("Lang_All_00210019_11");
            SLang_All_00210020_11 = LangGet("Lang_All_00210020_11");

            SLang_All_00210021_11 = LangGet("Lang_All_00210021_11");
            SLang_All_00210022_11 = LangGet("Lang_All_00210022_11");
            SLang_All_00210023_11 = LangGet("Lang_All_00210023_11");
            SLang_All_00210024_11 = LangGet("Lang_All_00210024_11");
            SLang_All_00210025_11 = LangGet("Lang_All_00210025_11");
            SLang_All_00210026_11 = LangGet("Lang_All_00210026_11");
            SLang_All_00210027_11 = LangGet("Lang_All_00210027_11");
            SLang_All_00210028_11 = LangGet("Lang_All_00210028_11");
            SLang_All_00210029_11 = LangGet("Lang_All_00210029_11");
            SLang_All_00210030_11 = LangGet("Lang_All_00210030_11");
            SLang_All_00210030_12 = LangGet("Lang_All_00210030_12");
            SLang_All_00210031_11 = LangGet("Lang_All_00210031_11");
            SLang_All_00210032_11 = LangGet("Lang_All_00210032_11");
            SLang_All_00210033_11 = LangGet("Lang_All_00210033_11");

            SLang_All_00210034_11 = LangGet("Lang_All_00210034_11");
            SLang_All_00210035_11 = LangGet("Lang_All_00210035_11");
            SLang_All_00210036_11 = LangGet("Lang_All_00210036_11");
            SLang_All_00210037_11 = LangGet("Lang_All_00210037_11");


            SLang_All_00210038_11 = LangGet("Lang_All_00210038_11");
            SLang_All_00210039_11 = LangGet("Lang_All_00210039_11");
            SLang_All_00210040_11 = LangGet("Lang_All_00210040_11");
            SLang_All_00210041_11 = LangGet("Lang_All_00210041_11");
            SLang_All_00210042_11 = LangGet("Lang_All_00210042_11");
            SLang_All_00210043_11 = LangGet("Lang_All_00210043_11");
            SLang_All_00210044_11 = LangGet("Lang_All_00210044_11");
            SLang_All_00210045_11 = LangGet("Lang_All_00210045_11");
            SLang_All_00210046_11 = LangGet("Lang_All_00210046_11");
            SLang_All_00210047_11 = LangGet("Lang_All_00210047_11");
            SLang_All_00210048_11 = LangGet("Lang_All_00210048_11");
            SLang_All_00210049_11 = LangGet("Lang_All_00210049_11");
            SLang_All_00210050_11 = LangGet("Lang_All_00210050_11");
            SLang_All_00210051_11 = LangGet("Lang_All_00210051_11");
            SLang_All_00210052_11 = LangGet("Lang_All_00210052_11");
            SLang_All_00210053_11 = LangGet("Lang_All_00210053_11");
            SLang_All_00210054_11 = LangGet("Lang_All_00210054_11");
            SLang_All_00210055_11 = LangGet("Lang_All_00210055_11");
            SLang_All_00210056_11 = LangGet("Lang_All_00210056_11");

            SLang_All_00210057_11 = LangGet("Lang_All_00210057_11");
            SLang_All_00210058_11 = LangGet("Lang_All_00210058_11");
            SLang_All_00210059_11 = LangGet("Lang_All_00210059_11");
            SLang_All_00210060_11 = LangGet("Lang_All_00210060_11");
            SLang_All_00210061_11 = LangGet("Lang_All_00210061_11");
            SLang_All_00210062_11 = LangGet("Lang_All_00210062_11");
            SLang_All_00210063_11 = LangGet("Lang_All_00210063_11");
            SLang_All_00210064_11 = LangGet("Lang_All_00210064_11");
            SLang_All_00210065_11 = LangGet("Lang_All_00210065_11");
            SLang_All_00210066_11 = LangGet("Lang_All_00210066_11");
            SLang_All_00210067_11 = LangGet("Lang_All_00210067_11");
            SLang_All_00210067_12 = LangGet("Lang_All_00210067_12");
            SLang_All_00210068_11 = LangGet("Lang_All_00210068_11");
            SLang_All_00210069_11 = LangGet("Lang_All_00210069_11");
            SLang_All_00210070_11 = LangGet("Lang_All_00210070_11");
            SLang_All_00210071_11 = LangGet("Lang_All_00210071_11");
            SLang_All_00210072_11 = LangGet("Lang_All_00210072_11");
            SLang_All_00210073_11 = LangGet("Lang_All_00210073_11");
            SLang_All_00210074_11 = LangGet("Lang_All_00210074_11");
            SLang_All_00210075_11 = LangGet("Lang_All_00210075_11");
            SLang_All_00210076_11 = LangGet("Lang_All_00210076_11");

            SLang_All_00210077_11 = LangGet("Lang_All_00210077_11");
            SLang_All_00210078_11 = LangGet("Lang_All_00210078_11");
            SLang_All_00210079_11 = LangGet("Lang_All_00210079_11");
            SLang_All_00210080_11 = LangGet("Lang_All_00210080_11");
            SLang_All_00210080_12 = LangGet("Lang_All_00210080_12");
            // The 00210080 series uses suffixes 31 to 36, 51 to 56 and 71 to 76 besides 11 and 12.
            // Each suffix is its own field and key, and the gaps between them have no field.
            SLang_All_00210080_31 = LangGet("Lang_All_00210080_31");
            SLang_All_00210080_32 = LangGet("Lang_All_00210080_32");
            SLang_All_00210080_33 = LangGet("Lang_All_00210080_33");
            SLang_All_00210080_34 = LangGet("Lang_All_00210080_34");
            SLang_All_00210080_35 = LangGet("Lang_All_00210080_35");
            SLang_All_00210080_36 = LangGet("Lang_All_00210080_36");
            SLang_All_00210080_51 = LangGet("Lang_All_00210080_51");
            SLang_All_00210080_52 = LangGet("Lang_All_00210080_52");
            SLang_All_00210080_53 = LangGet("Lang_All_00210080_53");
            SLang_All_00210080_54 = LangGet("Lang_All_00210080_54");
            SLang_All_00210080_55 = LangGet("Lang_All_00210080_55");
            SLang_All_00210080_56 = LangGet("Lang_All_00210080_56");
            SLang_All_00210080_71 = LangGet("Lang_All_00210080_71");
            SLang_All_00210080_72 = LangGet("Lang_All_00210080_72");
            SLang_All_00210080_73 = LangGet("Lang_All_00210080_73");
            SLang_All_00210080_74 = LangGet("Lang_All_00210080_74");
            SLang_All_00210080_75 = LangGet("Lang_All_00210080_75");
            SLang_All_00210080_76 = LangGet("Lang_All_00210080_76");
            SLang_All_00210081_11 = LangGet("Lang_All_00210081_11");
            SLang_All_00210081_12 = LangGet("Lang_All_00210081_12");
            SLang_All_00210081_13 = LangGet("Lang_All_00210081_13");

            SLang_All_00210082_11 = LangGet("Lang_All_00210082_11");
            SLang_All_00210082_12 = LangGet("Lang_All_00210082_12");
            SLang_All_00210082_13 = LangGet("Lang_All_00210082_13");
            SLang_All_00210082_14 = LangGet("Lang_All_00210082_14");
            SLang_All_00210082_15 = LangGet("Lang_All_00210082_15");
            SLang_All_00210082_16 = LangGet("Lang_All_00210082_16");
            SLang_All_00210082_17 = LangGet("Lang_All_00210082_17");
            SLang_All_00210082_18 = LangGet("Lang_All_00210082_18");
            SLang_All_00210082_19 = LangGet("Lang_All_00210082_19");
            SLang_All_00210082_20 = LangGet("Lang_All_00210082_20");
            SLang_All_00210082_21 = LangGet("Lang_All_00210082_21");
            SLang_All_00210082_22 = LangGet("Lang_All_00210082_22");
            SLang_All_00210082_23 = LangGet("Lang_All_00210082_23");
            SLang_All_00210082_24 = LangGet("Lang_All_00210082_24");
            SLang_All_00210082_25 = LangGet("Lang_All_00210082_25");
            SLang_All_00210082_26 = LangGet("Lang_All_00210082_26");
            SLang_All_00210082_27 = LangGet("Lang_All_00210082_27");

            SLang_All_00210082_51 = LangGet("Lang_All_00210082_51");
            SLang_All_00210082_52 = LangGet("Lang_All_00210082_52");
            SLang_All_00210086_11 = LangGet("Lang_All_00210086_11");
            SLang_All_00210087_11 = LangGet("Lang_All_00210087_11");
            SLang_All_00210088_11 = LangGet("Lang_All_00210088_11");
            SLang_All_00210088_12 = LangGet("Lang_All_00210088_12");

            // The numbered series 00210089_11 to _33, plus _98 and _99, is read key by key. Each
            // field receives whatever LangGet returns for its key.
            SLang_All_00210089_11 = LangGet("Lang_All_00210089_11");
            SLang_All_00210089_12 = LangGet("Lang_All_00210089_12");
            SLang_All_00210089_13 = LangGet("Lang_All_00210089_13");
            SLang_All_00210089_14 = LangGet("Lang_All_00210089_14");
            SLang_All_00210089_15 = LangGet("Lang_All_00210089_15");
            SLang_All_00210089_16 = LangGet("Lang_All_00210089_16");
            SLang_All_00210089_17 = LangGet("Lang_All_00210089_17");
            SLang_All_00210089_18 = LangGet("Lang_All_00210089_18");
            SLang_All_00210089_19 = LangGet("Lang_All_00210089_19");
            SLang_All_00210089_20 = LangGet("Lang_All_00210089_20");

            SLang_All_00210089_21 = LangGet("Lang_All_00210089_21");
            SLang_All_00210089_22 = LangGet("Lang_All_00210089_22");
            SLang_All_00210089_23 = LangGet("Lang_All_00210089_23");
            SLang_All_00210089_24 = LangGet("Lang_All_00210089_24");
            SLang_All_00210089_25 = LangGet("Lang_All_00210089_25");
            SLang_All_00210089_26 = LangGet("Lang_All_00210089_26");
            SLang_All_00210089_27 = LangGet("Lang_All_00210089_27");
            SLang_All_00210089_28 = LangGet("Lang_All_00210089_28");
            SLang_All_00210089_29 = LangGet("Lang_All_00210089_29");
            SLang_All_00210089_30 = LangGet("Lang_All_00210089_30");
            SLang_All_00210089_31 = LangGet("Lang_All_00210089_31");
            SLang_All_00210089_32 = LangGet("Lang_All_00210089_32");
            SLang_All_00210089_33 = LangGet("Lang_All_00210089_33");
            SLang_All_00210089_98 = LangGet("Lang_All_00210089_98");
            SLang_All_00210089_99 = LangGet("Lang_All_00210089_99");
            SLang_All_00210090_11 = LangGet("Lang_All_00210090_11");
            SLang_All_00210091_11 = LangGet("Lang_All_00210091_11");
            SLang_All_00210091_12 = LangGet("Lang_All_00210091_12");
            SLang_All_00210091_13 = LangGet("Lang_All_00210091_13");
            SLang_All_00210091_14 = LangGet("Lang_All_00210091_14");
            SLang_All_00210091_15 = LangGet("Lang_All_00210091_15");
            SLang_All_00210091_16 = LangGet("Lang_All_00210091_16");
            SLang_All_00210091_17 = LangGet("Lang_All_00210091_17");
            SLang_All_00210091_18 = LangGet("Lang_All_00210091_18");
            SLang_All_00210091_19 = LangGet("Lang_All_00210091_19");
            SLang_All_00210092_11 = LangGet("Lang_All_00210092_11");
            SLang_All_00210092_12 = LangGet("Lang_All_00210092_12");
            SLang_All_00210092_13 = LangGet("Lang_All_00210092_13");
            SLang_All_00210092_14 = LangGet("Lang_All_00210092_14");
            SLang_All_00210092_15 = LangGet("Lang_All_00210092_15");
            SLang_All_00210092_16 = LangGet("Lang_All_00210092_16");
            // SLang_All_00210093_11 and the 00210094 series read here feed
            // InitLanguage_Set_FromD_ToPos, which InitLanguage runs right after this method.
            SLang_All_00210093_11 = LangGet("Lang_All_00210093_11");
            SLang_All_00210093_12 = LangGet("Lang_All_00210093_12");
            SLang_All_00210093_13 = LangGet("Lang_All_00210093_13");
            SLang_All_00210093_21 = LangGet("Lang_All_00210093_21");
            SLang_All_00210093_22 = LangGet("Lang_All_00210093_22");
            SLang_All_00210094_11 = LangGet("Lang_All_00210094_11");
            SLang_All_00210094_12 = LangGet("Lang_All_00210094_12");
            SLang_All_00210094_13 = LangGet("Lang_All_00210094_13");
            SLang_All_00210094_14 = LangGet("Lang_All_00210094_14");
            SLang_All_00210094_15 = LangGet("Lang_All_00210094_15");
            SLang_All_00210094_16 = LangGet("Lang_All_00210094_16");
            SLang_All_00210094_17 = LangGet("Lang_All_00210094_17");
            SLang_All_00210095_11 = LangGet("Lang_All_00210095_11");
            SLang_All_00210095_12 = LangGet("Lang_All_00210095_12");
            SLang_All_00210096_11 = LangGet("Lang_All_00210096_11");
            SLang_All_00210096_12 = LangGet("Lang_All_00210096_12");
            SLang_All_00210097_11 = LangGet("Lang_All_00210097_11");
            SLang_All_00210097_12 = LangGet("Lang_All_00210097_12");

            SLang_All_00210097_13 = LangGet("Lang_All_00210097_13");
            SLang_All_00210097_14 = LangGet("Lang_All_00210097_14");
            SLang_All_00210097_15 = LangGet("Lang_All_00210097_15");
            SLang_All_00210098_11 = LangGet("Lang_All_00210098_11");
            SLang_All_00210098_12 = LangGet("Lang_All_00210098_12");
            SLang_All_00210099_11 = LangGet("Lang_All_00210099_11");
            SLang_All_00210099_12 = LangGet("Lang_All_00210099_12");
            SLang_All_00210099_13 = LangGet("Lang_All_00210099_13");
            SLang_All_00210099_14 = LangGet("Lang_All_00210099_14");
            SLang_All_00210099_15 = LangGet("Lang_All_00210099_15");
            SLang_All_00210099_16 = LangGet("Lang_All_00210099_16");
            SLang_All_00210099_53 = LangGet("Lang_All_00210099_53");
            SLang_All_00210099_54 = LangGet("Lang_All_00210099_54");
            SLang_All_00210099_55 = LangGet("Lang_All_00210099_55");
            SLang_All_00210099_56 = LangGet("Lang_All_00210099_56");
            SLang_All_00210100_11 = LangGet("Lang_All_00210100_11");

            SLang_All_00210100_12 = LangGet("Lang_All_00210100_12");
            SLang_All_00210100_13 = LangGet("Lang_All_00210100_13");
            SLang_All_00210101_11 = LangGet("Lang_All_00210101_11");
            SLang_All_00210101_12 = LangGet("Lang_All_00210101_12");
            SLang_All_00210102_11 = LangGet("Lang_All_00210102_11");
            SLang_All_00210102_12 = LangGet("Lang_All_00210102_12");
            SLang_All_00210102_13 = LangGet("Lang_All_00210102_13");

            SLang_All_00210102_14 = LangGet("Lang_All_00210102_14");
            SLang_All_00210102_15 = LangGet("Lang_All_00210102_15");
            SLang_All_00210102_16 = LangGet("Lang_All_00210102_16");
            SLang_All_00210102_17 = LangGet("Lang_All_00210102_17");
            SLang_All_00210102_18 = LangGet("Lang_All_00210102_18");

            SLang_All_00210103_11 = LangGet("Lang_All_00210103_11");
            SLang_All_00210104_11 = LangGet("Lang_All_00210104_11");
            SLang_All_00210104_12 = LangGet("Lang_All_00210104_12");
            SLang_All_00210105_11 = LangGet("Lang_All_00210105_11");
            SLang_All_00210105_12 = LangGet("Lang_All_00210105_12");
            SLang_All_00210105_13 = LangGet("Lang_All_00210105_13");
            SLang_All_00210106_11 = LangGet("Lang_All_00210106_11");

            SLang_All_00210106_12 = LangGet("Lang_All_00210106_12");
            SLang_All_00210106_13 = LangGet("Lang_All_00210106_13");
            SLang_All_00210107_11 = LangGet("Lang_All_00210107_11");
            SLang_All_00210108_11 = LangGet("Lang_All_00210108_11");
            SLang_All_00210109_11 = LangGet("Lang_All_00210109_11");
            SLang_All_00210110_11 = LangGet("Lang_All_00210110_11");

            SLang_All_00210111_11 = LangGet("Lang_All_00210111_11");
            SLang_All_00210112_11 = LangGet("Lang_All_00210112_11");
            SLang_All_00210113_11 = LangGet("Lang_All_00210113_11");
            SLang_All_00210114_11 = LangGet("Lang_All_00210114_11");
            SLang_All_00210115_11 = LangGet("Lang_All_00210115_11");
            SLang_All_00210116_11 = LangGet("Lang_All_00210116_11");
            SLang_All_00210117_11 = LangGet("Lang_All_00210117_11");

            SLang_All_00210118_11 = LangGet("Lang_All_00210118_11");
            SLang_All_00210119_11 = LangGet("Lang_All_00210119_11");
            SLang_All_00210120_11 = LangGet("Lang_All_00210120_11");
            SLang_All_00210120_12 = LangGet("Lang_All_00210120_12");
            SLang_All_00210120_13 = LangGet("Lang_All_00210120_13");
            SLang_All_00210120_14 = LangGet("Lang_All_00210120_14");

            SLang_All_00210120_15 = LangGet("Lang_All_00210120_15");
            SLang_All_00210120_51 = LangGet("Lang_All_00210120_51");
            SLang_All_00210121_11 = LangGet("Lang_All_00210121_11");
            SLang_All_00210121_12 = LangGet("Lang_All_00210121_12");
            SLang_All_00210122_11 = LangGet("Lang_All_00210122_11");
            SLang_All_00210123_11 = LangGet("Lang_All_00210123_11");
            SLang_All_00210124_11 = LangGet("Lang_All_00210124_11");
            SLang_All_00210125_11 = LangGet("Lang_All_00210125_11");

            SLang_All_00210126_11 = LangGet("Lang_All_00210126_11");
            SLang_All_00210126_12 = LangGet("Lang_All_00210126_12");

            SLang_All_00210127_11 = LangGet("Lang_All_00210127_11");
            SLang_All_00210127_12 = LangGet("Lang_All_00210127_12");
            SLang_All_00210127_13 = LangGet("Lang_All_00210127_13");
            SLang_All_00210127_14 = LangGet("Lang_All_00210127_14");

            SLang_All_00210127_51 = LangGet("Lang_All_00210127_51");
            SLang_All_00210127_52 = LangGet("Lang_All_00210127_52");
            SLang_All_00210127_53 = LangGet("Lang_All_00210127_53");

            SLang_All_00210128_11 = LangGet("Lang_All_00210128_11");
            SLang_All_00210128_12 = LangGet("Lang_All_00210128_12");
            SLang_All_00210128_13 = LangGet("Lang_All_00210128_13");
            SLang_All_00210128_14 = LangGet("Lang_All_00210128_14");
            SLang_All_00210128_15 = LangGet("Lang_All_00210128_15");
            SLang_All_00210128_16 = LangGet("Lang_All_00210128_16");
            SLang_All_00210128_51 = LangGet("Lang_All_00210128_51");
            SLang_All_00210128_98 = LangGet("Lang_All_00210128_98");
            SLang_All_00210128_99 = LangGet("Lang_All_00210128_99");
            SLang_All_00210129_11 = LangGet("Lang_All_00210129_11");

            SLang_All_00210129_12 = LangGet("Lang_All_00210129_12");
            SLang_All_00210129_13 = LangGet("Lang_All_00210129_13");
            SLang_All_00210129_14 = LangGet("Lang_All_00210129_14");
            SLang_All_00210129_15 = LangGet("Lang_All_00210129_15");
            SLang_All_00210129_16 = LangGet("Lang_All_00210129_16");
            SLang_All_00210129_17 = LangGet("Lang_All_00210129_17");
            SLang_All_00210129_18 = LangGet("Lang_All_00210129_18");
            SLang_All_00210129_19 = LangGet("Lang_All_00210129_19");
            // SLang_All_00210129_20 is one of the main-window captions that the zh_CN and en_US
            // tables preset; this read replaces that preset.
            SLang_All_00210129_20 = LangGet("Lang_All_00210129_20");

            SLang_All_00210129_21 = LangGet("Lang_All_00210129_21");
            SLang_All_00210129_22 = LangGet("Lang_All_00210129_22");
            SLang_All_00210129_23 = LangGet("Lang_All_00210129_23");
            SLang_All_00210129_24 = LangGet("Lang_All_00210129_24");
            SLang_All_00210129_25 = LangGet("Lang_All_00210129_25");
            SLang_All_00210129_26 = LangGet("Lang_All_00210129_26");

            SLang_All_00210129_51 = LangGet("Lang_All_00210129_51");
            SLang_All_00210129_52 = LangGet("Lang_All_00210129_52");
            SLang_All_00210129_53 = LangGet("Lang_All_00210129_53");
            SLang_All_00210129_54 = LangGet("Lang_All_00210129_54");
            SLang_All_00210129_55 = LangGet("Lang_All_00210129_55");

            SLang_All_00210130_11 = LangGet("Lang_All_00210130_11");
            // Only the _12 to _15 members of the 00210131 series are read. SLang_All_00210131_11
            // is not, so its table text survives the library read.
            SLang_All_00210131_12 = LangGet("Lang_All_00210131_12");
            SLang_All_00210131_13 = LangGet("Lang_All_00210131_13");
            SLang_All_00210131_14 = LangGet("Lang_All_00210131_14");
            SLang_All_00210131_15 = LangGet("Lang_All_00210131_15");
            SLang_All_00210132_11 = LangGet("Lang_All_00210132_11");
            SLang_All_00210132_12 = LangGet("Lang_All_00210132_12");

            SLang_All_00210132_13 = LangGet("Lang_All_00210132_13");
            SLang_All_00210133_11 = LangGet("Lang_All_00210133_11");
            SLang_All_00210134_11 = LangGet("Lang_All_00210134_11");
            SLang_All_00210135_11 = LangGet("Lang_All_00210135_11");
            SLang_All_00210135_12 = LangGet("Lang_All_00210135_12");

            SLang_All_00210136_11 = LangGet("Lang_All_00210136_11");
            SLang_All_00210136_12 = LangGet("Lang_All_00210136_12");
            SLang_All_00210136_13 = LangGet("Lang_All_00210136_13");

            SLang_All_00210137_11 = LangGet("Lang_All_00210137_11");
            SLang_All_00210138_11 = LangGet("Lang_All_00210138_11");

            SLang_All_00210139_11 = LangGet("Lang_All_00210139_11");
            SLang_All_00210139_12 = LangGet("Lang_All_00210139_12");

            SLang_All_00210140_11 = LangGet("Lang_All_00210139_12");
            SLang_All_00210141_11 = LangGet("Lang_All_00210141_11");

            SLang_All_00210142_11 = LangGet("Lang_All_00210142_11");

            SLang_All_00210143_11 = LangGet("Lang_All_00210143_11");
            SLang_All_00210144_11 = LangGet("Lang_All_00210144_11");
            SLang_All_00210145_11 = LangGet("Lang_All_00210145_11");
            SLang_All_00210146_11 = LangGet("Lang_All_00210146_11");
            SLang_All_00210147_11 = LangGet("Lang_All_00210147_11");
            SLang_All_00210148_11 = LangGet("Lang_All_00210148_11");
            SLang_All_00210149_11 = LangGet("Lang_All_00210149_11");
            SLang_All_00210150_11 = LangGet("Lang_All_00210150_11");
            SLang_All_00210151_11 = LangGet("Lang_All_00210151_11");
            SLang_All_00210152_11 = LangGet("Lang_All_00210152_11");
            SLang_All_00210153_11 = LangGet("Lang_All_00210153_11");


            SLang_All_00210154_11 = LangGet("Lang_All_00210154_11");
            SLang_All_00210155_11 = LangGet("Lang_All_00210155_11");
            SLang_All_00210156_11 = LangGet("Lang_All_00210156_11");
            SLang_All_00210157_11 = LangGet("Lang_All_00210157_11");
            SLang_All_00210158_11 = LangGet("Lang_All_00210158_11");
            SLang_All_00210159_11 = LangGet("Lang_All_00210159_11");
            SLang_All_00210160_11 = LangGet("Lang_All_00210160_11");
            SLang_All_00210161_11 = LangGet("Lang_All_00210161_11");
            SLang_All_00210162_11 = LangGet("Lang_All_00210162_11");
            SLang_All_00210163_11 = LangGet("Lang_All_00210163_11");
            SLang_All_00210164_11 = LangGet("Lang_All_00210164_11");
            SLang_All_00210165_11 = LangGet("Lang_All_00210165_11");
            SLang_All_00210166_11 = LangGet("Lang_All_00210166_11");

            SLang_All_00210167_14 = LangGet("Lang_All_00210167_14");
            SLang_All_00210167_71 = LangGet("Lang_All_00210167_71");
            SLang_All_00210168_11 = LangGet("Lang_All_00210168_11");
            SLang_All_00210168_12 = LangGet("Lang_All_00210168_12");
            SLang_All_00210168_16 = LangGet("Lang_All_00210168_16");
            SLang_All_00210169_11 = LangGet("Lang_All_00210169_11");
            SLang_All_00210169_12 = LangGet("Lang_All_00210169_12");
            SLang_All_00210169_13 = LangGet("Lang_All_00210169_13");
            SLang_All_00210170_11 = LangGet("Lang_All_00210170_11");

            SLang_All_00210171_13 = LangGet("Lang_All_00210171_13");
            SLang_All_00210171_15 = LangGet("Lang_All_00210171_15");
            SLang_All_00210171_16 = LangGet("Lang_All_00210171_16");
            SLang_All_00210171_17 = LangGet("Lang_All_00210171_17");

            SLang_All_00210171_20 = LangGet("Lang_All_00210171_20");
            SLang_All_00210171_21 = LangGet("Lang_All_00210171_21");

            SLang_All_00210172_11 = LangGet("Lang_All_00210172_11");
            SLang_All_00210172_12 = LangGet("Lang_All_00210172_12");
            SLang_All_00210172_13 = LangGet("Lang_All_00210172_13");
            SLang_All_00210172_14 = LangGet("Lang_All_00210172_14");

            SLang_All_00210173_11 = LangGet("Lang_All_00210173_11");
            SLang_All_00210174_11 = LangGet("Lang_All_00210174_11");
            SLang_All_00210174_12 = LangGet("Lang_All_00210174_12");

            SLang_All_00210178_11 = LangGet("Lang_All_00210178_11");
            SLang_All_00210178_12 = LangGet("Lang_All_00210178_12");
            SLang_All_00210178_13 = LangGet("Lang_All_00210178_13");
            SLang_All_00210178_14 = LangGet("Lang_All_00210178_14");
            SLang_All_00210179_12 = LangGet("Lang_All_00210179_12");
            SLang_All_00210179_13 = LangGet("Lang_All_00210179_13");

            SLang_All_00210180_11 = LangGet("Lang_All_00210180_11");

            // The 00210181 series includes _15, _16 and _18, which no table assigns, so those
            // fields have text only after a library read.
            SLang_All_00210181_11 = LangGet("Lang_All_00210181_11");
            SLang_All_00210181_12 = LangGet("Lang_All_00210181_12");
            SLang_All_00210181_13 = LangGet("Lang_All_00210181_13");
            SLang_All_00210181_14 = LangGet("Lang_All_00210181_14");
            SLang_All_00210181_15 = LangGet("Lang_All_00210181_15");
            SLang_All_00210181_16 = LangGet("Lang_All_00210181_16");
            SLang_All_00210181_17 = LangGet("Lang_All_00210181_17");
            SLang_All_00210181_18 = LangGet("Lang_All_00210181_18");
            SLang_All_00210184_11 = LangGet("Lang_All_00210184_11");

            SLang_All_00210185_11 = LangGet("Lang_All_00210185_11");

            SLang_All_00210186_11 = LangGet("Lang_All_00210186_11");
            SLang_All_00210186_12 = LangGet("Lang_All_00210186_12");
            SLang_All_00210186_13 = LangGet("Lang_All_00210186_13");

            SLang_All_00210187_11 = LangGet("Lang_All_00210187_11");

            SLang_All_00210188_11 = LangGet("Lang_All_00210188_11");
            SLang_All_00210188_12 = LangGet("Lang_All_00210188_12");
            SLang_All_00210188_13 = LangGet("Lang_All_00210188_13");
            SLang_All_00210188_14 = LangGet("Lang_All_00210188_14");

            SLang_All_00210188_15 = LangGet("Lang_All_00210188_15");
            SLang_All_00210188_16 = LangGet("Lang_All_00210188_16");
            SLang_All_00210188_17 = LangGet("Lang_All_00210188_17");
            SLang_All_00210188_18 = LangGet("Lang_All_00210188_18");
            SLang_All_00210188_19 = LangGet("Lang_All_00210188_19");

            SLang_All_00210189_11 = LangGet("Lang_All_00210189_11");
            SLang_All_00210190_11 = LangGet("Lang_All_00210190_11");
            SLang_All_00210190_12 = LangGet("Lang_All_00210190_12");
            SLang_All_00210190_13 = LangGet("Lang_All_00210190_13");
            SLang_All_00210190_14 = LangGet("Lang_All_00210190_14");
            SLang_All_00210190_15 = LangGet("Lang_All_00210190_15");
            SLang_All_00210190_16 = LangGet("Lang_All_00210190_16");
            SLang_All_00210191_11 = LangGet("Lang_All_00210191_11");
            SLang_All_00210191_12 = LangGet("Lang_All_00210191_12");
            SLang_All_00210191_13 = LangGet("Lang_All_00210191_13");
            SLang_All_00210191_14 = LangGet("Lang_All_00210191_14");

            // SLang_All_00210191_51 to _53 are read here. _54 and _55, the serial-port and
            // language titles, are not read and keep the table text.
            SLang_All_00210191_51 = LangGet("Lang_All_00210191_51");
            SLang_All_00210191_52 = LangGet("Lang_All_00210191_52");
            SLang_All_00210191_53 = LangGet("Lang_All_00210191_53");


            SLang_All_00210193_11 = LangGet("Lang_All_00210193_11");
            SLang_All_00210193_12 = LangGet("Lang_All_00210193_12");
            SLang_All_00210193_13 = LangGet("Lang_All_00210193_13");
            SLang_All_00210193_14 = LangGet("Lang_All_00210193_14");

            SLang_All_00210194_11 = LangGet("Lang_All_00210194_11");
            SLang_All_00210194_12 = LangGet("Lang_All_00210194_12");

            SLang_All_00210197_11 = LangGet("Lang_All_00210197_11");
            SLang_All_00210197_12 = LangGet("Lang_All_00210197_12");
            SLang_All_00210197_13 = LangGet("Lang_All_00210197_13");

            SLang_All_00210197_14 = LangGet("Lang_All_00210197_14");
            SLang_All_00210197_15 = LangGet("Lang_All_00210197_15");
            SLang_All_00210197_16 = LangGet("Lang_All_00210197_16");

            SLang_All_00210197_17 = LangGet("Lang_All_00210197_17");

            SLang_All_00210198_11 = LangGet("Lang_All_00210198_11");
            SLang_All_00210198_12 = LangGet("Lang_All_00210198_12");
            SLang_All_00210200_11 = LangGet("Lang_All_00210200_11");

            SLang_All_00210200_12 = LangGet("Lang_All_00210200_12");

            SLang_All_00210200_13 = LangGet("Lang_All_00210200_13");

            SLang_All_00210200_14 = LangGet("Lang_All_00210200_14");

            SLang_All_00210201_11 = LangGet("Lang_All_00210201_11");
            SLang_All_00210201_12 = LangGet("Lang_All_00210201_12");
            SLang_All_00210201_13 = LangGet("Lang_All_00210201_13");
            SLang_All_00210202_11 = LangGet("Lang_All_00210202_11");
            SLang_All_00210202_12 = LangGet("Lang_All_00210202_12");
            SLang_All_00210202_13 = LangGet("Lang_All_00210202_13");
            SLang_All_00210202_14 = LangGet("Lang_All_00210202_14");
            SLang_All_00210202_15 = LangGet("Lang_All_00210202_15");

            SLang_All_00210207_16 = LangGet("Lang_All_00210207_16");

            SLang_All_00210208_16 = LangGet("Lang_All_00210208_16");

            SLang_All_00210209_11 = LangGet("Lang_All_00210209_11");
            SLang_All_00210209_12 = LangGet("Lang_All_00210209_12");
            SLang_All_00210209_13 = LangGet("Lang_All_00210209_13");
            SLang_All_00210209_14 = LangGet("Lang_All_00210209_14");
            SLang_All_00210210_11 = LangGet("Lang_All_00210210_11");
            SLang_All_00210210_12 = LangGet("Lang_All_00210210_12");

            SLang_All_00210211_11 = LangGet("Lang_All_00210211_11");
            SLang_All_00210211_12 = LangGet("Lang_All_00210211_12");
            SLang_All_00210211_13 = LangGet("Lang_All_00210211_13");

            SLang_All_00210212_11 = LangGet("Lang_All_00210212_11");

            SLang_All_00210213_11 = LangGet("Lang_All_00210213_11");
            SLang_All_00210214_11 = LangGet("Lang_All_00210214_11");

            SLang_All_00210215_11 = LangGet("Lang_All_00210215_11");
            SLang_All_00210215_12 = LangGet("Lang_All_00210215_12");
            SLang_All_00210215_13 = LangGet("Lang_All_00210215_13");
            SLang_All_00210215_14 = LangGet("Lang_All_00210215_14");

            SLang_All_00210216_11 = LangGet("Lang_All_00210216_11");

            SLang_All_00210216_12 = LangGet("Lang_All_00210216_12");
            SLang_All_00210216_13 = LangGet("Lang_All_00210216_13");
            SLang_All_00210216_14 = LangGet("Lang_All_00210216_14");
            SLang_All_00210216_15 = LangGet("Lang_All_00210216_15");
            SLang_All_00210216_16 = LangGet("Lang_All_00210216_16");
            SLang_All_00210216_17 = LangGet("Lang_All_00210216_17");
            SLang_All_00210216_18 = LangGet("Lang_All_00210216_18");
            SLang_All_00210216_19 = LangGet("Lang_All_00210216_19");
            SLang_All_00210216_20 = LangGet("Lang_All_00210216_20");

            SLang_All_00210217_11 = LangGet("Lang_All_00210217_11");
            SLang_All_00210217_12 = LangGet("Lang_All_00210217_12");

            SLang_All_00210218_11 = LangGet("Lang_All_00210218_11");

            SLang_All_00210219_11 = LangGet("Lang_All_00210219_11");

            SLang_All_00210219_12 = LangGet("Lang_All_00210219_12");

            SLang_All_00210219_13 = LangGet("Lang_All_00210219_13");

            SLang_All_00210219_14 = LangGet("Lang_All_00210219_14");
            SLang_All_00210219_15 = LangGet("Lang_All_00210219_15");

            SLang_All_00210220_11 = LangGet("Lang_All_00210220_11");

            SLang_All_00210221_11 = LangGet("Lang_All_00210221_11");
            SLang_All_00210221_12 = LangGet("Lang_All_00210221_12");
            SLang_All_00210222_11 = LangGet("Lang_All_00210222_11");

            SLang_All_00210223_11 = LangGet("Lang_All_00210223_11");
            SLang_All_00210224_11 = LangGet("Lang_All_00210224_11");
            SLang_All_00210224_12 = LangGet("Lang_All_00210224_12");
            SLang_All_00210225_11 = LangGet("Lang_All_00210225_11");
            SLang_All_00210225_12 = LangGet("Lang_All_00210225_12");
            SLang_All_00210226_11 = LangGet("Lang_All_00210226_11");
            SLang_All_00210226_12 = LangGet("Lang_All_00210226_12");
            SLang_All_00210227_11 = LangGet("Lang_All_00210227_11");
            SLang_All_00210227_12 = LangGet("Lang_All_00210227_12");
            SLang_All_00210228_11 = LangGet("Lang_All_00210228_11");
            SLang_All_00210229_11 = LangGet("Lang_All_00210229_11");
            SLang_All_00210230_11 = LangGet("Lang_All_00210230_11");
            SLang_All_00210231_11 = LangGet("Lang_All_00210231_11");
            SLang_All_00210231_12 = LangGet("Lang_All_00210231_12");
            SLang_All_00210232_11 = LangGet("Lang_All_00210232_11");
            SLang_All_00210232_12 = LangGet("Lang_All_00210232_12");
            SLang_All_00210232_13 = LangGet("Lang_All_00210232_13");

            SLang_All_00210233_11 = LangGet("Lang_All_00210233_11");
            SLang_All_00210233_12 = LangGet("Lang_All_00210233_12");

            SLang_All_00210234_11 = LangGet("Lang_All_00210234_11");
            SLang_All_00210234_12 = LangGet("Lang_All_00210234_12");

            SLang_All_00210235_11 = LangGet("Lang_All_00210235_11");
            SLang_All_00210235_12 = LangGet("Lang_All_00210235_12");

            SLang_All_00210236_11 = LangGet("Lang_All_00210236_11");
            SLang_All_00210236_12 = LangGet("Lang_All_00210236_12");

            SLang_All_00210237_11 = LangGet("Lang_All_00210237_11");
            SLang_All_00210238_11 = LangGet("Lang_All_00210238_11");

            SLang_All_00210239_12 = LangGet("Lang_All_00210239_12");

            SLang_All_00210240_11 = LangGet("Lang_All_00210240_11");
            SLang_All_00210241_11 = LangGet("Lang_All_00210241_11");

            SLang_All_00210242_11 = LangGet("Lang_All_00210242_11");
            SLang_All_00210242_12 = LangGet("Lang_All_00210242_12");
            SLang_All_00210242_13 = LangGet("Lang_All_00210242_13");

            SLang_All_00210243_11 = LangGet("Lang_All_00210243_11");
            SLang_All_00210243_12 = LangGet("Lang_All_00210243_12");

            SLang_All_00210244_11 = LangGet("Lang_All_00210244_11");
            SLang_All_00210245_11 = LangGet("Lang_All_00210245_11");
            SLang_All_00210245_12 = LangGet("Lang_All_00210245_12");

            SLang_All_00210246_11 = LangGet("Lang_All_00210246_11");
            SLang_All_00210246_12 = LangGet("Lang_All_00210246_12");

            SLang_All_00210247_11 = LangGet("Lang_All_00210247_11");
            SLang_All_00210248_11 = LangGet("Lang_All_00210248_11");
            SLang_All_00210249_11 = LangGet("Lang_All_00210249_11");
            SLang_All_00210250_11 = LangGet("Lang_All_00210250_11");
            SLang_All_00210251_11 = LangGet("Lang_All_00210251_11");
            SLang_All_00210252_11 = LangGet("Lang_All_00210252_11");

            SLang_All_00210253_11 = LangGet("Lang_All_00210253_11");

            SLang_All_00210253_12 = LangGet("Lang_All_00210253_12");
            SLang_All_00210253_13 = LangGet("Lang_All_00210253_13");

            SLang_All_00210253_14 = LangGet("Lang_All_00210253_14");
            SLang_All_00210253_15 = LangGet("Lang_All_00210253_15");
            SLang_All_00210253_16 = LangGet("Lang_All_00210253_16");
            SLang_All_00210253_17 = LangGet("Lang_All_00210253_17");
            SLang_All_00210253_18 = LangGet("Lang_All_00210253_18");
            SLang_All_00210253_19 = LangGet("Lang_All_00210253_19");
            SLang_All_00210253_20 = LangGet("Lang_All_00210253_20");
            SLang_All_00210253_51 = LangGet("Lang_All_00210253_51");
            SLang_All_00210253_52 = LangGet("Lang_All_00210253_52");
            SLang_All_00210253_53 = LangGet("Lang_All_00210253_53");
            SLang_All_00210254_11 = LangGet("Lang_All_00210254_11");
            SLang_All_00210254_12 = LangGet("Lang_All_00210254_12");
            SLang_All_00210254_13 = LangGet("Lang_All_00210254_13");
            SLang_All_00210254_14 = LangGet("Lang_All_00210254_14");

            SLang_All_00210255_11 = LangGet("Lang_All_00210255_11");
            SLang_All_00210256_11 = LangGet("Lang_All_00210256_11");
            SLang_All_00210257_11 = LangGet("Lang_All_00210257_11");

            SLang_All_00210258_15 = LangGet("Lang_All_00210258_15");

            SLang_All_00210262_11 = LangGet("Lang_All_00210262_11");
            SLang_All_00210262_12 = LangGet("Lang_All_00210262_12");
            SLang_All_00210262_13 = LangGet("Lang_All_00210262_13");
        
            SLang_All_00210263_11 = LangGet("Lang_All_00210263_11");

            SLang_All_00210264_11 = LangGet("Lang_All_00210264_11");

            SLang_All_00210265_11 = LangGet("Lang_All_00210265_11");
            SLang_All_00210265_12 = LangGet("Lang_All_00210265_12");
            SLang_All_00210266_11 = LangGet("Lang_All_00210266_11");
            SLang_All_00210266_12 = LangGet("Lang_All_00210266_12");
            SLang_All_00210266_13 = LangGet("Lang_All_00210266_13");
            SLang_All_00210266_14 = LangGet("Lang_All_00210266_14");
           
            // SLang_All_00210269_11 and SLang_All_00210271_11 are main-window captions preset by
            // the zh_CN and en_US tables; these reads replace them.
            SLang_All_00210269_11 = LangGet("Lang_All_00210269_11");
            SLang_All_00210270_11 = LangGet("Lang_All_00210270_11");

            SLang_All_00210271_11 = LangGet("Lang_All_00210271_11");

            SLang_All_00210272_11 = LangGet("Lang_All_00210272_11");
            SLang_All_00210272_12 = LangGet("Lang_All_00210272_12");
            SLang_All_00210272_13 = LangGet("Lang_All_00210272_13");

            SLang_All_00210273_11 = LangGet("Lang_All_00210273_11");
            SLang_All_00210273_12 = LangGet("Lang_All_00210273_12");
            SLang_All_00210273_13 = LangGet("Lang_All_00210273_13");

            SLang_All_00210274_11 = LangGet("Lang_All_00210274_11");
            SLang_All_00210274_12 = LangGet("Lang_All_00210274_12");
            SLang_All_00210274_13 = LangGet("Lang_All_00210274_13");

            SLang_All_00210275_11 = LangGet("Lang_All_00210275_11");
            SLang_All_00210275_12 = LangGet("Lang_All_00210275_12");
            SLang_All_00210275_51 = LangGet("Lang_All_00210275_51");
            SLang_All_00210275_52 = LangGet("Lang_All_00210275_52");
            SLang_All_00210275_53 = LangGet("Lang_All_00210275_53");

            SLang_All_00210276_11 = LangGet("Lang_All_00210276_11");

            SLang_All_00210277_11 = LangGet("Lang_All_00210277_11");

            SLang_All_00210278_11 = LangGet("Lang_All_00210278_11");

            SLang_All_00210279_11 = LangGet("Lang_All_00210279_11");

            SLang_All_00210280_11 = LangGet("Lang_All_00210280_11");
            SLang_All_00210280_12 = LangGet("Lang_All_00210280_12");
            SLang_All_00210281_11 = LangGet("Lang_All_00210281_11");
            SLang_All_00210282_11 = LangGet("Lang_All_00210282_11");

            SLang_All_00210283_11 = LangGet("Lang_All_00210283_11");
            SLang_All_00210284_11 = LangGet("Lang_All_00210284_11");

            SLang_All_00210285_11 = LangGet("Lang_All_00210285_11");

            SLang_All_00210286_11 = LangGet("Lang_All_00210286_11");
            SLang_All_00210287_11 = LangGet("Lang_All_00210287_11");
            SLang_All_00210288_11 = LangGet("Lang_All_00210288_11");
            SLang_All_00210289_11 = LangGet("Lang_All_00210289_11");
            SLang_All_00210290_11 = LangGet("Lang_All_00210290_11");

            SLang_All_00210291_11 = LangGet("Lang_All_00210291_11");
            SLang_All_00210292_11 = LangGet("Lang_All_00210292_11");
            SLang_All_00210293_11 = LangGet("Lang_All_00210293_11");
            SLang_All_00210294_11 = LangGet("Lang_All_00210294_11");
            SLang_All_00210295_11 = LangGet("Lang_All_00210295_11");
            SLang_All_00210295_12 = LangGet("Lang_All_00210295_12");

            SLang_All_00210296_11 = LangGet("Lang_All_00210296_11");
            SLang_All_00210297_11 = LangGet("Lang_All_00210297_11");
            SLang_All_00210298_11 = LangGet("Lang_All_00210298_11");
            SLang_All_00210299_11 = LangGet("Lang_All_00210299_11");
            SLang_All_00210300_11 = LangGet("Lang_All_00210300_11");

            SLang_All_00210301_11 = LangGet("Lang_All_00210301_11");
            SLang_All_00210301_12 = LangGet("Lang_All_00210301_12");
            SLang_All_00210301_13 = LangGet("Lang_All_00210301_13");

            SLang_All_00210302_11 = LangGet("Lang_All_00210302_11");
            SLang_All_00210303_11 = LangGet("Lang_All_00210303_11");
            SLang_All_00210303_12 = LangGet("Lang_All_00210303_12");

            // The reads jump from 00210303_12 to here. SLang_All_00210304_11 and
            // SLang_All_00210305_11, the buzzer and cutter titles, keep the table text.
            SLang_All_00210306_11 = LangGet("Lang_All_00210306_11");
            SLang_All_00210307_11 = LangGet("Lang_All_00210307_11");
            SLang_All_00210308_11 = LangGet("Lang_All_00210308_11");
            SLang_All_00210309_11 = LangGet("Lang_All_00210309_11");
            SLang_All_00210310_11 = LangGet("Lang_All_00210310_11");
            SLang_All_00210311_11 = LangGet("Lang_All_00210311_11");
            SLang_All_00210311_12 = LangGet("Lang_All_00210311_12");
            SLang_All_00210311_13 = LangGet("Lang_All_00210311_13");
            SLang_All_00210311_14 = LangGet("Lang_All_00210311_14");
            SLang_All_00210312_11 = LangGet("Lang_All_00210312_11");
            SLang_All_00210313_11 = LangGet("Lang_All_00210313_11");
            // The sequence resumes at 00210325_11 after 00210313_11; no fields are declared for
            // the numbers in between.
            SLang_All_00210325_11 = LangGet("Lang_All_00210325_11");
            SLang_All_00210326_11 = LangGet("Lang_All_00210326_11");
            SLang_All_00210327_11 = LangGet("Lang_All_00210327_11");
            SLang_All_00210328_11 = LangGet("Lang_All_00210328_11");
            SLang_All_00210329_11 = LangGet("Lang_All_00210329_11");
            SLang_All_00210330_11 = LangGet("Lang_All_00210330_11");

            SLang_All_00210331_11 = LangGet("Lang_All_00210331_11");
            SLang_All_00210332_11 = LangGet("Lang_All_00210332_11");
            SLang_All_00210333_11 = LangGet("Lang_All_00210333_11");
            SLang_All_00210334_11 = LangGet("Lang_All_00210334_11");
            SLang_All_00210335_11 = LangGet("Lang_All_00210335_11");
            SLang_All_00210336_11 = LangGet("Lang_All_00210336_11");

            SLang_All_00210337_11 = LangGet("Lang_All_00210337_11");

            SLang_All_00210338_11 = LangGet("Lang_All_00210338_11");
            SLang_All_00210339_11 = LangGet("Lang_All_00210339_11");
            SLang_All_00210340_11 = LangGet("Lang_All_00210340_11");
            SLang_All_00210341_11 = LangGet("Lang_All_00210341_11");

            SLang_All_00210342_11 = LangGet("Lang_All_00210342_11");
            SLang_All_00210343_11 = LangGet("Lang_All_00210343_11");

            SLang_All_00210344_11 = LangGet("Lang_All_00210344_11");

            SLang_All_00210345_11 = LangGet("Lang_All_00210345_11");
            // SLang_All_00210346_12 is assigned here and nowhere else, which is why
            // GetSLang_FactoryMode returns text only after a library read.
            SLang_All_00210346_11 = LangGet("Lang_All_00210346_11");
            SLang_All_00210346_12 = LangGet("Lang_All_00210346_12");

            SLang_All_00210347_11 = LangGet("Lang_All_00210347_11");
            SLang_All_00210348_11 = LangGet("Lang_All_00210348_11");

            SLang_All_00210349_11 = LangGet("Lang_All_00210349_11");
            SLang_All_00210349_12 = LangGet("Lang_All_00210349_12");
            SLang_All_00210349_13 = LangGet("Lang_All_00210349_13");

            SLang_All_00210350_11 = LangGet("Lang_All_00210350_11");
            SLang_All_00210351_11 = LangGet("Lang_All_00210351_11");

            SLang_All_00210352_11 = LangGet("Lang_All_00210352_11");
            SLang_All_00210352_12 = LangGet("Lang_All_00210352_12");
            SLang_All_00210352_13 = LangGet("Lang_All_00210352_13");

            SLang_All_00210353_11 = LangGet("Lang_All_00210353_11");
            SLang_All_00210353_12 = LangGet("Lang_All_00210353_12");
            SLang_All_00210353_13 = LangGet("Lang_All_00210353_13");
            SLang_All_00210353_14 = LangGet("Lang_All_00210353_14");
            SLang_All_00210353_15 = LangGet("Lang_All_00210353_15");
            SLang_All_00210353_16 = LangGet("Lang_All_00210353_16");
            SLang_All_00210353_17 = LangGet("Lang_All_00210353_17");

            SLang_All_00210354_11 = LangGet("Lang_All_00210354_11");
            SLang_All_00210355_11 = LangGet("Lang_All_00210355_11");
            SLang_All_00210356_11 = LangGet("Lang_All_00210356_11");

            SLang_All_00210357_11 = LangGet("Lang_All_00210357_11");
            SLang_All_00210358_11 = LangGet("Lang_All_00210358_11");
            SLang_All_00210359_11 = LangGet("Lang_All_00210359_11");
            SLang_All_00210360_11 = LangGet("Lang_All_00210360_11");
            SLang_All_00210361_11 = LangGet("Lang_All_00210361_11");

            SLang_All_00210362_11 = LangGet("Lang_All_00210362_11");
            SLang_All_00210363_11 = LangGet("Lang_All_00210363_11");
            SLang_All_00210364_11 = LangGet("Lang_All_00210364_11");

            SLang_All_00210365_11 = LangGet("Lang_All_00210365_11");

            SLang_All_00210366_11 = LangGet("Lang_All_00210366_11");
            SLang_All_00210367_11 = LangGet("Lang_All_00210367_11");

            SLang_All_00210368_11 = LangGet("Lang_All_00210368_11");

            SLang_All_00210369_11 = LangGet("Lang_All_00210369_11");

            SLang_All_00210370_11 = LangGet("Lang_All_00210370_11");
            SLang_All_00210371_11 = LangGet("Lang_All_00210371_11");
            SLang_All_00210372_11 = LangGet("Lang_All_00210372_11");
            SLang_All_00210373_11 = LangGet("Lang_All_00210373_11");

            SLang_All_00210374_11 = LangGet("Lang_All_00210374_11");
            SLang_All_00210375_11 = LangGet("Lang_All_00210375_11");


            SLang_All_00210376_11 = LangGet("Lang_All_00210376_11");
            // Last read. Fields declared after SLang_All_00210377_11, from the 00221215 series on,
            // are never read from the library and depend on the tables alone.
            SLang_All_00210377_11 = LangGet("Lang_All_00210377_11");
        }
        #endregion
        #endregion

        /// <summary>
        /// Flow-control identifiers. They are public static fields, not const, and no table or
        /// library read assigns them, so they keep these values under every culture.
        /// </summary>
        public static string SLang_Handshaking_CTS = "RTS_CTS";
        public static string SLang_Handshaking_XOFF = "XON_XOFF";
        public static string SLang_Handshaking_RTS = "MODE_RTS";
        public static string SLang_Handshaking_CTS_2 = "MODE_CTS";
        public static string SLang_Handshaking_RTS_CTS = "MODE_RTS_CTS";
        /// <summary>
        /// The DTR/DSR and XON/XOFF forms use a slash while the others use an underscore.
        /// SLang_Handshaking_XON_XOFF and SLang_Handshaking_XOFF hold different strings, so
        /// comparisons must use the exact field, not a retyped literal.
        /// </summary>
        public static string SLang_Handshaking_DTR_DSR = "DTR/DSR";
        public static string SLang_Handshaking_XON_XOFF = "XON/XOFF";
        /// <summary>
        /// Backing field of MY_CurCulture, empty until a caller sets the property.
        /// </summary>
        private static string _MY_CurCulture = "";
        /// <summary>
        /// Filled only by InitLanguage_ResourceMine_2; until that runs, these eleven fields hold
        /// their empty initializers.
        /// </summary>
        public static string SCmn_ResourceMine_SettingsSuccess = "";
        public static string SCmn_ResourceMine_SavingSettingOK = "";
        public static string SCmn_ResourceMine_SetOKRestaring = "";
        public static string SCmn_ResourceMine_SettingsFailure = "";
        public static string SCmn_ResourceMine_WaitForRestaring = "";
        public static string SCmn_ResourceMine_InvalidIP = "";
        public static string SCmn_ResourceMine_InvalidSubnet = "";
        public static string SCmn_ResourceMine_InvalidGateway = "";
        public static string SCmn_ResourceMine_PWDLenErr = "";
        public static string SCmn_ResourceMine_RestoreFactorySetting = "";
        public static string SCmn_ResourceMine_RestoreOKRestaring = "";
        /// <summary>
        /// SLang_Pos fields start empty. A field keeps its initializer only while neither a table
        /// nor InitLanguageFromD_1 has assigned it since start-up.
        /// </summary>
        public static string SLang_Pos_00020001_11 = "";
        public static string SLang_Pos_00020002_11 = "";
        public static string SLang_Pos_00020003_11 = "";
        public static string SLang_Pos_00020004_11 = "";
        public static string SLang_Pos_00020005_11 = "";
        public static string SLang_Pos_00020006_11 = "";
        public static string SLang_Pos_00020007_11 = "";
        public static string SLang_Pos_00020008_11 = "";
        public static string SLang_Pos_00020009_11 = "";
        public static string SLang_Pos_00020010_11 = "";
        public static string SLang_Pos_00020011_11 = "";
        public static string SLang_Pos_00020012_11 = "";
        public static string SLang_Pos_00020013_11 = "";
        public static string SLang_Pos_00020014_11 = "";
        public static string SLang_Pos_00020015_11 = "";
        public static string SLang_Pos_00020016_11 = "";
        public static string SLang_Pos_00020017_11 = "";
        public static string SLang_Pos_00020018_11 = "";
        public static string SLang_Pos_00020019_11 = "";
        public static string SLang_Pos_00020020_11 = "";
        public static string SLang_Pos_00020021_11 = "";
        public static string SLang_Pos_00020022_11 = "";
        public static string SLang_Pos_00020023_11 = "";
        public static string SLang_Pos_00020024_11 = "";
        public static string SLang_Pos_00020025_11 = "";
        public static string SLang_Pos_00030001_11 = "";
        public static string SLang_Pos_00030002_11 = "";
        public static string SLang_Pos_00010001_11 = "";
        public static string SLang_Pos_00010001_12 = "";
        public static string UTF8_Pos_00010001_11 = "";
        public static string WifiEthernet_Pos_00010001_11 = "";
        public static string Sn_Pos_00010001_11 = "";
        public static string Sn_Pos_00010001_12 = "";
        public static string WifiEthernetModel_Pos_00010001_11 = "";
        public static string WifiEthernetModelSet_Pos_00010001_11 = "";
        public static string SLang_Pos_00010002_11 = "";
        public static string SLang_Pos_00010002_12 = "";
        public static string SLang_Pos_00010003_11 = "";
        public static string SLang_Pos_00010004_11 = "";
        public static string SLang_Pos_00010004_12 = "";
        /// <summary>
        /// The one field that InitLanguage sets outside any table, to *.
        /// </summary>
        public static string SLang_Pos_00010005_11 = "";
        public static string SLang_Pos_00010006_11 = "";
        public static string SLang_Pos_00010007_11 = "";
        public static string SLang_Pos_00010008_11 = "";
        public static string SLang_Pos_00010009_11 = "";
        public static string SLang_Pos_00010010_11 = "";
        public static string SLang_Pos_00010011_11 = "";
        public static string SLang_Pos_00010012_11 = "";
        public static string SLang_Pos_00010013_11 = "";
        public static string SLang_Pos_00010014_11 = "";
        /// <summary>
        /// Library-only field, assigned by InitLanguageFromD_1 and by no table.
        /// </summary>
        public static string SLang_Pos_00010015_11 = "";
        public static string SLang_Pos_00010016_11 = "";
        public static string SLang_Pos_00010017_11 = "";
        public static string SLang_Pos_00010018_11 = "";
        public static string SLang_Pos_00010018_12 = "";
        public static string SLang_Pos_00010019_11 = "";
        public static string SLang_Pos_00010020_11 = "";
        public static string SLang_Pos_00010021_11 = "";
        public static string SLang_Pos_00010022_11 = "";
        public static string SLang_Pos_00010023_11 = "";
        public static string SLang_Pos_00010024_11 = "";
        public static string SLang_Pos_00010025_11 = "";
        public static string SLang_Pos_00010026_11 = "";
        public static string SLang_Pos_00010027_11 = "";
        public static string SLang_Pos_00010028_11 = "";
        public static string SLang_Pos_00010029_11 = "";
        public static string SLang_Pos_00010030_11 = "";
        public static string SLang_Pos_00010031_11 = "";
        public static string SLang_Pos_00010031_12 = "";
        public static string SLang_Pos_00010032_11 = "";
        public static string SLang_Pos_00010032_12 = "";
        public static string SLang_Pos_00010033_11 = "";
        public static string SLang_Pos_00010034_11 = "";
        public static string SLang_Pos_00010035_11 = "";
        public static string SLang_Pos_00010036_11 = "";
        public static string SLang_Pos_00010037_11 = "";
        public static string SLang_Pos_00010037_12 = "";
        public static string SLang_Pos_00010038_11 = "";
        public static string SLang_Pos_00010038_12 = "";
        public static string SLang_Pos_00010039_11 = "";
        public static string SLang_Pos_00010040_11 = "";
        public static string SLang_Pos_00010041_11 = "";
        public static string SLang_Pos_00010042_11 = "";
        public static string SLang_Pos_00010043_11 = "";
        public static string SLang_Pos_00010044_11 = "";
        public static string SLang_Pos_00010045_11 = "";
        public static string SLang_Pos_00010046_11 = "";
        public static string SLang_Pos_00010047_11 = "";
        public static string SLang_Pos_00010047_12 = "";
        public static string SLang_Pos_00010048_11 = "";
        public static string SLang_Pos_00010049_11 = "";
        public static string SLang_Pos_00010050_11 = "";
        public static string SLang_Pos_00010051_11 = "";
        public static string SLang_Pos_00010052_11 = "";
        public static string SLang_Pos_00010053_11 = "";
        public static string SLang_Pos_00010054_11 = "";
        public static string SLang_Pos_00010055_11 = "";
        public static string SLang_Pos_00010056_11 = "";
        public static string SLang_Pos_00010057_11 = "";
        public static string SLang_Pos_00010058_11 = "";
        public static string SLang_Pos_00010059_11 = "";
        public static string SLang_Pos_00010060_11 = "";
        public static string SLang_Pos_00010061_11 = "";
        public static string SLang_Pos_00010062_11 = "";
        public static string SLang_Pos_00010063_11 = "";
        public static string SLang_Pos_00010064_11 = "";
        public static string SLang_Pos_00010064_12 = "";
        public static string SLang_Pos_00010065_11 = "";
        public static string SLang_Pos_00010065_12 = "";
        public static string SLang_Pos_00010066_11 = "";
        public static string SLang_Pos_00010067_11 = "";
        public static string SLang_Pos_00010068_11 = "";
        public static string SLang_Pos_00010069_11 = "";
        public static string SLang_Pos_00010069_12 = "";
        public static string SLang_Pos_00010070_11 = "";
        public static string SLang_Pos_00010071_11 = "";
        public static string SLang_Pos_00010072_11 = "";
        public static string SLang_Pos_00010073_11 = "";
        public static string SLang_Pos_00010074_11 = "";
        public static string SLang_Pos_00010075_11 = "";
        public static string SLang_Pos_00010076_11 = "";
        public static string SLang_Pos_00010077_11 = "";
        public static string SLang_Pos_00010078_11 = "";
        public static string SLang_Pos_00010079_11 = "";
        public static string SLang_Pos_00010079_12 = "";
        public static string SLang_Pos_00010080_11 = "";
        public static string SLang_Pos_00010080_12 = "";
        public static string SLang_Pos_00010081_11 = "";
        public static string SLang_Pos_00010081_12 = "";
        public static string SLang_Pos_00010082_11 = "";
        public static string SLang_Pos_00010082_12 = "";
        public static string SLang_Pos_00010083_11 = "";
        public static string SLang_Pos_00010084_11 = "";
        public static string SLang_Pos_00010085_11 = "";
        public static string SLang_Pos_00010086_11 = "";
        /// <summary>
        /// SLang_Pos_Ip and SLang_Pos_Ip2 do not follow the numbered pattern and are assigned only
        /// by the zh_CN, zh_TW and en_US tables.
        /// </summary>
        public static string SLang_Pos_Ip = "";
        public static string SLang_Pos_Ip2 = "";
        /// <summary>
        /// Most SLang_All fields from here down to SLang_All_00210377_11 are read by
        /// InitLanguageFromD_1. The exceptions include SLang_All_00210006_12,
        /// SLang_All_00210131_11, SLang_All_00210191_54 and _55, SLang_All_00210304_11 and
        /// SLang_All_00210305_11, which come only from the tables.
        /// </summary>
        public static string SLang_All_00010001_11 = "";
        public static string SLang_All_00010002_11 = "";
        /// <summary>
        /// SLang_All_00010003_11, like SLang_All_00010001_11 above, is filled only from the
        /// library.
        /// </summary>
        public static string SLang_All_00010003_11 = "";
        public static string SLang_All_00010004_11 = "";
        public static string SLang_All_00010005_11 = "";
        public static string SLang_All_00010006_11 = "";
        public static string SLang_All_00010006_12 = "";
        public static string SLang_All_00010006_13 = "";
        public static string SLang_All_00010006_14 = "";
        public static string SLang_All_00010006_15 = "";
        public static string SLang_All_00010006_16 = "";
        public static string SLang_All_00010007_11 = "";
        public static string SLang_All_00010008_11 = "";
        public static string SLang_All_00010009_11 = "";
        public static string SLang_All_00010009_12 = "";
        public static string SLang_All_00010010_11 = "";
        public static string SLang_All_00010011_11 = "";
        public static string SLang_All_00010012_11 = "";
        public static string SLang_All_00010013_11 = "";
        public static string SLang_All_00010014_11 = "";
        public static string SLang_All_00010015_11 = "";
        public static string SLang_All_00010018_11 = "";
        public static string SLang_All_00010019_11 = "";
        public static string SLang_All_00010020_11 = "";
        public static string SLang_All_00010021_11 = "";
        public static string SLang_All_00010022_11 = "";
        public static string SLang_All_00010022_12 = "";
        public static string SLang_All_00010022_13 = "";
        public static string SLang_All_00010023_11 = "";
        public static string SLang_All_00010024_11 = "";
        public static string SLang_All_00010025_11 = "";
        public static string SLang_All_00010026_11 = "";
        public static string SLang_All_00010026_12 = "";
        public static string SLang_All_00010026_13 = "";
        public static string SLang_All_00010026_14 = "";
        public static string SLang_All_00010026_15 = "";
        public static string SLang_All_00010026_16 = "";
        public static string SLang_All_00010026_21 = "";
        public static string SLang_All_00010026_22 = "";
        public static string SLang_All_00010026_23 = "";
        public static string SLang_All_00010026_24 = "";
        public static string SLang_All_00010026_31 = "";
        public static string SLang_All_00010026_32 = "";
        public static string SLang_All_00010026_33 = "";
        public static string SLang_All_00010027_11 = "";
        public static string SLang_All_00010027_12 = "";
        public static string SLang_All_00010028_11 = "";
        public static string SLang_All_00010029_11 = "";
        public static string SLang_All_00010029_12 = "";
        public static string SLang_All_00010029_13 = "";
        public static string SLang_All_00010031_11 = "";
        public static string SLang_All_00210004_11 = "";
        public static string SLang_All_00210004_12 = "";
        public static string SLang_All_00210005_11 = "";
        public static string SLang_All_00210006_11 = "";
        public static string SLang_All_00210006_12 = "";
        public static string SLang_All_00210006_13 = "";
        public static string SLang_All_00210008_11 = "";
        public static string SLang_All_00210009_11 = "";
        public static string SLang_All_00210010_11 = "";
        public static string SLang_All_00210011_11 = "";
        public static string SLang_All_00210012_11 = "";
        public static string SLang_All_00210013_11 = "";
        public static string SLang_All_00210014_11 = "";
        public static string SLang_All_00210015_11 = "";
        public static string SLang_All_00210016_11 = "";
        public static string SLang_All_00210017_11 = "";
        public static string SLang_All_00210018_11 = "";
        public static string SLang_All_00210019_11 = "";
        public static string SLang_All_00210020_11 = "";
        public static string SLang_All_00210021_11 = "";
        public static string SLang_All_00210022_11 = "";
        public static string SLang_All_00210023_11 = "";
        public static string SLang_All_00210024_11 = "";
        public static string SLang_All_00210025_11 = "";
        public static string SLang_All_00210026_11 = "";
        public static string SLang_All_00210027_11 = "";
        public static string SLang_All_00210028_11 = "";
        public static string SLang_All_00210029_11 = "";
        public static string SLang_All_00210030_11 = "";
        public static string SLang_All_00210030_12 = "";
        public static string SLang_All_00210031_11 = "";
        public static string SLang_All_00210032_11 = "";
        public static string SLang_All_00210033_11 = "";
        public static string SLang_All_00210034_11 = "";
        public static string SLang_All_00210035_11 = "";
        public static string SLang_All_00210036_11 = "";
        public static string SLang_All_00210037_11 = "";
        public static string SLang_All_00210038_11 = "";
        public static string SLang_All_00210039_11 = "";
        public static string SLang_All_00210040_11 = "";
        public static string SLang_All_00210041_11 = "";
        public static string SLang_All_00210042_11 = "";
        public static string SLang_All_00210043_11 = "";
        public static string SLang_All_00210044_11 = "";
        public static string SLang_All_00210045_11 = "";
        public static string SLang_All_00210046_11 = "";
        public static string SLang_All_00210047_11 = "";
        public static string SLang_All_00210048_11 = "";
        public static string SLang_All_00210049_11 = "";
        public static string SLang_All_00210050_11 = "";
        public static string SLang_All_00210051_11 = "";
        public static string SLang_All_00210052_11 = "";
        public static string SLang_All_00210053_11 = "";
        public static string SLang_All_00210054_11 = "";
        public static string SLang_All_00210055_11 = "";
        public static string SLang_All_00210056_11 = "";
        public static string SLang_All_00210057_11 = "";
        public static string SLang_All_00210058_11 = "";
        public static string SLang_All_00210059_11 = "";
        public static string SLang_All_00210060_11 = "";
        public static string SLang_All_00210061_11 = "";
        public static string SLang_All_00210062_11 = "";
        public static string SLang_All_00210063_11 = "";
        public static string SLang_All_00210064_11 = "";
        public static string SLang_All_00210065_11 = "";
        public static string SLang_All_00210066_11 = "";
        public static string SLang_All_00210067_11 = "";
        public static string SLang_All_00210067_12 = "";
        public static string SLang_All_00210068_11 = "";
        public static string SLang_All_00210069_11 = "";
        public static string SLang_All_00210070_11 = "";
        public static string SLang_All_00210071_11 = "";
        public static string SLang_All_00210072_11 = "";
        public static string SLang_All_00210073_11 = "";
        public static string SLang_All_00210074_11 = "";
        public static string SLang_All_00210075_11 = "";
        public static string SLang_All_00210076_11 = "";
        public static string SLang_All_00210077_11 = "";
        public static string SLang_All_00210078_11 = "";
        public static string SLang_All_00210079_11 = "";
        public static string SLang_All_00210080_11 = "";
        public static string SLang_All_00210080_12 = "";
        public static string SLang_All_00210080_31 = "";
        public static string SLang_All_00210080_32 = "";
        public static string SLang_All_00210080_33 = "";
        public static string SLang_All_00210080_34 = "";
        public static string SLang_All_00210080_35 = "";
        public static string SLang_All_00210080_36 = "";
        public static string SLang_All_00210080_51 = "";
        public static string SLang_All_00210080_52 = "";
        public static string SLang_All_00210080_53 = "";
        public static string SLang_All_00210080_54 = "";
        public static string SLang_All_00210080_55 = "";
        public static string SLang_All_00210080_56 = "";
        public static string SLang_All_00210080_71 = "";
        public static string SLang_All_00210080_72 = "";
        public static string SLang_All_00210080_73 = "";
        public static string SLang_All_00210080_74 = "";
        public static string SLang_All_00210080_75 = "";
        public static string SLang_All_00210080_76 = "";
        public static string SLang_All_00210081_11 = "";
        public static string SLang_All_00210081_12 = "";
        public static string SLang_All_00210081_13 = "";
        public static string SLang_All_00210082_11 = "";
        public static string SLang_All_00210082_12 = "";
        public static string SLang_All_00210082_13 = "";
        public static string SLang_All_00210082_14 = "";
        public static string SLang_All_00210082_15 = "";
        public static string SLang_All_00210082_16 = "";
        public static string SLang_All_00210082_17 = "";
        public static string SLang_All_00210082_18 = "";
        public static string SLang_All_00210082_19 = "";
        public static string SLang_All_00210082_20 = "";
        public static string SLang_All_00210082_21 = "";
        public static string SLang_All_00210082_22 = "";
        public static string SLang_All_00210082_23 = "";
        public static string SLang_All_00210082_24 = "";
        public static string SLang_All_00210082_25 = "";
        public static string SLang_All_00210082_26 = "";
        public static string SLang_All_00210082_27 = "";
        public static string SLang_All_00210082_51 = "";
        public static string SLang_All_00210082_52 = "";
        public static string SLang_All_00210086_11 = "";
        public static string SLang_All_00210087_11 = "";
        public static string SLang_All_00210088_11 = "";
        public static string SLang_All_00210088_12 = "";
        public static string SLang_All_00210089_11 = "";
        public static string SLang_All_00210089_12 = "";
        public static string SLang_All_00210089_13 = "";
        public static string SLang_All_00210089_14 = "";
        public static string SLang_All_00210089_15 = "";
        public static string SLang_All_00210089_16 = "";
        public static string SLang_All_00210089_17 = "";
        public static string SLang_All_00210089_18 = "";
        public static string SLang_All_00210089_19 = "";
        public static string SLang_All_00210089_20 = "";
        public static string SLang_All_00210089_21 = "";
        public static string SLang_All_00210089_22 = "";
        public static string SLang_All_00210089_23 = "";
        public static string SLang_All_00210089_24 = "";
        public static string SLang_All_00210089_25 = "";
        public static string SLang_All_00210089_26 = "";
        public static string SLang_All_00210089_27 = "";
        public static string SLang_All_00210089_28 = "";
        public static string SLang_All_00210089_29 = "";
        public static string SLang_All_00210089_30 = "";
        public static string SLang_All_00210089_31 = "";
        public static string SLang_All_00210089_32 = "";
        public static string SLang_All_00210089_33 = "";
        public static string SLang_All_00210089_98 = "";
        public static string SLang_All_00210089_99 = "";
        public static string SLang_All_00210090_11 = "";
        public static string SLang_All_00210091_11 = "";
        public static string SLang_All_00210091_12 = "";
        public static string SLang_All_00210091_13 = "";
        public static string SLang_All_00210091_14 = "";
        public static string SLang_All_00210091_15 = "";
        public static string SLang_All_00210091_16 = "";
        public static string SLang_All_00210091_17 = "";
        public static string SLang_All_00210091_18 = "";
        public static string SLang_All_00210091_19 = "";
        public static string SLang_All_00210092_11 = "";
        public static string SLang_All_00210092_12 = "";
        public static string SLang_All_00210092_13 = "";
        public static string SLang_All_00210092_14 = "";
        public static string SLang_All_00210092_15 = "";
        public static string SLang_All_00210092_16 = "";
        public static string SLang_All_00210093_11 = "";
        public static string SLang_All_00210093_12 = "";
        public static string SLang_All_00210093_13 = "";
        public static string SLang_All_00210093_21 = "";
        public static string SLang_All_00210093_22 = "";
        public static string SLang_All_00210094_11 = "";
        public static string SLang_All_00210094_12 = "";
        public static string SLang_All_00210094_13 = "";
        public static string SLang_All_00210094_14 = "";
        public static string SLang_All_00210094_15 = "";
        public static string SLang_All_00210094_16 = "";
        public static string SLang_All_00210094_17 = "";
        public static string SLang_All_00210095_11 = "";
        public static string SLang_All_00210095_12 = "";
        public static string SLang_All_00210096_11 = "";
        public static string SLang_All_00210096_12 = "";
        public static string SLang_All_00210097_11 = "";
        public static string SLang_All_00210097_12 = "";
        public static string SLang_All_00210097_13 = "";
        public static string SLang_All_00210097_14 = "";
        public static string SLang_All_00210097_15 = "";
        public static string SLang_All_00210098_11 = "";
        public static string SLang_All_00210098_12 = "";
        public static string SLang_All_00210099_11 = "";
        public static string SLang_All_00210099_12 = "";
        public static string SLang_All_00210099_13 = "";
        public static string SLang_All_00210099_14 = "";
        public static string SLang_All_00210099_15 = "";
        public static string SLang_All_00210099_16 = "";
        public static string SLang_All_00210099_53 = "";
        public static string SLang_All_00210099_54 = "";
        public static string SLang_All_00210099_55 = "";
        public static string SLang_All_00210099_56 = "";
        public static string SLang_All_00210100_11 = "";
        public static string SLang_All_00210100_12 = "";
        public static string SLang_All_00210100_13 = "";
        public static string SLang_All_00210101_11 = "";
        public static string SLang_All_00210101_12 = "";
        public static string SLang_All_00210102_11 = "";
        public static string SLang_All_00210102_12 = "";
        public static string SLang_All_00210102_13 = "";
        public static string SLang_All_00210102_14 = "";
        public static string SLang_All_00210102_15 = "";
        public static string SLang_All_00210102_16 = "";
        public static string SLang_All_00210102_17 = "";
        public static string SLang_All_00210102_18 = "";
        public static string SLang_All_00210103_11 = "";
        public static string SLang_All_00210104_11 = "";
        public static string SLang_All_00210104_12 = "";
        public static string SLang_All_00210105_11 = "";
        public static string SLang_All_00210105_12 = "";
        public static string SLang_All_00210105_13 = "";
        public static string SLang_All_00210106_11 = "";
        public static string SLang_All_00210106_12 = "";
        public static string SLang_All_00210106_13 = "";
        public static string SLang_All_00210107_11 = "";
        public static string SLang_All_00210108_11 = "";
        public static string SLang_All_00210109_11 = "";
        public static string SLang_All_00210110_11 = "";
        public static string SLang_All_00210111_11 = "";
        public static string SLang_All_00210112_11 = "";
        public static string SLang_All_00210113_11 = "";
        public static string SLang_All_00210114_11 = "";
        public static string SLang_All_00210115_11 = "";
        public static string SLang_All_00210116_11 = "";
        public static string SLang_All_00210117_11 = "";
        public static string SLang_All_00210118_11 = "";
        public static string SLang_All_00210119_11 = "";
        public static string SLang_All_00210120_11 = "";
        public static string SLang_All_00210120_12 = "";
        public static string SLang_All_00210120_13 = "";
        public static string SLang_All_00210120_14 = "";
        public static string SLang_All_00210120_15 = "";
        public static string SLang_All_00210120_51 = "";
        public static string SLang_All_00210121_11 = "";
        public static string SLang_All_00210121_12 = "";
        public static string SLang_All_00210122_11 = "";
        public static string SLang_All_00210123_11 = "";
        public static string SLang_All_00210124_11 = "";
        public static string SLang_All_00210125_11 = "";
        public static string SLang_All_00210126_11 = "";
        public static string SLang_All_00210126_12 = "";
        public static string SLang_All_00210127_11 = "";
        public static string SLang_All_00210127_12 = "";
        public static string SLang_All_00210127_13 = "";
        public static string SLang_All_00210127_14 = "";
        public static string SLang_All_00210127_51 = "";
        public static string SLang_All_00210127_52 = "";
        public static string SLang_All_00210127_53 = "";
        public static string SLang_All_00210128_11 = "";
        public static string SLang_All_00210128_12 = "";
        public static string SLang_All_00210128_13 = "";
        public static string SLang_All_00210128_14 = "";
        public static string SLang_All_00210128_15 = "";
        public static string SLang_All_00210128_16 = "";
        public static string SLang_All_00210128_51 = "";
        public static string SLang_All_00210128_98 = "";
        public static string SLang_All_00210128_99 = "";
        public static string SLang_All_00210129_11 = "";
        public static string SLang_All_00210129_12 = "";
        public static string SLang_All_00210129_13 = "";
        public static string SLang_All_00210129_14 = "";
        public static string SLang_All_00210129_15 = "";
        public static string SLang_All_00210129_16 = "";
        public static string SLang_All_00210129_17 = "";
        public static string SLang_All_00210129_18 = "";
        public static string SLang_All_00210129_19 = "";
        public static string SLang_All_00210129_20 = "";
        public static string SLang_All_00210129_21 = "";
        public static string SLang_All_00210129_22 = "";
        public static string SLang_All_00210129_23 = "";
        public static string SLang_All_00210129_24 = "";
        public static string SLang_All_00210129_25 = "";
        public static string SLang_All_00210129_26 = "";
        public static string SLang_All_00210129_51 = "";
        public static string SLang_All_00210129_52 = "";
        public static string SLang_All_00210129_53 = "";
        public static string SLang_All_00210129_54 = "";
        public static string SLang_All_00210129_55 = "";
        public static string SLang_All_00210130_11 = "";
        public static string SLang_All_00210131_11 = "";
        public static string SLang_All_00210131_12 = "";
        public static string SLang_All_00210131_13 = "";
        public static string SLang_All_00210131_14 = "";
        public static string SLang_All_00210131_15 = "";
        public static string SLang_All_00210132_11 = "";
        public static string SLang_All_00210132_12 = "";
        public static string SLang_All_00210132_13 = "";
        public static string SLang_All_00210133_11 = "";
        public static string SLang_All_00210134_11 = "";
        public static string SLang_All_00210135_11 = "";
        public static string SLang_All_00210135_12 = "";
        public static string SLang_All_00210136_11 = "";
        public static string SLang_All_00210136_12 = "";
        public static string SLang_All_00210136_13 = "";
        public static string SLang_All_00210137_11 = "";
        public static string SLang_All_00210138_11 = "";
        public static string SLang_All_00210139_11 = "";
        public static string SLang_All_00210139_12 = "";
        public static string SLang_All_00210140_11 = "";
        public static string SLang_All_00210141_11 = "";
        public static string SLang_All_00210142_11 = "";
        public static string SLang_All_00210143_11 = "";
        public static string SLang_All_00210144_11 = "";
        public static string SLang_All_00210145_11 = "";
        public static string SLang_All_00210146_11 = "";
        public static string SLang_All_00210147_11 = "";
        public static string SLang_All_00210148_11 = "";
        public static string SLang_All_00210149_11 = "";
        public static string SLang_All_00210150_11 = "";
        public static string SLang_All_00210151_11 = "";
        public static string SLang_All_00210152_11 = "";
        public static string SLang_All_00210153_11 = "";
        public static string SLang_All_00210154_11 = "";
        public static string SLang_All_00210155_11 = "";
        public static string SLang_All_00210156_11 = "";
        public static string SLang_All_00210157_11 = "";
        public static string SLang_All_00210158_11 = "";
        public static string SLang_All_00210159_11 = "";
        public static string SLang_All_00210160_11 = "";
        public static string SLang_All_00210161_11 = "";
        public static string SLang_All_00210162_11 = "";
        public static string SLang_All_00210163_11 = "";
        public static string SLang_All_00210164_11 = "";
        public static string SLang_All_00210165_11 = "";
        public static string SLang_All_00210166_11 = "";
        public static string SLang_All_00210167_14 = "";
        public static string SLang_All_00210167_71 = "";
        public static string SLang_All_00210168_11 = "";
        public static string SLang_All_00210168_12 = "";
        public static string SLang_All_00210168_16 = "";
        public static string SLang_All_00210169_11 = "";
        public static string SLang_All_00210169_12 = "";
        public static string SLang_All_00210169_13 = "";
        public static string SLang_All_00210170_11 = "";
        public static string SLang_All_00210171_13 = "";
        public static string SLang_All_00210171_15 = "";
        public static string SLang_All_00210171_16 = "";
        public static string SLang_All_00210171_17 = "";
        public static string SLang_All_00210171_20 = "";
        public static string SLang_All_00210171_21 = "";
        public static string SLang_All_00210172_11 = "";
        public static string SLang_All_00210172_12 = "";
        public static string SLang_All_00210172_13 = "";
        public static string SLang_All_00210172_14 = "";
        public static string SLang_All_00210173_11 = "";
        public static string SLang_All_00210174_11 = "";
        public static string SLang_All_00210174_12 = "";
        public static string SLang_All_00210178_11 = "";
        public static string SLang_All_00210178_12 = "";
        public static string SLang_All_00210178_13 = "";
        public static string SLang_All_00210178_14 = "";
        public static string SLang_All_00210179_12 = "";
        public static string SLang_All_00210179_13 = "";
        public static string SLang_All_00210180_11 = "";
        public static string SLang_All_00210181_11 = "";
        public static string SLang_All_00210181_12 = "";
        public static string SLang_All_00210181_13 = "";
        public static string SLang_All_00210181_14 = "";
        /// <summary>
        /// SLang_All_00210181_15, _16 and _18 are library-only; no table assigns them.
        /// </summary>
        public static string SLang_All_00210181_15 = "";
        public static string SLang_All_00210181_16 = "";
        public static string SLang_All_00210181_17 = "";
        public static string SLang_All_00210181_18 = "";
        public static string SLang_All_00210184_11 = "";
        public static string SLang_All_00210185_11 = "";
        public static string SLang_All_00210186_11 = "";
        public static string SLang_All_00210186_12 = "";
        public static string SLang_All_00210186_13 = "";
        public static string SLang_All_00210187_11 = "";
        public static string SLang_All_00210188_11 = "";
        public static string SLang_All_00210188_12 = "";
        public static string SLang_All_00210188_13 = "";
        public static string SLang_All_00210188_14 = "";
        public static string SLang_All_00210188_15 = "";
        public static string SLang_All_00210188_16 = "";
        public static string SLang_All_00210188_17 = "";
        public static string SLang_All_00210188_18 = "";
        public static string SLang_All_00210188_19 = "";
        public static string SLang_All_00210189_11 = "";
        public static string SLang_All_00210190_11 = "";
        public static string SLang_All_00210190_12 = "";
        public static string SLang_All_00210190_13 = "";
        public static string SLang_All_00210190_14 = "";
        public static string SLang_All_00210190_15 = "";
        public static string SLang_All_00210190_16 = "";
        public static string SLang_All_00210191_11 = "";
        public static string SLang_All_00210191_12 = "";
        public static string SLang_All_00210191_13 = "";
        public static string SLang_All_00210191_14 = "";
        public static string SLang_All_00210191_51 = "";
        public static string SLang_All_00210191_52 = "";
        public static string SLang_All_00210191_53 = "";
        public static string SLang_All_00210191_54 = "";
        public static string SLang_All_00210191_55 = "";
        public static string SLang_All_00210193_11 = "";
        public static string SLang_All_00210193_12 = "";
        public static string SLang_All_00210193_13 = "";
        public static string SLang_All_00210193_14 = "";
        public static string SLang_All_00210194_11 = "";
        public static string SLang_All_00210194_12 = "";
        public static string SLang_All_00210197_11 = "";
        public static string SLang_All_00210197_12 = "";
        public static string SLang_All_00210197_13 = "";
        public static string SLang_All_00210197_14 = "";
        public static string SLang_All_00210197_15 = "";
        public static string SLang_All_00210197_16 = "";
        public static string SLang_All_00210197_17 = "";
        public static string SLang_All_00210198_11 = "";
        public static string SLang_All_00210198_12 = "";
        public static string SLang_All_00210200_11 = "";
        public static string SLang_All_00210200_12 = "";
        public static string SLang_All_00210200_13 = "";
        public static string SLang_All_00210200_14 = "";
        public static string SLang_All_00210201_11 = "";
        public static string SLang_All_00210201_12 = "";
        public static string SLang_All_00210201_13 = "";
        public static string SLang_All_00210202_11 = "";
        public static string SLang_All_00210202_12 = "";
        public static string SLang_All_00210202_13 = "";
        public static string SLang_All_00210202_14 = "";
        public static string SLang_All_00210202_15 = "";
        public static string SLang_All_00210207_16 = "";
        public static string SLang_All_00210208_16 = "";
        public static string SLang_All_00210209_11 = "";
        public static string SLang_All_00210209_12 = "";
        public static string SLang_All_00210209_13 = "";
        public static string SLang_All_00210209_14 = "";
        public static string SLang_All_00210210_11 = "";
        public static string SLang_All_00210210_12 = "";
        public static string SLang_All_00210211_11 = "";
        public static string SLang_All_00210211_12 = "";
        public static string SLang_All_00210211_13 = "";
        public static string SLang_All_00210212_11 = "";
        public static string SLang_All_00210213_11 = "";
        public static string SLang_All_00210214_11 = "";
        public static string SLang_All_00210215_11 = "";
        public static string SLang_All_00210215_12 = "";
        public static string SLang_All_00210215_13 = "";
        public static string SLang_All_00210215_14 = "";
        public static string SLang_All_00210216_11 = "";
        public static string SLang_All_00210216_12 = "";
        public static string SLang_All_00210216_13 = "";
        public static string SLang_All_00210216_14 = "";
        public static string SLang_All_00210216_15 = "";
        public static string SLang_All_00210216_16 = "";
        public static string SLang_All_00210216_17 = "";
        public static string SLang_All_00210216_18 = "";
        public static string SLang_All_00210216_19 = "";
        public static string SLang_All_00210216_20 = "";
        public static string SLang_All_00210217_11 = "";
        public static string SLang_All_00210217_12 = "";
        public static string SLang_All_00210218_11 = "";
        public static string SLang_All_00210219_11 = "";
        public static string SLang_All_00210219_12 = "";
        public static string SLang_All_00210219_13 = "";
        public static string SLang_All_00210219_14 = "";
        public static string SLang_All_00210219_15 = "";
        public static string SLang_All_00210220_11 = "";
        public static string SLang_All_00210221_11 = "";
        public static string SLang_All_00210221_12 = "";
        public static string SLang_All_00210222_11 = "";
        public static string SLang_All_00210223_11 = "";
        public static string SLang_All_00210224_11 = "";
        public static string SLang_All_00210224_12 = "";
        public static string SLang_All_00210225_11 = "";
        public static string SLang_All_00210225_12 = "";
        public static string SLang_All_00210226_11 = "";
        public static string SLang_All_00210226_12 = "";
        public static string SLang_All_00210227_11 = "";
        public static string SLang_All_00210227_12 = "";
        public static string SLang_All_00210228_11 = "";
        public static string SLang_All_00210229_11 = "";
        public static string SLang_All_00210230_11 = "";
        public static string SLang_All_00210231_11 = "";
        public static string SLang_All_00210231_12 = "";
        public static string SLang_All_00210232_11 = "";
        public static string SLang_All_00210232_12 = "";
        public static string SLang_All_00210232_13 = "";
        public static string SLang_All_00210233_11 = "";
        public static string SLang_All_00210233_12 = "";
        public static string SLang_All_00210234_11 = "";
        public static string SLang_All_00210234_12 = "";
        public static string SLang_All_00210235_11 = "";
        public static string SLang_All_00210235_12 = "";
        public static string SLang_All_00210236_11 = "";
        public static string SLang_All_00210236_12 = "";
        public static string SLang_All_00210237_11 = "";
        public static string SLang_All_00210238_11 = "";
        public static string SLang_All_00210239_12 = "";
        public static string SLang_All_00210240_11 = "";
        public static string SLang_All_00210241_11 = "";
        public static string SLang_All_00210242_11 = "";
        public static string SLang_All_00210242_12 = "";
        public static string SLang_All_00210242_13 = "";
        public static string SLang_All_00210243_11 = "";
        public static string SLang_All_00210243_12 = "";
        public static string SLang_All_00210244_11 = "";
        public static string SLang_All_00210245_11 = "";
        public static string SLang_All_00210245_12 = "";
        public static string SLang_All_00210246_11 = "";
        public static string SLang_All_00210246_12 = "";
        public static string SLang_All_00210247_11 = "";
        public static string SLang_All_00210248_11 = "";
        public static string SLang_All_00210249_11 = "";
        public static string SLang_All_00210250_11 = "";
        public static string SLang_All_00210251_11 = "";
        public static string SLang_All_00210252_11 = "";
        public static string SLang_All_00210253_11 = "";
        public static string SLang_All_00210253_12 = "";
        public static string SLang_All_00210253_13 = "";
        public static string SLang_All_00210253_14 = "";
        public static string SLang_All_00210253_15 = "";
        public static string SLang_All_00210253_16 = "";
        public static string SLang_All_00210253_17 = "";
        public static string SLang_All_00210253_18 = "";
        public static string SLang_All_00210253_19 = "";
        public static string SLang_All_00210253_20 = "";
        public static string SLang_All_00210253_51 = "";
        public static string SLang_All_00210253_52 = "";
        public static string SLang_All_00210253_53 = "";
        public static string SLang_All_00210254_11 = "";
        public static string SLang_All_00210254_12 = "";
        public static string SLang_All_00210254_13 = "";
        public static string SLang_All_00210254_14 = "";
        public static string SLang_All_00210255_11 = "";
        public static string SLang_All_00210256_11 = "";
        public static string SLang_All_00210257_11 = "";
        public static string SLang_All_00210258_15 = "";
        public static string SLang_All_00210262_11 = "";
        public static string SLang_All_00210262_12 = "";
        public static string SLang_All_00210262_13 = "";
        public static string SLang_All_00210263_11 = "";
        public static string SLang_All_00210264_11 = "";
        public static string SLang_All_00210265_11 = "";
        public static string SLang_All_00210265_12 = "";
        public static string SLang_All_00210266_11 = "";
        public static string SLang_All_00210266_12 = "";
        public static string SLang_All_00210266_13 = "";
        public static string SLang_All_00210266_14 = "";
        public static string SLang_All_00210269_11 = "";
        public static string SLang_All_00210270_11 = "";
        public static string SLang_All_00210271_11 = "";
        public static string SLang_All_00210272_11 = "";
        public static string SLang_All_00210272_12 = "";
        public static string SLang_All_00210272_13 = "";
        public static string SLang_All_00210273_11 = "";
        public static string SLang_All_00210273_12 = "";
        public static string SLang_All_00210273_13 = "";
        public static string SLang_All_00210274_11 = "";
        public static string SLang_All_00210274_12 = "";
        public static string SLang_All_00210274_13 = "";
        public static string SLang_All_00210275_11 = "";
        public static string SLang_All_00210275_12 = "";
        public static string SLang_All_00210275_51 = "";
        public static string SLang_All_00210275_52 = "";
        public static string SLang_All_00210275_53 = "";
        public static string SLang_All_00210276_11 = "";
        public static string SLang_All_00210277_11 = "";
        public static string SLang_All_00210278_11 = "";
        public static string SLang_All_00210279_11 = "";
        public static string SLang_All_00210280_11 = "";
        public static string SLang_All_00210280_12 = "";
        public static string SLang_All_00210281_11 = "";
        public static string SLang_All_00210282_11 = "";
        public static string SLang_All_00210283_11 = "";
        public static string SLang_All_00210284_11 = "";
        public static string SLang_All_00210285_11 = "";
        public static string SLang_All_00210286_11 = "";
        public static string SLang_All_00210287_11 = "";
        public static string SLang_All_00210288_11 = "";
        public static string SLang_All_00210289_11 = "";
        public static string SLang_All_00210290_11 = "";
        public static string SLang_All_00210291_11 = "";
        public static string SLang_All_00210292_11 = "";
        public static string SLang_All_00210293_11 = "";
        public static string SLang_All_00210294_11 = "";
        public static string SLang_All_00210295_11 = "";
        public static string SLang_All_00210295_12 = "";
        public static string SLang_All_00210296_11 = "";
        public static string SLang_All_00210297_11 = "";
        public static string SLang_All_00210298_11 = "";
        public static string SLang_All_00210299_11 = "";
        public static string SLang_All_00210300_11 = "";
        public static string SLang_All_00210301_11 = "";
        public static string SLang_All_00210301_12 = "";
        public static string SLang_All_00210301_13 = "";
        public static string SLang_All_00210302_11 = "";
        public static string SLang_All_00210303_11 = "";
        public static string SLang_All_00210303_12 = "";
        public static string SLang_All_00210304_11 = "";
        public static string SLang_All_00210305_11 = "";
        public static string SLang_All_00210306_11 = "";
        public static string SLang_All_00210307_11 = "";
        public static string SLang_All_00210308_11 = "";
        public static string SLang_All_00210309_11 = "";
        public static string SLang_All_00210310_11 = "";
        public static string SLang_All_00210311_11 = "";
        public static string SLang_All_00210311_12 = "";
        public static string SLang_All_00210311_13 = "";
        public static string SLang_All_00210311_14 = "";
        public static string SLang_All_00210312_11 = "";
        public static string SLang_All_00210313_11 = "";
        public static string SLang_All_00210325_11 = "";
        public static string SLang_All_00210326_11 = "";
        public static string SLang_All_00210327_11 = "";
        public static string SLang_All_00210328_11 = "";
        public static string SLang_All_00210329_11 = "";
        public static string SLang_All_00210330_11 = "";
        public static string SLang_All_00210331_11 = "";
        public static string SLang_All_00210332_11 = "";
        public static string SLang_All_00210333_11 = "";
        public static string SLang_All_00210334_11 = "";
        public static string SLang_All_00210335_11 = "";
        public static string SLang_All_00210336_11 = "";
        public static string SLang_All_00210337_11 = "";
        public static string SLang_All_00210338_11 = "";
        public static string SLang_All_00210339_11 = "";
        public static string SLang_All_00210340_11 = "";
        public static string SLang_All_00210341_11 = "";
        public static string SLang_All_00210342_11 = "";
        public static string SLang_All_00210343_11 = "";
        public static string SLang_All_00210344_11 = "";
        public static string SLang_All_00210345_11 = "";
        /// <summary>
        /// SLang_All_00210346_12 is the field returned by GetSLang_FactoryMode.
        /// </summary>
        public static string SLang_All_00210346_11 = "";
        public static string SLang_All_00210346_12 = "";
        public static string SLang_All_00210347_11 = "";
        public static string SLang_All_00210348_11 = "";
        public static string SLang_All_00210349_11 = "";
        public static string SLang_All_00210349_12 = "";
        public static string SLang_All_00210349_13 = "";
        public static string SLang_All_00210350_11 = "";
        public static string SLang_All_00210351_11 = "";
        public static string SLang_All_00210352_11 = "";
        public static string SLang_All_00210352_12 = "";
        public static string SLang_All_00210352_13 = "";
        public static string SLang_All_00210353_11 = "";
        public static string SLang_All_00210353_12 = "";
        public static string SLang_All_00210353_13 = "";
        public static string SLang_All_00210353_14 = "";
        public static string SLang_All_00210353_15 = "";
        public static string SLang_All_00210353_16 = "";
        public static string SLang_All_00210353_17 = "";
        public static string SLang_All_00210354_11 = "";
        public static string SLang_All_00210355_11 = "";
        public static string SLang_All_00210356_11 = "";
        public static string SLang_All_00210357_11 = "";
        public static string SLang_All_00210358_11 = "";
        public static string SLang_All_00210359_11 = "";
        public static string SLang_All_00210360_11 = "";
        public static string SLang_All_00210361_11 = "";
        public static string SLang_All_00210362_11 = "";
        public static string SLang_All_00210363_11 = "";
        public static string SLang_All_00210364_11 = "";
        public static string SLang_All_00210365_11 = "";
        public static string SLang_All_00210366_11 = "";
        public static string SLang_All_00210367_11 = "";
        public static string SLang_All_00210368_11 = "";
        public static string SLang_All_00210369_11 = "";
        public static string SLang_All_00210370_11 = "";
        public static string SLang_All_00210371_11 = "";
        public static string SLang_All_00210372_11 = "";
        public static string SLang_All_00210373_11 = "";
        public static string SLang_All_00210374_11 = "";
        public static string SLang_All_00210375_11 = "";
        public static string SLang_All_00210376_11 = "";
        public static string SLang_All_00210377_11 = "";
        /// <summary>
        /// From here on the SLang_All fields have no library key. A culture needs an entry in its
        /// own table, or in the English base for es_VE, pt_BR and ko_KR, for them to show text.
        /// zh_TW relies on its own table alone.
        /// </summary>
        public static string SLang_All_00221215_01 = "";
        public static string SLang_All_00221215_02 = "";
        public static string SLang_All_00221215_03 = "";
        public static string SLang_All_00221215_04 = "";
        public static string SLang_All_00221215_05 = "";
        public static string SLang_All_00221215_06 = "";
        public static string SLang_All_00221215_07 = "";
        public static string SLang_All_00221215_08 = "";
        public static string SLang_All_00221215_09 = "";
        public static string SLang_All_00221215_10 = "";
        public static string SLang_All_00221215_11 = "";
        public static string SLang_All_00221215_12 = "";
        public static string SLang_All_00221215_13 = "";
        public static string SLang_All_00221215_14 = "";
        public static string SLang_All_00221215_15 = "";
        public static string SLang_All_00221226_01 = "";
        public static string SLang_All_00221226_02 = "";
        public static string SLang_All_00221226_03 = "";
        public static string SLang_All_00221226_04 = "";
        public static string SLang_All_00221226_05 = "";
        public static string SLang_All_00221226_06 = "";
        public static string SLang_All_00221226_07 = "";
        public static string SLang_All_00221226_08 = "";
        public static string SLang_All_00221226_09 = "";
        public static string SLang_All_00230107_01 = "";
        public static string SLang_All_00230107_02 = "";
        public static string SLang_All_00230107_03 = "";
        public static string SLang_All_00230107_04 = "";
        public static string SLang_All_00230107_05 = "";
        public static string SLang_All_00230109_01 = "";
        public static string SLang_All_00230109_02 = "";
        public static string SLang_All_00230109_03 = "";
        public static string SLang_All_00230109_04 = "";
        public static string SLang_All_00230109_05 = "";
        public static string SLang_All_00230111_01 = "";
        public static string SLang_All_00230201_01 = "";
        public static string SLang_All_00230201_02 = "";
        public static string SLang_All_00230201_03 = "";
        public static string SLang_All_00230201_04 = "";
        public static string SLang_All_00230201_05 = "";
        public static string SLang_All_00230201_06 = "";
        public static string SLang_All_00230201_07 = "";
        public static string SLang_All_00230201_08 = "";
        public static string SLang_All_00230201_09 = "";
        public static string SLang_All_00230201_10 = "";
        public static string SLang_All_00230201_11 = "";
        public static string SLang_All_00230201_12 = "";
        public static string SLang_All_00230201_13 = "";
        public static string SLang_All_00230201_14 = "";
        public static string SLang_All_00230223_01 = "";
        public static string SLang_All_00230307_01 = "";
        public static string SLang_All_00230307_02 = "";
        public static string SLang_All_00230411_01 = "";
        public static string SLang_All_00230411_02 = "";
        public static string SLang_All_00230411_03 = "";
        public static string SLang_All_00230411_04 = "";
        public static string SLang_All_00230411_05 = "";
        public static string SLang_All_00230411_15 = "";
        public static string SLang_All_00230411_06 = "";
        public static string SLang_All_00230411_07 = "";
        public static string SLang_All_00230411_08 = "";
        public static string SLang_All_00230411_09 = "";
        public static string SLang_All_00230411_10 = "";
        public static string SLang_All_00230411_11 = "";
        public static string SLang_All_00230411_12 = "";
        public static string SLang_All_00230411_13 = "";
        public static string SLang_All_00230423_01 = "";
        public static string SLang_All_00230423_02 = "";
        public static string SLang_All_00230423_03 = "";
        public static string SLang_All_00230423_04 = "";
        public static string SLang_All_00230509_01 = "";
        public static string SLang_All_00230509_02 = "";
        public static string SLang_All_00230526_01 = "";
        public static string SLang_All_00230619_01 = "";
        public static string SLang_All_00230619_02 = "";
        public static string SLang_All_00230710_01 = "";
        public static string SLang_All_00230710_02 = "";
        public static string SLang_All_00230808_01 = "";
        public static string SLang_All_00230808_02 = "";
        public static string SLang_All_00230808_03 = "";
        public static string SLang_All_00230821_01 = "";
        public static string SLang_All_00230821_02 = "";
        public static string SLang_All_00230821_03 = "";
        public static string SLang_All_00230821_04 = "";
        public static string SLang_All_00230821_05 = "";
        public static string SLang_All_00230821_06 = "";
        public static string SLang_All_00230821_07 = "";
        public static string SLang_All_00230821_08 = "";
        public static string SLang_All_00230821_09 = "";
        public static string SLang_All_00230821_10 = "";
        public static string SLang_All_00230821_11 = "";
        public static string SLang_All_00231016_01 = "";
        public static string SLang_All_00231016_02 = "";
        public static string SLang_All_00231016_03 = "";
        public static string SLang_All_00231016_04 = "";
        public static string SLang_All_00231016_05 = "";
        public static string SLang_All_00231016_06 = "";
        public static string SLang_All_00231016_07 = "";
        public static string SLang_All_00231016_08 = "";
        public static string SLang_All_00231016_09 = "";
        public static string SLang_All_00231021_01 = "";
        public static string SLang_All_00231021_02 = "";
        public static string SLang_All_00231021_03 = "";
        public static string SLang_All_00231021_04 = "";
        public static string SLang_All_00231021_05 = "";
        public static string SLang_All_00231021_06 = "";
        public static string SLang_All_00231026_01 = "";
        public static string SLang_All_00231026_02 = "";
        public static string SLang_All_00231026_03 = "";
        public static string SLang_All_00231026_04 = "";
        public static string SLang_All_002311273_11 = "";
        public static string SLang_All_00231212_01 = "";
        public static string SLang_All_00231212_02 = "";
        public static string SLang_All_00231212_03 = "";
        public static string SLang_All_00231212_04 = "";
        public static string SLang_All_00231212_05 = "";
        public static string SLang_All_00231212_06 = "";
        public static string SLang_All_00231212_07 = "";
        public static string SLang_All_00231212_08 = "";
        public static string SLang_All_00231212_09 = "";
        public static string SLang_All_00231220_01 = "";
        public static string SLang_All_00231220_02 = "";
        public static string SLang_All_00231220_03 = "";
        public static string SLang_All_00240102_01 = "";
        public static string SLang_All_00240102_02 = "";
        public static string SLang_All_00240123_01 = "";
        public static string SLang_All_00240219_01 = "";
        public static string SLang_All_00240219_02 = "";
        public static string SLang_All_00240219_03 = "";
        /// <summary>
        /// Full path of the language library as last built by LoadLangDll. It is empty until
        /// LoadLangDll runs and is kept after FreeLangDll.
        /// </summary>
        public static string LangDllFile = "";
        /// <summary>
        /// True between a LoadLangDll that found the file and the next FreeLangDll. InitLanguage
        /// tests it before reading library text, LoadLangDll before loading, and FreeLangDll before
        /// releasing. The handle and delegates are valid only while it is true.
        /// </summary>
        public static bool LangDllHLoadIs = false;
    }
}
