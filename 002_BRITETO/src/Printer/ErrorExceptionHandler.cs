/*
 * Turns exceptions into user messages and error-log entries. ExceptionData goes to the
 * four-argument overload, whose ExceptionAction flags choose prompting, logging or both. Other
 * exceptions are shown and then logged, except out-of-memory and access-violation ones, which are
 * dropped. Failures while logging are shown as messages, and failures while showing are logged.
 */
using System;
using System.Windows.Forms;
using BRITETO.ProvideBase;

namespace BRITETO.Printer
{
    /// <summary>
    /// 处理异常
    /// </summary>
    public class ErrorExceptionHandler : IExceptionHandler
    {
        public ErrorExceptionHandler()
        {
            // Gets its own BaseLogger instance rather than sharing CurrentError.Logger.
            this.logger = new BaseLogger(BaseLogger.CombineLogFileFullName("", "Error", "log", true, 0));
        }

        private ILogger logger;

        public void ProcessException(Object sender, Exception ex)
        {
            if (ex is ExceptionData)
            {
                // If the message still names the ExceptionData type, as a default exception
                // message does, the missing USB printer text is shown instead. Any other message
                // passes through with the exception's own flags.
                this.ProcessException(sender, ex, (ex as ExceptionData).Message.Contains("BRITETO.ProvideBase.ExceptionData") ? BRITETO.Printer.PrinterConfigure.ResourceMine.cannotFindUSBPrinter : (ex as ExceptionData).Message, (ex as ExceptionData).ExceptionAction);
                return;
            }
            else if (ex.GetType().Name == "OutOfMemoryException" || ex.GetType().Name == "AccessViolationException")
            {
                // Types are matched by name only, so neither message nor log entry is produced for
                // them.
                return;
            }
            this.ShowMessage(sender, ex.Message);
            try
            {
                this.logger.WriteExceptionInfo(ex);
            }
            catch (Exception logEx)
            {
                this.ShowMessage(sender, BRITETO.Printer.PrinterConfigure.ResourceMine.WriteErrorLog + logEx.Message);
            }
        }

        /// <summary>
        /// 异常事件
        /// </summary>
        public void ProcessException(Object sender, Exception ex, string message, ExceptionAction exceptionAction)
        {
            //需要提示
            if ((exceptionAction & ExceptionAction.Prompt) != 0)
            {
                this.ShowMessage(sender, message);
            }
            //需要后台记录异常
            if ((exceptionAction & ExceptionAction.BackGround) != 0)
            {
                try
                {
                    this.logger.WriteExceptionInfo(ex);
                }
                catch (Exception logEx)
                {
                    this.ShowMessage(sender, BRITETO.Printer.PrinterConfigure.ResourceMine.WriteErrorLog + logEx.Message);
                }
            }
        }

        /// <summary>
        /// 显示信息
        /// </summary>
        private void ShowMessage(Object sender, String message)
        {
            try
            {
                // The sender decides where the message appears. A null sender fails the is-check
                // and gets a message box.
                if (sender is IShowMessage)
                {
                    (sender as IShowMessage).ShowMessage(message);
                }
                else
                {
                    MessageBox.Show(message);
                }
            }
            catch (Exception logEx)
            {
                // A failure to show is logged instead, and a failure of that log is swallowed, so
                // this method does not throw from its own error path.
                try
                {
                    this.logger.WriteExceptionInfo(logEx);
                }
                catch
                {
                }
            }
        }
    }
}
