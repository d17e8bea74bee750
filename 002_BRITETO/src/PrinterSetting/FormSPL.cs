/*
 * Lets the user pick a shipping-program language from a drop-down and sends it to the printer as a
 * three-byte command. InitLanguage fills the list from the caption-to-value dictionary that
 * GetShpPcdLangInfo returns. On confirm the handler fetches the same dictionary again, maps the
 * chosen caption back to its value and writes that value as the command's last byte. SetPrinter
 * must be called before confirming, because the click handler uses the stored printer directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public class FormSPL : Form
    {
        /// <summary>
        /// Printer that receives the command; it is set only through SetPrinter and read only in
        /// btnCheck_Click.
        /// </summary>
        private BasePrinter printer = null;

        private IContainer components = null;
        private Button btnCheck;
        private Button btnClose;
        private ComboBox cmbShpPcdLang;

        public FormSPL()
        {
            InitializeComponent();
            InitLanguage();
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

        public void InitLanguage()
        {
            // Clearing first keeps repeated calls from adding the same entries twice.
            this.cmbShpPcdLang.Items.Clear();

            Dictionary<string, string> dic = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetShpPcdLangInfo(ref dic);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dic, this.cmbShpPcdLang);

            // Preselects the first entry so confirm has a selection; this needs the dictionary to
            // have produced at least one item.
            this.cmbShpPcdLang.SelectedIndex = 0;
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            if (cmbShpPcdLang.SelectedIndex == -1)
            {
                return;
            }

            // DictCaption2Value sets this flag; the code treats only 1 as a successful caption
            // lookup.
            int intVaildFlg = 0;
            string strValue = "";
            string strValue1 = "";
            // The first two bytes are fixed; the third starts as 0x00 and is overwritten below
            // with the parsed language value.
            byte[] bytData = { GlobalConstVar.ASC_FS, 0x80, 0x00 };

            Dictionary<string, string> dicCtl = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetShpPcdLangInfo(ref dicCtl);

            strValue1 = cmbShpPcdLang.Text;
            strValue = GlobalCmnDalnerixVar.DictCaption2Value(strValue1, dicCtl, ref intVaildFlg);
            if (intVaildFlg == 1)
            {
                bytData[2] = byte.Parse(strValue);
            }
            else 
            {
                // When the caption lookup fails, the English default string from GlobalConstVar is
                // parsed and sent instead.
                bytData[2] = byte.Parse(GlobalConstVar.CV_Value_ShpPcdLang_English);
            }

            // Records the port's state beforehand so the finally block closes only a port this
            // method opened.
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

                // Runs in finally, so the form closes after every attempt, whether the write
                // succeeded, failed or threw.
                this.btnClose_Click(null, e);
            }
        }

        /// <summary>
        /// components stays null because InitializeComponent never creates it, so only the base
        /// disposal does work.
        /// </summary>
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
            this.cmbShpPcdLang = new ComboBox();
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
            // cmbShpPcdLang
            // 
            this.cmbShpPcdLang.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbShpPcdLang.FormattingEnabled = true;
            this.cmbShpPcdLang.Location = new Point(15, 15);
            this.cmbShpPcdLang.Name = "cmbShpPcdLang";
            this.cmbShpPcdLang.Size = new Size(198, 20);
            this.cmbShpPcdLang.TabIndex = 135;
            // 
            // FormSPL
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(230, 92);
            this.Controls.Add(this.cmbShpPcdLang);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSPL";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择出货程序语言";
            this.ResumeLayout(false);
        }
    }
}
