/*
 * Sets the printer's code page from two radio buttons: rdoC sends "936" and any other state sends
 * "950". Because rdoE starts checked, confirming without a change sends "950". The write goes
 * through a PrinterGDS wrapper that the constructor builds around the passed printer, so no setter
 * call is needed first. The port is opened if needed and closed afterwards only if this form
 * opened it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public class FormSPL1 : Form
    {
        private BasePrinter printer = null;
        /// <summary>
        /// Parameter helper built in the constructor around the same printer, so its writes use
        /// that printer's port.
        /// </summary>
        private PrinterGDS pg = null;

        private IContainer components = null;
        private Button btnCheck;
        private RadioButton rdoE;
        private RadioButton rdoC;
        private Button btnClose;

        public FormSPL1(BasePrinter print)
        {
            InitializeComponent();
            printer = print;
            pg = new PrinterGDS(printer);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Remembers the earlier port state so the finally block restores it and leaves a
            // caller's open port open.
            bool isOpen = printer.IsPortOpen;

            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }

                //コードページ(Code Page）[936 / 950]
                if (!this.pg.SetVal(PrinterGDS.PARA_code_page, rdoC.Checked ? "936" : "950"))
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                    // On failure the form stays open so the user can retry; finally still closes a
                    // port opened here.
                    return;
                }

                MessageBox.Show(PrinterConfigure.ResourceMine.SavingSettingOK);

                // The form closes only after a successful save; when an exception is shown, the
                // form stays open.
                btnClose_Click(null, e);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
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
            this.btnCheck = new Button();
            this.rdoE = new RadioButton();
            this.rdoC = new RadioButton();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // btnCheck
            // 
            this.btnCheck.ImeMode = ImeMode.NoControl;
            this.btnCheck.Location = new Point(12, 50);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new Size(95, 30);
            this.btnCheck.TabIndex = 134;
            this.btnCheck.Text = "确定";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new EventHandler(this.btnCheck_Click);
            // 
            // rdoE
            // 
            this.rdoE.AutoSize = true;
            this.rdoE.Checked = true;
            this.rdoE.ImeMode = ImeMode.NoControl;
            this.rdoE.Location = new Point(121, 16);
            this.rdoE.Name = "rdoE";
            this.rdoE.Size = new Size(71, 16);
            this.rdoE.TabIndex = 132;
            this.rdoE.TabStop = true;
            this.rdoE.Text = "繁体中文";
            this.rdoE.UseVisualStyleBackColor = true;
            // 
            // rdoC
            // 
            this.rdoC.AutoSize = true;
            this.rdoC.ImeMode = ImeMode.NoControl;
            this.rdoC.Location = new Point(20, 16);
            this.rdoC.Name = "rdoC";
            this.rdoC.Size = new Size(71, 16);
            this.rdoC.TabIndex = 131;
            this.rdoC.Text = "简体中文";
            this.rdoC.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.ImeMode = ImeMode.NoControl;
            this.btnClose.Location = new Point(121, 50);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(95, 30);
            this.btnClose.TabIndex = 133;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // FormSPL1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(230, 92);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.rdoE);
            this.Controls.Add(this.rdoC);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSPL1";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择出货程序语言";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
