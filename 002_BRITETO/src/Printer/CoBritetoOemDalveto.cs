using System.Windows.Forms;

namespace BRITETO.Printer
{
    public class CoBritetoOemDalveto:CoBritetoOemBase
    {
        public CoBritetoOemDalveto()
        {
            // Runs the derived reset so the vendor overrides apply on construction, not only the
            // shared defaults.
            ResetPara();
        }
        /// <summary>
        /// Hidden with new, not overridden, so a call through a CoBritetoOemBase reference runs only
        /// the base reset.
        /// </summary>
        public new void ResetPara()
        {
            // Base defaults first, so these two permission types replace them.
            base.ResetPara();
            Permission_PrinterLt_btnDelPrinter_Type = GlobalConstVar.CV_Permission_PrinterLt_btnDelPrinter_Type02;
            Permission_PrinterLt_Type = GlobalConstVar.CV_Permission_PrinterLt_Type02;

        }
    }
}
