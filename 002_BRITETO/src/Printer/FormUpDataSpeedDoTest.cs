/*
 * Runs two read tests against the printer connection given to SetPrinter. The first toggle button
 * checks the interval, starts a timer and writes the read length through PrinterGDS; each tick
 * then reads from the port. The timer is stopped during a tick and restarted only while the run
 * flag stays set. The second button runs a blocking loop that reads a chosen number of times, or
 * until clicked again, and logs each byte count with a timestamp. Each action opens the port only
 * if it was closed, and closes it in a finally block only when it opened it.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO.Ports;
using BRITETO.Printer;


namespace BRITETO.Printer
{
    public partial class FormUpDataSpeedDoTest : Form
    {

        private BasePrinter M_BritetoObj = null;
        private PrinterGDS M_BritetoGdsObj = null;
        private Command_Key M_BritetoCmkObj = null;
        /// <summary>
        /// Must be called before the buttons are used; while M_BritetoObj is null the three action
        /// methods return without doing anything.
        /// </summary>
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
            M_BritetoGdsObj = new PrinterGDS(tmpfPrint);
            M_BritetoCmkObj = new Command_Key(tmpfPrint);
        }
        public static string GetLangStr1(string tmpf_LangNo)
        {
            return GlobalUtilityVar.GetLangDStr(tmpf_LangNo);
        }

        /// <summary>
        /// btnUdstStart_Click picks start or stop by comparing the button text with
        /// M_Lang_UdstStart and M_Lang_UdstStop, so the button text must be set from these same
        /// strings here.
        /// </summary>
        public void InitLanguage()
        {
            txtLbl_UdstReadLen.Text = GetLangStr1("读取长度：");
            chkUdstReadForever.Text = GetLangStr1("一直读取");
            txtLbl_UdstSpNum.Text = GetLangStr1("间隔毫秒数：");
            M_Lang_UdstStart = GetLangStr1("开始");
            M_Lang_UdstStop = GetLangStr1("停止");
            btnUdstStart.Text = M_Lang_UdstStart;
            btnUdstBStart.Text = GetLangStr1("开始");
        }
        private string M_Lang_UdstStart = "";
        private string M_Lang_UdstStop = "";
        public void Init1()
        {
        }

        private int M_UdstSpNum = 100;
        /// <summary>
        /// InitializeComponent must run first because InitLanguage writes to the controls it
        /// creates.
        /// </summary>
        public FormUpDataSpeedDoTest()
        {
            InitializeComponent();
            Init1();
            InitLanguage();
        }

        /// <summary>
        /// Returns true only when the interval text parses to a positive integer; for example "250"
        /// sets M_UdstSpNum to 250. For "abc" or "-5" it returns false and puts M_UdstSpNum as it
        /// stood before the call back into the box. tmpfTip1 is always left empty, so the caller
        /// shows no message.
        /// </summary>
        private bool Action_CheckData(ref string tmpfTip1)
        {
            bool retb = false;
            bool errb = false;
            tmpfTip1 = "";
            int tmpv_IntNum = 100;
            bool tmpv_Sucb = false;

            if (!errb)
            {
                tmpv_Sucb = Int32.TryParse(txtUdstSpNum.Text, out tmpv_IntNum);
                if (!tmpv_Sucb)
                {
                    errb = true;
                }
                if (tmpv_IntNum <= 0)
                {
                    txtUdstSpNum.Text = M_UdstSpNum.ToString();
                    errb = true;
                }
                M_UdstSpNum = tmpv_IntNum;
            }
            if (!errb)
            {
                retb = true;
            }
            return retb;
        }

        /// <summary>
        /// The port is opened here only for the SetVal call. The timer and flag are set before
        /// SetVal, so if SetVal throws, the timer keeps ticking while the error message is shown.
        /// </summary>
        private void Action_DoUdstStart(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            string tmpv_Log = "";
            if (tmpfBritetoObj == null) { return; }
            bool tmpv_StatusIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpv_ActionIsOpen = false;
            try
            {
                try
                {
                    if (!tmpv_StatusIsOpen)
                    {
                        tmpv_ActionIsOpen = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // Stopping before changing Interval and starting again makes the countdown
                    // restart from the new interval.
                    tmUdstStart.Stop();
                    tmUdstStart.Interval = M_UdstSpNum;
                    tmUdstStart.Start();
                    M_UdstStartEnabledIsY = true;
                    tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_queue_print, txtUdstReadLen.Text);
                }
                finally
                {
                    if (tmpv_ActionIsOpen)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception ex)
            {
                tmpv_Log = "";
                GlobalCmnVar.ShowDefMsg(tmpv_Log + GlobalCmnVar.GetErrNoStr("20210107_133301", ex.Message));
            }
        }

        /// <summary>
        /// Clearing the flag keeps a tick that is already running from restarting the timer in its
        /// finally block.
        /// </summary>
        private void Action_DoUdstStop(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            tmUdstStart.Stop();
            M_UdstStartEnabledIsY = false;
        }

        /// <summary>
        /// If the check fails, the button text is not changed, so the next click tries to start
        /// again.
        /// </summary>
        private void btnUdstStart_Click(object sender, EventArgs e)
        {
            bool tmpv_DataOk = false;
            string tmpv_Tip1 = "";
            if (btnUdstStart.Text == M_Lang_UdstStart)
            {
                tmpv_DataOk = Action_CheckData(ref tmpv_Tip1);
                if (!tmpv_DataOk)
                {
                    if (tmpv_Tip1 != "")
                    {
                        GlobalCmnVar.ShowDefMsg(tmpv_Tip1);
                    }
                    return;
                }
                btnUdstStart.Text = M_Lang_UdstStop;
                Action_DoUdstStart(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
            }
            else if (btnUdstStart.Text == M_Lang_UdstStop)
            {
                btnUdstStart.Text = M_Lang_UdstStart;
                Action_DoUdstStop(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);

            }
        }

        /// <summary>
        /// Reads into a fixed 255-byte buffer whatever the read length box says, and the bytes are
        /// dropped when the method returns.
        /// </summary>
        private void Action_DoTmUdstStartTick(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            string tmpv_Log = "";
            if (tmpfBritetoObj == null) { return; }
            bool tmpv_StatusIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpv_ActionIsOpen = false;
            try
            {
                try
                {
                    if (!tmpv_StatusIsOpen)
                    {
                        tmpv_ActionIsOpen = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    byte[] tmpv_BA = new byte[255];
                    tmpfBritetoObj.ReadData(ref tmpv_BA, 0, tmpv_BA.Length);
                }
                finally
                {
                    if (tmpv_ActionIsOpen)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception ex)
            {
                tmpv_Log = "";
                GlobalCmnVar.ShowDefMsg(tmpv_Log + GlobalCmnVar.GetErrNoStr("20210107_133301", ex.Message));
            }
        }
        /// <summary>
        /// The timer is stopped while the read runs so that ticks never overlap. The interval then
        /// counts from the end of one read to the next tick; for example, with 100 ms and a 30 ms
        /// read, one cycle takes about 130 ms.
        /// </summary>
        private void tmUdstStart_Tick(object sender, EventArgs e)
        {
            try
            {
                tmUdstStart.Stop();
                if (M_UdstStartEnabledIsY)
                {
                    Action_DoTmUdstStartTick(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                }
            }
            finally
            {
                if (M_UdstStartEnabledIsY)
                {
                    tmUdstStart.Start();
                }
            }
        }
        /// <summary>
        /// Set by start and cleared by stop; it is read in both the tick body and its finally
        /// block.
        /// </summary>
        private bool M_UdstStartEnabledIsY = false;

        /// <summary>
        /// True while Action_DoTmUdstB loops; a second click clears it, and the loop checks it
        /// after each read.
        /// </summary>
        private bool M_UdstBRunIsY = false;

        /// <summary>
        /// A click during a run only clears the flag. That click is handled inside the loop's
        /// Application.DoEvents call, and the loop then breaks. The finally block resets the text
        /// unless the button was disposed because the form closed during DoEvents.
        /// </summary>
        private void btnUdstBStart_Click(object sender, EventArgs e)
        {
            if (M_UdstBRunIsY) { M_UdstBRunIsY = false; return; }
            M_UdstBRunIsY = true;
            btnUdstBStart.Text = M_Lang_UdstStop;
            try
            {
                Action_DoTmUdstB(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
            }
            finally
            {
                M_UdstBRunIsY = false;
                if (!btnUdstBStart.IsDisposed) { btnUdstBStart.Text = M_Lang_UdstStart; }
            }
        }

        /// <summary>
        /// Both controls get the same line with a millisecond timestamp. Refresh is needed because
        /// the read loop blocks the UI thread, so nothing would repaint otherwise.
        /// </summary>
        private void rtxtUdstInfo_AddALine(string tmpvALineStr)
        {
            txtLbl_Info.Text = tmpvALineStr + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            txtLbl_Info.Refresh();
            rtxtUdstInfo.AppendText(tmpvALineStr + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + Environment.NewLine);
            rtxtUdstInfo.Refresh();
        }

        //测试一下读取速度的一个测试方法
        private void Action_DoTmUdstB(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            // Blocking read-speed test; it runs entirely on the UI thread and stays responsive
            // only through DoEvents.
            string tmpv_Log = "";
            bool tmpv_Sucb = false;
            if (tmpfBritetoObj == null) { return; }
            bool tmpv_StatusIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpv_ActionIsOpenb = false;
            bool tmpv_ReadForeverIsb = false;
            int tmpv_ReadIntNum = 5;
            int tmpv_ReadIntLen = 255;
            int tmpv_ReadedIntNum = 0;
            byte[] tmpv_ReadedIntArray = new byte[255];
            int tmpv_Ik = 0;
            bool tmpv_ReadTimeoutOkIsY = false;
            try
            {
                try
                {
                    if (!tmpv_StatusIsOpen)
                    {
                        tmpv_ActionIsOpenb = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    tmpv_ReadForeverIsb = chkUdstReadForever.Checked;
                    // A count that does not parse becomes 5 and a negative count becomes 0. A
                    // length that does not parse becomes 255 and a length below 1 becomes 1. Each
                    // corrected value is written back to its box so the user sees what was used.
                    tmpv_Sucb = Int32.TryParse(txtUdstReadNum.Text, out tmpv_ReadIntNum);
                    if (!tmpv_Sucb) { tmpv_ReadIntNum = 5; txtUdstReadNum.Text = tmpv_ReadIntNum.ToString(); }
                    if (tmpv_ReadIntNum < 0) { tmpv_ReadIntNum = 0; txtUdstReadNum.Text = tmpv_ReadIntNum.ToString(); }
                    tmpv_Sucb = Int32.TryParse(txtUdstReadLen.Text, out tmpv_ReadIntLen);
                    if (!tmpv_Sucb) { tmpv_ReadIntLen = 255; txtUdstReadLen.Text = tmpv_ReadIntLen.ToString(); }
                    if (tmpv_ReadIntLen < 1) { tmpv_ReadIntLen = 1; txtUdstReadLen.Text = tmpv_ReadIntLen.ToString(); }
                    // The buffer size equals the requested read length, so each ReadData call asks
                    // for at most that many bytes.
                    tmpv_ReadedIntArray = new byte[tmpv_ReadIntLen];
                    // The loop has no condition and ends only at a break. When "read forever" is
                    // checked, it ends when the button is clicked again or the form is disposed.
                    // A count of 0 logs the end message at once and performs no reads.
                    for (tmpv_Ik = 0; ; tmpv_Ik++)
                    {
                        tmpv_Log = "";
                        if ((!tmpv_ReadForeverIsb) & (tmpv_Ik >= tmpv_ReadIntNum))
                        {
                            tmpv_Log = GetLangStr1("执行结束");
                            rtxtUdstInfo_AddALine(tmpv_Log);
                            this.rtxtUdstInfo.Refresh();
                            break;
                        }
                        tmpv_Log = "";
                        tmpv_Log = tmpv_Log + GetLangStr1("第") + (tmpv_Ik + 1).ToString() + GetLangStr1("次");
                        tmpv_ReadedIntNum = 0;
                        try
                        {
                            tmpv_ReadTimeoutOkIsY = false;
                            // The timeout flag is passed as false on every call. If a read throws,
                            // the exception is swallowed and the line logs only the attempt, for
                            // example "第3次" with no byte count; the loop then goes on.
                            tmpv_ReadedIntNum = tmpfBritetoObj.ReadData(tmpv_ReadedIntArray, 0, tmpv_ReadIntLen, tmpv_ReadTimeoutOkIsY);
                            tmpv_Log = tmpv_Log + "," + GetLangStr1("读到字节数:") + tmpv_ReadedIntNum.ToString();
                        }
                        catch { }
                        rtxtUdstInfo_AddALine(tmpv_Log);
                        rtxtUdstInfo.Refresh();
                        Application.DoEvents();
                        // Checked after DoEvents so that a second click or a closed form stops the
                        // loop before the next read.
                        if (!M_UdstBRunIsY || this.IsDisposed) { break; }
                    }
                }
                finally
                {
                    if (tmpv_ActionIsOpenb)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception ex)
            {
                tmpv_Log = "";
                // Errors from opening or closing the port are written to the info box with a
                // timestamp rather than shown in a message box.
                rtxtUdstInfo_AddALine(tmpv_Log + GlobalCmnVar.GetErrNoStr("20210303_180100", ex.Message));
            }
        }
    }
}
