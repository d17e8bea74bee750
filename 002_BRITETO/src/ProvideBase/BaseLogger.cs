/*
 * Appends text and formatted exception reports to a log file, opening and closing the file on
 * every write. An instance holds one target path, fixed in its constructor. The default
 * constructor builds that path with CombineLogFileFullName, which puts the file beside the entry
 * assembly and moves on to a numbered file once the current one is over the size limit.
 * WriteLogFile does the writing for every path; when the given file cannot be opened, it retries
 * once with a freshly computed default name. WriteExceptionInfo turns an exception into a
 * multi-line block and hands it to WriteLogFile.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Reflection;
using System.Diagnostics;


namespace BRITETO.ProvideBase
{
    /// <summary>
    /// 默认的记录行为
    /// 日志文件名为空时，以执行程序名生成日志文件名
    /// 超过10M的文件会自动以新的文件名建立日志文件
    /// </summary>
    public class BaseLogger : ILogger
    {
        /// <summary>
        /// Target of every instance write and never recomputed, so a rollover by size only happens
        /// when a new logger is built.
        /// </summary>
        string fileFullName;
        /// <summary>
        /// 10 * 1024 * 1024 = 10,485,760 bytes, used whenever CombineLogFileFullName gets a limit
        /// of zero or less.
        /// </summary>
        public readonly static long DEFAULT_LOGFILE_MAXSIZE = 10 * 1024 * 1024;
        /// <summary>
        /// Cache shared by all callers of GetWriteableAppDataPath; empty means not yet computed, so
        /// the probe runs only on the first call.
        /// </summary>
        static string appPath = "";

        #region 构造函数

        public BaseLogger()
        {
            // Empty path, name and extension with splitting on and limit 0 give, for example,
            // <assembly folder>\App.Log, or App000.Log onward when App.Log is over 10 MB.
            fileFullName = CombineLogFileFullName("", "", "", true, 0);
        }

        public BaseLogger(string fileFullName)
        {
            // Used as given with no validation; if it cannot be opened, WriteLogFile falls back to
            // the default name for that one write.
            this.fileFullName = fileFullName;
        }

        #endregion

        #region ILogger接口

        /// <summary>
        /// 写入一条日志
        /// </summary>
        /// <param name="log"></param>
        public void Write(string log)
        {
            // WriteLogFile writes with StreamWriter.WriteLine, so even this call ends the entry
            // with a line terminator.
            WriteLogFile(fileFullName, log);
        }

        /// <summary>
        /// 写入一行日志
        /// </summary>
        /// <param name="log"></param>
        public void WriteLine(string log)
        {
            // Together with the terminator added by WriteLogFile, each entry here is followed by
            // an empty line.
            WriteLogFile(fileFullName, log + "\r\n");
        }

        /// <summary>
        /// 写入一个异常信息
        /// </summary>
        /// <param name="ex"></param>
        public void WriteExceptionInfo(Exception ex)
        {
            WriteExceptionInfo(fileFullName, ex);
        }
        #endregion


        #region 静态方法

        /// <summary>
        /// 检查文件夹名是否合法
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static bool IsFileNameValid(string filename)
        {
            // Rejects null or empty names, names starting with '.', and any character in the
            // platform's invalid list or in the fixed Windows set, which is checked even where the
            // platform allows it; for example "a:b.log" and ".log" both give false.
            return !string.IsNullOrEmpty(filename)
                && !filename.StartsWith(".", StringComparison.Ordinal)
                    && -1 == filename.IndexOfAny(Path.GetInvalidFileNameChars())
                    && -1 == filename.IndexOfAny("\\/:*?\"<>|".ToCharArray());
        }

        /// <summary>
        /// 获得一个可写入路径
        /// 由于系统函数会在创建目录失败时弹出对话框,所以就自已写个判断.
        /// </summary>
        /// <returns>路径</returns>
        public static string GetWriteableAppDataPath()
        {
            // Later calls return the cached path even if the folder has since become unwritable.
            if (string.IsNullOrEmpty(appPath))
            {
                bool readOnly = true;
                appPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;


                // Probes writability by creating and deleting a file with a GUID name; the GUID is
                // appended straight to ApplicationBase, so the probe lands inside that folder only
                // when the base ends with a separator.
                try
                {
                    FileStream fs = File.Create(appPath + (Guid.NewGuid()).ToString());
                    fs.Close();
                    File.Delete(fs.Name);
                }
                catch (Exception)
                {
                    // The flag ends false only when the probe throws, and only that case switches
                    // to the folder under LocalApplicationData below.
                    readOnly = false;
                }
                if (!readOnly)
                {
                    // The last non-empty segment of the application folder names the subfolder, so
                    // C:\Apps\Tool\ gives Tool\ under LocalApplicationData.
                    string[] pathStr = AppDomain.CurrentDomain.SetupInformation.ApplicationBase.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                    string appName = "";
                    if (pathStr.Length > 0)
                    {
                        appName = pathStr[pathStr.Length - 1] + "\\";
                    }

                    appPath = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + appName;

                    if (!Directory.Exists(appPath))
                    {
                        // Failures of CreateDirectory are not caught here and reach the caller.
                        Directory.CreateDirectory(appPath);
                    }
                }
            }
            return appPath;
        }

        /// <summary>
        /// 组合日志文件的完整路径
        /// </summary>
        /// <param name="path"></param>
        /// <param name="fileName"></param>
        /// <param name="fileExt"></param>
        /// <param name="splitByMaxSize"></param>
        /// <param name="logfileMaxSize"></param>
        /// <returns></returns>
        public static string CombineLogFileFullName(string path, string fileName, string fileExt, bool splitByMaxSize, long logfileMaxSize)
        {
            // With no path, the folder of the entry assembly is used (of this library when the
            // host has none, e.g. a test runner), keeping its trailing separator. A given path is used as-is, so it must end with a separator.
            string logFileFullName = string.IsNullOrEmpty(path) ? (Assembly.GetEntryAssembly() ?? typeof(BaseLogger).Assembly).Location : path;
            int i;
            if (string.IsNullOrEmpty(path))
            {
                // Cuts the assembly file name off after the last separator, keeping the separator;
                // when none is found past index 0, the full location is kept.
                i = logFileFullName.LastIndexOf(Path.DirectorySeparatorChar);
                if (i > 0)
                {
                    logFileFullName = logFileFullName.Substring(0, i + 1);
                }
            }

            if (!splitByMaxSize)
            {
                // Without splitting, the extension is appended as given, with no dot added, and no
                // file size is checked.
                return logFileFullName + (string.IsNullOrEmpty(fileName) ? (Assembly.GetEntryAssembly() ?? typeof(BaseLogger).Assembly).GetName().Name : fileName) + (string.IsNullOrEmpty(fileExt) ? ".Log" : fileExt);
            }
            string _fileName = (string.IsNullOrEmpty(fileName) ? (Assembly.GetEntryAssembly() ?? typeof(BaseLogger).Assembly).GetName().Name : fileName);
            // Adds a leading dot when it is missing, so "txt" becomes ".txt".
            string _fileExt = (string.IsNullOrEmpty(fileExt) ? ".Log" : fileExt.Substring(0, 1) == "." ? fileExt : "." + fileExt);
            long _logfileMaxSize = (logfileMaxSize <= 0 ? DEFAULT_LOGFILE_MAXSIZE : logfileMaxSize);

            string logFile = logFileFullName + _fileName + _fileExt;
            if (File.Exists(logFile))
            {
                FileInfo fileInfo = new FileInfo(logFile);
                i = 0;
                // Walks name000, name001 and so on, and stops at the first file that is missing or
                // within the limit. Example: App.Log is 12 MB, App000.Log is 11 MB and there is no
                // App001.Log. With i=0 it tries App000, which exists and is too big. With i=1 it
                // tries App001, which is missing, so App001.Log is returned.
                while (fileInfo.Length > _logfileMaxSize)
                {
                    // PadLeft(3) gives at least three digits; from 1000 on the number has four
                    // digits.
                    logFile = logFileFullName + _fileName + i.ToString().Trim().PadLeft(3, '0') + _fileExt;
                    i++;
                    if (i > 1000)
                    {
                        break;
                    }
                    fileInfo = new FileInfo(logFile);
                    if (!fileInfo.Exists)
                    {
                        break;
                    }
                }
                // After name1000 is tried the counter reaches 1001, and the name switches to a
                // timestamp alone, without the base file name.
                if (i > 1000)
                {
                    logFile = logFileFullName + DateTime.Now.ToString("yyyyMMddhhmmss") + _fileExt;
                }
            }

            return logFile;
        }

        /// <summary>
        /// 写入一行日志到指定的日志文件名
        /// 如果写入失败则改用默认的日志文件名
        /// </summary>
        /// <param name="logFileFullName"></param>
        /// <param name="message"></param>
        public static void WriteLogFile(string logFileFullName, string message)
        {
            StreamWriter swLog = null;
            try
            {
                try
                {
                    // Opens in append mode, creating the file when it is absent; the writer is
                    // closed in finally after each message.
                    swLog = File.AppendText(logFileFullName);
                }
                catch (Exception)
                {
                    // Only this call uses the default name; the caller's path and an instance's
                    // field stay unchanged, so the next write tries the original file again.
                    logFileFullName = CombineLogFileFullName("", "", "", true, 0);
                }
                if (swLog == null)
                {
                    // This second attempt is not caught, so a failure here propagates to the
                    // caller.
                    swLog = File.AppendText(logFileFullName);
                }
                swLog.WriteLine(message);
            }
            finally
            {
                if (swLog != null)
                    swLog.Close();
            }
        }

        /// <summary>
        /// 写入一个异常信息到指定的日志文件名
        /// </summary>
        /// <param name="logFileFullName">日志文件名</param>
        /// <param name="ex">异常信</param>
        public static void WriteExceptionInfo(string logFileFullName, Exception ex)
        {
            // {0} is a space and {1} a newline, giving one labelled line per field, with the stack
            // trace starting on its own line. The cast is needed because ExceptionData hides
            // Message with new, and reading it through an Exception reference would return the
            // base message.
            WriteLogFile(logFileFullName, string.Format("DateTime:{0}{2}{1}Message:{0}{3}{1}Source:{0}{4}{1}StackTrace:{1}{5}{1}ExceptionType:{0}{6}{1}Data:{0}{7}"
                                                , new object[]{  " "
                                                            , Environment.NewLine
                                                            , DateTime.Now
                                                            , (ex is ExceptionData)?(((ExceptionData)ex).Message ):(ex.Message)
                                                            , ex.Source
                                                            , ex.StackTrace
                                                            , ex.GetType().ToString()
                                                            , FormatExceptionDataString(ex.Data)
                                                    }));
        }

        /// <summary>
        /// 整理异常类中的Data列表
        /// </summary>
        /// <param name="errorData">错误数据列表</param>
        /// <returns>整理后的字符串</returns>
        public static string FormatExceptionDataString(System.Collections.IDictionary errorData)
        {
            // Null and empty dictionaries both print "(null)".
            if (errorData == null || errorData.Count == 0) return "(null)";

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            int ii = 0;
            foreach (System.Collections.DictionaryEntry de in errorData)
            {
                // Each entry becomes [index]:text on its own line, with indexes counting from 0
                // and the text taken from the DictionaryEntry's ToString.
                sb.Append(string.Format("[{0}]:{1}{2}", ii.ToString().Trim(), de.ToString(), Environment.NewLine));
                ii++;
            }

            return sb.ToString();
        }

        #endregion
    }
}
