/*
 * Wraps a failure as an exception that carries an ExceptionAction, a message override, and either
 * one original exception or an array of them. Its Message hides the base property: it returns the
 * explicit message when one is set, and otherwise the message derived from the wrapped exception.
 * Static helpers store a message and an action in any exception's Data dictionary and read them
 * back. They use key names loaded from a resource class into shared static fields, and every
 * constructor reloads those keys.
 */
using System;

namespace BRITETO.ProvideBase
{
    public class ExceptionData : Exception
    {
        /// <summary>
        /// Null for the message-only and array constructors.
        /// </summary>
        private Exception _exception;
        /// <summary>
        /// BackGround unless a constructor or the setter changes it;
        /// GetExceptionActionFromException falls back to the same value.
        /// </summary>
        private ExceptionAction _exceptionAction = ExceptionAction.BackGround;
        /// <summary>
        /// A null or empty value makes Message fall back to the wrapped exception.
        /// </summary>
        private string _message;
        /// <summary>
        /// Set only by the array constructor or the setter; the other constructors leave it null.
        /// </summary>
        private Exception[] _exceptions;

        /// <summary>
        /// 原始异常
        /// </summary>
        public System.Exception OrigException
        {
            get
            {
                return _exception;
            }
        }

        /// <summary>
        /// 异常发生后将采取的动作
        /// </summary>
        public ExceptionAction ExceptionAction
        {
            get { return _exceptionAction; }
            set { _exceptionAction = value; }
        }

        /// <summary>
        /// 异常信息
        /// </summary>
        public new string Message
        {
            // Visible only through an ExceptionData-typed reference, because new hides rather than
            // overrides; BaseLogger.WriteExceptionInfo casts for this reason.
            get { return GetMessage(); }
            // Setting null or empty restores the fallback to the wrapped exception's message.
            set { _message = value; }
        }

        /// <summary>
        /// 异常列表
        /// 如果为空则表示异常类本身就是异常
        /// 如果不为空栏表示异常出在这个子异常列表中，异常信息Message,异常明细放在本类的异常明细
        /// </summary>
        public Exception[] Exceptions
        {
            get { return _exceptions; }
            set { _exceptions = value; }
        }

        /// <summary>
        /// 用指定的异常类初使化异常数据类 
        /// </summary>
        /// <param name="ex">异常类</param>
        public ExceptionData(Exception ex)
        {
            // The base Exception is built with its parameterless constructor, so base.Message
            // keeps its default text.
            _exception = ex;
            // Every constructor ends with this call, which overwrites the shared key names with
            // the resource values, replacing anything assigned to them elsewhere.
            MessageFromResourcesMine();
        }

        /// <summary>
        /// 用指定的异常信息和异常行为初使化异常数据类
        /// </summary>
        /// <param name="message">异常信息</param>
        /// <param name="exceptionAction">异常行为</param>
        public ExceptionData(string message, ExceptionAction exceptionAction)
        {
            _message = message;
            _exceptionAction = exceptionAction;
            MessageFromResourcesMine();
        }

        /// <summary>
        /// 用指定的异常类 异常信息和异常行为初使化异常数据类
        /// </summary>
        /// <param name="ex">异常类</param>
        /// <param name="message">异常信息</param>
        /// <param name="exceptionAction">异常行为</param>
        public ExceptionData(Exception ex, string message, ExceptionAction exceptionAction)
        {
            _exception = ex;
            _message = message;
            _exceptionAction = exceptionAction;
            MessageFromResourcesMine();
        }

        /// <summary>
        /// 用指定的异常类数组 异常信息和异常行为初使化异常数据类
        /// </summary>
        /// <param name="exs">异常类数组</param>
        /// <param name="message">异常信息</param>
        /// <param name="exceptionAction">异常行为</param>
        public ExceptionData(Exception[] exs, string message, ExceptionAction exceptionAction)
        {
            _exceptions = exs;
            _message = message;
            _exceptionAction = exceptionAction;
            MessageFromResourcesMine();
        }


        /// <summary>
        /// 从资源文件中读入常量
        /// </summary>
        private void MessageFromResourcesMine()
        {
            DATAFIELD_MESSAGE = global::BRITETO.Printer.PrinterConfigure.ResourceMine.DATAFIELD_MESSAGE;
            DATAFIELD_EXCEPTIONACTION = global::BRITETO.Printer.PrinterConfigure.ResourceMine.DATAFIELD_EXCEPTIONACTION;
            DATAFIELD_DATAFIELDNAME = global::BRITETO.Printer.PrinterConfigure.ResourceMine.DATAFIELD_DATAFIELDNAME;
        }

        /// <summary>
        /// 获得信息
        /// </summary>
        /// <returns>返会异常类中的Message</returns>
        protected virtual string GetMessage()
        {
            if (!string.IsNullOrEmpty(_message))
            {
                return _message;
            }
            // GetMessageFromException reads the wrapped exception's Data, so this branch needs a
            // non-null _exception.
            return GetMessageFromException(_exception);
        }

        #region Data 处理类
        /// <summary>
        /// Initial key values, set when the type is first used; the helpers below look up Data with
        /// whatever these fields hold at call time.
        /// </summary>
        public static string DATAFIELD_MESSAGE = global::BRITETO.Printer.PrinterConfigure.ResourceMine.DATAFIELD_MESSAGE;
        public static string DATAFIELD_EXCEPTIONACTION = global::BRITETO.Printer.PrinterConfigure.ResourceMine.DATAFIELD_EXCEPTIONACTION;
        public static string DATAFIELD_DATAFIELDNAME = global::BRITETO.Printer.PrinterConfigure.ResourceMine.DATAFIELD_DATAFIELDNAME;

        /// <summary>
        /// 取得异常类中的拥有信息
        /// </summary>
        /// <param name="exx">异常类</param>
        /// <returns>去字串</returns>
        public static string GetMessageFromException(Exception exx)
        {
            // Requires a non-null exception. A message stored by SetException takes precedence
            // over the exception's own Message.
            if (exx.Data.Contains(DATAFIELD_MESSAGE))
            {
                return exx.Data[DATAFIELD_MESSAGE].ToString();
            }

            return exx.Message;
        }

        /// <summary>
        /// 返回异常类中的处理动作
        /// </summary>
        /// <param name="exx">异常类</param>
        /// <returns>异常处理动作</returns>
        public static ExceptionAction GetExceptionActionFromException(Exception exx)
        {
            if (exx.Data.Contains(DATAFIELD_EXCEPTIONACTION))
            {
                // The stored value is turned into text and parsed back by name. SetException
                // stores the enum itself, whose ToString gives its name, so the round trip works.
                // Text that is neither an ExceptionAction name nor a number makes Enum.Parse throw
                // an ArgumentException.
                return (ExceptionAction)Enum.Parse(typeof(ExceptionAction), exx.Data[DATAFIELD_EXCEPTIONACTION].ToString());
            }
            return ExceptionAction.BackGround;
        }

        /// <summary>
        /// 设置异常信息
        /// </summary>
        /// <param name="exx">异常信息</param>
        /// <param name="message">异常信息</param>
        /// <param name="exceptionAction">异常动作</param>
        public static void SetException(Exception exx, string message, ExceptionAction exceptionAction)
        {
            // The indexer adds or replaces, so a repeated call overwrites the earlier message and
            // action.
            exx.Data[DATAFIELD_MESSAGE] = message;
            exx.Data[DATAFIELD_EXCEPTIONACTION] = exceptionAction;
        }
        #endregion

    }
}
