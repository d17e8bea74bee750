/*
 * Declares GlobalVar_Remarks, an internal class with no fields or methods.
 */
using System.Management;
using System.Windows;
using System.Windows.Forms;

namespace BRITETO.Printer
{//[01]

    class GlobalVar_Remarks
    {//[11]

    }//[11]

}//[01]
