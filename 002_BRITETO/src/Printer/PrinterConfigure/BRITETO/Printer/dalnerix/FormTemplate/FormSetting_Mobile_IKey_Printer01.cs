/*
 * Declares an empty form-template class with only a parameterless constructor.
 */
using System.IO.Ports;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.Printer.PrinterConfigure.BRITETO.Printer.dalnerix.FormTemplate
{
    class FormSetting_Mobile_IKey_Printer01
    {
        public FormSetting_Mobile_IKey_Printer01()
        {
        }
    }
}
