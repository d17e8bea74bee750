/*
 * Lets the user pick one of four fixed shipping-program languages and sends a three-byte command
 * whose last byte matches the chosen list position. SetShow1 keeps the confirm button enabled only
 * while the combo box has a selection. It runs at construction and again on every text change. The
 * port is opened only when needed and closed afterwards if this form opened it. The form stays
 * open after sending, so another language can be sent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public class FormSPL_HM_E300 : Form
    {
        /// <summary>
        /// Must be set through SetPrinter before confirming, because btnCheck_Click dereferences
        /// it.
        /// </summary>
        private BasePrinter printer = null;

        private IContainer components = null;
        private Button btnCheck;
        private Button btnClose;
        private ComboBox cmbOPLang;

        public FormSPL_HM_E300()
        {
            InitializeComponent();
            // Item order fixes the byte sent: positions 0 to 3 become 0x00 to 0x03 in
            // btnCheck_Click.
            this.cmbOPLang.Items.Add("简体中文程序");
            this.cmbOPLang.Items.Add("英文程序");
            this.cmbOPLang.Items.Add("繁体中文程序");
            this.cmbOPLang.Items.Add("阿拉伯语程序");
            // No item is selected yet at this point, so this starts the form with confirm
            // disabled.
            this.SetShow1();
        }

        /// <summary>
        /// 设置共通打印对象
        /// </summary>
        ///  <param name="print">打印对象</param>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            //出货程序语言
            if (cmbOPLang.SelectedIndex == -1)
            {
                MessageBox.Show("请选择出货程序语言！");
                return;
            }

            // The first two bytes are fixed; the third is replaced below with the language byte.
            byte[] bytData = { 0x1C, 0x80, 0x00 };

            // Example: choosing 繁体中文程序 (index 2) sends 0x1C 0x80 0x02.
            if (cmbOPLang.SelectedIndex == 0)
            {
                bytData[2] = 0x00;
            }
            else if (cmbOPLang.SelectedIndex == 1) 
            {
                bytData[2] = 0x01;
            }
            else if (cmbOPLang.SelectedIndex == 2) 
            {
                bytData[2] = 0x02;
            }
            else if (cmbOPLang.SelectedIndex == 3) 
            {
                bytData[2] = 0x03;
            }
            else
            {
                // Any other index falls back to 0x00, the same byte as index 0.
                bytData[2] = 0x00;
            }

            // Keeps the earlier port state so that only a port opened here is closed in finally.
            bool isOpen = printer.IsPortOpen;

            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }

                if (printer.WriteData(bytData, bytData.Length))
                {
                    MessageBox.Show("指令发送成功！");
                }
                else
                {
                    MessageBox.Show("指令发送失败！");
                }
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

        private void cmbOPLang_TextChanged(object sender, EventArgs e)
        {
            // The box is editable, not DropDownList, so the button state is checked again on each
            // text change.
            SetShow1();
        }

        private void SetShow1()
        {
            // A negative index means no list item is selected, and confirm is disabled until one
            // is.
            if (cmbOPLang.SelectedIndex < 0)
            {
                this.btnCheck.Enabled = false;
                return;
            }

            btnCheck.Enabled = true;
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
            this.btnClose = new Button();
            this.cmbOPLang = new ComboBox();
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
            // cmbOPLang
            // 
            this.cmbOPLang.FormattingEnabled = true;
            this.cmbOPLang.Location = new Point(15, 12);
            this.cmbOPLang.Name = "cmbOPLang";
            this.cmbOPLang.Size = new Size(200, 20);
            this.cmbOPLang.TabIndex = 135;
            this.cmbOPLang.TextChanged += new EventHandler(this.cmbOPLang_TextChanged);
            // 
            // FormSPL_HM_E300
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(230, 92);
            this.Controls.Add(this.cmbOPLang);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSPL_HM_E300";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择出货程序语言";
            this.ResumeLayout(false);
        }
    }
}
