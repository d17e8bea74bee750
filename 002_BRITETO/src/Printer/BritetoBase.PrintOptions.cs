/*
 * Fills a caller-supplied string dictionary with the option list for one printer setting, mapping
 * the value stored or sent for each option to the text shown for it. Every Info method first
 * empties the dictionary it is given and then adds entries in a fixed order, so one dictionary can
 * be reused across settings. Which entries appear can depend on this instance's model name, on
 * permission type fields compared with constants, or, for paper mode, on a per-model INI file.
 * Many settings also have small Value and Title methods that their Info method calls, so other
 * code can read one option's key or text without building the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using BRITETO;

namespace BRITETO.Printer
{
    public partial class BritetoBase
    {
        /// <summary>
        /// 获取纸张类型
        /// </summary>
        public void GetPaperModeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // The keys are copied to a list first because removing entries while enumerating the
            // live key collection would invalidate the enumerator. The loop empties the
            // dictionary, and every Info method here opens with the same pattern.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }

            // Holds each INI read in turn: first an Enabled flag, then the value used as a
            // dictionary key.
            string ret = "";
            // Set once the INI file supplies the list, so the permission-based defaults further
            // down are skipped.
            bool tmpfIsAddOut = false;

            // The flag is still false at this point, so only the folder test decides whether the
            // override file is looked for.
            if (!tmpfIsAddOut && Directory.Exists(GlobalUtilityVar.G_OcBaseUserDefined01Path ))
            {           
                // The path is the folder path, a fixed prefix, the model name and a suffix joined
                // directly, so each model has its own override file. No separator is inserted, so
                // the folder path must already end with one.
                string tmpfeiPath1 = GlobalUtilityVar.G_OcBaseUserDefined01Path + "XxTemp_" + TheModelName + "__PaperMode_Value.ini" ;
                // If the folder exists but this model's file does not, the flag stays false and
                // the permission-based lists below are used.
                if (File.Exists(tmpfeiPath1))
                {
                    string strsection1 = "OcUserDefined01";
                    string strkey1 = "";
                    string strdef1 = "";

                    // All reads share one section and an empty default. A missing Enabled key
                    // therefore reads as empty, which is not "1", and leaves that entry out.
                    strkey1 = "PaperMode_Value_Continuous_Enabled";
                    strdef1 = "";
                    ret = PublicFunction.ReadIniData(strsection1, strkey1, strdef1, tmpfeiPath1);
                    // Only the exact string "1" enables the entry; "0", "true" or an empty string
                    // all disable it.
                    if (ret == "1")
                    {
                        // The dictionary key comes straight from the file. Add throws if the label
                        // value read later is the same string, for example when both value keys
                        // are missing and both read as empty.
                        ret = PublicFunction.ReadIniData(strsection1, "PaperMode_Value_Continuous_Value", strdef1, tmpfeiPath1);
                        tmpfDict1.Add(ret, GlobalLangVar.SLang_All_00210094_11);
                    }

                    // The label entry is checked separately from the continuous entry, so the file
                    // can enable either one, both, or neither.
                    ret = PublicFunction.ReadIniData(strsection1, "PaperMode_Value_Label_Enabled", strdef1, tmpfeiPath1);
                    if (ret == "1")
                    {
                        ret = PublicFunction.ReadIniData(strsection1, "PaperMode_Value_Label_Value", strdef1, tmpfeiPath1);
                        tmpfDict1.Add(ret, GlobalLangVar.SLang_All_00210094_12);
                    }

                    // Set even when neither entry is enabled. An existing file with both disabled
                    // therefore yields an empty dictionary instead of the defaults.
                    tmpfIsAddOut = true;
                    ///可直接退出
                }
            }

            if (!tmpfIsAddOut)
            {
                // The permission type picks one fixed list, and the first matching branch wins.
                // The fourth branch also matches when the model name is found in its name list,
                // whatever the permission value is.
                if (Permission_0121000002__PaperType_Value_Type == GlobalConstVar.CV_PmsRes_PaperType_Value_01_IsY)
                {
                    // Keys "0" and "1", both with texts from the same family as the INI entries
                    // above.
                    tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210094_11);
                    tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210094_12);
                }
                else if (Permission_0121000002__PaperType_Value_Type == GlobalConstVar.CV_PmsRes_PaperType_Value_02_IsY)
                {
                    // This variant has the single key "0".
                    tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210094_11);
                }
                else if (Permission_0121000002__PaperType_Value_Type == GlobalConstVar.CV_PmsRes_PaperType_Value_03_IsY)
                {
                    // Same two texts as the first branch, but the second entry is keyed "2"
                    // instead of "1".
                    tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210094_11);
                    tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210094_12);
                }
                else if (Permission_0121000002__PaperType_Value_Type == GlobalConstVar.CV_PmsRes_0121000002__PaperType_Value_05_IsY || GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_0121000002__PaperType_Value_05_IsY))
                {
                    // From this branch on, keys come from named constants and texts from a second
                    // family of language strings.
                    tmpfDict1.Add(GlobalConstVar.Value_PaperMode_Continuous, GlobalLangVar.SLang_Pos_00010070_11);
                    tmpfDict1.Add(GlobalConstVar.Value_PaperMode_BlackMark_Aa, GlobalLangVar.SLang_Pos_00010071_11);
                }
                else if (Permission_0121000002__PaperType_Value_Type == GlobalConstVar.CV_PmsRes_0121000002__PaperType_Value_06_IsY)
                {
                    // Adds a third entry to the two of the previous branch, keyed by its own
                    // constant.
                    tmpfDict1.Add(GlobalConstVar.Value_PaperMode_Continuous, GlobalLangVar.SLang_Pos_00010070_11);
                    tmpfDict1.Add(GlobalConstVar.Value_PaperMode_BlackMark_Aa, GlobalLangVar.SLang_Pos_00010071_11);
                    tmpfDict1.Add(GlobalConstVar.Value_PaperMode_LeftBlack_Label, GlobalLangVar.SLang_All_00230223_01);
                }
                else
                {
                    // Fallback for any permission value not matched above: three entries, the
                    // third keyed by the plain label constant.
                    tmpfDict1.Add(GlobalConstVar.Value_PaperMode_Continuous, GlobalLangVar.SLang_Pos_00010070_11);
                    tmpfDict1.Add(GlobalConstVar.Value_PaperMode_BlackMark_Aa, GlobalLangVar.SLang_Pos_00010071_11);
                    tmpfDict1.Add(GlobalConstVar.Value_PaperMode_Label, GlobalLangVar.SLang_Pos_00010072_11);
                }
            }
        }

        /// <summary>
        /// 获取打印密度
        /// </summary>
        public void GetPrintDensityInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Emptied first, so a caller can pass a dictionary left over from an earlier call.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }
            
            // Set by the first style that fills the list, so the range-based style below runs only
            // when the fixed-step style does not apply.
            bool tmpfIsAddOut = false;

            // Min 0 and max -1 describe an empty range. If no max permission matches, the loop
            // below adds nothing and the dictionary stays empty.
            int tmpfMin1 = 0;
            int tmpfMax1 = -1;

            // The fixed three-step style is checked first and takes priority over the min/max
            // range.
            if (!tmpfIsAddOut && Permission_0122000050__PrintDensity_ValueDoStyle__Type == GlobalConstVar.CV_PmsRes_0122000050__PrintDensity_ValueDoStyle__01_55_75_95)
            {
                tmpfIsAddOut = true;
                ///可直接退出

                tmpfDict1.Add( "55",  "(55)");
                // Keys are the bare numbers, and the texts wrap them in parentheses.
                tmpfDict1.Add( "75",  "(75)");
                tmpfDict1.Add( "95",  "(95)");
            }

            if (!tmpfIsAddOut)
            {
                // From here on the range style always applies, even when neither the min nor the
                // max permission matches.
                tmpfIsAddOut = true;
                ///可直接退出

                if (Permission_0122000071__PrintDensity_ValueMin__Type == GlobalConstVar.CV_PmsRes_0122000071__PrintDensity_ValueMin__01_000000_IsY)
                {
                    // The min permission is read independently of the max. If none of these three
                    // values matches, min keeps its initial 0.
                    tmpfMin1 = 0;
                }
                else if (Permission_0122000071__PrintDensity_ValueMin__Type == GlobalConstVar.CV_PmsRes_0122000071__PrintDensity_ValueMin__02_000001_IsY)
                {
                    tmpfMin1 = 1;
                }
                else if (Permission_0122000071__PrintDensity_ValueMin__Type == GlobalConstVar.CV_PmsRes_0122000071__PrintDensity_ValueMin__03_000065_IsY)
                {
                    tmpfMin1 = 65;
                }
                
                // The max permission picks the upper bound. If none of the five values matches,
                // max stays -1 and the range is empty.
                if (Permission_0122000072__PrintDensity_ValueMax__Type == GlobalConstVar.CV_PmsRes_0122000072__PrintDensity_ValueMax__01_000255_IsY)
                {
                    tmpfMax1 = 255;
                }
                else if (Permission_0122000072__PrintDensity_ValueMax__Type == GlobalConstVar.CV_PmsRes_0122000072__PrintDensity_ValueMax__02_000003_IsY)
                {
                    tmpfMax1 = 3;
                }
                else if (Permission_0122000072__PrintDensity_ValueMax__Type == GlobalConstVar.CV_PmsRes_0122000072__PrintDensity_ValueMax__03_000100_IsY)
                {
                    tmpfMax1 = 100;
                }
                else if (Permission_0122000072__PrintDensity_ValueMax__Type == GlobalConstVar.CV_PmsRes_0122000072__PrintDensity_ValueMax__04_000009_IsY)
                {
                    tmpfMax1 = 9;
                }
                else if (Permission_0122000072__PrintDensity_ValueMax__Type == GlobalConstVar.CV_PmsRes_0122000072__PrintDensity_ValueMax__05_000135_IsY)
                {
                    tmpfMax1 = 135;
                }
                                
                // The bounds are inclusive. Min 1 with max 3 gives keys "1", "2" and "3"; min 0
                // with max 255 gives 256 entries. If min exceeds max, for example min 65 with max
                // 3, 9 or 100... no wait, 100 is above 65, so take max 3 or 9: then the loop body
                // never runs.
                for (int k = tmpfMin1; k <= tmpfMax1; k++)
                {
                    // The model name is wrapped in commas before the substring test, so it matches
                    // only a name that appears between commas in the list, not part of a longer
                    // name. Matching models show each value one higher than its key: key "0" shows
                    // "1" and key "255" shows "256".
                    if (GlobalConst.FTN_Density_ShowRangeStyle__01_ToAddOne.Contains("," + TheModelName + ","))
                    {
                        tmpfDict1.Add(k.ToString(), (k + 1).ToString());
                    }
                    else
                    {
                        // All other models show the key itself as the text.
                        tmpfDict1.Add(k.ToString(), k.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 获取黑标光电对射管
        /// </summary>
        public void GetBLPhotoelectricPairInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared before the two fixed entries are added.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }

            ///0:后通黑标对射管
            ///1:前收黑标对射管
            
            tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210065_11);
            // Always exactly two entries, keyed "0" and "1", whatever the model or permissions.
            tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210066_11);
        }

        /// <summary>
        /// 获取走纸开机Value:开
        /// </summary>
        public string GetFeedAfterPowerOnValue_On()
        {
            // Key for the On option, added first by GetFeedAfterPowerOnInfo.
            return "1";
        }

        /// <summary>
        /// 获取走纸开机Value:关
        /// </summary>
        public string GetFeedAfterPowerOnValue_Off()
        {
            // Key for the Off option.
            return "0";
        }

        /// <summary>
        /// 获取走纸开机Title:开
        /// </summary>
        public string GetFeedAfterPowerOnTitle_On()
        {
            // This On text is shared with the other on/off settings in this class.
            return GlobalLangVar.SLang_All_00010004_11;
        }

        /// <summary>
        /// 获取走纸开机Title:关
        /// </summary>
        public string GetFeedAfterPowerOnTitle_Off()
        {
            // This Off text is shared with the other on/off settings in this class.
            return GlobalLangVar.SLang_All_00010005_11;
        }

        /// <summary>
        /// 获取走纸开机
        /// </summary>
        public void GetFeedAfterPowerOnInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared so that only the two entries below remain.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }

            //走纸开机

            tmpfDict1.Add(GetFeedAfterPowerOnValue_On(), GetFeedAfterPowerOnTitle_On());
            // On is always added before Off, so a caller listing the entries in insertion order
            // shows On first.
            tmpfDict1.Add(GetFeedAfterPowerOnValue_Off(), GetFeedAfterPowerOnTitle_Off());
        }

        /// <summary>
        /// 获取启动自动走纸到有效区域Value:开
        /// </summary>
        public string GetAutoFeedPosWhenStartupValue_On()
        {
            // Same "1"/"0" on/off convention as the feed-at-power-on setting.
            return "1";
        }

        /// <summary>
        /// 获取启动自动走纸到有效区域Value:关
        /// </summary>
        public string GetAutoFeedPosWhenStartupValue_Off()
        {
            // Key for the Off option.
            return "0";
        }

        /// <summary>
        /// 获取启动自动走纸到有效区域Title:开
        /// </summary>
        public string GetAutoFeedPosWhenStartupTitle_On()
        {
            // Reuses the shared On text.
            return GlobalLangVar.SLang_All_00010004_11;
        }

        /// <summary>
        /// 获取启动自动走纸到有效区域Title:关
        /// </summary>
        public string GetAutoFeedPosWhenStartupTitle_Off()
        {
            // Reuses the shared Off text.
            return GlobalLangVar.SLang_All_00010005_11;
        }

        /// <summary>
        /// 获取启动自动走纸到有效区域
        /// </summary>
        public void GetAutoFeedPosWhenStartupInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared before the fixed pair is added.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }

            // The keys and texts come from the four methods above, so changing one of them also
            // changes this list.
            tmpfDict1.Add(GetAutoFeedPosWhenStartupValue_On(), GetAutoFeedPosWhenStartupTitle_On());
            tmpfDict1.Add(GetAutoFeedPosWhenStartupValue_Off(), GetAutoFeedPosWhenStartupTitle_Off());
        }
        
        /// <summary>
        /// 获取合盖走纸Value:不走纸
        /// </summary>
        public string GetTPHClosedModeValue_None()
        {
            // "0" means no feed. Unlike the on/off pairs, this list adds the "0" entry first.
            return "0";
        }

        /// <summary>
        /// 获取合盖走纸Value:走纸
        /// </summary>
        public string GetTPHClosedModeValue_Feed()
        {
            // Key for the feed option.
            return "1";
        }

        /// <summary>
        /// 获取合盖走纸Title:不走纸
        /// </summary>
        public string GetTPHClosedModeTitle_None()
        {
            // This setting has its own texts instead of the shared On/Off texts.
            return GlobalLangVar.SLang_All_00210209_11;
        }

        /// <summary>
        /// 获取合盖走纸Title:走纸
        /// </summary>
        public string GetTPHClosedModeTitle_Feed()
        {
            // Text for the feed option.
            return GlobalLangVar.SLang_All_00210209_12;
        }

        /// <summary>
        /// 获取合盖走纸
        /// </summary>
        public void GetTPHClosedModeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared before the fixed pair is added.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }

            //合盖走纸

            tmpfDict1.Add(GetTPHClosedModeValue_None(), GetTPHClosedModeTitle_None());
            // The no-feed entry ("0") is added before the feed entry ("1").
            tmpfDict1.Add(GetTPHClosedModeValue_Feed(), GetTPHClosedModeTitle_Feed());
        }

        /// <summary>
        /// 获取打印模式
        /// </summary>
        public string GetPrintModeOrRibbonSwValue_Thermal()
        {
            // Thermal is "0" and ribbon is "1". The Info method adds thermal first.
            return "0";
        }

        /// <summary>
        /// Key for the ribbon option.
        /// </summary>
        public string GetPrintModeOrRibbonSwValue_Ribbon()
        {
            return "1";
        }

        /// <summary>
        /// The thermal title uses the _22 string and the ribbon title uses the _21 string, so their
        /// order is the reverse of the key order.
        /// </summary>
        public string GetPrintModeOrRibbonSwTitle_Thermal()
        {
            return GlobalLangVar.SLang_All_00210093_22;
        }

        /// <summary>
        /// Text for the ribbon option.
        /// </summary>
        public string GetPrintModeOrRibbonSwTitle_Ribbon()
        {
            return GlobalLangVar.SLang_All_00210093_21;
        }

        /// <summary>
        /// Builds the two-entry thermal/ribbon list from the methods above.
        /// </summary>
        public void GetPrintModeOrRibbonSwInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared before the fixed pair is added.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }

            // Thermal is added first, then ribbon.
            tmpfDict1.Add(GetPrintModeOrRibbonSwValue_Thermal(), GetPrintModeOrRibbonSwTitle_Thermal());
            tmpfDict1.Add(GetPrintModeOrRibbonSwValue_Ribbon(), GetPrintModeOrRibbonSwTitle_Ribbon());
        }

        /// <summary>
        /// 获取下载固件文件的类型
        /// </summary>
        public void GetDownFirmwareTypeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared before the two firmware file types are added.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }
            
            // Both keys are named constants. Add throws if the two constants hold the same string.
            tmpfDict1.Add(GlobalConstVar.CV_DownFirmware_001_DFU01, GlobalLangVar.SLang_All_00010009_11);
            tmpfDict1.Add(GlobalConstVar.CV_DownFirmware_002_BIN01, GlobalLangVar.SLang_All_00010009_12);
        }

        /// <summary>
        /// 获取粘住放纸选项
        /// </summary>
        public void GetReleasePaperInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Holds the text for each numeric entry, which is the same string as its key.
            string ValueStr = "";
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }

            // Only the 255 permission changes the maximum. Otherwise ReleasePaperMaxValue keeps
            // whatever value the instance field already holds. Because this writes the shared
            // field, later code reading it also sees 255.
            if (Permission_0135000052__ReleasePaper_ValueMax__Type == GlobalConstVar.CV_PmsRes_0135000052__ReleasePaper_ValueMax__01_0255_IsY)
            {
                ReleasePaperMaxValue = 255;
            }

            // Key "0" always gets its own text, and keys 1 to the maximum show their number. With
            // a maximum of 255 the list has 256 entries; a maximum of 0 or below leaves only the
            // "0" entry.
            tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210026_11);
            for (int i = 1; i <= ReleasePaperMaxValue; i++)
            {
                ValueStr = i.ToString();
                tmpfDict1.Add(i.ToString(), ValueStr);
            }
        }

        /// <summary>
        /// 获取城市
        /// </summary>
        public void GetWfCityInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared before the ten fixed entries are added.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }
            
            // Ten entries keyed "0" to "9", each with a consecutive language string.
            tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210045_11);
            tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210046_11);
            tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210047_11);
            tmpfDict1.Add("3", GlobalLangVar.SLang_All_00210048_11);
            tmpfDict1.Add("4", GlobalLangVar.SLang_All_00210049_11);
            tmpfDict1.Add("5", GlobalLangVar.SLang_All_00210050_11);
            tmpfDict1.Add("6", GlobalLangVar.SLang_All_00210051_11);
            tmpfDict1.Add("7", GlobalLangVar.SLang_All_00210052_11);
            tmpfDict1.Add("8", GlobalLangVar.SLang_All_00210053_11);
            tmpfDict1.Add("9", GlobalLangVar.SLang_All_00210054_11);
        }

        /// <summary>
        /// 获取抗风强度
        /// </summary>
        public void GetWfWindRstLevelInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Rebuilt on each pass of the loop below.
            string ValueStr = "";
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }

            for (int i = 0; i <= 9; i++)
            {
                // The text is one fixed prefix followed by the level number. Key "3" shows the
                // prefix followed by "3", giving ten entries from 0 to 9 inclusive.
                ValueStr = GlobalLangVar.SLang_All_00210038_11 + i.ToString();
                tmpfDict1.Add(i.ToString(), ValueStr);
            }
        }

        /// <summary>
        /// 获取Wifi STA模式下的加密方式
        /// </summary>
        public void GetWifiStaWifiAuthInfo(ref Dictionary<string, string> tmpfDict1,BasePrinter printer = null)
        {
            // The longer list is used only when a printer is passed and its model name is in the
            // list. A null printer always gets the shorter list. This test reads the passed
            // printer's model name, not this instance's TheModelName.
            if(printer != null && GlobalConst.WiFiSetting_FT800.Contains(printer.ModelName))
            {
                foreach (string k in tmpfDict1.Keys.ToList())
                {
                    tmpfDict1.Remove(k);
                }
                // Both branches take the "0" entry from the shared OPEN methods below.
                tmpfDict1.Add(GetWifiStaWifiAuthValue_OPEN(), GetWifiStaWifiAuthTitle_OPEN());
                tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210188_12);
                tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210188_13);
                tmpfDict1.Add("3", GlobalLangVar.SLang_All_00210188_14);
                tmpfDict1.Add("4", GlobalLangVar.SLang_All_00210188_15);
                tmpfDict1.Add("5", GlobalLangVar.SLang_All_00210188_16);
                tmpfDict1.Add("6", GlobalLangVar.SLang_All_00210188_17);
                tmpfDict1.Add("7", GlobalLangVar.SLang_All_00210188_18);
                // The longer list puts a literal, untranslated text at key "8" and moves the _19
                // text to key "9".
                tmpfDict1.Add("8", "WPA3/WPA2-PSK");
                tmpfDict1.Add("9", GlobalLangVar.SLang_All_00210188_19);
            }
            else
            {
                // Same clearing as the other branch.
                foreach (string k in tmpfDict1.Keys.ToList())
                {
                    tmpfDict1.Remove(k);
                }

                tmpfDict1.Add(GetWifiStaWifiAuthValue_OPEN(), GetWifiStaWifiAuthTitle_OPEN());
                tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210188_12);
                tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210188_13);
                tmpfDict1.Add("3", GlobalLangVar.SLang_All_00210188_14);
                tmpfDict1.Add("4", GlobalLangVar.SLang_All_00210188_15);
                tmpfDict1.Add("5", GlobalLangVar.SLang_All_00210188_16);
                tmpfDict1.Add("6", GlobalLangVar.SLang_All_00210188_17);
                tmpfDict1.Add("7", GlobalLangVar.SLang_All_00210188_18);
                // The shorter list ends at key "8", which holds the text the longer list puts at
                // "9".
                tmpfDict1.Add("8", GlobalLangVar.SLang_All_00210188_19);
            }
        }
        /// <summary>
        /// The OPEN key "0" is shared by both STA lists.
        /// </summary>
        public string GetWifiStaWifiAuthValue_OPEN()
        {
            return "0";
        }
        /// <summary>
        /// Text for the OPEN entry in both STA lists.
        /// </summary>
        public string GetWifiStaWifiAuthTitle_OPEN()
        {
            return GlobalLangVar.SLang_All_00210188_11;
        }

        /// <summary>
        /// 获取Wifi Ap模式下的加密方式
        /// </summary>
        public void GetWifiApWifiAuthInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared before either the two-entry list or the full list is built.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }

            // Models in this name list get only the OPEN entry ("0") and the combined WPA/WPA2-PSK
            // entry ("3"). Their titles then come out as the Off and On texts, so the list works
            // as an off/on switch.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName , GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01))
            {
                tmpfDict1.Add(GetWifiApWifiAuthValue_OPEN(), GetWifiApWifiAuthTitle_OPEN());
                tmpfDict1.Add(GetWifiApWifiAuthValue_WPA__WPA2_PSK(), GetWifiApWifiAuthTitle_WPA__WPA2_PSK());
            }
            else
            {
                // All other models get nine entries keyed "0" to "8", in key order apart from "3",
                // which comes after "2".
                tmpfDict1.Add(GetWifiApWifiAuthValue_OPEN(), GetWifiApWifiAuthTitle_OPEN());
                tmpfDict1.Add(GetWifiApWifiAuthValue_WEP(), GetWifiApWifiAuthTitle_WEP());
                tmpfDict1.Add(GetWifiApWifiAuthValue_WPA2_PSK(), GetWifiApWifiAuthTitle_WPA2_PSK());
                tmpfDict1.Add(GetWifiApWifiAuthValue_WPA__WPA2_PSK(), GetWifiApWifiAuthTitle_WPA__WPA2_PSK());
                tmpfDict1.Add(GetWifiApWifiAuthValue_WPA_PSK(), GetWifiApWifiAuthTitle_WPA_PSK());
                tmpfDict1.Add(GetWifiApWifiAuthValue_WPA(), GetWifiApWifiAuthTitle_WPA());
                tmpfDict1.Add(GetWifiApWifiAuthValue_WPA2(), GetWifiApWifiAuthTitle_WPA2());
                tmpfDict1.Add(GetWifiApWifiAuthValue_SAE(), GetWifiApWifiAuthTitle_SAE());
                tmpfDict1.Add(GetWifiApWifiAuthValue_UNKNOW(), GetWifiApWifiAuthTitle_UNKNOW());
            }
        }

        /// <summary>
        /// AP keys run "0" to "8" across the Value methods below.
        /// </summary>
        public string GetWifiApWifiAuthValue_OPEN()
        {
            return "0";
        }
        public string GetWifiApWifiAuthTitle_OPEN()
        {
            // For models in the short-list style, OPEN shows the shared Off text, while every
            // other AP title shows the shared On text.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01))
            {
                return GlobalLangVar.SLang_All_00010005_11;
            }
            return GlobalLangVar.SLang_All_00210188_11;
        }
        /// <summary>
        /// Key used only in the full AP list.
        /// </summary>
        public string GetWifiApWifiAuthValue_WEP()
        {
            return "1";
        }
        public string GetWifiApWifiAuthTitle_WEP()
        {
            // Same model check as the OPEN title, repeated in each Title method, so each can be
            // called alone and still match the list style.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01))
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }
            return GlobalLangVar.SLang_All_00210188_12;
        }
        public string GetWifiApWifiAuthValue_WPA2_PSK()
        {
            // Key used only in the full AP list.
            return "2";
        }
        public string GetWifiApWifiAuthTitle_WPA2_PSK()
        {
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01))
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }
            return GlobalLangVar.SLang_All_00210188_13;
        }
        /// <summary>
        /// The only non-open key that both AP list styles use.
        /// </summary>
        public string GetWifiApWifiAuthValue_WPA__WPA2_PSK()
        {
            return "3";
        }
        public string GetWifiApWifiAuthTitle_WPA__WPA2_PSK()
        {
            // In the two-entry style this is the On text, paired with OPEN as Off.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01))
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }
            return GlobalLangVar.SLang_All_00210188_14;
        }
        /// <summary>
        /// Key used only in the full AP list.
        /// </summary>
        public string GetWifiApWifiAuthValue_WPA_PSK()
        {
            return "4";
        }
        public string GetWifiApWifiAuthTitle_WPA_PSK()
        {
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01))
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }
            return GlobalLangVar.SLang_All_00210188_15;
        }
        /// <summary>
        /// Key used only in the full AP list.
        /// </summary>
        public string GetWifiApWifiAuthValue_WPA()
        {
            return "5";
        }
        public string GetWifiApWifiAuthTitle_WPA()
        {
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01))
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }
            return GlobalLangVar.SLang_All_00210188_16;
        }
        /// <summary>
        /// Key used only in the full AP list.
        /// </summary>
        public string GetWifiApWifiAuthValue_WPA2()
        {
            return "6";
        }
        public string GetWifiApWifiAuthTitle_WPA2()
        {
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01))
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }
            return GlobalLangVar.SLang_All_00210188_17;
        }
        /// <summary>
        /// Key used only in the full AP list.
        /// </summary>
        public string GetWifiApWifiAuthValue_SAE()
        {
            return "7";
        }
        public string GetWifiApWifiAuthTitle_SAE()
        {
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01))
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }
            return GlobalLangVar.SLang_All_00210188_18;
        }
        /// <summary>
        /// The highest AP key, added last in the full list.
        /// </summary>
        public string GetWifiApWifiAuthValue_UNKNOW()
        {
            return "8";
        }
        public string GetWifiApWifiAuthTitle_UNKNOW()
        {
            // Unlike the other entries, this title's text in the full list is the same _19 string
            // the shorter STA list uses at its key "8".
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiAuth__ValueDoStyle__01))
            {
                return GlobalLangVar.SLang_All_00010004_11;
            }
            return GlobalLangVar.SLang_All_00210188_19;
        }

        /// <summary>
        /// 获取打印速度
        /// </summary>
        public void GetPrintSpeedInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared before the fixed range is added.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }

            // Fixed range 1 to 10 inclusive, with each key equal to its text, whatever the model.
            for (int k = 1; k <= 10; k++)
            {
                tmpfDict1.Add(k.ToString(), k.ToString());
            }
        }

        /// <summary>
        /// 获取关机延时时间
        /// </summary>
        public void GetShutdownTimeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            ///和有些固件不一致，现建立新接口替代
            GetPowerDownInfo(ref tmpfDict1);
        }

        /// <summary>
        /// 获取关机延时时间
        /// </summary>
        public void GetPowerDownInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared before either duration style fills the list.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }

            bool tmpfIsAddOut = false;

            // The alternate style, chosen by permission, takes priority over the default 60-step
            // range.
            if (!tmpfIsAddOut && Permission_0128000050__ShutdownTime_ValueDoStyle__Type == GlobalConstVar.CV_PmsRes_0128000050__ShutdownTime_ValueDoStyle__01_Other01)
            {
                tmpfIsAddOut = true;
                ///可直接退出

                tmpfDict1.Add(0.ToString(), 0.ToString() + ":" + GlobalLangVar.SLang_All_00210120_51);
                // Each key is the label number times 60 for this unit string (600 for 10, 1800 for
                // 30). The entries below use 3600 for the other unit string (3600 for 1, 10800 for
                // 3). The zero entry uses a third string.
                tmpfDict1.Add(600.ToString(), 10.ToString() + ":" + GlobalLangVar.SLang_All_00210120_13);
                tmpfDict1.Add(1800.ToString(), 30.ToString() + ":" + GlobalLangVar.SLang_All_00210120_13);
                tmpfDict1.Add(3600.ToString(), 1.ToString() + ":" + GlobalLangVar.SLang_All_00210120_14);
                tmpfDict1.Add((3600 * 3).ToString(), 3.ToString() + ":" + GlobalLangVar.SLang_All_00210120_14);
                tmpfDict1.Add((3600 * 5).ToString(), 5.ToString() + ":" + GlobalLangVar.SLang_All_00210120_14);
                tmpfDict1.Add((3600 * 10).ToString(), 10.ToString() + ":" + GlobalLangVar.SLang_All_00210120_14);
            }

            // Reached only when the alternate style did not match.
            if (!tmpfIsAddOut)
            {
                tmpfIsAddOut = true;
                ///可直接退出

                for (int k = 0; k <= 360; k = k + 60)
                {
                    // Steps of 60 from 0 to 360 give seven entries (0, 60, 120, 180, 240, 300,
                    // 360), each with the key as its text.
                    tmpfDict1.Add(k.ToString(), k.ToString());
                }
            }
        }

        /// <summary>
        /// 获取省纸February回纸值:开
        /// </summary>
        public string GetSavePaperBackValue_On()
        {
            // Uses the same "1"/"0" on/off convention as the other switches.
            return "1";
        }

        /// <summary>
        /// 获取省纸February回纸值:关
        /// </summary>
        public string GetSavePaperBackValue_Off()
        {
            // Key for the Off option.
            return "0";
        }

        /// <summary>
        /// 获取省纸February回纸标题:开
        /// </summary>
        public string GetSavePaperBackTitle_On()
        {
            // Reuses the shared On text.
            return GlobalLangVar.SLang_All_00010004_11;
        }

        /// <summary>
        /// 获取省纸February回纸标题:关
        /// </summary>
        public string GetSavePaperBackTitle_Off()
        {
            // Reuses the shared Off text.
            return GlobalLangVar.SLang_All_00010005_11;
        }

        /// <summary>
        /// 获取省纸February回纸
        /// </summary>
        public void GetSavePaperBackInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared before the On/Off pair is added.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }

            // On is added before Off.
            tmpfDict1.Add(GetSavePaperBackValue_On(), GetSavePaperBackTitle_On());
            tmpfDict1.Add(GetSavePaperBackValue_Off(), GetSavePaperBackTitle_Off());
        }

        /// <summary>
        /// 获取中文选择:简体
        /// </summary>
        public string GetChineseModeValue_SimplifiedChinese()
        {
            // Simplified is "0" and traditional is "1".
            return "0";
        }

        /// <summary>
        /// 获取中文选择:繁体
        /// </summary>
        public string GetChineseModeValue_TraditionalChinese()
        {
            // Key for the traditional option.
            return "1";
        }

        /// <summary>
        /// 获取中文选择:简体
        /// </summary>
        public string GetChineseModeTitle_SimplifiedChinese()
        {
            // Text for the simplified option.
            return GlobalLangVar.SLang_All_00210092_15;
        }

        /// <summary>
        /// 获取中文选择:繁体
        /// </summary>
        public string GetChineseModeTitle_TraditionalChinese()
        {
            // Text for the traditional option.
            return GlobalLangVar.SLang_All_00210092_16;
        }

        /// <summary>
        /// 获取中文选择
        /// </summary>
        public void GetChineseModeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared before the two script options are added.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }

            // Simplified is added first.
            tmpfDict1.Add(GetChineseModeValue_SimplifiedChinese(), GetChineseModeTitle_SimplifiedChinese());
            tmpfDict1.Add(GetChineseModeValue_TraditionalChinese(), GetChineseModeTitle_TraditionalChinese());
        }

        /// <summary>
        /// 获取最大打印速度
        /// </summary>
        public void GetMaxPrintSpeedInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared before the fixed range is added.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }

            // Four entries, "6" through "9" inclusive, each with the key as its text.
            for (int k = 6; k <= 9; k++)
            {
                tmpfDict1.Add(k.ToString(), k.ToString());
            }
        }

        /// <summary>
        /// 获取字符选择Value:A
        /// </summary>
        public string GetCharacterFontValue_FontA()
        {
            // Font A is "0" and font B is "1".
            return "0";
        }

        /// <summary>
        /// 获取字符选择Value:B
        /// </summary>
        public string GetCharacterFontValue_FontB()
        {
            // Key for font B.
            return "1";
        }

        /// <summary>
        /// 获取字符选择Title:A
        /// </summary>
        public string GetCharacterFontTitle_FontA()
        {
            // Text for font A.
            return GlobalLangVar.SLang_All_00210186_12;
        }

        /// <summary>
        /// 获取字符选择Title:B
        /// </summary>
        public string GetCharacterFontTitle_FontB()
        {
            // Text for font B.
            return GlobalLangVar.SLang_All_00210186_13;
        }

        /// <summary>
        /// 获取字符选择
        /// </summary>
        public void GetCharacterFontInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared before the two font options are added.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }

            // Font A is added first.
            tmpfDict1.Add(GetCharacterFontValue_FontA(), GetCharacterFontTitle_FontA());
            tmpfDict1.Add(GetCharacterFontValue_FontB(), GetCharacterFontTitle_FontB());
        }

        /// <summary>
        /// 获取切纸后主动找标签Value:开
        /// </summary>
        public string GetFlashAfterCutValue_On()
        {
            // Uses the same "1"/"0" on/off convention.
            return "1";
        }

        /// <summary>
        /// 获取切纸后主动找标签Value:关
        /// </summary>
        public string GetFlashAfterCutValue_Off()
        {
            // Key for the Off option.
            return "0";
        }

        /// <summary>
        /// 获取切纸后主动找标签Title:开
        /// </summary>
        public string GetFlashAfterCutTitle_On()
        {
            // Reuses the shared On text.
            return GlobalLangVar.SLang_All_00010004_11;
        }

        /// <summary>
        /// 获取切纸后主动找标签Title:关
        /// </summary>
        public string GetFlashAfterCutTitle_Off()
        {
            // Reuses the shared Off text.
            return GlobalLangVar.SLang_All_00010005_11;
        }

        /// <summary>
        /// 获取切纸后主动找标签
        /// </summary>
        public void GetFlashAfterCutInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared before the On/Off pair is added.
            foreach (string k in tmpfDict1.Keys.ToList())
            {
                tmpfDict1.Remove(k);
            }

            // On is added before Off, matching the other on/off lists in this class.
            tmpfDict1.Add(GetFlashAfterCutValue_On(), GetFlashAfterCutTitle_On());
            tmpfDict1.Add(GetFlashAfterCutValue_Off(), GetFlashAfterCutTitle_Off());
        }
    }
}
