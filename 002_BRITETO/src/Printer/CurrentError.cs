/*
 * Holds process-wide error services, a logger, a profile and an exception handler, created once by
 * the static constructor before the class is first used.
 */
using System.Windows.Forms;
using BRITETO.ProvideBase;

namespace BRITETO.Printer
{
    public static class CurrentError
    {
        static CurrentError()
        {
            Logger = new BaseLogger();
            Profile = new BaseProfile();
            ExceptionHandler = new ErrorExceptionHandler();
        }

        public static ILogger Logger;

        public static IProfile Profile;

        public static IExceptionHandler ExceptionHandler;
    }
}
