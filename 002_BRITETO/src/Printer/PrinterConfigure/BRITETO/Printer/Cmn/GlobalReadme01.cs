/*
 * Declares an empty internal class whose only member is a parameterless constructor.
 */
namespace BRITETO.Printer.PrinterConfigure.BRITETO.Printer.Cmn
{
    class GlobalReadme01
    {
        public GlobalReadme01()
        {
        }
    }
}   
