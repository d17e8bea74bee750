using System;
using System.Management;
using System.IO.Ports;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using BRITETO.ProvideBase;

namespace BRITETO.ProvideBase
{
    /// <summary>
    /// 异常处理接口
    /// </summary>
    public interface IExceptionHandler
    {
        /// <summary>
        /// 过程中的异常处理(系统打印过程所有异常处理均不需要向客户显示)
        /// </summary>
        /// <param name="sender">引发异常的对象</param>
        /// <param name="ex">异常对象</param>
        void ProcessException(object sender, Exception ex);

        /// <summary>
        /// 过程中的异常处理
        /// </summary>
        /// <param name="sender">引发异常的对象</param>
        /// <param name="ex">异常对象</param>
        /// <param name="message">向用户显示的信息</param>
        /// <param name="exceptionAction">异常信息处理方式</param>
        void ProcessException(object sender, Exception ex, string message, ExceptionAction exceptionAction);
    }

    /// <summary>
    /// 更改资料时的通知事件类型
    /// </summary>
    public enum ProfileChangeType
    {
        /// <summary>
        /// 改节点名称
        /// </summary>
        Name,

        /// <summary>
        /// 更改只读属性
        /// </summary>
        ReadOnly,

        /// <summary>
        /// 添加或更改键的值
        /// </summary>
        SetValue,

        /// <summary>
        /// 移除自身下的某个键
        /// </summary>
        RemoveEntry,

        /// <summary>
        /// 移除某个节
        /// </summary>
        RemoveSection,

        /// <summary>
        /// 更改其他东西
        /// </summary>
        Other
    }

    /// <summary>
    /// Because the enum has the Flags attribute, All equals BackGround | Prompt (1 | 2 = 3); test
    /// single actions with HasFlag or a bitwise AND rather than ==, because All must also match.
    /// </summary>
    [Flags]
    public enum ExceptionAction
    {
        /// <summary>
        /// 只后台记录异常信息
        /// </summary>
        BackGround = 1,

        /// <summary>
        /// 只提示异常信息
        /// </summary>
        Prompt = 2,

        /// <summary>
        /// 全面处理异常信息
        /// </summary>
        All = 3,

        /// <summary>
        /// 显示信息(同Prompt)
        /// </summary>
        ShowMessage = Prompt,

        /// <summary>
        /// 本地记录日志(同BackGround)
        /// </summary>
        LogLocal = BackGround,

        /// <summary>
        /// 通知用户(显示信息)
        /// </summary>
        NotifyUser = Prompt,

        /// <summary>
        /// 提示用户重试(显示信息)
        /// </summary>
        TipsRetry = Prompt
    }

    /// <summary>
    /// 更改资料时的通知事件
    /// </summary>
    public delegate void ProfileChangedHandler(object sender, ProfileChangedArgs e);

    /// <summary>
    /// 更改资料前的通知事件
    /// </summary>
    public delegate void ProfileChangingHandler(object sender, ProfileChangingArgs e);

    #region 显示信息接口及相关类

    /// <summary>
    /// 显示信息接口
    /// </summary>
    public interface IShowMessage
    {
        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="message">信息</param>
        void ShowMessage(string message);

        /// <summary>
        /// 显示信息 以List形式
        /// </summary>
        /// <param name="caption">标题</param>
        /// <param name="messages">信息数组</param>
        void ShowMessage(string caption, string[] messages);
    }

    /// <summary>
    /// IShowMessage接口所需的提示事件
    /// </summary>
    /// <param name="sender">引发事件的对象</param>
    /// <param name="arg">参数</param>
    public delegate void ShowMessageEvent(object sender, ShowMessageEventArgs arg);

    #endregion

    #region 日志管理器

    /// <summary>
    /// 日志管理器接口
    /// </summary>
    public interface ILogger
    {
        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="log">日志内容</param>
        void Write(string log);

        /// <summary>
        /// 写日志(带换行符)
        /// </summary>
        /// <param name="log">日志内容</param>
        void WriteLine(string log);

        /// <summary>
        /// 写入异常的相关信息
        /// </summary>
        /// <param name="ex">异常对象</param>
        void WriteExceptionInfo(Exception ex);
    }

    #endregion

    #region 异常处理事件相关

    /// <summary>
    /// 异常事件处理
    /// </summary>
    /// <param name="sender">引发事件的对象</param>
    /// <param name="e">异常事件类的实例</param>
    public delegate void ExceptionEventHandle(object sender, ExceptionData e);

    #endregion
}
