/*
 * Turns an exception into message text for the caller through two ref outputs, tmpfMsg and
 * tmpfShowedMsg. Each entry point first resets both outputs. An ExceptionData goes to the overload
 * that takes its own Message and ExceptionAction. OutOfMemoryException and
 * AccessViolationException leave the message empty, and any other exception yields its Message.
 * tmpfShowedMsg stays false on every path here, and exceptionAction is never read.
 */
using System;
using System.Windows.Forms;
using BRITETO.ProvideBase;

namespace BRITETO.Printer
{
    public static class MyCurrentProvider
    {
        public static IMyExceptionHandler ExceptionHandler = new MyCurrentExceptionHandler();
    }

    public class MyCurrentExceptionHandler :IMyExceptionHandler
    {
        public void MyProcessException(object sender, Exception ex, ref string tmpfMsg, ref bool tmpfShowedMsg)
        {
            tmpfMsg = "";
            tmpfShowedMsg = false;
            if (ex is ExceptionData)
            {
                MyProcessException(sender ,ex ,((ExceptionData)ex).Message, ((ExceptionData)ex).ExceptionAction, ref tmpfMsg, ref tmpfShowedMsg);
                return;
            }
            // The type is matched by its simple Name string. A subclass with another name, such as
            // InsufficientMemoryException, falls through and returns its Message.
            if (ex.GetType().Name == "OutOfMemoryException" || ex.GetType().Name == "AccessViolationException")
            {
                return;
            }
            tmpfMsg = ex.Message;
        }
        public void MyProcessException(object sender, Exception ex, string message, ExceptionAction exceptionAction, ref string tmpfMsg, ref bool tmpfShowedMsg)
        {
            tmpfMsg = "";
            tmpfShowedMsg = false;
            tmpfMsg = message;
        }

        /// <summary>
        /// Follows the same three cases as MyProcessException and gives the same tmpfMsg for each.
        /// </summary>
        public void GetProcessExceptionMsg(object sender, Exception ex, ref string tmpfMsg, ref bool tmpfShowedMsg)
        {
            tmpfMsg = "";
            tmpfShowedMsg = false;
            if (ex is ExceptionData)
            {
                GetProcessExceptionMsg(sender, ex, ((ExceptionData)ex).Message, ((ExceptionData)ex).ExceptionAction, ref tmpfMsg, ref tmpfShowedMsg);
                return;
            }
            if (ex.GetType().Name == "OutOfMemoryException" || ex.GetType().Name == "AccessViolationException")
            {
                return;
            }
            tmpfMsg = ex.Message;
        }
        public void GetProcessExceptionMsg(object sender, Exception ex, string message, ExceptionAction exceptionAction, ref string tmpfMsg, ref bool tmpfShowedMsg)
        {
            tmpfMsg = "";
            tmpfShowedMsg = false;
            tmpfMsg = message;
        }
    } //end class MyCurrentExceptionHandler
}
