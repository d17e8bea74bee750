/*
 * Abstract CoBase subclass whose constructor runs the parameter reset again after the CoBase
 * constructor has already run it once.
 */
using BRITETO.Printer;
using System.Windows.Forms;





namespace BRITETO.Printer
{
    /// <summary>
    /// BritetoOem 系列打印机
    /// </summary>
    public abstract class CoBritetoOemBase : CoBase
    {
        public CoBritetoOemBase()
        {
            ResetPara();
        }
        /// <summary>
        /// Hides CoBase.ResetPara and only delegates to it, so calls through a CoBase reference
        /// give the same result.
        /// </summary>
        public void ResetPara()
        {
            base.ResetPara();
        }
    }
}
