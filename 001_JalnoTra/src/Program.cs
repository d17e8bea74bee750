/*
 * Starts the application: reads the access level and OEM choice from the arguments, sets up
 * WinForms exception routing, creates the globals, then runs the main window in a loop that can
 * reopen it. The AfterSales OEM gets its own main form.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    /// <summary>
    /// 程序入口
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 访问级别: "-Factory", "-DQA", "-RAD", "-Technical", "-Dealer", 客户为 ""
        /// </summary>
        public static string ProgramType = "";

        /// <summary>
        /// 切换语言时主窗口关闭前置为 true, Main 再打开主窗口
        /// </summary>
        public static bool isRun = false;

        public static bool isUS = false;

        public static bool isBRITETOPrinterTest = false;

        /// <summary>
        /// 参数: 访问级别之一, GlobalUtilityVar.Program_Main 的开关, "-Oem:名称" 选 OemCompany (如 -Oem:AfterSales)
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Unknown arguments are ignored here but still passed on below; with several access
            // levels, the last wins.
            foreach (string tmpfArg in args)
            {
                if (tmpfArg == "-Factory" || tmpfArg == "-DQA" || tmpfArg == "-RAD" || tmpfArg == "-Technical" || tmpfArg == "-Dealer")
                {
                    ProgramType = tmpfArg;
                }
                else if (tmpfArg.StartsWith("-Oem:"))
                {
                    // "-Oem:AfterSales" gives Substring(5) = "AfterSales"; an unknown or wrongly
                    // cased name makes Enum.Parse throw before the handler below exists.
                    Standard.company = (OemCompany)Enum.Parse(typeof(OemCompany), tmpfArg.Substring(5));
                }
            }

            // These calls must precede creating any window.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // UI 线程的异常交给程序的异常处理器 (ExceptionData 显示其信息), 程序继续运行
            Application.ThreadException += (sender, e) => CurrentProvider.ExceptionHandler.ProcessException(sender, e.Exception);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

            GlobalUtilityVar.DoCreate();
            GlobalUtilityVar.Program_Main(args);
            GlobalCmnVar.DoCreate();
            GlobalLangVar.DoCreate();
            GlobalCmdsVar.DoCreate();
            GlobalDalnerixVar.DoCreate();
            GlobalDevBriteto.DoCreate();
            // Forms read these globals, such as FormPrinterTest's Load using
            // GlobalCmnDalnerixVar.CurrBriteto, so they must exist before the first form runs.
            GlobalCmnDalnerixVar.DoCreate();

            do
            {
                // Cleared on each pass so an ordinary close ends the loop.
                isRun = false;
                if (Standard.company == OemCompany.AfterSales)
                {
                    Application.Run(new FormFunctionTest_AfterSales(args));
                }
                else
                {
                    Application.Run(new FormFunctionTest(args));
                }
            } while (isRun);

            GlobalCmdsVar.DoDestory();
            GlobalLangVar.DoDestory();
        }
    }
}
