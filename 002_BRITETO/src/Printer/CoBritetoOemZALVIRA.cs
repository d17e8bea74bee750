/*
 * Configures an OEM variant that hides the main-form logo and sets the set-choice menu style to 2,
 * while the menu strip and the choice, English and Chinese items get style 1 only when
 * GlobalUtilityVar.GIsDebug is true.
 */
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public class CoBritetoOemZALVIRA :CoBritetoOemBase
    {
        public CoBritetoOemZALVIRA()
        {
            ResetPara();
        }
        public new void ResetPara()
        {
            base.ResetPara();
            CoFTN_PosDeli_MainForm_picLogo_Visible__Type = GlobalConstVar.CoFTN_PosDeli_MainForm_picLogo_Visible__02_IsN;
            // When GIsDebug is false, these styles keep whatever value base.ResetPara left in
            // them.
            if (GlobalUtilityVar.GIsDebug)
            {
                MenuOfFormMain_menuStrip1_VisibleStyle = 1;
            }
            MenuOfFormMain_SetChoiceToolStripMenuItem_VisibleStyle = 2;
            if (GlobalUtilityVar.GIsDebug)
            {
                MenuOfFormMain_choiceToolStripMenuItem_VisibleStyle = 1;
            }
            if (GlobalUtilityVar.GIsDebug)
            {
                MenuOfFormMain_englishToolStripMenuItem_VisibleStyle = 1;
            }
            if (GlobalUtilityVar.GIsDebug)
            {
                MenuOfFormMain_chineseToolStripMenuItem_VisibleStyle = 1;
            }
        }
    }
}
