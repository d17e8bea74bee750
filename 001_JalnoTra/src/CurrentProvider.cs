/*
 * Holds shared, process-wide logger, profile and exception handler instances, created when the
 * class is first used and replaceable through public fields.
 */
namespace JalnoTra
{
    public static class CurrentProvider
    {
        public static BRITETO.ProvideBase.ILogger Logger = new BRITETO.ProvideBase.BaseLogger();
        public static BRITETO.ProvideBase.IProfile Profile = new BRITETO.ProvideBase.BaseProfile();
        public static BRITETO.ProvideBase.IExceptionHandler ExceptionHandler = new CurrentExceptionHandler();
    }
}
