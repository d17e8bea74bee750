/*
 * Reads and writes a learn flag on the printer through two fixed commands. Each button opens the
 * port if needed, sends its command and closes the port in finally, whether or not the port was
 * open before. Errors go to CurrentProvider.ExceptionHandler. SetPrinter must be called before
 * either button is used.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    /// <summary>
    /// CLS智能进纸功能之 测试/在切纸刀与切纸电机校正时需要改变学习标志
    /// </summary>
    public class FormCLSLearnFlag : System.Windows.Forms.Form
    {
        private BRITETO.Printer.BasePrinter printer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFlagValue;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnClose;
        private System.ComponentModel.IContainer components = null;

        public FormCLSLearnFlag()
        {
            InitializeComponent(); 
        }

        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            printer = print;
        }

        private void btnRead_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (printer.IsPortOpen == false)
                {
                    printer.OpenPort();
                }
                byte[] b = new byte[] { 0x5A, 0x5A, 0x5A, 0x47, 0x45, 0x54, 0x4C, 0x45, 0x41, 0x52, 0x4E, 0x46, 0x4C, 0x41, 0x47, 0x0D, 0x0A };
                byte[] bArrRead = new byte[1];
                printer.WriteData(b, b.Length);
                // After a fixed 100 ms wait at most one byte is read; any positive count shows
                // that byte as a decimal number, and a count of zero or less shows the receive
                // error.
                System.Threading.Thread.Sleep(100);
                int n = printer.ReadData(ref bArrRead);
                if ((n > 0))
                {
                    txtFlagValue.Text = bArrRead[0].ToString();
                }
                else
                {
                    MessageBox.Show(MyResources.ReciveDataError);
                }
            }
            catch (System.Exception ex)
            {
                CurrentProvider.ExceptionHandler.ProcessException(this, ex); 
            }
            finally
            {
                printer.ClosePort();
            }
        }

        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (printer.IsPortOpen == false)
                {
                    printer.OpenPort();
                }
                // Sends a fixed command that takes no value from txtFlagValue, and reports success
                // once WriteData returns, without reading a reply.
                byte[] b = new byte[] {0x5A, 0x5A, 0x5A, 0x43, 0x4C, 0x53, 0x4C, 0x45, 0x41, 0x52, 0x4E, 0x46, 0x4C, 0x41, 0x47, 0x0D, 0x0A};
                printer.WriteData(b, b.Length);
                MessageBox.Show(MyResources.sendCodeSuccess);
            }
            catch (System.Exception ex)
            {
                CurrentProvider.ExceptionHandler.ProcessException(this, ex); 
            }
            finally
            {
                printer.ClosePort();
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close(); 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCLSLearnFlag));
            this.label1 = new System.Windows.Forms.Label();
            this.txtFlagValue = new System.Windows.Forms.TextBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // txtFlagValue
            // 
            resources.ApplyResources(this.txtFlagValue, "txtFlagValue");
            this.txtFlagValue.Name = "txtFlagValue";
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormCLSLearnFlag
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFlagValue);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCLSLearnFlag";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
