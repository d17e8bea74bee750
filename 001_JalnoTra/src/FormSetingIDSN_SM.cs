/*
 * Reads, writes and prints a printer's serial number and checks its length against an expected
 * length. That length is kept between sessions in a small text file in the app data folder. The
 * constructor creates the file if it is missing, because loading the form runs a read that opens
 * it. SetPrinter must be called before the form is shown: it stores the comma-wrapped model name,
 * and the Load handler uses that name to decide between the GDS parameter interface and the plain
 * or TSPL command sets. DoAction opens the port first when it is closed.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    /// <summary>
    /// 2016/7/5
    /// </summary>
    public class FormSetingIDSN_SM : Form
    {
        private String factoryInfo = "";
        private String noEmpty = "";
        private String tooLong = "";
        private String PrinterName = "";
        #region 窗口构造函数
        public FormSetingIDSN_SM()
        {
            InitializeComponent(); 
            readResources();
            //判断是否存在操作日志记录文件，不存在则创建！
            SaveFilePath = BRITETO.ProvideBase.BaseLogger.GetWriteableAppDataPath() + "SaveInfomation.txt";
            Path1 = BRITETO.ProvideBase.BaseLogger.GetWriteableAppDataPath() + "Manufacturer.txt";
            Path2 = BRITETO.ProvideBase.BaseLogger.GetWriteableAppDataPath() + "PrinterList.ini";
            // Creating an empty file here keeps File.ReadAllText in DoAction from failing on first
            // use. An empty file falls back to ",," and leaves the length box empty.
            if (!File.Exists(SaveFilePath))
            {
                FileStream fs = System.IO.File.OpenWrite(SaveFilePath);
                fs.Close();
                Thread.Sleep(100);
            }
        }
        private bool isFactory = false;
        private bool IsGDS = false;
        private PrinterGDS P_GDS;
        /// <summary>
        /// Setting this to true shows the write button, and setting it to false hides it.
        /// </summary>
        public bool IsFactory
        {
            get
            {
                return isFactory;
            }
            set
            {
                isFactory = value;
                btnWrite.Visible = value;
            }
        }
        /// <summary>
        /// The caller sets this; it selects the _TSPL command variants when the printer is not GDS.
        /// </summary>
        public bool isTSPL = false;

        #endregion
        #region 用于输出操作日志
        String SaveFilePath = "";
        String Path1 = "";
        String Path2 = "";
        private int MACType = -1;
        #endregion

        #region 初始化函数
        private BasePrinter printer;
        public void SetPrinter(BasePrinter prn)
        {
            printer = prn;
            // The name is wrapped in commas so Contains matches a whole entry of the
            // comma-separated model lists.
            PrinterName = "," + printer.ModelName + ",";
            P_GDS = new PrinterGDS(printer);
            // The print button stays visible unless the model is in either of these two lists.
            btnPrintIDSN.Visible = !GlobalConst.MPT8_Serial.Contains(PrinterName) && !GlobalConst.PPTII_Serial.Contains(PrinterName);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            Close();
        }
        #endregion

        #region   检查写入信息： 参数内容合法情况 

        private bool CheckValue()
        {
            // An empty SN is allowed only when this PPTII_A_Series check matches; otherwise an
            // empty SN fails. An SN longer than 32 trimmed characters always fails.
            return checkOne(checkPrintSN, txtPrinterSN, "SN", !GlobalConst.PPTII_A_Series.Contains(PrinterName + ","), 32);
        }

        /// <summary>
        /// A field whose check box is unticked always passes. A ticked field fails on empty text
        /// when checkNull is set, or when its trimmed text is longer than maxLength. On failure it
        /// shows a message built from noEmpty or tooLong and focuses the box.
        /// </summary>
        private bool checkOne(CheckBox chk, TextBox txt, String function, bool checkNull, int maxLength)
        {
            String s1 = "{0}" + noEmpty;
            String s2 = "{0}" + tooLong + "{1}！";
            if (chk.Checked)
            {
                if (checkNull && String.IsNullOrEmpty(txt.Text.Trim()))
                {
                    MessageBox.Show(String.Format(s1, function));
                    txt.Focus();
                    return false;
                }
                else if (maxLength > 0 && txt.Text.Trim().Length > maxLength)
                {
                    MessageBox.Show(String.Format(s2, function, maxLength));
                    txt.Focus();
                    return false;
                }
            }
            return true;
        }
        #endregion
        #region  写入数据函数
        /// <summary>
        /// Read, write and print share this click handler. The wait cursor covers only the read,
        /// which queries the printer.
        /// </summary>
        private void DO(Object sender, EventArgs e)
        {
            if (sender == btnRead)
            {
                this.Cursor = Cursors.WaitCursor;
                DoAction(Action.Read);
                this.Cursor = Cursors.Default;
            }
            if (sender == btnWrite)
            {
                if (CheckValue())
                {
                    DoAction(Action.Write);
                }
            }
            if (sender == btnPrintIDSN)
            {
                DoAction(Action.Print);
            }
        }

        public enum Action
        {
            Read = 0,
            Write = 1,
            Print = 2
        }

        public String DoAction(Action action)
        {
            // The port is opened only if it is closed, and DoAction does not close it afterwards.
            Boolean isPortOpen = printer.IsPortOpen;
            if (!isPortOpen) printer.OpenPort();
            switch (action)
            {
                case Action.Read:
                    String[] saveInfo = null;
                    String str = File.ReadAllText(SaveFilePath);
                    // The log holds ",,length,"; when the text has no comma at all the fallback
                    // ",," splits into three empty parts. For ",,12," the
                    // split gives ["", "", "12", ""].
                    saveInfo = (str.Trim().IndexOf(',') >= 0 ? str : ",,").Split(',');
                    // GDS printers are queried by parameter name; other printers get the plain or
                    // TSPL SN command.
                    if (checkPrintSN.Checked)
                    {
                        txtPrinterSN.Text = IsGDS ? P_GDS.GetVal(PrinterGDS.PARA_serial_no) : printer.GetPrinterAnyInfo(isTSPL ? Command.GET_SN_TSPL : Command.GET_SN);
                    }
                    // Restores the last saved expected length, so the next write is checked
                    // against it.
                    if (saveInfo.Length > 2) txtSNL.Text = saveInfo[2];
                    break;
                case Action.Write:
                    try
                    {
                        // The length check runs only when both the SN and the expected length are
                        // non-empty. Example: a 10-character SN with an expected length of 12
                        // shows SNLengthErr, and break leaves the switch, so nothing is sent and
                        // the file is not updated. A length that is not a number makes int.Parse
                        // throw; the catch ends the write with nothing sent.
                        if (checkPrintSN.Checked && txtPrinterSN.Text.Trim().Length > 0 && txtSNL.Text.Trim().Length > 0)
                        {
                            if (txtPrinterSN.Text.Trim().Length != int.Parse(txtSNL.Text.Trim()))
                            {
                                MessageBox.Show(MyResources.SNLengthErr); break;
                            }
                        }
                        // GDS takes priority over isTSPL, so exactly one of the three write paths
                        // runs.
                        if (IsGDS)
                        {
                            if (checkPrintSN.Checked)
                            {
                                P_GDS.SetVal(PrinterGDS.PARA_serial_no, txtPrinterSN.Text, false);
                            }
                        }
                        else if (isTSPL)
                        {
                            if (checkPrintSN.Checked)
                            {
                                printer.SetDeviceAnyInfoTSPL(txtPrinterSN.Text.Trim(), Command.SET_SN_TSPL, 9);
                            }
                        }
                        else
                        {
                            if (checkPrintSN.Checked)
                            {
                                printer.SetDeviceAnyInfo(txtPrinterSN.Text.Trim(), Command.SET_SN);
                            }
                        }
                        // Clears and refocuses the SN box for the next unit. It then saves the
                        // expected length in the format the read path splits.
                        txtPrinterSN.Text = "";
                        txtPrinterSN.Focus();
                        System.IO.File.WriteAllText(SaveFilePath, ",," + txtSNL.Text.Trim() + ",");
                        MessageBox.Show("Command is Send.");
                    }
                    catch (System.Exception)
                    {

                    }
                    break;
                case Action.Print:
                    // Asks the printer to print its SN with the command set chosen by isTSPL; a
                    // GDS printer takes this same path.
                    if (checkPrintSN.Checked)
                    {
                        printer.PrintDeviceInfo(isTSPL ? Command.PRINT_SN_TSPL : Command.PRINT_SN);
                    }
                    break;
                default:
                    break;
            }

            return "";
        }

        #endregion


        #region 设置全部复选框的选中状态
        private void btnDo(object sender, EventArgs e)
        {
            if (sender == btnClose)
            {
                Close();
            }
        }

        public void checkIsBoxChecked(bool check)
        {
            checkPrintSN.Checked = check;
        }

        public void clearTextBox()
        {
            txtPrinterSN.Text = "";
        }

        #endregion

        public void readResources()
        {
            factoryInfo = MyResources.factoryInfo;
            noEmpty = MyResources.noEmpty;
            tooLong = MyResources.tooLong;
        }


        /// <summary>
        /// 这个方法用于捕获数据录入控件控制，限制异常值录入！
        /// 注意！ 此方法已无效！
        /// </summary>
        private void CheckMAC(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'F') || e.KeyChar == (char)8)
            {
                
            }
            else
            {
                e.Handled = true;//不继续传送该值
            }

        }

        /// <summary>
        /// 这个方法用于捕获数据录入控件控制，限制异常值录入！
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // This handles the expected-length box: only digits and backspace (char 8) get
            // through, so typed input stays numeric.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8)
            {

            }
            else
            {
                e.Handled = true;//不继续传送该值
            }

        }

        private void FormSetingIDSN_Load(object sender, EventArgs e)
        {
            // IsGDS must be set before the read below, which picks the GDS path from it.
            // PrinterName is filled in only by SetPrinter.
            IsGDS = GlobalConst.IsGDS.Contains(PrinterName);
            DoAction(Action.Read);

        }

        private void chkSNL_CheckedChanged(object sender, EventArgs e)
        {
            // The expected-length box can be edited only while this is ticked. Its value is still
            // saved and checked while the box is disabled.
            txtSNL.Enabled = chkSNL.Checked;
        }

        private void btnCD_Click(object sender, EventArgs e)
        {
            // Resets two GDS parameters to "0" through the wrapper built in SetPrinter, so it
            // needs SetPrinter to have run first.
            P_GDS.SetVal(PrinterGDS.PARA_mileage_reset, "0");

            P_GDS.SetVal(PrinterGDS.PARA_cutter_cnt_reset, "0");
        }

        #region  控件自动生成代码



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labSN;
        private System.Windows.Forms.TextBox txtPrinterSN;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupDeviceInfo;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnPrintIDSN;
        private System.Windows.Forms.CheckBox checkPrintSN;
        private System.Windows.Forms.CheckBox chkSNL;
        private System.Windows.Forms.TextBox txtSNL;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The SN check box starts ticked, and the length box filters keys through
        /// CheckImportNumber. The Load event triggers the first read.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetingIDSN_SM));
            this.labSN = new System.Windows.Forms.Label();
            this.txtPrinterSN = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupDeviceInfo = new System.Windows.Forms.GroupBox();
            this.chkSNL = new System.Windows.Forms.CheckBox();
            this.txtSNL = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkPrintSN = new System.Windows.Forms.CheckBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnPrintIDSN = new System.Windows.Forms.Button();
            this.groupDeviceInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labSN
            // 
            resources.ApplyResources(this.labSN, "labSN");
            this.labSN.Name = "labSN";
            // 
            // txtPrinterSN
            // 
            resources.ApplyResources(this.txtPrinterSN, "txtPrinterSN");
            this.txtPrinterSN.Name = "txtPrinterSN";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnDo);
            // 
            // groupDeviceInfo
            // 
            resources.ApplyResources(this.groupDeviceInfo, "groupDeviceInfo");
            this.groupDeviceInfo.Controls.Add(this.chkSNL);
            this.groupDeviceInfo.Controls.Add(this.txtSNL);
            this.groupDeviceInfo.Controls.Add(this.label1);
            this.groupDeviceInfo.Controls.Add(this.checkPrintSN);
            this.groupDeviceInfo.Controls.Add(this.txtPrinterSN);
            this.groupDeviceInfo.Controls.Add(this.labSN);
            this.groupDeviceInfo.Name = "groupDeviceInfo";
            this.groupDeviceInfo.TabStop = false;
            // 
            // chkSNL
            // 
            resources.ApplyResources(this.chkSNL, "chkSNL");
            this.chkSNL.Name = "chkSNL";
            this.chkSNL.UseVisualStyleBackColor = true;
            this.chkSNL.CheckedChanged += new System.EventHandler(this.chkSNL_CheckedChanged);
            // 
            // txtSNL
            // 
            resources.ApplyResources(this.txtSNL, "txtSNL");
            this.txtSNL.Name = "txtSNL";
            this.txtSNL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // checkPrintSN
            // 
            resources.ApplyResources(this.checkPrintSN, "checkPrintSN");
            this.checkPrintSN.Checked = true;
            this.checkPrintSN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPrintSN.Name = "checkPrintSN";
            this.checkPrintSN.UseVisualStyleBackColor = true;
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.DO);
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.DO);
            // 
            // btnPrintIDSN
            // 
            resources.ApplyResources(this.btnPrintIDSN, "btnPrintIDSN");
            this.btnPrintIDSN.Name = "btnPrintIDSN";
            this.btnPrintIDSN.UseVisualStyleBackColor = true;
            this.btnPrintIDSN.Click += new System.EventHandler(this.DO);
            // 
            // FormSetingIDSN_SM
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnPrintIDSN);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupDeviceInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetingIDSN_SM";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetingIDSN_Load);
            this.groupDeviceInfo.ResumeLayout(false);
            this.groupDeviceInfo.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion


        #endregion
    }
}
