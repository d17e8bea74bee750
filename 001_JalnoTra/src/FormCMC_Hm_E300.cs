/*
 * Maintenance-statistics window for one printer. On load it asks the printer for three counters
 * and shows each in a text box; for some models it also shows a cut count taken from
 * GlobalDevBriteto. Each query is a write, then a fixed wait, then a read until a zero byte, and
 * the reply's first character is dropped before display. In factory mode four check boxes and
 * btnInitialize4 appear, and Do writes one command per ticked box using per-model formats.
 * SetPrinter must run before the form is shown, because InitLanguage, Init1 and both handlers read
 * printer.ModelName.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;

using BRITETO.Printer;
using USBMan;

namespace JalnoTra
{
    public class FormCMC_HM_E300 : Form
    {
        #region 变量声明

        /// <summary>
        /// Set by SetPrinter and null until then.
        /// </summary>
        BRITETO.Printer.BasePrinter printer = null;

        /// <summary>
        /// Designer left edge of btnExit, captured in Init1 before the button may be moved.
        /// </summary>
        int btnExit_Left_Old = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnInitialize4;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.TextBox txtPrintedDocLines;
        private System.Windows.Forms.TextBox txtHeatTimes;
        private System.Windows.Forms.TextBox txtCutOpNum;
        private System.Windows.Forms.TextBox txtBritetoRunTime;
        private System.Windows.Forms.Label lblPrintedDocLines;
        private System.Windows.Forms.Label lblHeatTimes;
        private System.Windows.Forms.Label lblCutOpNum;
        private System.Windows.Forms.Label lblBritetoRunTime;

        #endregion

        #region 窗体方法

        /// <summary>
        /// Passes this printer's model name to GlobalCmnDalnerixVar.ContainsSet_CMC with false as
        /// the second argument.
        /// </summary>
        public void CallContainsSet_CMC()
        {
            GlobalCmnDalnerixVar.ContainsSet_CMC(printer.ModelName, false);
        }

        public void InitLanguage()
        {
            // The model name is wrapped in commas so it matches only whole entries of the
            // comma-separated list. For other models the window title keeps its resource text.
            if (BRITETO.Printer.GlobalConst.FTN_FormCMC_Text_Whtj.Contains("," + printer.ModelName + ","))
            {
                this.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00020005_11;
            }
            lblPrintedDocLines.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010016_11;
            lblHeatTimes.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010017_11;

            // Models in this list show the plain cut label; all others get a second localized
            // string appended in parentheses.
            if (BRITETO.Printer.GlobalConst.FTN_chkCutOpNum_Text_Type1.Contains("," + printer.ModelName + ","))
            {
                lblCutOpNum.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010018_11;
            }
            else
            {
                lblCutOpNum.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010018_11 + "(" + BRITETO.Printer.GlobalLangVar.SLang_Pos_00010003_11 + ")";
            }
            lblBritetoRunTime.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010019_11;
            btnInitialize4.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010020_11;
            btnExit.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010021_11;
        }

        public void Init1()
        {
            // Saved first so that factory mode can put the button back at its designer position.
            btnExit_Left_Old = btnExit.Left;
            btnInitialize4.Enabled = false;
            btnInitialize4.Visible = false;
            if (BRITETO.Printer.GlobalDevBriteto.IsFactory)
            {
                btnInitialize4.Enabled = true;
                btnInitialize4.Visible = true;
                btnExit.Left = btnExit_Left_Old;
            }
            else
            {
                btnInitialize4.Enabled = false;
                btnInitialize4.Visible = false;
                // Outside factory mode only btnExit is shown, so it is centred. With a client
                // width of 300 and a button width of 80, Left becomes (300 - 80) / 2 = 110.
                btnExit.Left = (this.ClientSize.Width - btnExit.Width) / 2;
            }

            checkBox1.Visible = false;
            checkBox2.Visible = false;
            checkBox3.Visible = false;
            checkBox4.Visible = false;
            if (BRITETO.Printer.GlobalDevBriteto.IsFactory)
            {
                checkBox1.Visible = true;
                checkBox2.Visible = true;
                checkBox3.Visible = true;
                checkBox4.Visible = true;
            }

            // checkBox3 stays disabled for these models even in factory mode, so Do never sends
            // its command for them.
            if (BRITETO.Printer.GlobalConst.FTN_CutOpNum_Type01.Contains("," + printer.ModelName + ","))
            {
                checkBox3.Enabled = false;
            }
        }

        /// <summary>
        /// 将printer传到子查询
        /// </summary>
        /// <param name="print"></param>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            printer = print;
        }

        #endregion

        public FormCMC_HM_E300()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Do(object sender, EventArgs e)
        {
            // Here isOpen records the port state before the call. The finally block closes the
            // port only if it was closed before and is open now.
            bool isOpen = printer.IsPortOpen;

            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
                if (checkBox1.Checked)
                {
                    // FTN_Cmc_Type01 models take a six-byte command with the selector byte between
                    // two zero bytes; other models take four bytes with the selector last. Boxes
                    // are handled in a fixed order, with one write each.
                    if (BRITETO.Printer.GlobalConst.FTN_Cmc_Type01.Contains("," + printer.ModelName + ","))
                    {
                        byte[] bLo = { 29, 103, 48, 0, 20, 0 };

                        printer.WriteData(bLo, bLo.Length);
                    }
                    else
                    {
                        byte[] bLo = { 29, 103, 48, 20 };

                        printer.WriteData(bLo, bLo.Length);
                    }
                }

                if (checkBox2.Checked)
                {
                    if (BRITETO.Printer.GlobalConst.FTN_Cmc_Type01.Contains("," + printer.ModelName + ","))
                    {
                        byte[] bLo = { 29, 103, 48, 0, 21, 0 };

                        printer.WriteData(bLo, bLo.Length);
                    }
                    else
                    {
                        byte[] bLo = { 29, 103, 48, 21 };

                        printer.WriteData(bLo, bLo.Length);
                    }
                }

                if (checkBox3.Checked)
                {
                    if (BRITETO.Printer.GlobalConst.FTN_Cmc_Type01.Contains("," + printer.ModelName + ","))
                    {
                        byte[] bLo = { 29, 103, 48, 0, 50, 0 };

                        printer.WriteData(bLo, bLo.Length);
                    }
                    else
                    {
                        byte[] bLo = { 29, 103, 48, 50 };

                        printer.WriteData(bLo, bLo.Length);
                    }
                }

                if (checkBox4.Checked)
                {
                    if (BRITETO.Printer.GlobalConst.FTN_Cmc_Type01.Contains("," + printer.ModelName + ","))
                    {
                        byte[] bLo = { 29, 103, 48, 0, 70, 0 };

                        printer.WriteData(bLo, bLo.Length);
                    }
                    else
                    {
                        byte[] bLo = { 29, 103, 48, 70 };

                        printer.WriteData(bLo, bLo.Length);
                    }
                }

                // Shown only when every write succeeded. Any failure, including one from OpenPort,
                // goes to the shared exception handler instead.
                MessageBox.Show(BRITETO.Printer.GlobalLangVar.SLang_Pos_00010022_11);
            }
            catch (Exception ex)
            {
                CurrentProvider.ExceptionHandler.ProcessException(this, ex);
            }
            finally
            {
                if (!isOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void FormCMC_HM_E300_Load(object sender, EventArgs e)
        {
            InitLanguage();
            Init1();

            // Unlike in Do, isOpen here is true only when this handler opened the port, and it
            // controls the close in the inner finally.
            bool isOpen = false;
            bool needRefresh = false;
            int icod = 0;

            try
            {
                try
                {
                    if (!printer.IsPortOpen)
                    {
                        isOpen = true;
                        printer.OpenPort();
                    }

                    // The query is written, then a fixed wait lets the reply arrive before the
                    // read starts.
                    byte[] bLo = { 29, 103, 50, 0, 20, 0 };
                    printer.WriteData(bLo, bLo.Length);
                    System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead01);
                    byte[] info = new byte[255];
                    // Reads into a fresh 255-byte buffer until a zero byte arrives or the buffer
                    // fills, and returns how many bytes were received.
                    int rcvLen = printer.ReadDataUtilEOF(info, 0, (byte)(0), info.Length);
                    if (rcvLen > 0)
                    {
                        // When the buffer's last byte is zero, rcvLen - 1 bytes are decoded,
                        // otherwise rcvLen. For example, a 6-byte reply in the fresh zero-filled
                        // buffer decodes 5 bytes. The text needs at least two characters; its
                        // first character is skipped, and a shorter reply leaves the box
                        // unchanged.
                        string rcvString = System.Text.Encoding.Default.GetString(info, 0, info[info.Length - 1] == 0 ? rcvLen - 1 : rcvLen);
                        if (rcvString.Length >= 2)
                        {
                            this.txtPrintedDocLines.Text = rcvString.Substring(1);
                        }
                    }

                    // Same exchange with a different selector byte; the result goes to the heat
                    // count box.
                    bLo = new byte[] { 29, 103, 50, 0, 21, 0 };
                    printer.WriteData(bLo, bLo.Length);
                    System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead01);
                    info = new byte[255];
                    rcvLen = printer.ReadDataUtilEOF(info, 0, (byte)(0), info.Length);
                    if (rcvLen > 0)
                    {
                        string rcvString = System.Text.Encoding.Default.GetString(info, 0, info[info.Length - 1] == 0 ? rcvLen - 1 : rcvLen);
                        if (rcvString.Length >= 2)
                        {
                            this.txtHeatTimes.Text = rcvString.Substring(1);
                        }
                    }

                    // Third exchange, for the run time box. Each exchange uses a fresh buffer, so
                    // bytes from an earlier reply cannot affect the decode.
                    bLo = new byte[] { 29, 103, 50, 0, 70, 0 };
                    printer.WriteData(bLo, bLo.Length);
                    System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead01);
                    info = new byte[255];
                    rcvLen = printer.ReadDataUtilEOF(info, 0, (byte)(0), info.Length);
                    if (rcvLen > 0)
                    {
                        string rcvString = System.Text.Encoding.Default.GetString(info, 0, info[info.Length - 1] == 0 ? rcvLen - 1 : rcvLen);
                        if (rcvString.Length >= 2)
                        {
                            this.txtBritetoRunTime.Text = rcvString.Substring(1);
                        }
                    }


                    // The cut count comes from GlobalDevBriteto.GetCutOpNum rather than a direct
                    // read, and only for models in this comma-wrapped list. For other models
                    // txtCutOpNum stays empty.
                    if (BRITETO.Printer.GlobalConst.FTN_FormCMC_CutOpNum.Contains("," + printer.ModelName + ","))
                    {
                        needRefresh = false;
                        icod = 0;
                        needRefresh = GlobalDevBriteto.GetCutOpNum(ref icod);
                        if (needRefresh)
                        {
                            txtCutOpNum.Text = icod.ToString();
                        }
                    }
                }
                finally
                {
                    // Runs before the outer catch, so a port opened here is closed even when a
                    // query throws.
                    if (isOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
            catch (Exception er1)
            {
                // Any failure in opening, writing or reading stops the remaining queries. Boxes
                // filled earlier keep their values, and one localized error message with a fixed
                // code and the exception text is shown.
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetTempLangStr("读取失败！") + GlobalCmnVar.GetErrNoStr("20200304_102901", er1.Message));
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCMC_HM_E300));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnInitialize4 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.txtPrintedDocLines = new System.Windows.Forms.TextBox();
            this.txtHeatTimes = new System.Windows.Forms.TextBox();
            this.txtCutOpNum = new System.Windows.Forms.TextBox();
            this.txtBritetoRunTime = new System.Windows.Forms.TextBox();
            this.lblPrintedDocLines = new System.Windows.Forms.Label();
            this.lblHeatTimes = new System.Windows.Forms.Label();
            this.lblCutOpNum = new System.Windows.Forms.Label();
            this.lblBritetoRunTime = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnInitialize4
            // 
            resources.ApplyResources(this.btnInitialize4, "btnInitialize4");
            this.btnInitialize4.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnInitialize4.Name = "btnInitialize4";
            this.btnInitialize4.UseVisualStyleBackColor = true;
            this.btnInitialize4.Click += new System.EventHandler(this.Do);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // txtPrintedDocLines
            // 
            resources.ApplyResources(this.txtPrintedDocLines, "txtPrintedDocLines");
            this.txtPrintedDocLines.BackColor = System.Drawing.SystemColors.Control;
            this.txtPrintedDocLines.Name = "txtPrintedDocLines";
            // 
            // txtHeatTimes
            // 
            resources.ApplyResources(this.txtHeatTimes, "txtHeatTimes");
            this.txtHeatTimes.BackColor = System.Drawing.SystemColors.Control;
            this.txtHeatTimes.Name = "txtHeatTimes";
            // 
            // txtCutOpNum
            // 
            resources.ApplyResources(this.txtCutOpNum, "txtCutOpNum");
            this.txtCutOpNum.BackColor = System.Drawing.SystemColors.Control;
            this.txtCutOpNum.Name = "txtCutOpNum";
            // 
            // txtBritetoRunTime
            // 
            resources.ApplyResources(this.txtBritetoRunTime, "txtBritetoRunTime");
            this.txtBritetoRunTime.BackColor = System.Drawing.SystemColors.Control;
            this.txtBritetoRunTime.Name = "txtBritetoRunTime";
            // 
            // lblPrintedDocLines
            // 
            resources.ApplyResources(this.lblPrintedDocLines, "lblPrintedDocLines");
            this.lblPrintedDocLines.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblPrintedDocLines.Name = "lblPrintedDocLines";
            // 
            // lblHeatTimes
            // 
            resources.ApplyResources(this.lblHeatTimes, "lblHeatTimes");
            this.lblHeatTimes.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblHeatTimes.Name = "lblHeatTimes";
            // 
            // lblCutOpNum
            // 
            resources.ApplyResources(this.lblCutOpNum, "lblCutOpNum");
            this.lblCutOpNum.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblCutOpNum.Name = "lblCutOpNum";
            // 
            // lblBritetoRunTime
            // 
            resources.ApplyResources(this.lblBritetoRunTime, "lblBritetoRunTime");
            this.lblBritetoRunTime.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblBritetoRunTime.Name = "lblBritetoRunTime";
            // 
            // FormCMC_HM_E300
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblBritetoRunTime);
            this.Controls.Add(this.lblCutOpNum);
            this.Controls.Add(this.lblHeatTimes);
            this.Controls.Add(this.lblPrintedDocLines);
            this.Controls.Add(this.txtBritetoRunTime);
            this.Controls.Add(this.txtCutOpNum);
            this.Controls.Add(this.txtHeatTimes);
            this.Controls.Add(this.txtPrintedDocLines);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btnInitialize4);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCMC_HM_E300";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormCMC_HM_E300_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
