/*
 * Runs a timed counter loop against a printer for queue-number printing: the Start button checks
 * the interval, writes the start number to the printer and starts a WinForms timer. Each tick
 * reads the printer's current number, shows it, and writes back that number plus one. The button's
 * own caption, compared against the two localized strings, is the start/stop state, so
 * InitLanguage must have set those strings first. SetPrinter must be called before Start, or the
 * start action returns without starting the timer. The flag M_QueprtStartEnabledIsY, shared by the
 * stop action and the tick handler, decides whether the timer restarts after each tick.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using static BRITETO.Printer.CurrentError;

namespace BRITETO.Printer
{
    public class FormptctstQueuePrint : Form
    {





        //---------------com ----------------------------

        BasePrinter M_BritetoObj;
        PrinterGDS M_BritetoGdsObj;
        Command_Key M_BritetoCmkObj;
        /// <summary>
        /// Wraps the one printer in PrinterGDS and Command_Key helpers, so all three fields refer
        /// to the same device; calling it again replaces all three.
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
        //---------------com ----------------------------

        string M_Lang_QueprtStart ="";
        string M_Lang_QueprtStop = "";
        /// <summary>
        /// Also stores the localized Start/Stop captions that btnQueprtStart_Click compares against
        /// the button text, so it must run before the first click.
        /// </summary>
        public void InitLanguage()
        {
            txtLbl_QueprtStartNum.Text = GetLangStr1("起始数：");
            txtLbl_QueprtSpNum.Text = GetLangStr1("间隔毫秒数：");
            txtLbl_QueprtCurNum.Text = GetLangStr1("当前数：");

            GlobalCmnVar.SetEditEnabledToN(txtQueprtCurNum);

            M_Lang_QueprtStart = GetLangStr1("开始");
            M_Lang_QueprtStop = GetLangStr1("停止");
            btnQueprtStart.Text = M_Lang_QueprtStart;
        }

        public void Init1()
        {

        }

        //-----------------------------------------------
        int M_QueprtSpNum = 100;
        /// <summary>
        /// True while the loop runs; tmQueprtStart_Tick reads it both before doing work and when
        /// deciding whether to restart the timer.
        /// </summary>
        bool M_QueprtStartEnabledIsY;
        //-----------------------------------------------
        public FormptctstQueuePrint()
        {
            InitializeComponent();
            Init1();
            InitLanguage();
        }




        //---------------------------------------------

        private bool Action_CheckData(ref string tmpfTip1)
        {
            bool isOk = false;
            bool isErr = false;
            tmpfTip1 = "";
            // -----------------------------------------------
            int tmpfSPNum = 100;
            bool isSucc1 = false;
            if (!isErr)
            {
                // On a parse failure TryParse sets tmpfSPNum to 0, so the next check also fires.
                // For example, "abc" or "-5" resets the box to "100", while "250" is stored as the
                // new interval.
                isSucc1 = int.TryParse(txtQueprtSpNum.Text, out tmpfSPNum);
                if (!isSucc1)
                {
                    isErr = true;
                }
                if (tmpfSPNum <= 0)
                {   
                    txtQueprtSpNum.Text = M_QueprtSpNum.ToString();
                    isErr = true;
                }
                if (!isErr)
                {
                    M_QueprtSpNum = tmpfSPNum;
                }
            }

            // -----------------------------------------------
            if (!isErr)
            {
                isOk = true;
            }
            return isOk;

        }

        /// <summary>
        /// Opens the port only if it was closed and closes it again in the finally block, so the
        /// port ends in the state it started in. The timer is restarted with the current
        /// M_QueprtSpNum before the start number is written.
        /// </summary>
        private void Action_DoQueprtStart(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            string tmp_ErrMsg = "";
            bool tmpComOpenFlog = tmpfBritetoObj != null && tmpfBritetoObj.IsPortOpen;
            bool isErrcomclose = false;
           
            try
            {
                if (tmpfBritetoObj == null)
                {
                    return;
                }
                try
                {
                    if (!tmpComOpenFlog)
                    {
                        isErrcomclose = true;
                        tmpfBritetoObj.OpenPort(); //---打开串口
                    }

                    txtQueprtCurNum.Text = "";

                    tmQueprtStart.Stop();
                    tmQueprtStart.Interval = M_QueprtSpNum;
                    tmQueprtStart.Start();
                    M_QueprtStartEnabledIsY = true;

                    // Sends the start-number text unchanged, including leading zeros, as the
                    // queue-print value.
                    tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_queue_print, txtQueprtStartNum.Text);

                }
                finally
                {
                    if (isErrcomclose)
                    {
                        tmpfBritetoObj.ClosePort(); //---关闭串口
                    }
                }
            }
            catch (Exception E)
            {
                tmp_ErrMsg = "";
                GlobalCmnVar.ShowDefMsg(tmp_ErrMsg + GlobalCmnVar.GetErrNoStr("20210107_133301", E.Message));
            }
        }

        /// <summary>
        /// Clearing the flag also stops the finally block in tmQueprtStart_Tick from restarting the
        /// timer, so a stop during a tick still ends the loop.
        /// </summary>
        private void Action_DoQueprtStop(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            tmQueprtStart.Stop();
            M_QueprtStartEnabledIsY = false;
        }
        //---------------------------------------------
        private void btnQueprtStart_Click(object sender, EventArgs e)
        {
            bool isOk = false;
            string tmpfTip1 = "";
            // Only the Start branch validates input, and the caption changes to Stop only after
            // validation passes.
            if (btnQueprtStart.Text == M_Lang_QueprtStart)
            {
                isOk = Action_CheckData(ref tmpfTip1);
                if (!isOk)
                {
                    if (tmpfTip1 != "")
                    {
                        GlobalCmnVar.ShowDefMsg(tmpfTip1);
                    }
                    return;
                }
                btnQueprtStart.Text = M_Lang_QueprtStop;
                Action_DoQueprtStart(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
            }
            else if (btnQueprtStart.Text == M_Lang_QueprtStop)
            {

                btnQueprtStart.Text = M_Lang_QueprtStart;
                Action_DoQueprtStop(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
            }
        }

        /// <summary>
        /// Performs one cycle of the loop: read the printer's current number, display it, and if it
        /// parses as an int, write back the next number.
        /// </summary>
        private void Action_DoTmQueprtStartTick(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            string tmp_ErrMsg = "";
            bool tmpComOpenFlog = tmpfBritetoObj != null && tmpfBritetoObj.IsPortOpen;
            bool isErrcomclose = false;

            try
            {
                if (tmpfBritetoObj == null)
                {
                    return;
                }
                try
                {
                    if (!tmpComOpenFlog)
                    {
                        isErrcomclose = true;
                        tmpfBritetoObj.OpenPort(); //---打开串口
                    }

                    int tmpN_cmdQueryBritetoStatus1;
                    byte[] tmpcmdQueryBritetoStatus1 = new byte[255];
                    // The return value is used as the count of bytes received into the 255-byte
                    // buffer; when it is 0 or less, neither the display nor the printer changes.
                    tmpN_cmdQueryBritetoStatus1 = tmpfBritetoObj.ReadDataUtilEOF(tmpcmdQueryBritetoStatus1, 0, 0, tmpcmdQueryBritetoStatus1.Length);
                    if(tmpN_cmdQueryBritetoStatus1 > 0)
                    {
                        // Drops one trailing 0x00 byte before decoding, and TrimEnd then removes
                        // any other trailing NULs.
                        string tmpCurrt = Encoding.Default.GetString(tmpcmdQueryBritetoStatus1, 0, tmpcmdQueryBritetoStatus1[tmpN_cmdQueryBritetoStatus1 - 1] == 0x00 ? tmpN_cmdQueryBritetoStatus1 - 1 : tmpN_cmdQueryBritetoStatus1);
                        tmpCurrt = tmpCurrt.TrimEnd('\0');
                        txtQueprtCurNum.Text = tmpCurrt;
                        int tmpInt2 = 0;
                        bool tmpIsOk2 = int.TryParse(tmpCurrt, out tmpInt2);
                        if(tmpIsOk2)
                        {
                            tmpInt2++;
                            // Pads the result to nine digits, so "000001090" becomes 1090, then
                            // 1091, and is sent as "000001091". Text that does not parse is shown
                            // but not sent.
                            tmpCurrt = tmpInt2.ToString().PadLeft(9,'0');
                            tmpfBritetoGdsObj.SetVal(PrinterGDS.PARA_queue_print, tmpCurrt);
                        }

                    }
                }
                finally
                {
                    if (isErrcomclose)
                    {
                        tmpfBritetoObj.ClosePort(); //---关闭串口
                    }
                }
            }
            catch (Exception E)
            {
                tmp_ErrMsg = "";
                GlobalCmnVar.ShowDefMsg(tmp_ErrMsg + GlobalCmnVar.GetErrNoStr("20210107_133301", E.Message));
            }
        }

        /// <summary>
        /// Stops the timer during the work so no tick runs on top of another. Because the restart
        /// keeps the same Interval, the gap is measured from the end of one cycle to the next tick.
        /// </summary>
        private void tmQueprtStart_Tick(object sender, EventArgs e)
        {
             try
            {
                tmQueprtStart.Stop();
                if (M_QueprtStartEnabledIsY)
                {
                    Action_DoTmQueprtStartTick(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                }
            }
            finally
            {
                if (M_QueprtStartEnabledIsY)
                {
                    tmQueprtStart.Start();
                }
            }
        }

        //---------------------------------------------

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Panel pnlMainQueuePrint;
        private System.Windows.Forms.TextBox txtQueprtStartNum;
        private System.Windows.Forms.TextBox txtLbl_QueprtStartNum;
        private System.Windows.Forms.Button btnQueprtStart;
        /// <summary>
        /// The timer is created with the components container, so Dispose releases it.
        /// </summary>
        private System.Windows.Forms.Timer tmQueprtStart;
        private System.Windows.Forms.TextBox txtQueprtSpNum;
        private System.Windows.Forms.TextBox txtLbl_QueprtSpNum;
        private System.Windows.Forms.TextBox txtQueprtCurNum;
        private System.Windows.Forms.TextBox txtLbl_QueprtCurNum;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The "x"-prefixed captions are placeholders that InitLanguage replaces; the start number
        /// defaults to "000001090" and the interval to "100".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMainQueuePrint = new System.Windows.Forms.Panel();
            this.txtQueprtSpNum = new System.Windows.Forms.TextBox();
            this.txtLbl_QueprtSpNum = new System.Windows.Forms.TextBox();
            this.btnQueprtStart = new System.Windows.Forms.Button();
            this.txtQueprtStartNum = new System.Windows.Forms.TextBox();
            this.txtLbl_QueprtStartNum = new System.Windows.Forms.TextBox();
            this.tmQueprtStart = new System.Windows.Forms.Timer(this.components);
            this.txtQueprtCurNum = new System.Windows.Forms.TextBox();
            this.txtLbl_QueprtCurNum = new System.Windows.Forms.TextBox();
            this.pnlMainQueuePrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMainQueuePrint
            // 
            this.pnlMainQueuePrint.Controls.Add(this.txtQueprtCurNum);
            this.pnlMainQueuePrint.Controls.Add(this.txtLbl_QueprtCurNum);
            this.pnlMainQueuePrint.Controls.Add(this.txtQueprtSpNum);
            this.pnlMainQueuePrint.Controls.Add(this.txtLbl_QueprtSpNum);
            this.pnlMainQueuePrint.Controls.Add(this.btnQueprtStart);
            this.pnlMainQueuePrint.Controls.Add(this.txtQueprtStartNum);
            this.pnlMainQueuePrint.Controls.Add(this.txtLbl_QueprtStartNum);
            this.pnlMainQueuePrint.Location = new System.Drawing.Point(4, 5);
            this.pnlMainQueuePrint.Name = "pnlMainQueuePrint";
            this.pnlMainQueuePrint.Size = new System.Drawing.Size(428, 107);
            this.pnlMainQueuePrint.TabIndex = 0;
            // 
            // txtQueprtSpNum
            // 
            this.txtQueprtSpNum.Location = new System.Drawing.Point(230, 56);
            this.txtQueprtSpNum.Name = "txtQueprtSpNum";
            this.txtQueprtSpNum.Size = new System.Drawing.Size(162, 21);
            this.txtQueprtSpNum.TabIndex = 14;
            this.txtQueprtSpNum.Text = "100";
            // 
            // txtLbl_QueprtSpNum
            // 
            this.txtLbl_QueprtSpNum.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_QueprtSpNum.Location = new System.Drawing.Point(5, 56);
            this.txtLbl_QueprtSpNum.Name = "txtLbl_QueprtSpNum";
            this.txtLbl_QueprtSpNum.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_QueprtSpNum.TabIndex = 13;
            this.txtLbl_QueprtSpNum.Text = "x间隔毫秒数：";
            // 
            // btnQueprtStart
            // 
            this.btnQueprtStart.Location = new System.Drawing.Point(230, 31);
            this.btnQueprtStart.Name = "btnQueprtStart";
            this.btnQueprtStart.Size = new System.Drawing.Size(75, 23);
            this.btnQueprtStart.TabIndex = 12;
            this.btnQueprtStart.Text = "x开始";
            this.btnQueprtStart.UseVisualStyleBackColor = true;
            this.btnQueprtStart.Click += new System.EventHandler(this.btnQueprtStart_Click);
            // 
            // txtQueprtStartNum
            // 
            this.txtQueprtStartNum.Location = new System.Drawing.Point(230, 7);
            this.txtQueprtStartNum.Name = "txtQueprtStartNum";
            this.txtQueprtStartNum.Size = new System.Drawing.Size(162, 21);
            this.txtQueprtStartNum.TabIndex = 11;
            this.txtQueprtStartNum.Text = "000001090";
            // 
            // txtLbl_QueprtStartNum
            // 
            this.txtLbl_QueprtStartNum.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_QueprtStartNum.Location = new System.Drawing.Point(5, 7);
            this.txtLbl_QueprtStartNum.Name = "txtLbl_QueprtStartNum";
            this.txtLbl_QueprtStartNum.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_QueprtStartNum.TabIndex = 9;
            this.txtLbl_QueprtStartNum.Text = "x起始数：";
            // 
            // tmQueprtStart
            // 
            this.tmQueprtStart.Tick += new System.EventHandler(this.tmQueprtStart_Tick);
            // 
            // txtQueprtCurNum
            // 
            this.txtQueprtCurNum.Location = new System.Drawing.Point(230, 82);
            this.txtQueprtCurNum.Name = "txtQueprtCurNum";
            this.txtQueprtCurNum.Size = new System.Drawing.Size(162, 21);
            this.txtQueprtCurNum.TabIndex = 16;
            // 
            // txtLbl_QueprtCurNum
            // 
            this.txtLbl_QueprtCurNum.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_QueprtCurNum.Location = new System.Drawing.Point(5, 82);
            this.txtLbl_QueprtCurNum.Name = "txtLbl_QueprtCurNum";
            this.txtLbl_QueprtCurNum.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_QueprtCurNum.TabIndex = 15;
            this.txtLbl_QueprtCurNum.Text = "x当前数：";
            // 
            // FormptctstQueuePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 113);
            this.Controls.Add(this.pnlMainQueuePrint);
            this.Name = "FormptctstQueuePrint";
            this.Text = "FormptctstQueuePrint";
            this.pnlMainQueuePrint.ResumeLayout(false);
            this.pnlMainQueuePrint.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
