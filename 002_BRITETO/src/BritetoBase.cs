/*
 * Builds the option lists that a printer settings screen can show. Each Get...Info method clears a
 * caller-supplied dictionary and refills it with stored setting values as keys and display text as
 * values. Most entries come from small Get...Value and Get...Title methods, so a value and its
 * label are defined in one place. A few lists depend on instance state: TheModelName for cover
 * behaviour and paper width, Permission_ShpPcdLang_Type for languages, and an express-state
 * argument for courier lists. The remaining methods return fixed codepage titles and two fixed
 * integers for reading a firmware upgrade file.
 */
using System;

using System.Collections.Generic;


namespace BRITETO
{
    namespace Printer
    {
        public partial class BritetoBase
        {
            //----------------------------------------------------
            //获取 Codepage 设置后
            //保存对应的提示信息
            public void GetCodepageInfo(ref Dictionary<string, string> tmpfDict1)
            {
                //无论什么情况，首先清空
                tmpfDict1.Clear();
                // The dictionary is cleared first, so repeated calls never hit Add's duplicate-key
                // exception from earlier contents, and a null argument fails at Clear. Keys are
                // codepage numbers stored as strings, and each value repeats its key in the form
                // "number : description : identifier", e.g. "38 : Latin : CP_1252". The keys are
                // not contiguous (1, 2, 3, 4, 5, 8, 9, 12, …), so callers must look entries up by
                // key rather than by position. Dictionary documents no enumeration order, so any
                // display order depends on how the caller reads the entries.
                tmpfDict1.Add("1", "1 : U.S.A, Standard Europe : CP_437");
                tmpfDict1.Add("2", "2 : Katakana : CP_KATAKANA");
                tmpfDict1.Add("3", "3 : Arabic : CP_720");
                tmpfDict1.Add("4", "4 : Greek : CP_737");
                tmpfDict1.Add("5", "5 : 5 : P_755");
                tmpfDict1.Add("8", "8 : Baltic : CP_775");
                tmpfDict1.Add("9", "9 : Multilingual : P_850");
                tmpfDict1.Add("12", "12 : Turkish : CP_853");
                tmpfDict1.Add("14", "14 : Cyrillic : CP_855");
                tmpfDict1.Add("15", "15 : 15 : CP_856");
                tmpfDict1.Add("16", "16 : Turkish : CP_857");
                tmpfDict1.Add("17", "17 : Euro : CP_858");
                tmpfDict1.Add("19", "19 : PORTUGUESE : P_860");
                tmpfDict1.Add("21", "21 : Hebrew : CP_862");
                tmpfDict1.Add("22", "22 : Canadian/French : P_863");
                tmpfDict1.Add("23", "23 : Arabic : CP_864");
                tmpfDict1.Add("24", "24 : Nordic : P_865");
                tmpfDict1.Add("25", "25 : Cyrillic #2, Russian : P_866");
                tmpfDict1.Add("36", "36 : Latin2 : CP_1250");
                tmpfDict1.Add("37", "37 : Cyrillic : P_1251");
                tmpfDict1.Add("38", "38 : Latin : CP_1252");
                tmpfDict1.Add("39", "39 : Greek : CP_1253");
                tmpfDict1.Add("40", "40 : Turkish : CP_1254");
                tmpfDict1.Add("41", "41 : Hebrew : CP_1255");
                tmpfDict1.Add("42", "42 : Arabic : CP_1256");
                tmpfDict1.Add("43", "43 : Baltic Rim : CP_1257");
                tmpfDict1.Add("44", "44 : Vietnamese : CP_1258");
                tmpfDict1.Add("62", "62 : Latin 1 : CP_ISO8859_1");
                tmpfDict1.Add("63", "63 : Latin 2 : CP_ISO8859_2");
                tmpfDict1.Add("64", "64 : Latin 3 : CP_ISO8859_3");
                tmpfDict1.Add("65", "65 : Baltic : CP_ISO8859_4");
                tmpfDict1.Add("66", "66 : Cyrillic : CP_ISO8859_5");
                tmpfDict1.Add("67", "67 : Arabic : CP_ISO8859_6");
                tmpfDict1.Add("68", "68 : Greek : CP_ISO8859_7");
                tmpfDict1.Add("69", "69 : Hebrew : CP_ISO8859_8");
                tmpfDict1.Add("70", "70 : Turkish : CP_ISO8859_9");
                tmpfDict1.Add("73", "73 : Latin 9 : CP_ISO8859_15");
                tmpfDict1.Add("77", "77 : Thai Character Code 11,  TIS11 : CP_THAI11");
                tmpfDict1.Add("82", "82 : Thai Character Code 18,  TIS18 : CP_THAI18");
                tmpfDict1.Add("84", "84 : 84 : P_MIK");
                tmpfDict1.Add("85", "85 : 85 : CP_IRAN");
                tmpfDict1.Add("86", "86 : 86 : CP_IRANII");
                tmpfDict1.Add("87", "87 : 87 : CP_LATVIAN");
            }

            /// <summary>
            /// Converts the shared VISCII constant to text with ToString, so the string always
            /// matches the number used in GetCodepageTitle_VISCII below.
            /// </summary>
            public string GetCodepageValue_VISCII()
            {
                return GlobalConstVar.CV_Codepage_Value_VISCII.ToString();
            }

            /// <summary>
            /// This title and the other fixed titles below are separate literals and are not taken
            /// from the GetCodepageInfo dictionary. Their wording differs from it, for example
            /// "PC850(Multilingual)" here against "9 : Multilingual : P_850" there, so changing one
            /// list does not change the other. Only this title carries the "(Default)" prefix.
            /// </summary>
            public string GetCodepageTitle_PC437__USA__Standard_Europe()
            {
                return "(Default)PC437(USA:Standard Europe)";
            }

            public string GetCodepageTitle_Katakana()
            {
                return "Katakana";
            }

            public string GetCodepageTitle_PC850__Multilingual()
            {
                return "PC850(Multilingual)";
            }

            public string GetCodepageTitle_PC860__Portuguese()
            {
                return "PC860(Portuguese)";
            }

            public string GetCodepageTitle_PC863__Canadian_French()
            {
                return "PC863(Canadian-French)";
            }

            public string GetCodepageTitle_PC865__Nordic()
            {
                return "PC865(Nordic)";
            }

            public string GetCodepageTitle_PC857__Turkish()
            {
                return "PC857(Turkish)";
            }

            public string GetCodepageTitle_PC737__Greek()
            {
                return "PC737(Greek)";
            }

            public string GetCodepageTitle_ISO8859_7__Greek()
            {
                return "ISO8859-7(Greek)";
            }

            public string GetCodepageTitle_WPC1252()
            {
                return "WPC1252";
            }

            public string GetCodepageTitle_PC866__Cyrillic_2()
            {
                return "PC866(Cyrillic #2)";
            }

            public string GetCodepageTitle_PC852__Latin_2()
            {
                return "PC852(Latin 2)";
            }

            public string GetCodepageTitle_PC858__Euro()
            {
                return "PC858(Euro)";
            }

            public string GetCodepageTitle_KU42()
            {
                return "KU42";
            }

            public string GetCodepageTitle_TIS11__Thai()
            {
                return "TIS11(Thai)";
            }

            public string GetCodepageTitle_TIS18__Thai()
            {
                return "TIS18(Thai)";
            }

            public string GetCodepageTitle_PC720()
            {
                return "PC720";
            }

            public string GetCodepageTitle_WPC775()
            {
                return "WPC775";
            }

            public string GetCodepageTitle_PC855__Cyrillic()
            {
                return "PC855(Cyrillic)";
            }

            public string GetCodepageTitle_PC862__Hebrew()
            {
                return "PC862(Hebrew)";
            }

            public string GetCodepageTitle_PC864__Arabic()
            {
                return "PC864(Arabic)";
            }

            public string GetCodepageTitle_ISO8859_2__Latin2()
            {
                return "ISO8859-2(Latin2)";
            }

            public string GetCodepageTitle_ISO8859_15__Latin9()
            {
                return "ISO8859-15(Latin9)";
            }

            public string GetCodepageTitle_WPC1250()
            {
                return "WPC1250";
            }

            public string GetCodepageTitle_WPC1251__Cyrillic()
            {
                return "WPC1251(Cyrillic)";
            }

            public string GetCodepageTitle_WPC1253()
            {
                return "WPC1253";
            }

            public string GetCodepageTitle_WPC1254()
            {
                return "WPC1254";
            }

            public string GetCodepageTitle_WPC1255()
            {
                return "WPC1255";
            }

            public string GetCodepageTitle_WPC1256()
            {
                return "WPC1256";
            }

            public string GetCodepageTitle_WPC1257()
            {
                return "WPC1257";
            }

            public string GetCodepageTitle_WPC1258()
            {
                return "WPC1258";
            }

            public string GetCodepageTitle_MIK__Cyrillic_Bulgarian()
            {
                return "MIK(Cyrillic/Bulgarian)";
            }

            public string GetCodepageTitle_CP755__East_Europe__Latvian_2()
            {
                return "CP755(East Europe,Latvian 2)";
            }

            public string GetCodepageTitle_Iran()
            {
                return "Iran";
            }

            public string GetCodepageTitle_Iran_II()
            {
                return "Iran II";
            }

            public string GetCodepageTitle_Latvian()
            {
                return "Latvian";
            }

            public string GetCodepageTitle_ISO_8859_1__West_Europe()
            {
                return "ISO-8859-1(West Europe)";
            }

            public string GetCodepageTitle_ISO_8859_3__Latin_3()
            {
                return "ISO-8859-3(Latin 3)";
            }

            public string GetCodepageTitle_ISO_8859_4_Baltic()
            {
                return "ISO-8859-4(Baltic)";
            }

            public string GetCodepageTitle_ISO_8859_5__Cyrillic()
            {
                return "ISO-8859-5(Cyrillic)";
            }

            public string GetCodepageTitle_ISO_8859_6__Arabic()
            {
                return "ISO-8859-6(Arabic)";
            }

            public string GetCodepageTitle_ISO_8859_8__Hebrew()
            {
                return "ISO-8859-8(Hebrew)";
            }

            public string GetCodepageTitle_ISO_8859_9__Turkish()
            {
                return "ISO-8859-9(Turkish)";
            }

            public string GetCodepageTitle_PC856()
            {
                return "PC856";
            }

            public string GetCodepageTitle_ABICOMP()
            {
                return "ABICOMP";
            }

            /// <summary>
            /// Unlike the literal titles above, this label is built from two shared constants as
            /// title, then a colon, then the number. With a title T and value N the result is
            /// "T:N", and the number part always matches GetCodepageValue_VISCII.
            /// </summary>
            public string GetCodepageTitle_VISCII()
            {
                return GlobalConstVar.CV_Codepage_Title_VISCII + ":" + GlobalConstVar.CV_Codepage_Value_VISCII.ToString();
            }





            //----------------------------------------------------
            //获取 Resolution 设置后
            //保存对应的提示信息
            public void GetResolutionInfo(ref Dictionary<string, string> tmpfDict1)
            {
                //无论什么情况，首先清空
                tmpfDict1.Clear();
                // Goes through the value and title helpers, so a resolution added here needs both
                // a value method and a title method. Because each value is also its own title, the
                // result is "203"→"203" and "300"→"300".
                tmpfDict1.Add(GetResolutionValue_203(), GetResolutionTitle_203());
                tmpfDict1.Add(GetResolutionValue_300(), GetResolutionTitle_300());
            }

            /// <summary>
            /// Value and title are the same digits. Changing one without the other would make the
            /// stored setting and the label disagree.
            /// </summary>
            public string GetResolutionValue_203()
            {
                return "203";
            }

            public string GetResolutionTitle_203()
            {
                return "203";
            }

            public string GetResolutionValue_300()
            {
                return "300";
            }

            public string GetResolutionTitle_300()
            {
                return "300";
            }





            //----------------------------------------------------
            //获取 BritetoPrintResult 设置后
            //保存对应的提示信息
            public void GetPrintResultInfo(ref Dictionary<string, string> tmpfDict1)
            {
                //无论什么情况，首先清空
                tmpfDict1.Clear();
                // Keys run from "0" to "2", and each label repeats its key before the localized
                // text, e.g. key "1" shows as "1:" followed by SLang_All_00210349_12.
                tmpfDict1.Add("0", "0:" + GlobalLangVar.SLang_All_00210349_11);
                tmpfDict1.Add("1", "1:" + GlobalLangVar.SLang_All_00210349_12);
                tmpfDict1.Add("2", "2:" + GlobalLangVar.SLang_All_00210349_13);
            }





            //----------------------------------------------------
            //根据 快递 的设置值的不同
            //保存对应的提示信息
            public void GetExpressInfo(ref Dictionary<string, string> tmpfDict1, int tmpfExpressState)
            {
                //无论什么情况，首先清空
                tmpfDict1.Clear();

                //-----------------
                if (tmpfExpressState == GlobalConstVar.CV_ExpressState_05)
                {
                    // The branches are tested in this order: _05, _06_Old02, _01_Dalnerix,
                    // _02_Quameno, _03_Old01, _04, then the fallback. If two state constants
                    // shared a value, only the first matching branch would run. This branch uses
                    // the numeric keys "0" to "16". Some keys point to text ids found in no other
                    // branch, such as "5"→_98 and "10"→_99.
                    tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210089_11);
                    tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210089_30);
                    tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210089_12);
                    tmpfDict1.Add("3", GlobalLangVar.SLang_All_00210089_13);
                    tmpfDict1.Add("4", GlobalLangVar.SLang_All_00210089_14);
                    tmpfDict1.Add("5", GlobalLangVar.SLang_All_00210089_98);
                    tmpfDict1.Add("6", GlobalLangVar.SLang_All_00210089_16);
                    tmpfDict1.Add("7", GlobalLangVar.SLang_All_00210089_20);
                    tmpfDict1.Add("8", GlobalLangVar.SLang_All_00210089_19);
                    tmpfDict1.Add("9", GlobalLangVar.SLang_All_00210089_29);
                    tmpfDict1.Add("10", GlobalLangVar.SLang_All_00210089_99);
                    tmpfDict1.Add("11", GlobalLangVar.SLang_All_00210089_17);
                    tmpfDict1.Add("12", GlobalLangVar.SLang_All_00210089_25);
                    tmpfDict1.Add("13", GlobalLangVar.SLang_All_00210089_22);
                    //2021-09-28 新增抖音：行吧
                    tmpfDict1.Add("14", GlobalLangVar.SLang_All_00210089_31);
                    // Keys "14" to "16" are the only entries that set this branch apart from the
                    // _06_Old02 list below.
                    tmpfDict1.Add("15", GlobalLangVar.SLang_All_00210089_32);
                    //2021-10-12 新增菜鸟乡邮
                    tmpfDict1.Add("16", GlobalLangVar.SLang_All_00210089_33);
                }
                else if (tmpfExpressState == GlobalConstVar.CV_ExpressState_06_Old02)
                {
                    // This list is the same as keys "0" to "12" of the _05 branch, with the same
                    // text for each key. A key changed in one of the two branches will not change
                    // in the other.
                    tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210089_11);
                    tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210089_30);
                    tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210089_12);
                    tmpfDict1.Add("3", GlobalLangVar.SLang_All_00210089_13);
                    tmpfDict1.Add("4", GlobalLangVar.SLang_All_00210089_14);
                    tmpfDict1.Add("5", GlobalLangVar.SLang_All_00210089_98);
                    tmpfDict1.Add("6", GlobalLangVar.SLang_All_00210089_16);
                    tmpfDict1.Add("7", GlobalLangVar.SLang_All_00210089_20);
                    tmpfDict1.Add("8", GlobalLangVar.SLang_All_00210089_19);
                    tmpfDict1.Add("9", GlobalLangVar.SLang_All_00210089_29);
                    tmpfDict1.Add("10", GlobalLangVar.SLang_All_00210089_99);
                    tmpfDict1.Add("11", GlobalLangVar.SLang_All_00210089_17);
                    tmpfDict1.Add("12", GlobalLangVar.SLang_All_00210089_25);
                }
                else if (tmpfExpressState == GlobalConstVar.CV_ExpressState_01_Dalnerix)
                {
                    // This branch takes its keys from the CV_Express_* constants instead of
                    // literals. If any two of those constants held the same string, Add would
                    // throw ArgumentException. Its twelve entries are the fallback list without
                    // CV_Express_KM, CV_Express_NYD and CV_Express_CaiNiaoGuoGuo.
                    tmpfDict1.Add(GlobalConstVar.CV_Express_Default, GlobalLangVar.SLang_All_00210089_11);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_ZhongTong, GlobalLangVar.SLang_All_00210089_12);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_YuanTong, GlobalLangVar.SLang_All_00210089_13);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_ShenTong, GlobalLangVar.SLang_All_00210089_14);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_HuiTong, GlobalLangVar.SLang_All_00210089_15);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_YunDa, GlobalLangVar.SLang_All_00210089_16);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_QianNiu, GlobalLangVar.SLang_All_00210089_17);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_KuaiDi100, GlobalLangVar.SLang_All_00210089_18);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_XiaoChengXu, GlobalLangVar.SLang_All_00210089_19);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_TianTian, GlobalLangVar.SLang_All_00210089_20);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_XF, GlobalLangVar.SLang_All_00210089_21);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_YouZheng, GlobalLangVar.SLang_All_00210089_22);
                }
                else if (tmpfExpressState == GlobalConstVar.CV_ExpressState_02_Quameno)
                {
                    // These eleven entries are all in the fallback list. CV_Express_QianNiu,
                    // CV_Express_KuaiDi100, CV_Express_XF and CV_Express_KM are left out, and
                    // CV_Express_NYD and CV_Express_CaiNiaoGuoGuo are kept.
                    tmpfDict1.Add(GlobalConstVar.CV_Express_Default, GlobalLangVar.SLang_All_00210089_11);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_ZhongTong, GlobalLangVar.SLang_All_00210089_12);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_YuanTong, GlobalLangVar.SLang_All_00210089_13);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_ShenTong, GlobalLangVar.SLang_All_00210089_14);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_HuiTong, GlobalLangVar.SLang_All_00210089_15);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_YunDa, GlobalLangVar.SLang_All_00210089_16);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_XiaoChengXu, GlobalLangVar.SLang_All_00210089_19);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_TianTian, GlobalLangVar.SLang_All_00210089_20);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_YouZheng, GlobalLangVar.SLang_All_00210089_22);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_NYD, GlobalLangVar.SLang_All_00210089_24);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_CaiNiaoGuoGuo, GlobalLangVar.SLang_All_00210089_25);
                }
                else if (tmpfExpressState == GlobalConstVar.CV_ExpressState_03_Old01)
                {
                    // Only this branch starts its keys at "1" instead of "0". Here "1" shows text
                    // _11, which sits at key "0" in the _05 and _06_Old02 branches, so the same
                    // stored number can mean different couriers depending on the state.
                    tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210089_11);
                    tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210089_16);
                    tmpfDict1.Add("3", GlobalLangVar.SLang_All_00210089_23);
                }
                else if (tmpfExpressState == GlobalConstVar.CV_ExpressState_04)
                {
                    // Here "0" shows text _26, which no other branch uses, and _11 moves to "1".
                    // The order of the later keys also differs from the _05 branch, e.g. "2"→_14
                    // here against "2"→_12 there.
                    tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210089_26);
                    tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210089_11);
                    tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210089_14);
                    tmpfDict1.Add("3", GlobalLangVar.SLang_All_00210089_12);
                    tmpfDict1.Add("4", GlobalLangVar.SLang_All_00210089_13);
                    tmpfDict1.Add("5", GlobalLangVar.SLang_All_00210089_16);
                    tmpfDict1.Add("6", GlobalLangVar.SLang_All_00210089_15);
                    tmpfDict1.Add("7", GlobalLangVar.SLang_All_00210089_27);
                    tmpfDict1.Add("8", GlobalLangVar.SLang_All_00210089_28);
                    tmpfDict1.Add("9", GlobalLangVar.SLang_All_00210089_20);
                    tmpfDict1.Add("10", GlobalLangVar.SLang_All_00210089_29);
                    tmpfDict1.Add("11", GlobalLangVar.SLang_All_00210089_25);
                }
                else
                {
                    // Any state value not matched above ends up here. This is the largest
                    // constant-keyed list, fifteen entries, pairing the CV_Express_* constants in
                    // order with text ids _11 to _25.
                    tmpfDict1.Add(GlobalConstVar.CV_Express_Default, GlobalLangVar.SLang_All_00210089_11);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_ZhongTong, GlobalLangVar.SLang_All_00210089_12);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_YuanTong, GlobalLangVar.SLang_All_00210089_13);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_ShenTong, GlobalLangVar.SLang_All_00210089_14);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_HuiTong, GlobalLangVar.SLang_All_00210089_15);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_YunDa, GlobalLangVar.SLang_All_00210089_16);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_QianNiu, GlobalLangVar.SLang_All_00210089_17);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_KuaiDi100, GlobalLangVar.SLang_All_00210089_18);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_XiaoChengXu, GlobalLangVar.SLang_All_00210089_19);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_TianTian, GlobalLangVar.SLang_All_00210089_20);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_XF, GlobalLangVar.SLang_All_00210089_21);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_YouZheng, GlobalLangVar.SLang_All_00210089_22);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_KM, GlobalLangVar.SLang_All_00210089_23);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_NYD, GlobalLangVar.SLang_All_00210089_24);
                    tmpfDict1.Add(GlobalConstVar.CV_Express_CaiNiaoGuoGuo, GlobalLangVar.SLang_All_00210089_25);
                }
            }

            //----------------------------------------------------
            //根据 插件 的设置值的不同
            //保存对应的提示信息 
            public void GetManuIdInfo(ref Dictionary<string, string> tmpfDict1, int tmpfExpressState)
            {
                //无论什么情况，首先清空
                tmpfDict1.Clear();

                //-----------------
                tmpfDict1.Add(GlobalConstVar.CV_ManuId_Value_01_Dalnerix, GlobalConstVar.CV_ManuId_Value_01_Dalnerix);
                // Each plug-in id constant is both the key and the label, so the displayed text is
                // the raw stored value. If the two constants were equal, this second Add would
                // throw.
                tmpfDict1.Add(GlobalConstVar.CV_ManuId_Value_02_Quameno, GlobalConstVar.CV_ManuId_Value_02_Quameno);
            }


            //----------------------------------------------------
            //获取 PcdLang 设置后
            //保存对应的提示信息
            public void GetShpPcdLangInfo(ref Dictionary<string, string> tmpfDict1)
            {
                //无论什么情况，首先清空
                tmpfDict1.Clear();
                // Permission_ShpPcdLang_Type is instance state, so the same call can return three
                // or two entries depending on the permission set on this object.
                if (Permission_ShpPcdLang_Type == GlobalConstVar.CV_Permission_ShpPcdLang_02_SimpChin_Engl_TradChin)
                {
                    tmpfDict1.Add(GlobalConstVar.CV_Value_ShpPcdLang_SimpChinese, GlobalLangVar.SLang_All_00210092_13);
                    tmpfDict1.Add(GlobalConstVar.CV_Value_ShpPcdLang_English, GlobalLangVar.SLang_All_00210092_12);
                    tmpfDict1.Add(GlobalConstVar.CV_Value_ShpPcdLang_TradChinese, GlobalLangVar.SLang_All_00210092_14);
                }
                else
                {
                    // English keeps the same label id (_12) in both branches, but Simplified
                    // Chinese uses _11 here and _13 in the three-language branch.
                    tmpfDict1.Add(GlobalConstVar.CV_Value_ShpPcdLang_SimpChinese, GlobalLangVar.SLang_All_00210092_11);
                    tmpfDict1.Add(GlobalConstVar.CV_Value_ShpPcdLang_English, GlobalLangVar.SLang_All_00210092_12);
                }
            }

            //01-BuzzerEnable【BuzzerEnable】
            public void GetBuzzerEnableInfo(ref Dictionary<string, string> tmpfDict1)
            {
                //无论什么情况，首先清空
                tmpfDict1.Clear();
                // Every on/off list from here on adds the "on" entry before the "off" entry.
                // Buzzer enable stores "1" for on and "0" for off. The titles reuse the shared
                // on/off strings SLang_All_00010004_11 and SLang_All_00010005_11, which the cut,
                // paper-sensor, cover and feed lists also use.
                tmpfDict1.Add(GetBuzzerEnableValueOn(), GetBuzzerEnableTitleOn());
                tmpfDict1.Add(GetBuzzerEnableValueOff(), GetBuzzerEnableTitleOff());
            }

            public string GetBuzzerEnableValueOn()
            {
                return "1";
            }

            public string GetBuzzerEnableValueOff()
            {
                return "0";
            }

            public string GetBuzzerEnableTitleOn()
            {
                // Returns the shared "on" text, so every on/off list that uses
                // SLang_All_00010004_11 changes with this one entry.
                return GlobalLangVar.SLang_All_00010004_11;
            }

            public string GetBuzzerEnableTitleOff()
            {
                return GlobalLangVar.SLang_All_00010005_11;
            }

            //02-BuzzerType
            public void GetBuzzerTypeInfo(ref Dictionary<string, string> tmpfDict1)
            {
                //无论什么情况，首先清空
                tmpfDict1.Clear();
                // Values "0", "1" and "2" pair with the Pos text ids 00010011, 00010012 and
                // 00010013, in that order.
                tmpfDict1.Add(GetBuzzerType_ValueS_01(), GetBuzzerType_Title_01());
                tmpfDict1.Add(GetBuzzerType_ValueS_02(), GetBuzzerType_Title_02());
                tmpfDict1.Add(GetBuzzerType_ValueS_03(), GetBuzzerType_Title_03());
            }

            public string GetBuzzerType_ValueS_01()
            {
                return "0";
            }

            public string GetBuzzerType_ValueS_02()
            {
                return "1";
            }

            public string GetBuzzerType_ValueS_03()
            {
                return "2";
            }

            public string GetBuzzerType_Title_01()
            {
                return GlobalLangVar.SLang_Pos_00010011_11;
            }

            public string GetBuzzerType_Title_02()
            {
                return GlobalLangVar.SLang_Pos_00010012_11;
            }

            public string GetBuzzerType_Title_03()
            {
                return GlobalLangVar.SLang_Pos_00010013_11;
            }

            //03-BuzzerType
            public void GetBuzzerC_BuzzerOutBuzzerTypeInfo(ref Dictionary<string, string> tmpfDict1)
            {
                //无论什么情况，首先清空
                tmpfDict1.Clear();
                // This list reuses the two titles of BuzzerType's second and third entries but
                // stores the values one higher. Text id 00010012 stands for "1" in
                // GetBuzzerTypeInfo but for "2" here, so a label cannot be turned back into a
                // value without knowing which list it came from.
                tmpfDict1.Add(GetBuzzerC_BuzzerOutBuzzerType_ValueS_02(), GetBuzzerC_BuzzerOutBuzzerType_Title_02());
                tmpfDict1.Add(GetBuzzerC_BuzzerOutBuzzerType_ValueS_03(), GetBuzzerC_BuzzerOutBuzzerType_Title_03());
            }

            public string GetBuzzerC_BuzzerOutBuzzerType_ValueS_02()
            {
                return "2";
            }

            public string GetBuzzerC_BuzzerOutBuzzerType_ValueS_03()
            {
                return "3";
            }

            public string GetBuzzerC_BuzzerOutBuzzerType_Title_02()
            {
                return GlobalLangVar.SLang_Pos_00010012_11;
            }

            public string GetBuzzerC_BuzzerOutBuzzerType_Title_03()
            {
                return GlobalLangVar.SLang_Pos_00010013_11;
            }


            //-----------------------------------------------------
            //04-CutEnable
            public void GetCutEnableInfo(ref Dictionary<string, string> tmpfDict1)
            {
                //无论什么情况，首先清空
                tmpfDict1.Clear();
                // Same pattern as buzzer enable: "1" is on and "0" is off, with the shared on/off
                // labels.
                tmpfDict1.Add(GetCutEnableValueOn(), GetCutEnableTitleOn());
                tmpfDict1.Add(GetCutEnableValueOff(), GetCutEnableTitleOff());
            }

            public string GetCutEnableValueOn()
            {
                return "1";
            }

            public string GetCutEnableValueOff()
            {
                return "0";
            }

            public string GetCutEnableTitleOn()
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }

            public string GetCutEnableTitleOff()
            {
                return GlobalLangVar.SLang_All_00010005_11;
            }

            //05-PaperSensorOrPaperDetectEnable
            public void GetPaperSensorOrPaperDetectEnableInfo(ref Dictionary<string, string> tmpfDict1)
            {
                //无论什么情况，首先清空
                tmpfDict1.Clear();
                // Paper sensor / paper detect also stores "1" for on and "0" for off, independent
                // of the model.
                tmpfDict1.Add(GetPaperSensorOrPaperDetectEnableValueOn(), GetPaperSensorOrPaperDetectEnableTitleOn());
                tmpfDict1.Add(GetPaperSensorOrPaperDetectEnableValueOff(), GetPaperSensorOrPaperDetectEnableTitleOff());
            }

            public string GetPaperSensorOrPaperDetectEnableValueOn()
            {
                return "1";
            }

            public string GetPaperSensorOrPaperDetectEnableValueOff()
            {
                return "0";
            }

            public string GetPaperSensorOrPaperDetectEnableTitleOn()
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }

            public string GetPaperSensorOrPaperDetectEnableTitleOff()
            {
                return GlobalLangVar.SLang_All_00010005_11;
            }

            //06-ActAfterCoverInEnable
            public void GetActAfterCoverInEnableInfo(ref Dictionary<string, string> tmpfDict1)
            {
                //无论什么情况，首先清空
                tmpfDict1.Clear();
                tmpfDict1.Add(GetActAfterCoverInEnableValueOn(), GetActAfterCoverInEnableTitleOn());
                tmpfDict1.Add(GetActAfterCoverInEnableValueOff(), GetActAfterCoverInEnableTitleOff());
            }

            /// <summary>
            /// The stored number depends on the model. If TheModelName is found in the
            /// FTN_ActAfterCoverInEnable list, the "standard is Y" constant is used; otherwise the
            /// "standard is N" one is. The title does not change, only the value written for "on".
            /// </summary>
            public string GetActAfterCoverInEnableValueOn()
            {
                if (GlobalCmnVar.ContainsBritetoName(TheModelName,
                        GlobalConst.FTN_ActAfterCoverInEnable_ValueDoStyle__01_DevData_BoolOfStandardIsY_On))
                {
                    return GlobalConstVar.CV_DevData_BoolOfStandardIsY_On.ToString();
                }
                else
                {
                    return GlobalConstVar.CV_DevData_BoolOfStandardIsN_On.ToString();
                }
            }

            /// <summary>
            /// Uses the same model test as the "on" value, so both entries always come from the
            /// same Y or N pair. If a pair's on and off constants gave the same text, the second
            /// Add in GetActAfterCoverInEnableInfo would throw.
            /// </summary>
            public string GetActAfterCoverInEnableValueOff()
            {
                if (GlobalCmnVar.ContainsBritetoName(TheModelName,
                        GlobalConst.FTN_ActAfterCoverInEnable_ValueDoStyle__01_DevData_BoolOfStandardIsY_On))
                {
                    return GlobalConstVar.CV_DevData_BoolOfStandardIsY_Off.ToString();
                }
                else
                {
                    return GlobalConstVar.CV_DevData_BoolOfStandardIsN_Off.ToString();
                }
            }

            public string GetActAfterCoverInEnableTitleOn()
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }

            public string GetActAfterCoverInEnableTitleOff()
            {
                return GlobalLangVar.SLang_All_00010005_11;
            }

            //07-ToCutAfterFeedPosEnable
            public void GetToCutAfterFeedPosEnableInfo(ref Dictionary<string, string> tmpfDict1)
            {
                //无论什么情况，首先清空
                tmpfDict1.Clear();
                // Unlike the cover option above, this list always uses the "standard is Y" pair,
                // whatever the model.
                tmpfDict1.Add(GetToCutAfterFeedPosEnableValueOn(), GetToCutAfterFeedPosEnableTitleOn());
                tmpfDict1.Add(GetToCutAfterFeedPosEnableValueOff(), GetToCutAfterFeedPosEnableTitleOff());
            }

            public string GetToCutAfterFeedPosEnableValueOn()
            {
                return GlobalConstVar.CV_DevData_BoolOfStandardIsY_On.ToString();
            }

            public string GetToCutAfterFeedPosEnableValueOff()
            {
                return GlobalConstVar.CV_DevData_BoolOfStandardIsY_Off.ToString();
            }

            public string GetToCutAfterFeedPosEnableTitleOn()
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }

            public string GetToCutAfterFeedPosEnableTitleOff()
            {
                return GlobalLangVar.SLang_All_00010005_11;
            }

            //08-CoverCut
            public void GetCoverCutInfo(ref Dictionary<string, string> tmpfDict1)
            {
                //无论什么情况，首先清空
                tmpfDict1.Clear();
                // Cover cut goes back to the literal values "1" and "0" instead of the DevData
                // constants.
                tmpfDict1.Add(GetCoverCutValueOn(), GetCoverCutTitleOn());
                tmpfDict1.Add(GetCoverCutValueOff(), GetCoverCutTitleOff());
            }

            public string GetCoverCutValueOn()
            {
                return "1";
            }

            public string GetCoverCutValueOff()
            {
                return "0";
            }

            public string GetCoverCutTitleOn()
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }

            public string GetCoverCutTitleOff()
            {
                return GlobalLangVar.SLang_All_00010005_11;
            }


            //---------------------------------------------------------
            //09-PaperWidth
            public void GetPaperWidthInfo(ref Dictionary<string, string> tmpfDict1)
            {
                //无论什么情况，首先清空
                tmpfDict1.Clear();
                // Putting commas around the model name makes this a whole-item match in a
                // comma-separated list, so "A1" matches ",A1," but not ",A10,". A name at the very
                // start or end of the list can only match if the list string itself begins and
                // ends with a comma. Keys are widths in dots, and labels give millimetres with the
                // dot count.
                if (
                    GlobalConst.PaperWidthRange_MT810.Contains("," + TheModelName + ","))
                {
                    // These widths work out to 8 dots per mm: 832/104, 1632/204 and 1680/210 are
                    // all 8. At 25.4 mm per inch that is about 203 dots per inch, the same as the
                    // "203" resolution entry.
                    tmpfDict1.Add("832", "104mm(832dot)");
                    tmpfDict1.Add("1632", "204mm(1632dot)");
                    tmpfDict1.Add("1680", "210mm(1680dot)");
                }
                else
                {
                    // These widths work out to about 11.8 dots per mm: 1674/142 ≈ 11.79 and
                    // 2480/210 ≈ 11.81. At 25.4 mm per inch that is about 300 dots per inch, the
                    // same as the "300" resolution entry.
                    tmpfDict1.Add("1674", "142mm(1674dot)");
                    tmpfDict1.Add("2408", "204mm(2408dot)");
                    tmpfDict1.Add("2480", "210mm(2480dot)");
                }
            }


            //---------------------------------------------------------
            //10-Firwmare升级文件
            public int GetBritetoFirmwareUpt_File_BritetoMachineCode_Pos()
            {
                // Returns a fixed 1068 each time. Read as a start with the count of 16 from the
                // length method below, the span runs from 1068 through 1083. Both methods must be
                // changed together if the file layout changes.
                int tmpfPos = 1068;
                return tmpfPos;
            }

            public int GetBritetoFirmwareUpt_File_BritetoMachineCode_Len()
            {
                // Returns a fixed 16 that goes with the 1068 position above. A file shorter than
                // 1084 bytes cannot contain the whole span.
                int tmpfLen = 16;
                return tmpfLen;
            }
        }
    }
}
