/*
 * Small window that fills two text boxes on load with values fetched through GlobalDevBriteto: a
 * head length and a cut operation count. The Load handler sets localized label text, styles the
 * four boxes, clears the head length box and then reads both values in that order. The public
 * printer field must be assigned before the form loads, because the read checks printer.ModelName.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BRITETO.Printer;
using USBMan;

namespace JalnoTra
{
    public class FormCMCPrintMileage_1 : Form
    {
        #region 变量声明

        /// <summary>
        /// 公用打印机
        /// </summary>
        public BRITETO.Printer.BasePrinter printer = null;
        private System.ComponentModel.IContainer components = null;
        private TextBox txtHeadLength;
        private TextBox txtLbl_HeadLength;
        private TextBox txtLbl_CutOpNum;
        private TextBox txtCutOpNum;

        #endregion

        #region 方法

        public void InitLanguage()
        {
            this.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010023_11;
            // The label is built from three localized parts in the form "A(B):".
            txtLbl_HeadLength.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00020006_11 + "(" + BRITETO.Printer.GlobalLangVar.SLang_Pos_00030001_11 + "):";

            txtLbl_CutOpNum.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010018_12;
        }

        /// <summary>
        /// 初始控件
        /// </summary>
        public void Init1()
        {
            BRITETO.Printer.GlobalCmnDalnerixVar.SetEditLbl(txtLbl_HeadLength);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetEditLbl(txtHeadLength);

            BRITETO.Printer.GlobalCmnDalnerixVar.SetEditLbl(txtLbl_CutOpNum);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetEditLbl(txtCutOpNum);
        }

        #endregion

        public FormCMCPrintMileage_1()
        {
            InitializeComponent();
        }

        private void FormCMCPrintMileage_1_Load(object sender, EventArgs e)
        {
            InitLanguage();
            Init1();
            // Clearing first means a failed head length read leaves the box empty rather than
            // showing designer text.
            InitBeforeRead();
            Action_DoRead();
        }

        private void Action_DoRead()
        {
            //切刀切割次数
            int icod = 0;
            bool needRefresh = false;

            decimal sendDoubleDecimal = 0;
            string descString = "";
            string sendString = "";

            // The return value says whether the returned values should be shown. The box is
            // overwritten only when it is true; otherwise it stays empty from InitBeforeRead.
            needRefresh = GlobalDevBriteto.GetHeadLength(ref sendDoubleDecimal, ref descString, sendString, GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction());
            string.IsNullOrEmpty(descString);
            if (needRefresh)
            {
                txtHeadLength.Text = sendDoubleDecimal.ToString();
            }


            needRefresh = false;
            icod = 0;
            // Unlike the comma-wrapped lookups elsewhere, this tests ModelName as a plain
            // substring of DonotRead. For matching models the method returns here after the head
            // length is already read, so the cut count is never requested and its box stays empty.
            if (BRITETO.Printer.GlobalConst.DonotRead.Contains(printer.ModelName))
            {
                return;
            }
            // The count box is filled only when GetCutOpNum reports true.
            needRefresh = GlobalDevBriteto.GetCutOpNum(ref icod);
            if (needRefresh)
            {
                txtCutOpNum.Text = icod.ToString();
            }
        }

        private void InitBeforeRead()
        {
            txtHeadLength.Text = "";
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
            this.txtHeadLength = new System.Windows.Forms.TextBox();
            this.txtLbl_HeadLength = new System.Windows.Forms.TextBox();
            this.txtLbl_CutOpNum = new System.Windows.Forms.TextBox();
            this.txtCutOpNum = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtHeadLength
            // 
            this.txtHeadLength.Location = new System.Drawing.Point(232, 7);
            this.txtHeadLength.Name = "txtHeadLength";
            this.txtHeadLength.Size = new System.Drawing.Size(176, 21);
            this.txtHeadLength.TabIndex = 1;
            // 
            // txtLbl_HeadLength
            // 
            this.txtLbl_HeadLength.Location = new System.Drawing.Point(7, 7);
            this.txtLbl_HeadLength.Name = "txtLbl_HeadLength";
            this.txtLbl_HeadLength.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_HeadLength.TabIndex = 2;
            this.txtLbl_HeadLength.Text = "x头片打印长度:";
            // 
            // txtLbl_CutOpNum
            // 
            this.txtLbl_CutOpNum.Location = new System.Drawing.Point(6, 34);
            this.txtLbl_CutOpNum.Name = "txtLbl_CutOpNum";
            this.txtLbl_CutOpNum.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_CutOpNum.TabIndex = 4;
            this.txtLbl_CutOpNum.Text = "x切刀操作次数:";
            // 
            // txtCutOpNum
            // 
            this.txtCutOpNum.Location = new System.Drawing.Point(231, 34);
            this.txtCutOpNum.Name = "txtCutOpNum";
            this.txtCutOpNum.Size = new System.Drawing.Size(176, 21);
            this.txtCutOpNum.TabIndex = 3;
            // 
            // FormCMCPrintMileage_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 63);
            this.Controls.Add(this.txtLbl_CutOpNum);
            this.Controls.Add(this.txtCutOpNum);
            this.Controls.Add(this.txtLbl_HeadLength);
            this.Controls.Add(this.txtHeadLength);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCMCPrintMileage_1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "x打印里程";
            this.Load += new System.EventHandler(this.FormCMCPrintMileage_1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
