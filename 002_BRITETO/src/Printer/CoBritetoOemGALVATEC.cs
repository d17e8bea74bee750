/*
 * After the base reset, enables the name check and shows the setting and check menu items while
 * hiding the config-set item.
 */
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public class CoBritetoOemGALVATEC:CoBritetoOemBase
    {
        public CoBritetoOemGALVATEC()
        {
            ResetPara();
        }
        public new void ResetPara()
        {
            base.ResetPara();
            CheckBritetoNameIs = true;
            MitemSetting_Visible = true;
            MitemCfgSet_Visible = false;
            MitemCheckBriteto_Visible = true;
        }
    }
}
