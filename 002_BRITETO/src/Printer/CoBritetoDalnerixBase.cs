/*
 * Abstract CoBase subclass that adds nothing; its protected constructor still runs the CoBase
 * constructor and ResetPara.
 */
using BRITETO.Printer;
using System.Windows.Forms;





namespace BRITETO.Printer
{
    /// <summary>
    /// 公共类库
    /// </summary>
    public abstract class CoBritetoDalnerixBase : CoBase
    {
        protected CoBritetoDalnerixBase()
        {
        }
    }
}
