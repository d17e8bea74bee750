namespace BRITETO.ProvideBase
{
    // System
    using System;
    using BRITETO.Printer.PrinterConfigure;

    /// <summary>
    /// The simple exception handler.
    /// </summary>
    public class BaseExceptionHandler : IExceptionHandler
    {
        #region Fields

        /// <summary>
        /// The error occured.
        /// </summary>
        private static string strErrorOccured = "";

        /// <summary>
        /// The below information.
        /// </summary>
        private static string strBelowInformation = "";

        /// <summary>
        /// The logger.
        /// </summary>
        private ILogger logger;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the BaseExceptionHandler class.
        /// </summary>
        public BaseExceptionHandler()
        {
            // Without a logger argument, a BaseLogger is used.
            this.logger = new BaseLogger();
            this.MessageFromResourcesMine();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseExceptionHandler"/> class.
        /// </summary>
        /// <param name="logger">The logger.</param>
        public BaseExceptionHandler(ILogger logger)
        {
            // The logger is stored as given; it is first used when an exception is processed.
            this.logger = logger;
            this.MessageFromResourcesMine();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The message from resources mine.
        /// </summary>
        private void MessageFromResourcesMine()
        {
            // The texts are static, so every instance shares them and each construction reloads
            // them from the resources.
            BaseExceptionHandler.strErrorOccured = ResourceMine.ErrorOccured;
            BaseExceptionHandler.strBelowInformation = ResourceMine.BelowInformation;
        }

        /// <summary>Exception handling
        /// </summary>
        /// <param name="sender">The object of thrown exception
        /// </param>
        /// <param name="ex">Exception.
        /// </param>
        public void ProcessException(object sender, Exception ex)
        {
            // Only logs; nothing is shown to the user.
            this.logger.WriteExceptionInfo(ex);
        }

        /// <summary>Exception handling.
        /// </summary>
        /// <param name="sender">The object of throwing exception
        /// </param>
        /// <param name="ex">Exception
        /// </param>
        /// <param name="message">additional message
        /// </param>
        /// <param name="exceptionAction">The exception action.</param>
        public void ProcessException(object sender, Exception ex, string message, ExceptionAction exceptionAction)
        {
            // The prompt path needs a sender that implements IShowMessage. ex must be an
            // ExceptionData, because it is cast to one, and the message argument is not used
            // there. Every other case logs the message between the two resource texts, then the
            // exception details.
            if (sender is IShowMessage && exceptionAction == ExceptionAction.Prompt)
            {
                ((IShowMessage)sender).ShowMessage(((ExceptionData)ex).Message);
            }
            else
            {
                this.logger.WriteLine(BaseExceptionHandler.strErrorOccured + message + BaseExceptionHandler.strBelowInformation);
                this.logger.WriteExceptionInfo(ex);
            }
        }

        #endregion
    }
}
