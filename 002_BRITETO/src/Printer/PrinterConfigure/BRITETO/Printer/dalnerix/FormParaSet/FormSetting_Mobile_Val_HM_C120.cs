/*
 * A fixed-size dialog for printer parameters. It has one tab with four drop-down lists for paper
 * type, print density, print speed and power-down time, each with a label, plus Read and Set
 * buttons. Load fills in the localized window title.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.IO.Ports;

namespace BRITETO.Printer.PrinterConfigure.BRITETO.Printer.dalnerix.FormParaSet
{
	public class FormSetting_Mobile_Val_HM_C120 : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        public FormSetting_Mobile_Val_HM_C120()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs Init1 first, then InitLanguage, once the form is about to be shown.
        /// </summary>
        private void FormSetting_Mobile_Val_HM_C120_Load(object sender, System.EventArgs e)
        {
            Init1();
            InitLanguage();
        }
        protected override void Dispose(bool disposing)
        {
            // The container is only released on an explicit Dispose, when disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void InitLanguage()
        {
            // Replaces the designer's "x"-prefixed placeholder title with text from the shared
            // language table.
            this.Text = GlobalLangVar.SLang_All_00210091_11;
        }
        public void Init1()
        {

        } 

		#region Windows Form Designer generated code
		
		#region 成员
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpA;
        private System.Windows.Forms.Panel pnlA;
        private System.Windows.Forms.TextBox txtSupport__PowerDown;
        private System.Windows.Forms.ComboBox cmbPowerDown;
        private System.Windows.Forms.TextBox txtLbl_PowerDown;
        private System.Windows.Forms.TextBox txtSupport__PrintSpeed;
        private System.Windows.Forms.ComboBox cmbPrintSpeed;
        private System.Windows.Forms.TextBox txtLbl_PrintSpeed;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.TextBox txtLbl_PrintDensity;
        private System.Windows.Forms.ComboBox cmbPaperType;
        private System.Windows.Forms.TextBox txtLbl_PaperType;
        private System.Windows.Forms.Panel pnlOp;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnGet;	
        #endregion
        /// <summary>
        /// Each list uses DropDownList style, so users can pick only entries from its items, and
        /// none are added here.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpA = new System.Windows.Forms.TabPage();
            this.pnlA = new System.Windows.Forms.Panel();
            this.txtSupport__PowerDown = new System.Windows.Forms.TextBox();
            this.cmbPowerDown = new System.Windows.Forms.ComboBox();
            this.txtLbl_PowerDown = new System.Windows.Forms.TextBox();
            this.txtSupport__PrintSpeed = new System.Windows.Forms.TextBox();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.txtLbl_PrintSpeed = new System.Windows.Forms.TextBox();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.txtLbl_PrintDensity = new System.Windows.Forms.TextBox();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.txtLbl_PaperType = new System.Windows.Forms.TextBox();
            this.pnlOp = new System.Windows.Forms.Panel();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.tabcA.SuspendLayout();
            this.tabpA.SuspendLayout();
            this.pnlA.SuspendLayout();
            this.pnlOp.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpA);
            this.tabcA.Location = new System.Drawing.Point(7, 7);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(628, 149);
            this.tabcA.TabIndex = 17;
            // 
            // tabpA
            // 
            this.tabpA.Controls.Add(this.pnlA);
            this.tabpA.Location = new System.Drawing.Point(4, 22);
            this.tabpA.Name = "tabpA";
            this.tabpA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpA.Size = new System.Drawing.Size(620, 123);
            this.tabpA.TabIndex = 0;
            this.tabpA.Text = "参数设置";
            this.tabpA.UseVisualStyleBackColor = true;
            // 
            // pnlA
            // 
            this.pnlA.Controls.Add(this.txtSupport__PowerDown);
            this.pnlA.Controls.Add(this.cmbPowerDown);
            this.pnlA.Controls.Add(this.txtLbl_PowerDown);
            this.pnlA.Controls.Add(this.txtSupport__PrintSpeed);
            this.pnlA.Controls.Add(this.cmbPrintSpeed);
            this.pnlA.Controls.Add(this.txtLbl_PrintSpeed);
            this.pnlA.Controls.Add(this.cmbPrintDensity);
            this.pnlA.Controls.Add(this.txtLbl_PrintDensity);
            this.pnlA.Controls.Add(this.cmbPaperType);
            this.pnlA.Controls.Add(this.txtLbl_PaperType);
            this.pnlA.Location = new System.Drawing.Point(5, 6);
            this.pnlA.Name = "pnlA";
            this.pnlA.Size = new System.Drawing.Size(609, 114);
            this.pnlA.TabIndex = 7;
            // 
            // txtSupport__PowerDown
            // 
            this.txtSupport__PowerDown.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport__PowerDown.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport__PowerDown.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport__PowerDown.Location = new System.Drawing.Point(395, 87);
            this.txtSupport__PowerDown.Name = "txtSupport__PowerDown";
            this.txtSupport__PowerDown.ReadOnly = true;
            this.txtSupport__PowerDown.Size = new System.Drawing.Size(209, 21);
            this.txtSupport__PowerDown.TabIndex = 50;
            this.txtSupport__PowerDown.Text = "x 秒";
            // 
            // cmbPowerDown
            // 
            this.cmbPowerDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerDown.FormattingEnabled = true;
            this.cmbPowerDown.Location = new System.Drawing.Point(230, 88);
            this.cmbPowerDown.Name = "cmbPowerDown";
            this.cmbPowerDown.Size = new System.Drawing.Size(162, 20);
            this.cmbPowerDown.TabIndex = 49;
            // 
            // txtLbl_PowerDown
            // 
            this.txtLbl_PowerDown.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_PowerDown.Location = new System.Drawing.Point(5, 88);
            this.txtLbl_PowerDown.Name = "txtLbl_PowerDown";
            this.txtLbl_PowerDown.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_PowerDown.TabIndex = 48;
            this.txtLbl_PowerDown.Text = "x关机时间：";
            // 
            // txtSupport__PrintSpeed
            // 
            this.txtSupport__PrintSpeed.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport__PrintSpeed.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport__PrintSpeed.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport__PrintSpeed.Location = new System.Drawing.Point(395, 60);
            this.txtSupport__PrintSpeed.Name = "txtSupport__PrintSpeed";
            this.txtSupport__PrintSpeed.ReadOnly = true;
            this.txtSupport__PrintSpeed.Size = new System.Drawing.Size(209, 21);
            this.txtSupport__PrintSpeed.TabIndex = 47;
            this.txtSupport__PrintSpeed.Text = "x 此机型支持读取，不支持设置";
            // 
            // cmbPrintSpeed
            // 
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Location = new System.Drawing.Point(230, 60);
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            this.cmbPrintSpeed.Size = new System.Drawing.Size(162, 20);
            this.cmbPrintSpeed.TabIndex = 12;
            // 
            // txtLbl_PrintSpeed
            // 
            this.txtLbl_PrintSpeed.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_PrintSpeed.Location = new System.Drawing.Point(5, 60);
            this.txtLbl_PrintSpeed.Name = "txtLbl_PrintSpeed";
            this.txtLbl_PrintSpeed.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_PrintSpeed.TabIndex = 11;
            this.txtLbl_PrintSpeed.Text = "x打印速度：";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Location = new System.Drawing.Point(231, 33);
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            this.cmbPrintDensity.Size = new System.Drawing.Size(162, 20);
            this.cmbPrintDensity.TabIndex = 10;
            // 
            // txtLbl_PrintDensity
            // 
            this.txtLbl_PrintDensity.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_PrintDensity.Location = new System.Drawing.Point(6, 33);
            this.txtLbl_PrintDensity.Name = "txtLbl_PrintDensity";
            this.txtLbl_PrintDensity.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_PrintDensity.TabIndex = 9;
            this.txtLbl_PrintDensity.Text = "x打印浓度：";
            // 
            // cmbPaperType
            // 
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Location = new System.Drawing.Point(231, 5);
            this.cmbPaperType.Name = "cmbPaperType";
            this.cmbPaperType.Size = new System.Drawing.Size(162, 20);
            this.cmbPaperType.TabIndex = 8;
            // 
            // txtLbl_PaperType
            // 
            this.txtLbl_PaperType.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_PaperType.Location = new System.Drawing.Point(6, 5);
            this.txtLbl_PaperType.Name = "txtLbl_PaperType";
            this.txtLbl_PaperType.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_PaperType.TabIndex = 7;
            this.txtLbl_PaperType.Text = "x纸张类型：";
            // 
            // pnlOp
            // 
            this.pnlOp.Controls.Add(this.btnSet);
            this.pnlOp.Controls.Add(this.btnGet);
            this.pnlOp.Location = new System.Drawing.Point(7, 158);
            this.pnlOp.Name = "pnlOp";
            this.pnlOp.Size = new System.Drawing.Size(627, 32);
            this.pnlOp.TabIndex = 16;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(316, 4);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(297, 23);
            this.btnSet.TabIndex = 1;
            this.btnSet.Text = "x设置";
            this.btnSet.UseVisualStyleBackColor = true;
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(12, 4);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(297, 23);
            this.btnGet.TabIndex = 0;
            this.btnGet.Text = "x读取";
            this.btnGet.UseVisualStyleBackColor = true;
            // 
            // FormSetting_Mobile_Val_HM_C120
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 195);
            this.Controls.Add(this.tabcA);
            this.Controls.Add(this.pnlOp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_Mobile_Val_HM_C120";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "x参数设置";
            this.Load += new System.EventHandler(this.FormSetting_Mobile_Val_HM_C120_Load);
            this.tabcA.ResumeLayout(false);
            this.tabpA.ResumeLayout(false);
            this.pnlA.ResumeLayout(false);
            this.pnlA.PerformLayout();
            this.pnlOp.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
