/*
 * Shows a column of printer test buttons for a printer object and model name supplied by the
 * caller. Load decides which buttons appear from a per-model setting, the model name, the
 * printer's protocol and the user's access level. Every button except Close goes to one handler,
 * Do, which picks the action by sender and mostly opens a modal sub-form sharing the same printer.
 * After any action, the handler shows errors as a message and closes the port if it is still open.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    /// <summary>
    /// 打印测试窗口: 配置页/自检, 打印文字, 状态查询, 扫描打印, 二维码, 文件发送.
    /// 主窗口在查询协议之前打开它, 所以打印类按钮先查询协议.
    /// </summary>
    public partial class FormPrinterTest : Form
    {
        #region 变量声明
        /// <summary>
        /// Shared with every sub-form opened here; it is not checked for null, so Load throws if
        /// the caller passed null.
        /// </summary>
        private BasePrinter printer = null;
        /// <summary>
        /// ",型号," 形式, 与主窗口的 strPrinterName 相同
        /// </summary>
        private string strPrinterName = "";

        public bool IsFactory { get; set; }
        public bool IsCustomer { get; set; } = true;
        public bool IsRAD { get; set; }
        public bool IsTechnical { get; set; }
        #endregion

        public FormPrinterTest(BasePrinter print, string strPrinterName)
        {
            InitializeComponent();
            this.printer = print;
            this.strPrinterName = strPrinterName;
        }

        #region 按钮权限
        /// <summary>
        /// 工厂/研发/技术人员 (属性或程序参数)
        /// </summary>
        private bool M_IsStaff()
        {
            // Counts as staff when any property says so or the program argument is one of four
            // levels; "-Dealer" and the empty customer level do not count. Example: IsCustomer
            // true, flags false, ProgramType "-RAD" → true.
            return !IsCustomer || IsFactory || IsRAD || IsTechnical
                || Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-Technical" || Program.ProgramType == "-DQA";
        }

        private void FormPrinterTest_Load(object sender, EventArgs e)
        {
            bool tmpbDone = false;
            bool tmpbVisible = false;
            // 型号的 Sc__FormPrinterTest__OrMain.ini 有设置时按它, 否则显示
            GlobalCmnDalnerixVar.CurrBriteto.GetVisibleByBriteto_FormPrinterTest_btnPrinterStatus(ref tmpbDone, ref tmpbVisible);
            // Shown unless the model setting was found and says hidden: done=false → shown;
            // done=true, visible=false → hidden.
            this.btnPrinterStatus.Visible = !tmpbDone || tmpbVisible;
            this.btnScanAndPrint.Visible = FormPrinterTest_OrSubFormMainA.GetIsGDS(strPrinterName);
            this.btn2DCodeTest.Visible = printer.iWhichProtocol == BasePrinter.ESC_PROTOCOL;
            this.btnPrintFile.Visible = M_IsStaff();
        }
        #endregion

        #region 按钮动作
        /// <summary>
        /// Shared Click handler for six buttons, matched by reference against each button, so a
        /// newly wired button with no branch here only triggers the port close.
        /// </summary>
        private void Do(object sender, EventArgs e)
        {
            try
            {
                if (sender == this.btnPrintConfigInfo)
                {
                    FormPrinterTest_OrSubFormMainA.Action_Do_btnPrintConfigInfo(true, printer, FormPrinterTest_OrSubFormMainA.CreatePrinterGDS(printer),
                                                    strPrinterName, FormPrinterTest_OrSubFormMainA.GetIsGDS(strPrinterName), true, true);
                }
                else if (sender == this.btnPrintText)
                {
                    // 先查询协议, 文字测试窗口按协议选 TSPL 或文本
                    try
                    {
                        // Stop sits in finally so it runs even when Start throws; that exception
                        // then reaches the outer catch and the text window is skipped.
                        FormPrinterTest_OrSubFormMainA.Action_Do_Start(true, printer, true, false);
                    }
                    finally
                    {
                        FormPrinterTest_OrSubFormMainA.Action_Do_Stop(true, printer);
                    }
                    FormPrinterTest_OrSubFormMainA.Action_Do_btnPrintConfigInfo(printer);
                }
                else if (sender == this.btnPrinterStatus)
                {
                    FormPrinterStatus fps = new FormPrinterStatus();
                    // The status form receives the protocol before it receives the printer.
                    fps.WhichProtocol = printer.iWhichProtocol;
                    fps.SetPrinter(printer);
                    fps.ShowDialog();
                }
                else if (sender == this.btnScanAndPrint)
                {
                    FormScanAndPrint fsp = new FormScanAndPrint();
                    fsp.IsESC = printer.iWhichProtocol;
                    fsp.SetPrinter(printer);
                    fsp.ShowDialog();
                }
                else if (sender == this.btn2DCodeTest)
                {
                    Form2DCodeTest f2d = new Form2DCodeTest();
                    f2d.SetPrinter(printer);
                    f2d.ShowDialog();
                }
                else if (sender == this.btnPrintFile)
                {
                    FormPrintText fpt = new FormPrintText(Program.isUS);
                    fpt.SetIsUS(Program.isUS);
                    fpt.SetPrinter(printer);
                    fpt.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Only the message is shown; the finally below still runs afterwards.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // 与主窗口相同: 每个按钮之后关闭端口
                if (printer != null && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
