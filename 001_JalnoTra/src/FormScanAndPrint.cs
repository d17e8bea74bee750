/*
 * Runs a scan test on the printer and prints what it returns as a label. The button click arms a
 * one-shot 100 ms System.Timers.Timer. Each tick runs Method2 on a pool thread, which sends a
 * fixed command and polls for a reply. On a reply it builds a TSPL job: CLS, SIZE from the two
 * millimetre boxes, one TEXT per reply line, then PRINT 1. With no reply it re-arms the timer
 * until the shared totalTime budget runs out. SetPrinter must be called before the button is used.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using System.Threading;
using System.Timers;

namespace JalnoTra
{
    public partial class FormScanAndPrint : Form
    {
        BasePrinter printer;
        /// <summary>
        /// Compared with the printer's TSPL_Protocol in SetPrinter; the size group box is visible
        /// only when the two are equal.
        /// </summary>
        public int IsESC = 1;
        /// <summary>
        /// AutoReset is set false before every arming, so Method2 runs once per arming rather than
        /// every 100 ms.
        /// </summary>
        System.Timers.Timer t = new System.Timers.Timer(100.0);
        public FormScanAndPrint()
        {
            InitializeComponent();
        }
        public void SetPrinter(BasePrinter pr)
        {
            this.printer = pr;
            this.grgTSPL.Visible = this.IsESC == this.printer.TSPL_Protocol;
        }
        /// <summary>
        /// Tick budget: each Method2 call decrements it first, so starting from 5 the printer is
        /// queried on at most four ticks and the fifth only re-enables the button.
        /// </summary>
        int totalTime = 5;
        private void Method2(object source, System.Timers.ElapsedEventArgs e)
        {
            t.Enabled = false;
            t.Stop();
            t.AutoReset = false;
            totalTime--;
            if (totalTime <= 0)
            {
                // Elapsed fires on a pool thread, so control changes go through Invoke onto the UI
                // thread.
                this.Invoke(new MethodInvoker(delegate { btnScanTest.Enabled = true; }));
                return;
            }
            try
            {
            if (!this.printer.IsPortOpen)
            {
                this.printer.OpenPort();
            }
            byte[] WriteBuffer = new byte[] { 0x1b,0x1c,0x26,0x20,0x56,0x31,0x20,0x64,0x6f,0x20,0x22,0x73,0x63,0x61,0x6e,0x5f,0x74,0x72,0x69,0x67,0x67,0x65,0x72,0x22,0x0d,0x0a};
            byte[] ReadBuffer = new byte[128];
            this.printer.ReadDataUtilEOF(ReadBuffer, 0, 0x00, ReadBuffer.Length);
            this.printer.WriteData(WriteBuffer, WriteBuffer.Length);

            // Polls up to ten times with shrinking waits of i*100 ms (1000, 900, ... 100), at most
            // 5.5 s per tick, stopping at the first read that returns a positive count.
            int i = 10;
            int res = 0;
            while (i > 0 && res == 0)
            {
                Thread.Sleep(i * 100);
                res = this.printer.ReadDataUtilEOF(ReadBuffer, 0, 0x00, ReadBuffer.Length);
                i--;
                if (res > 0)
                {
                    break;
                }
            }
            if (res > 0)
            {
                string str = Encoding.Default.GetString(ReadBuffer);
                if (!string.IsNullOrEmpty(str))
                {
                    // Zeroing the budget ends the test; this path does not re-arm the timer.
                    totalTime = 0;
                    string tspl = "";
                    tspl = "CLS\r\n";
                    tspl += string.Format("SIZE {0} mm,{1} mm\r\n", this.txtPrintableWidth.Text, this.txtPrintableHeigh.Text);

                    // The whole 128-byte buffer is decoded, so zero padding is stripped. For
                    // example, "AB\r\nCD" yields the lines "AB" and "CD", and a trailing newline
                    // adds an empty line that still gets a TEXT command.
                    string[] arrary = str.Replace("\r\n", "\n").Replace("\0","").Split(new char[] { '\n' });
                    int x = 10;
                    int y = 10;
                    foreach (string s in arrary)
                    {
                        // Models in this list get font "9" scaled 50x50 with a 40-dot line step,
                        // and others get font "0" at 1x1 with a 30-dot step; from y=10 the second
                        // line lands at 50 or 40.
                        if (GlobalConst.IsbtnFontDownload_Vector.Contains(this.printer.ModelName))
                        {
                            tspl += string.Format("TEXT {0},{1},\"9\",0,50,50,\"{2}\"", x,y,s) + "\r\n";
                            y += 40;
                        }
                        else
                        {
                            tspl += string.Format("TEXT {0},{1},\"0\",0,1,1,\"{2}\"", x, y, s) + "\r\n";
                            y += 30;
                        }
                    }
                    
                    tspl += "PRINT 1\r\n";
                    this.printer.PrintText(tspl, "",0, false);
                    this.Invoke(new MethodInvoker(delegate { btnScanTest.Enabled = true; }));
                    return;
                }
            }
            else
            {
                if (totalTime > 0)
                {
                    t.AutoReset = false;
                    t.Enabled = true;
                    t.Start();
                    return;
                }
                this.Invoke(new MethodInvoker(delegate { btnScanTest.Enabled = true; }));
            }
            }
            catch (Exception exp)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    btnScanTest.Enabled = true;
                    CurrentProvider.ExceptionHandler.ProcessException(this, exp);
                }));
            }
        }
        private void btnScanTest_Click(object sender, EventArgs e)
        {
            try
            {
                totalTime = 5;
                // Removing before adding keeps a single Method2 subscription however many times
                // the button is clicked.
                t.Elapsed -= new ElapsedEventHandler(Method2);
                t.Elapsed += new ElapsedEventHandler(Method2);
                t.AutoReset = false;
                t.Enabled = true;
                btnScanTest.Enabled = false;
            }
            catch (Exception exp)
            {
                CurrentProvider.ExceptionHandler.ProcessException(this, exp);
            }
            finally
            {
                if (this.printer != null)
                {
                    if (this.printer.IsPortOpen)
                    {
                        this.printer.ClosePort();
                    }
                }
            }
        }
    }
}
