/*
 * Returns a stored setting value for one recognized key name and throws for any other key; it also
 * holds an instance field that starts in an unknown state.
 */
using System;
using System.Management;
using System.Timers;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using Microsoft.VisualBasic;

namespace BRITETO.Printer
{
    public partial class GlobalConst
    {
        public static string GetGV(string tmpfFTN)
        {
            if (tmpfFTN == GV__FTN_Permission_Set_SetWhenGetIsFail_01_IsN)
            {
                return FTN_Permission_Set_SetWhenGetIsFail_01_IsN;
            }
            else
            {
                // Any other key throws; string equality here is exact and case-sensitive.
                throw new Exception("ERRNO:20200720_132501");
            }
        }
        /// <summary>
        /// Initialized from GlobalConstVar's unknown value rather than a definite setting.
        /// </summary>
        public int Permission_Set_BtInfo_GetAndSet_AtParaForm_IsY = GlobalConstVar.CV_BtInfo_GetAndSet_AtParaForm_00_Unknown;
    }

}
