/*
 * Routes exceptions to a user-visible message and to an error log file, both through one logger
 * built at construction. The simple overload sends ExceptionData to the flag-driven overload,
 * skips two fatal exception types, and otherwise both shows and logs. ShowMessage picks the
 * sender's own display if it implements IShowMessage, else a message box.
 */
using System;
using System.Windows.Forms;
using BRITETO.ProvideBase;

namespace JalnoTra
{
    /// <summary>
    /// 异常处理器
    /// </summary>
    public class CurrentExceptionHandler : IExceptionHandler
    {
        #region 变量
        private ILogger logger;
        #endregion

        public CurrentExceptionHandler()
            : base()
        {
            // The log file name is assembled once here, and every later log write from this
            // handler goes through this instance.
            logger = new BaseLogger(BaseLogger.CombineLogFileFullName("", "Error", "log", true, 0));
        }

        #region IExceptionHandler 成员

        public void ProcessException(object sender, Exception ex)
        {
            // ExceptionData carries its own message text and action flags, so the second overload
            // decides whether to show, log, or both.
            if (ex is ExceptionData)
            {
                this.ProcessException(sender, ex, ((ExceptionData)ex).Message, ((ExceptionData)ex).ExceptionAction);
                return;
            }

            // Matches the exact runtime type name only, so these two exceptions are neither shown
            // nor logged.
            if (ex.GetType().Name == "OutOfMemoryException" || ex.GetType().Name == "AccessViolationException")
            {
                return;
            }
            ShowMessage(sender, ex.Message);

            try
            {
                logger.WriteExceptionInfo(ex);
            }
            catch (Exception ex2)
            {
                // A failure to log is reported to the user with a resource prefix instead of being
                // rethrown.
                ShowMessage(sender, MyResources.WriteErrorLog + ex2.Message);
            }
        }

        public void ProcessException(object sender, Exception ex, string message, ExceptionAction exceptionAction)
        {
            // The action is a flag set: both ShowMessage and LogLocal may be set, and each check
            // runs independently.
            if ((exceptionAction & ExceptionAction.ShowMessage) != 0)
            {
                ShowMessage(sender, message);
            }

            if ((exceptionAction & ExceptionAction.LogLocal) != 0)
            {
                try
                {
                    logger.WriteExceptionInfo(ex);
                }
                catch (Exception ex2)
                {
                    ShowMessage(sender, MyResources.WriteErrorLog + ex2.Message);
                }
            }
        }

        private void ShowMessage(object sender, string message)
        {
            try
            {
                if (sender is IShowMessage)
                {
                    ((IShowMessage)sender).ShowMessage(message);
                }
                else
                {
                    MessageBox.Show(message);
                }
            }
            catch (Exception ex)
            {
                // A failure while displaying is logged, and a failure of that logging is swallowed
                // so the handler itself never throws from here.
                try
                {
                    logger.WriteExceptionInfo(ex);
                }
                catch
                { }
            }
        }

        #endregion
    }
}
