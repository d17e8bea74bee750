using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.Printer
{
    public partial class FormUpDataSpeedDoTest
    {
        public System.Windows.Forms.Panel pnlMainUdst;
        private System.Windows.Forms.TextBox txtUdstReadLen;
        private System.Windows.Forms.TextBox txtLbl_UdstReadLen;
        private System.Windows.Forms.Button btnUdstStart;
        private System.Windows.Forms.Timer tmUdstStart;
        private System.Windows.Forms.TextBox txtUdstSpNum;
        private System.Windows.Forms.TextBox txtLbl_UdstSpNum;
        private IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Button btnUdstBStart;
        private System.Windows.Forms.TextBox txtUdstReadNum;
        private System.Windows.Forms.TextBox txtLbl_UdstReadNum;
        private System.Windows.Forms.RichTextBox rtxtUdstInfo;
        private System.Windows.Forms.CheckBox chkUdstReadForever;
        private System.Windows.Forms.TextBox txtLbl_Info;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMainUdst = new System.Windows.Forms.Panel();
            this.rtxtUdstInfo = new System.Windows.Forms.RichTextBox();
            this.txtUdstReadNum = new System.Windows.Forms.TextBox();
            this.txtLbl_UdstReadNum = new System.Windows.Forms.TextBox();
            this.btnUdstBStart = new System.Windows.Forms.Button();
            this.txtUdstSpNum = new System.Windows.Forms.TextBox();
            this.txtLbl_UdstSpNum = new System.Windows.Forms.TextBox();
            this.btnUdstStart = new System.Windows.Forms.Button();
            this.txtUdstReadLen = new System.Windows.Forms.TextBox();
            this.txtLbl_UdstReadLen = new System.Windows.Forms.TextBox();
            this.tmUdstStart = new System.Windows.Forms.Timer(this.components);
            this.chkUdstReadForever = new System.Windows.Forms.CheckBox();
            this.txtLbl_Info = new System.Windows.Forms.TextBox();
            this.pnlMainUdst.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMainUdst
            // 
            this.pnlMainUdst.Controls.Add(this.txtLbl_Info);
            this.pnlMainUdst.Controls.Add(this.chkUdstReadForever);
            this.pnlMainUdst.Controls.Add(this.rtxtUdstInfo);
            this.pnlMainUdst.Controls.Add(this.txtUdstReadNum);
            this.pnlMainUdst.Controls.Add(this.txtLbl_UdstReadNum);
            this.pnlMainUdst.Controls.Add(this.btnUdstBStart);
            this.pnlMainUdst.Controls.Add(this.txtUdstSpNum);
            this.pnlMainUdst.Controls.Add(this.txtLbl_UdstSpNum);
            this.pnlMainUdst.Controls.Add(this.btnUdstStart);
            this.pnlMainUdst.Controls.Add(this.txtUdstReadLen);
            this.pnlMainUdst.Controls.Add(this.txtLbl_UdstReadLen);
            this.pnlMainUdst.Location = new System.Drawing.Point(4, 5);
            this.pnlMainUdst.Name = "pnlMainUdst";
            this.pnlMainUdst.Size = new System.Drawing.Size(428, 381);
            this.pnlMainUdst.TabIndex = 0;
            // 
            // rtxtUdstInfo
            // 
            this.rtxtUdstInfo.Location = new System.Drawing.Point(8, 189);
            this.rtxtUdstInfo.Name = "rtxtUdstInfo";
            this.rtxtUdstInfo.Size = new System.Drawing.Size(413, 158);
            this.rtxtUdstInfo.TabIndex = 18;
            this.rtxtUdstInfo.Text = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            // 
            // txtUdstReadNum
            // 
            this.txtUdstReadNum.Location = new System.Drawing.Point(232, 141);
            this.txtUdstReadNum.Name = "txtUdstReadNum";
            this.txtUdstReadNum.Size = new System.Drawing.Size(162, 21);
            this.txtUdstReadNum.TabIndex = 17;
            this.txtUdstReadNum.Text = "5";
            // 
            // txtLbl_UdstReadNum
            // 
            this.txtLbl_UdstReadNum.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_UdstReadNum.Location = new System.Drawing.Point(7, 141);
            this.txtLbl_UdstReadNum.Name = "txtLbl_UdstReadNum";
            this.txtLbl_UdstReadNum.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_UdstReadNum.TabIndex = 16;
            this.txtLbl_UdstReadNum.Text = "x读取次数：";
            // 
            // btnUdstBStart
            // 
            this.btnUdstBStart.Location = new System.Drawing.Point(233, 163);
            this.btnUdstBStart.Name = "btnUdstBStart";
            this.btnUdstBStart.Size = new System.Drawing.Size(75, 23);
            this.btnUdstBStart.TabIndex = 15;
            this.btnUdstBStart.Text = "x开始";
            this.btnUdstBStart.UseVisualStyleBackColor = true;
            this.btnUdstBStart.Click += new System.EventHandler(this.btnUdstBStart_Click);
            // 
            // txtUdstSpNum
            // 
            this.txtUdstSpNum.Location = new System.Drawing.Point(230, 56);
            this.txtUdstSpNum.Name = "txtUdstSpNum";
            this.txtUdstSpNum.Size = new System.Drawing.Size(162, 21);
            this.txtUdstSpNum.TabIndex = 14;
            this.txtUdstSpNum.Text = "100";
            // 
            // txtLbl_UdstSpNum
            // 
            this.txtLbl_UdstSpNum.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_UdstSpNum.Location = new System.Drawing.Point(5, 56);
            this.txtLbl_UdstSpNum.Name = "txtLbl_UdstSpNum";
            this.txtLbl_UdstSpNum.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_UdstSpNum.TabIndex = 13;
            this.txtLbl_UdstSpNum.Text = "x间隔毫秒数：";
            // 
            // btnUdstStart
            // 
            this.btnUdstStart.Location = new System.Drawing.Point(230, 31);
            this.btnUdstStart.Name = "btnUdstStart";
            this.btnUdstStart.Size = new System.Drawing.Size(75, 23);
            this.btnUdstStart.TabIndex = 12;
            this.btnUdstStart.Text = "x开始";
            this.btnUdstStart.UseVisualStyleBackColor = true;
            this.btnUdstStart.Click += new System.EventHandler(this.btnUdstStart_Click);
            // 
            // txtUdstReadLen
            // 
            this.txtUdstReadLen.Location = new System.Drawing.Point(230, 7);
            this.txtUdstReadLen.Name = "txtUdstReadLen";
            this.txtUdstReadLen.Size = new System.Drawing.Size(162, 21);
            this.txtUdstReadLen.TabIndex = 11;
            this.txtUdstReadLen.Text = "255";
            // 
            // txtLbl_UdstReadLen
            // 
            this.txtLbl_UdstReadLen.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_UdstReadLen.Location = new System.Drawing.Point(5, 7);
            this.txtLbl_UdstReadLen.Name = "txtLbl_UdstReadLen";
            this.txtLbl_UdstReadLen.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_UdstReadLen.TabIndex = 9;
            this.txtLbl_UdstReadLen.Text = "x读取长度：";
            // 
            // tmUdstStart
            // 
            this.tmUdstStart.Tick += new System.EventHandler(this.tmUdstStart_Tick);
            // 
            // chkUdstReadForever
            // 
            this.chkUdstReadForever.AutoSize = true;
            this.chkUdstReadForever.Location = new System.Drawing.Point(8, 167);
            this.chkUdstReadForever.Name = "chkUdstReadForever";
            this.chkUdstReadForever.Size = new System.Drawing.Size(84, 16);
            this.chkUdstReadForever.TabIndex = 19;
            this.chkUdstReadForever.Text = "x 一直读取";
            this.chkUdstReadForever.UseVisualStyleBackColor = true;
            // 
            // txtLbl_Info
            // 
            this.txtLbl_Info.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_Info.Location = new System.Drawing.Point(7, 353);
            this.txtLbl_Info.Name = "txtLbl_Info";
            this.txtLbl_Info.Size = new System.Drawing.Size(414, 21);
            this.txtLbl_Info.TabIndex = 20;
            // 
            // FormUpDataSpeedDoTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 392);
            this.Controls.Add(this.pnlMainUdst);
            this.Name = "FormUpDataSpeedDoTest";
            this.Text = "FormUpDataSpeedDoTest";
            this.pnlMainUdst.ResumeLayout(false);
            this.pnlMainUdst.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
