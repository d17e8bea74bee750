/*
 * Answers two questions about printer models: whether a model supports a numbered feature, and
 * which internal model name a reported device name maps to. GetFTNIs and GetFTNIsByModelName fill
 * in missing arguments from the process-wide static properties and forward to GetFTNIsByTCMO.
 * Those statics must therefore be assigned before the short forms are called. GetFTNIsByTCMO
 * normalizes the model name, picks the model list for the feature number and tests for a
 * whole-entry match. TransformBritetoName tries the GlobalPrintConst aliases, device lookups on
 * GlobalCmnDalnerixVar.CurrBriteto, a BP-208 list and GlobalCmdsVar in turn.
 */
using System;

namespace BRITETO.Printer
{
public class GlobalDalnerixFuncFTN
{
    /// <summary>
    /// The three backing fields are static and start as empty strings. A value set anywhere in the
    /// process applies to every later GetFTNIs call.
    /// </summary>
    private static string _ModelName = "";
    public static string ModelName
    {
        get { return _ModelName; }
        set { _ModelName = value; }
    }

    private static string _CoName = "";
    public static string CoName
    {
        get { return _CoName; }
        set { _CoName = value; }
    }
    private static string ttname = "";
    public static string TTName
    {
        get { return ttname; }
        set { ttname = value; }
    }

    /// <summary>
    /// Uses the stored ModelName property. If ModelName was never set, the empty string is
    /// normalized and matched instead.
    /// </summary>
    public static bool GetFTNIs(string tmpfFTNNo, ref string tmpfFTNStr)
    {
        return GetFTNIsByTCMO(TTName, CoName, ModelName, tmpfFTNNo, ref tmpfFTNStr);
    }

    /// <summary>
    /// Takes the model name from the caller but still reads TTName and CoName from the statics.
    /// </summary>
    public static bool GetFTNIsByModelName(string tmpfModelName, string tmpfFTNNo, ref string tmpfFTNStr)
    {
        return GetFTNIsByTCMO(TTName, CoName, tmpfModelName, tmpfFTNNo, ref tmpfFTNStr);
    }

    /// <summary>
    /// Returns true only when the feature number matches one of the known constants and the
    /// normalized model name is a whole entry of that feature's comma-separated list. tmpfFTNStr
    /// always receives the list string for a recognized number, whatever the result.
    /// </summary>
    public static bool GetFTNIsByTCMO(string tmpfTTName, string tmpfCoName, string tmpfModelName, string tmpfFTNNo, ref string tmpfFTNStr)
    {
        bool GetFTNIs = false;
        // All matching below uses this converted name, not tmpfModelName itself, so the lists must
        // hold names in the converted form.
        string tmpfModelName1 = GlobalCmnDalnerixVar.ModelName2ModelName(tmpfModelName);
        
        // Cleared first, so an unrecognized feature number comes back as false with an empty
        // string.
        tmpfFTNStr = "";
        // Each branch wraps the name in commas so that only a whole entry matches. For example,
        // "TP80" gives ",TP80,", which is not a substring of ",TP80BE,". The match is ordinal and
        // case-sensitive.
        if (tmpfFTNNo == GlobalConstVar.CFTNNo_IsbtnHardwareInfo_NotFactory)
        {
            // The list is handed back before the test, so callers get it even when the model is
            // not in it.
            tmpfFTNStr = GlobalConst.FTN_IsbtnHardwareInfo_NotFactory;
            if (GlobalConst.FTN_IsbtnHardwareInfo_NotFactory.Contains("," + tmpfModelName1 + ","))
            {
                GetFTNIs = true;
                return GetFTNIs;
            }
        }
        else if (tmpfFTNNo == GlobalConstVar.CFTNNo_PrintText_TP80BE)
        {
            tmpfFTNStr = GlobalConst.FTN_PrintText_TP80BE;
            if (GlobalConst.FTN_PrintText_TP80BE.Contains("," + tmpfModelName1 + ","))
            {
                GetFTNIs = true;
                return GetFTNIs;
            }
        }
        else if (tmpfFTNNo == GlobalConstVar.CFTNNo_PrintText_N31BT)
        {
            tmpfFTNStr = GlobalConst.FTN_PrintText_N31BT;
            if (GlobalConst.FTN_PrintText_N31BT.Contains("," + tmpfModelName1 + ","))
            {
                GetFTNIs = true;
                return GetFTNIs;
            }
        }
        else if (tmpfFTNNo == GlobalConstVar.CFTNNo_IsbtnPrintConfigInfo_Type01)
        {
            tmpfFTNStr = GlobalConst.FTN_IsbtnPrintConfigInfo_Type01;
            if (GlobalConst.FTN_IsbtnPrintConfigInfo_Type01.Contains("," + tmpfModelName1 + ","))
            {
                GetFTNIs = true;
                return GetFTNIs;
            }
        }
        else if (tmpfFTNNo == GlobalConstVar.CFTNNo_IsbtnPrintConfigInfo_Type02)
        {
            tmpfFTNStr = GlobalConst.FTN_IsbtnPrintConfigInfo_Type02;
            if (GlobalConst.FTN_IsbtnPrintConfigInfo_Type02.Contains("," + tmpfModelName1 + ","))
            {
                GetFTNIs = true;
                return GetFTNIs;
            }
        }
        else if (tmpfFTNNo == GlobalConstVar.CFTNNo_BlockPrint_CmdType01)
        {
            tmpfFTNStr = GlobalConst.FTN_BlockPrint_CmdType01;
            if (GlobalConst.FTN_BlockPrint_CmdType01.Contains("," + tmpfModelName1 + ","))
            {
                GetFTNIs = true;
                return GetFTNIs;
            }
        }
        else if (tmpfFTNNo == GlobalConstVar.CFTNNo_BlockPrint_CmdType02_Do_block_2)
        {
            tmpfFTNStr = GlobalConst.FTN_BlockPrint_CmdType02_Do_block_2;
            if (GlobalConst.FTN_BlockPrint_CmdType02_Do_block_2.Contains("," + tmpfModelName1 + ","))
            {
                GetFTNIs = true;
                return GetFTNIs;
            }
        }
        else if (tmpfFTNNo == GlobalConstVar.CFTNNo_BlockTestPrint)
        {
            tmpfFTNStr = GlobalConst.FTN_BlockTestPrint;
            if (GlobalConst.FTN_BlockTestPrint.Contains("," + tmpfModelName1 + ","))
            {
                GetFTNIs = true;
                return GetFTNIs;
            }
        }
        else if (tmpfFTNNo == GlobalConstVar.CFTNNo_DFU_Type1_DfuFile)
        {
            tmpfFTNStr = GlobalConst.FTN_DFU_Type1_DfuFile;
            if (GlobalConst.FTN_DFU_Type1_DfuFile.Contains("," + tmpfModelName1 + ","))
            {
                GetFTNIs = true;
                return GetFTNIs;
            }
        }
        else if (tmpfFTNNo == GlobalConstVar.CFTNNo_SelectProgramLanguage_HM_E300)
        {
            tmpfFTNStr = GlobalConst.FTN_SelectProgramLanguage_HM_E300;
            if (GlobalConst.FTN_SelectProgramLanguage_HM_E300.Contains("," + tmpfModelName1 + ","))
            {
                GetFTNIs = true;
                return GetFTNIs;
            }
        }
        // Reached when the number is unrecognized or the model is not in the selected list.
        return GetFTNIs;
    }

    /// <summary>
    /// Maps a reported device name to the model name used internally. Fixed aliases are tried
    /// first, then the two VID/PID-based lookups, then the BP-208 list and the command-table
    /// mapping. The first step that succeeds wins, and an unmapped name is returned unchanged.
    /// tmpfTransBritetoNType is not read here.
    /// </summary>
    public static string TransformBritetoName(string tmpfBritetoN, int tmpfTransBritetoNType)
    {
        string TransformBritetoName = "";
        bool TransformBritetoNameIsOk = false;
        string SuperBritetoModelName = "";
        bool tmpfIdReadBasPNIsOk = false;
        string tmpfStatusBasPN = "";
        string tmpfModelName = "";
        bool GetFTNIsIsOk = false;
        string CmdsBritetoName = "";
        // The flag starts false, so these fixed aliases are always checked first.
        if (TransformBritetoNameIsOk == false)
        {
            if (tmpfBritetoN == GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E())
            {
                // The mapped value is the whole comma-joined string, so "EC-T8080E" becomes
                // "TP809,LP809", not a single name.
                TransformBritetoName = GlobalPrintConst.GetBas__CModelName_TP809__EC_T8080E();
                TransformBritetoNameIsOk = true;
            }
            else if (tmpfBritetoN == GlobalPrintConst.GetDef__CModelName_N31BT__D35BT())
            {
                // For example, "D35BT" maps to the N31BT constant "N31BT", and "D35" below maps to
                // "N31".
                TransformBritetoName = GlobalPrintConst.GetBas__CModelName_N31BT__D35BT();
                TransformBritetoNameIsOk = true;
            }
            else if (tmpfBritetoN == GlobalPrintConst.GetDef__CModelName_N31__D35())
            {
                TransformBritetoName = GlobalPrintConst.GetBas__CModelName_N31__D35();
                TransformBritetoNameIsOk = true;
            }
            else if (tmpfBritetoN == GlobalPrintConst.GetDef__CModelName_HI_TP808_ESUBW())
            {
                // Returns the literal "TP808S", not the comma list held by GlobalPrintConst's
                // TP808S entry.
                TransformBritetoName = "TP808S";
                TransformBritetoNameIsOk = true;
            }
        }
        if (TransformBritetoNameIsOk == false 
            && GlobalCmnVar.ContainsBritetoName(tmpfBritetoN, GlobalConst.FTN_TempVpid__01_IsY) == true)
        {
            // The callee reports success through the shared ref flag. Only when it sets the flag
            // to true is SuperBritetoModelName taken as the result.
            GlobalCmnDalnerixVar.CurrBriteto.DevInfo_TempVpid(tmpfBritetoN, GlobalCmnDalnerixVar.CurrBriteto.TempVidPid
                , ref SuperBritetoModelName, ref TransformBritetoNameIsOk, ref tmpfIdReadBasPNIsOk, ref tmpfStatusBasPN);
            if (TransformBritetoNameIsOk == true)
            {
                TransformBritetoName = SuperBritetoModelName;
                TransformBritetoNameIsOk = true;
            }
        }
        if (TransformBritetoNameIsOk == false 
            && GlobalCmnVar.ContainsBritetoName(tmpfBritetoN, GlobalConst.FTN_UsbVidPidCheck__01_IsY) == true)
        {
            // Runs only if the aliases and the TempVpid lookup left the flag false. The same ref
            // variables are reused for this second lookup.
            GlobalCmnDalnerixVar.CurrBriteto.DevInfo_UsbDevInfo_VidPid(tmpfBritetoN
                , ref SuperBritetoModelName, ref TransformBritetoNameIsOk, ref tmpfIdReadBasPNIsOk, ref tmpfStatusBasPN);
            if (TransformBritetoNameIsOk == true)
            {
                TransformBritetoName = SuperBritetoModelName;
                TransformBritetoNameIsOk = true;
            }
        }
        if (TransformBritetoNameIsOk == false)
        {
            tmpfModelName = tmpfBritetoN;
            // Same whole-entry comma test as GetFTNIsByTCMO, but on the raw name without
            // normalization. Any listed name becomes "TP80BE".
            if (GlobalConst.FormConfigurationPrinting_Downkey_BP_208.Contains("," + tmpfModelName + ","))
            {
                TransformBritetoName = "TP80BE";
                TransformBritetoNameIsOk = true;
            }
            else
            {
                // GetFTNIsIsOk is reused here to hold the command-table lookup's success flag.
                GetFTNIsIsOk = GlobalCmdsVar.Cmds_TransformBritetoName(tmpfModelName, ref CmdsBritetoName);
                if (GetFTNIsIsOk == true)
                {
                    TransformBritetoName = CmdsBritetoName;
                    TransformBritetoNameIsOk = true;
                }
            }
        }
        // Fallback step, so the method returns a mapped name or the input as given.
        if (TransformBritetoNameIsOk == false)
        {
            TransformBritetoName = tmpfBritetoN;
            TransformBritetoNameIsOk = true;
        }
        return TransformBritetoName;
    }
}
}
