/*
 * Configures an OEM variant by running the base reset and then setting IsButtonIDSN and
 * ProgramType_SupportStyle to 1.
 */
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public class CoBritetoOemEldatro:CoBritetoOemBase
    {
        public CoBritetoOemEldatro()
        {
            ResetPara();
        }
        public new void ResetPara()
        {
            base.ResetPara();
            IsButtonIDSN = 1;
            ProgramType_SupportStyle = 1;
        }
    }
}
