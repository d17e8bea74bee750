/*
 * Supplies an OEM variant that adds nothing to the base reset, keeping the base defaults
 * unchanged.
 */
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public class CoBritetoOemUnknown:CoBritetoOemBase
    {
        public CoBritetoOemUnknown()
        {
            ResetPara();
        }
        public new void ResetPara()
        {
            base.ResetPara();
        }
    }
}
