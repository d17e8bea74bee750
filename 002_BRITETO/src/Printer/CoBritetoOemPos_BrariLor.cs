/*
 * Configures an OEM variant whose reset, after the base defaults, marks the version state as OEM,
 * fixes the version string and sets three main-form layout styles.
 */
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public class CoBritetoOemPos_BrariLor:CoBritetoOemBase
    {
        public CoBritetoOemPos_BrariLor()
        {
            ResetPara();
        }
        public new void ResetPara()
        {
            base.ResetPara();
            // The base reset runs first, so these assignments replace its defaults rather than
            // being overwritten by them.
            M_Version_State = GlobalConstVar.CV_Version_State__01_OemCo;
            M_Version_Str = "1.0.0.1";
            M_MainFm_grpBtnRgts_SupportStyle = GlobalConstVar.CV_MainFm_grpBtnRgts_SupportStyle__02_IsN;
            M_MainFm_pnlMainB_SupportStyle__Type = GlobalConstVar.CV_MainFm_pnlMainB_SupportStyle__01_IsY;
            M_MainFm_SetFormsize_WhenSelectpriner_SupportStyle = GlobalConstVar.CV_MainFm_SetFormsize_WhenSelectpriner_SupportStyle__01_IsY;
        }
    }
}
