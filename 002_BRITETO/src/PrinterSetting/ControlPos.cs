/*
 * Plain record pairing a Windows Forms control with its visibility and top-left position.
 */
using System.Windows.Forms;

namespace BRITETO.PrinterSetting
{
    public class ControlPos
    {

        public Control CtlControl;

        public bool CtlVisible;

        public int CtlTop;

        public int CtlLeft;

    }
}
