/*
 * Resolves a version string and reads a printer's machine code. GetVersion_1 tries three version
 * sources in priority order. ReadBritetoBasicInfo queries the machine code and, for one model,
 * records the matching base-name variant in GlobalDalnerixVar.PrinterBasName__01. Action_DoForAll
 * runs that read and then a model-specific post-init step, gated on
 * GlobalDalnerixVar.PrinterBasName.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using BRITETO;
using BRITETO.Printer;
using System.Reflection;

namespace JalnoTra
{
    public partial class FormFunctionTest : System.Windows.Forms.Form
    {
        /// <summary>
        /// The flag makes the first matching source win. OEM state counts even if its string is
        /// empty. Next comes the BRITETOSupportPrinterList_Style_Type choice, which applies only
        /// when Standard.company matches. The assembly version is the fallback.
        /// </summary>
        private string GetVersion_1()
        {
            string tmpfVersionStr_tmp = "";
            bool tmpfVersionStrObtained_bln = false;

            if (!tmpfVersionStrObtained_bln)
            {
                if (GlobalCmnDalnerixVar.OemTC.M_Version_State == GlobalConstVar.CV_Version_State__01_OemCo)
                {
                    tmpfVersionStr_tmp = GlobalCmnDalnerixVar.OemTC.M_Version_Str;

                    tmpfVersionStrObtained_bln = true;
                }
            }

            if (!tmpfVersionStrObtained_bln)
            {
                if (Standard.company == OemCompany.BRITETO)
                {
                    if (Standard.BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory)
                    {
                        tmpfVersionStr_tmp = GlobalDalnerixCfgVerOrOther.Version_DalnerixFactory;

                        tmpfVersionStrObtained_bln = true;
                    }
                    else if (Standard.BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__02_DalnerixPosPrts)
                    {
                        tmpfVersionStr_tmp = GlobalDalnerixCfgVerOrOther.Version_DalnerixPosPrts;

                        tmpfVersionStrObtained_bln = true;
                    }
                }
            }

            if (!tmpfVersionStrObtained_bln)
            {
                tmpfVersionStr_tmp = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }

            return tmpfVersionStr_tmp;
        }


        /// <summary>
        /// All outputs are reset before any work. When the name check fails, callers get an empty
        /// code and false flags. tmpfResSuccIsY is still true in that case.
        /// </summary>
        private void ReadBritetoBasicInfo(ref bool tmpfResSuccIsY, BasePrinter tmpfBritetoObj, bool tmpfToOpenPort, ref string tmpfMsgForShow,
            ref string tmpfBritetoMachineCode_Str, ref bool tmpfBritetoMachineCode_SuccIsY, ref bool tmpfBritetoMachineCode_SameIsY)
        {
            tmpfResSuccIsY = true;
            tmpfMsgForShow = "";

            tmpfBritetoMachineCode_Str = "";
            tmpfBritetoMachineCode_SuccIsY = false;
            tmpfBritetoMachineCode_SameIsY = false;

            bool tmpfResult = false;

            string tmpfMachineCode_Str = "";

            string tmpfResponse_Str_Tmp = "";

            bool tmpfWaitResponse = false;
            
            // This copy of the base name is captured before the query. The model comparison below
            // uses it, not the live global.
            string tmpfPrinterBasName_Old = GlobalDalnerixVar.PrinterBasName;


            try
            {
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.OpenPort();
                }

                if (GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName, GlobalConst.FTN_BritetoMachineCode_ToDoGet__01_IsY))
                {
                    // This reads from tmpfBritetoObj, the same object whose port was opened above.
                    // The wait flag is always false here.
                    tmpfResult = GlobalDevBriteto.GetBritetoMachineCode(ref tmpfMachineCode_Str, tmpfBritetoObj, (PrinterGDS)null, (Command_Key)null, ref tmpfResponse_Str_Tmp, tmpfWaitResponse);
                    if (tmpfResult)
                    {
                        // Trimming lets a padded response still equal the machine-code constant in
                        // the comparison below.
                        tmpfMachineCode_Str = tmpfMachineCode_Str.Trim();

                        tmpfBritetoMachineCode_Str = tmpfMachineCode_Str;
                        tmpfBritetoMachineCode_SuccIsY = true;
                    }

                    // This branch runs only for the HM_A400 base name. It sets SameIsY and picks
                    // which base-name variant goes into PrinterBasName__01.
                    if ((tmpfPrinterBasName_Old == GlobalPrintConst.GetBas__CModelName_HM_A400()))
                    {
                        // A failed query, an empty code, or machine code 1 all map to the plain
                        // HM_A400 base name. For example, if the query returns false, the plain
                        // name is stored.
                        if ((tmpfMachineCode_Str == GlobalPrintConst.GetMachineCode1_CModelName_HM_A400() || string.IsNullOrEmpty(tmpfMachineCode_Str) || !tmpfResult))
                        {
                            tmpfResSuccIsY = true;

                            tmpfBritetoMachineCode_SameIsY = true;

                            GlobalDalnerixVar.PrinterBasName__01 = GlobalPrintConst.GetBas__CModelName_HM_A400();
                        }
                        else if (!(string.IsNullOrEmpty(tmpfMachineCode_Str)))
                        {
                            tmpfResSuccIsY = true;

                            tmpfBritetoMachineCode_SameIsY = true;

                            GlobalDalnerixVar.PrinterBasName__01 = GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3();
                        }
                    }
                }
            }
            finally
            {
                // The port is closed only if this method opened it, so ports opened by the caller
                // stay open. Because this is in finally, it also runs when the query throws.
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }
        }

        /// <summary>
        /// The success flag is reset before delegating, so a caller's earlier false value does not
        /// carry over. The read can only set it to true.
        /// </summary>
        private void Action_DoForAll(ref bool tmpfResSuccIsY,
            BasePrinter tmpfBritetoObj, bool tmpfToOpenPort, ref string tmpfMsgForShow,
            ref string tmpfBritetoMachineCode_Str, ref bool tmpfBritetoMachineCode_SuccIsY, ref bool tmpfBritetoMachineCode_SameIsY)
        {
            tmpfResSuccIsY = true;
            
            ReadBritetoBasicInfo(ref tmpfResSuccIsY, tmpfBritetoObj, tmpfToOpenPort, ref tmpfMsgForShow,
                ref tmpfBritetoMachineCode_Str, ref tmpfBritetoMachineCode_SuccIsY, ref tmpfBritetoMachineCode_SameIsY);

            // The read changes PrinterBasName__01, not PrinterBasName, so this check sees the same
            // name as the read did. The post-init step acts on CurrBriteto rather than on
            // tmpfBritetoObj.
            if (GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName, GlobalConst.FTN_DoAfterInitPara_1__When_DoForAll))
            {
                GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
            }
        }

    }
}
