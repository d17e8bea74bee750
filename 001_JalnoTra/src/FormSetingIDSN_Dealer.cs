/*
 * Reads and writes two text values on a printer, its printer name and its factory info, each gated
 * by its own check box. The read and write buttons share the DO handler, which calls DoAction; a
 * write runs only after CheckValue passes. The isTSPL flag picks the TSPL command variants for
 * every read and write. SetPrinter must supply the printer before either button is used, and
 * setting IsDealer shows or hides the write button.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    /// <summary>
    /// 2016/7/5
    /// </summary>
    public class FormSetingIDSN_Dealer : Form
    {
        private String factoryInfo = "";
        private String noEmpty = "";
        private String tooLong = "";
        private String PrinterName = "";
        String BTMACAddress = "MPTEII,SMP-M250,SM-L200,SM-L204,";
        #region 窗口构造函数
        public FormSetingIDSN_Dealer()
        {
            InitializeComponent(); 
            readResources();
        }
        private bool isFactory = false;
        private bool isDealer = false;
        /// <summary>
        /// Setting this to true shows the write button, and setting it to false hides it.
        /// </summary>
        public bool IsDealer
        {
            get
            {
                return isDealer;
            }
            set
            {
                isDealer = value;
                btnWrite.Visible = value;
            }
        }
        /// <summary>
        /// The caller sets this; when true, every read and write uses the _TSPL command variants.
        /// </summary>
        public bool isTSPL = false;

        #endregion
        #region 用于输出操作日志
        String SaveFilePath = "";
        #endregion

        #region 初始化函数
        private BasePrinter printer;
        /// <summary>
        /// This must run before any read or write, because DoAction calls the printer directly.
        /// </summary>
        public void SetPrinter(BasePrinter prn)
        {
            printer = prn;
            PrinterName = printer.ModelName;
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
            // Both fields may be empty (checkNull is false) but are limited to 32 trimmed
            // characters. The && stops at the first failing field, so only one message is shown.
            return checkOne(checkPrinterName, txtPrinterName, "printerName", false, 32)
                && checkOne(checkFactoryInfo, txtFactoryInfo, "factoryInfo", false, 32);
        }

        /// <summary>
        /// A field whose check box is unticked always passes. A ticked field fails when checkNull
        /// is set and the text is empty, or when its trimmed text is longer than maxLength.
        /// Messages are built from noEmpty and tooLong, so readResources must have run first.
        /// Example: a 40-character name with maxLength 32 shows "printerName" + tooLong + "32！",
        /// focuses the box and returns false.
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
        /// Both read and write use this click handler; the sender decides the action.
        /// </summary>
        private void DO(Object sender, EventArgs e)
        {
            if (sender == btnRead)
            {
                DoAction(Action.Read);
            }
            if (sender == btnWrite)
            {
                if (CheckValue())
                {
                    DoAction(Action.Write);
                }
            }
        }

        public enum Action
        {
            Read = 0,
            Write = 1,
            Print = 2
        }

        /// <summary>
        /// Each field is read or written only while its check box is ticked, so with both unticked
        /// nothing is sent. The result is always an empty string.
        /// </summary>
        public String DoAction(Action action)
        {
            switch (action)
            {
                case Action.Read:
                    if (checkPrinterName.Checked)
                    {
                        // The printer's reply replaces whatever the text box held.
                        txtPrinterName.Text = printer.GetPrinterAnyInfo((isTSPL ? Command.GET_PRINTER_NAME_TSPL : Command.GET_PRINTER_NAME));
                    }
                    if (checkFactoryInfo.Checked)
                    {
                        txtFactoryInfo.Text = printer.GetPrinterAnyInfo((isTSPL ? Command.GET_FACTORY_INFO_TSPL : Command.GET_FACTORY_INFO));
                    }
                    break;
                case Action.Write:
                    try
                    {
                        if (isTSPL)
                        {
                            if (checkPrinterName.Checked)
                            {
                                printer.SetDeviceAnyInfoTSPL(txtPrinterName.Text.Trim(), Command.SET_PRINTER_NAME_TSPL, 14);
                            }

                            if (checkFactoryInfo.Checked)
                            {
                                printer.SetDeviceAnyInfoTSPL(txtFactoryInfo.Text.Trim(), Command.SET_FACTORY_INFO_TSPL, 14);
                            }
                        }
                        else
                        {
                            if (checkPrinterName.Checked)
                            {
                                printer.SetDeviceAnyInfo(txtPrinterName.Text.Trim(), Command.SET_PRINTER_NAME);
                            }

                            if (checkFactoryInfo.Checked)
                            {
                                printer.SetDeviceAnyInfo(txtFactoryInfo.Text.Trim(), Command.SET_FACTORY_INFO);
                            }
                        }
                        // This is shown once after all selected fields are sent, not once per
                        // field.
                        MessageBox.Show("Command is Send.");
                    }
                    catch (System.Exception)
                    {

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

        /// <summary>
        /// Ticks or clears both field check boxes together.
        /// </summary>
        public void checkIsBoxChecked(bool check)
        {
            checkPrinterName.Checked = check;
            checkFactoryInfo.Checked = check;
        }

        public void clearTextBox()
        {
            txtFactoryInfo.Text = "";
            txtPrinterName.Text = "";
        }

        #endregion

        /// <summary>
        /// Loads the localized message parts that checkOne uses. The constructor calls this after
        /// InitializeComponent; without it the messages would hold only the field name.
        /// </summary>
        public void readResources()
        {
            factoryInfo = JalnoTra.MyResources.factoryInfo;
            noEmpty = MyResources.noEmpty;
            tooLong = MyResources.tooLong;
        }


        /// <summary>
        /// 这个方法用于捕获数据录入控件控制，限制异常值录入！
        /// 注意！ 此方法已无效！
        /// </summary>
        private void CheckMAC(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, uppercase A to F and backspace (char 8). Any other key, including
            // lowercase a to f, is marked handled so it never reaches the text box.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'F') || e.KeyChar == (char)8)
            {
              
            }
            else
            {
                e.Handled = true;//不继续传送该值
            }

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
        private System.Windows.Forms.Label labPrintName;
        private System.Windows.Forms.CheckBox checkPrinterName;
        private System.Windows.Forms.TextBox txtPrinterName;
        private System.Windows.Forms.Label labFactoryInfo;
        private System.Windows.Forms.CheckBox checkFactoryInfo;
        private System.Windows.Forms.TextBox txtFactoryInfo;
        private System.Windows.Forms.GroupBox groupDeviceInfo;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        /// <summary>
        /// Builds the controls from localized resources. Both check boxes start ticked, so a read
        /// or write covers both fields until the user unticks one. btnClose goes to btnDo, while
        /// btnRead and btnWrite share DO.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetingIDSN_Dealer));
            this.labPrintName = new System.Windows.Forms.Label();
            this.checkPrinterName = new System.Windows.Forms.CheckBox();
            this.txtPrinterName = new System.Windows.Forms.TextBox();
            this.labFactoryInfo = new System.Windows.Forms.Label();
            this.checkFactoryInfo = new System.Windows.Forms.CheckBox();
            this.txtFactoryInfo = new System.Windows.Forms.TextBox();
            this.groupDeviceInfo = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.groupDeviceInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labPrintName
            // 
            resources.ApplyResources(this.labPrintName, "labPrintName");
            this.labPrintName.Name = "labPrintName";
            // 
            // checkPrinterName
            // 
            resources.ApplyResources(this.checkPrinterName, "checkPrinterName");
            this.checkPrinterName.Checked = true;
            this.checkPrinterName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPrinterName.Name = "checkPrinterName";
            this.checkPrinterName.UseVisualStyleBackColor = true;
            // 
            // txtPrinterName
            // 
            resources.ApplyResources(this.txtPrinterName, "txtPrinterName");
            this.txtPrinterName.Name = "txtPrinterName";
            // 
            // labFactoryInfo
            // 
            resources.ApplyResources(this.labFactoryInfo, "labFactoryInfo");
            this.labFactoryInfo.Name = "labFactoryInfo";
            // 
            // checkFactoryInfo
            // 
            resources.ApplyResources(this.checkFactoryInfo, "checkFactoryInfo");
            this.checkFactoryInfo.Checked = true;
            this.checkFactoryInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkFactoryInfo.Name = "checkFactoryInfo";
            this.checkFactoryInfo.UseVisualStyleBackColor = true;
            // 
            // txtFactoryInfo
            // 
            resources.ApplyResources(this.txtFactoryInfo, "txtFactoryInfo");
            this.txtFactoryInfo.Name = "txtFactoryInfo";
            // 
            // groupDeviceInfo
            // 
            resources.ApplyResources(this.groupDeviceInfo, "groupDeviceInfo");
            this.groupDeviceInfo.Controls.Add(this.txtFactoryInfo);
            this.groupDeviceInfo.Controls.Add(this.checkFactoryInfo);
            this.groupDeviceInfo.Controls.Add(this.labFactoryInfo);
            this.groupDeviceInfo.Controls.Add(this.txtPrinterName);
            this.groupDeviceInfo.Controls.Add(this.checkPrinterName);
            this.groupDeviceInfo.Controls.Add(this.labPrintName);
            this.groupDeviceInfo.Name = "groupDeviceInfo";
            this.groupDeviceInfo.TabStop = false;
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnDo);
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
            // FormSetingIDSN_Dealer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupDeviceInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetingIDSN_Dealer";
            this.ShowIcon = false;
            this.groupDeviceInfo.ResumeLayout(false);
            this.groupDeviceInfo.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion


        #endregion
    }
}
