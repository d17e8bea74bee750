/*
 * Dialog that sends one printer command for each ticked check box to a printer handed in through
 * SetPrinter. The Do handler is bound to btnInitialize4. It opens the port if needed, then writes
 * the commands in box order, shows a success message and closes the port again only when it opened
 * it. The Load handler reads printer.ModelName, so SetPrinter must be called before the form is
 * shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BRITETO.Printer;
using USBMan;

namespace JalnoTra
{
    public class FormCMC : Form
    {
        #region 窗体变量声明

        /// <summary>
        /// Shared printer set by SetPrinter. It stays null until then, and both Load and Do
        /// dereference it.
        /// </summary>
        BRITETO.Printer.BasePrinter printer = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnInitialize4;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;

        #endregion

        #region 窗体方法

        /// <summary>
        /// 将printer传到子查询
        /// </summary>
        /// <param name="print"></param>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            printer = print;
        }

        #endregion

        public FormCMC()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormCMC_Load(object sender, EventArgs e)
        {
            // The model name is wrapped in commas before the lookup, so only a whole entry of the
            // comma-separated list matches. For listed models checkBox3 cannot be ticked, so its
            // command is never sent.
            if (BRITETO.Printer.GlobalConst.FTN_CutOpNum_Type01.Contains("," + printer.ModelName + ","))
            {
                checkBox3.Enabled = false;
            }
        }

        private void Do(object sender, EventArgs e)
        {
            // Records whether the port was already open, so the finally block closes it only if
            // this call opened it and leaves a caller's open port untouched.
            bool isOpen = printer.IsPortOpen;

            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
                if (checkBox1.Checked)
                {
                    // Models in FTN_Cmc_Type01 take a six-byte form in which the selector byte
                    // sits between two zero bytes. Other models take the four-byte form with the
                    // selector as the last byte. The same choice repeats for each box.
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

                // Reached only if every write succeeded. Any exception, including one from
                // OpenPort, skips this message and goes to the shared exception handler.
                MessageBox.Show("指令下发成功！");
            }
            catch (Exception ex)
            {
                CurrentProvider.ExceptionHandler.ProcessException(this, ex);
            }
            finally
            {
                // Also checks IsPortOpen, so a failed OpenPort does not lead to closing a port
                // that never opened.
                if (!isOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();       
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCMC));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnInitialize4 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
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
            // FormCMC
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btnInitialize4);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCMC";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormCMC_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
