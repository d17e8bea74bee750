namespace BRITETO.PrinterSetting
{
    partial class FormSetting_106B_HTP108K
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_106B_HTP108K));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblCodepage = new System.Windows.Forms.Label();
            this.cmbJudgePaperMode = new System.Windows.Forms.ComboBox();
            this.txtLabelLength = new System.Windows.Forms.TextBox();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.lblLabelLength = new System.Windows.Forms.Label();
            this.lblLabelLength1 = new System.Windows.Forms.Label();
            this.lblJudgePaperMode = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoSmallLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoSmallLabelEnable = new System.Windows.Forms.RadioButton();
            this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoPrintDes5 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes4 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes3 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes2 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes1 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoPrintType2 = new System.Windows.Forms.RadioButton();
            this.rdoPrintType1 = new System.Windows.Forms.RadioButton();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.grpAutoFeedLabel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.groupBox3);
            this.groupBox7.Controls.Add(this.txtPreventGluePaper);
            this.groupBox7.Controls.Add(this.gpbReprint);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.grpAutoFeedLabel);
            this.groupBox7.Controls.Add(this.groupBox2);
            this.groupBox7.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lblCodepage);
            this.groupBox8.Controls.Add(this.cmbJudgePaperMode);
            this.groupBox8.Controls.Add(this.txtLabelLength);
            this.groupBox8.Controls.Add(this.cmbCodepage);
            this.groupBox8.Controls.Add(this.lblLabelLength);
            this.groupBox8.Controls.Add(this.lblLabelLength1);
            this.groupBox8.Controls.Add(this.lblJudgePaperMode);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // lblCodepage
            // 
            resources.ApplyResources(this.lblCodepage, "lblCodepage");
            this.lblCodepage.Name = "lblCodepage";
            // 
            // cmbJudgePaperMode
            // 
            this.cmbJudgePaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgePaperMode.FormattingEnabled = true;
            this.cmbJudgePaperMode.Items.AddRange(new object[] {
            resources.GetString("cmbJudgePaperMode.Items"),
            resources.GetString("cmbJudgePaperMode.Items1"),
            resources.GetString("cmbJudgePaperMode.Items2")});
            resources.ApplyResources(this.cmbJudgePaperMode, "cmbJudgePaperMode");
            this.cmbJudgePaperMode.Name = "cmbJudgePaperMode";
            // 
            // txtLabelLength
            // 
            resources.ApplyResources(this.txtLabelLength, "txtLabelLength");
            this.txtLabelLength.Name = "txtLabelLength";
            this.txtLabelLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtLabelLength.Leave += new System.EventHandler(this.CheckValue);
            // 
            // cmbCodepage
            // 
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Items.AddRange(new object[] {
            resources.GetString("cmbCodepage.Items"),
            resources.GetString("cmbCodepage.Items1"),
            resources.GetString("cmbCodepage.Items2"),
            resources.GetString("cmbCodepage.Items3"),
            resources.GetString("cmbCodepage.Items4"),
            resources.GetString("cmbCodepage.Items5"),
            resources.GetString("cmbCodepage.Items6"),
            resources.GetString("cmbCodepage.Items7"),
            resources.GetString("cmbCodepage.Items8"),
            resources.GetString("cmbCodepage.Items9"),
            resources.GetString("cmbCodepage.Items10"),
            resources.GetString("cmbCodepage.Items11"),
            resources.GetString("cmbCodepage.Items12"),
            resources.GetString("cmbCodepage.Items13"),
            resources.GetString("cmbCodepage.Items14"),
            resources.GetString("cmbCodepage.Items15"),
            resources.GetString("cmbCodepage.Items16"),
            resources.GetString("cmbCodepage.Items17"),
            resources.GetString("cmbCodepage.Items18"),
            resources.GetString("cmbCodepage.Items19"),
            resources.GetString("cmbCodepage.Items20"),
            resources.GetString("cmbCodepage.Items21"),
            resources.GetString("cmbCodepage.Items22"),
            resources.GetString("cmbCodepage.Items23"),
            resources.GetString("cmbCodepage.Items24"),
            resources.GetString("cmbCodepage.Items25"),
            resources.GetString("cmbCodepage.Items26"),
            resources.GetString("cmbCodepage.Items27"),
            resources.GetString("cmbCodepage.Items28"),
            resources.GetString("cmbCodepage.Items29"),
            resources.GetString("cmbCodepage.Items30"),
            resources.GetString("cmbCodepage.Items31"),
            resources.GetString("cmbCodepage.Items32"),
            resources.GetString("cmbCodepage.Items33"),
            resources.GetString("cmbCodepage.Items34"),
            resources.GetString("cmbCodepage.Items35"),
            resources.GetString("cmbCodepage.Items36"),
            resources.GetString("cmbCodepage.Items37"),
            resources.GetString("cmbCodepage.Items38"),
            resources.GetString("cmbCodepage.Items39"),
            resources.GetString("cmbCodepage.Items40"),
            resources.GetString("cmbCodepage.Items41"),
            resources.GetString("cmbCodepage.Items42"),
            resources.GetString("cmbCodepage.Items43"),
            resources.GetString("cmbCodepage.Items44"),
            resources.GetString("cmbCodepage.Items45")});
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // lblLabelLength
            // 
            resources.ApplyResources(this.lblLabelLength, "lblLabelLength");
            this.lblLabelLength.Name = "lblLabelLength";
            // 
            // lblLabelLength1
            // 
            resources.ApplyResources(this.lblLabelLength1, "lblLabelLength1");
            this.lblLabelLength1.Name = "lblLabelLength1";
            // 
            // lblJudgePaperMode
            // 
            resources.ApplyResources(this.lblJudgePaperMode, "lblJudgePaperMode");
            this.lblJudgePaperMode.Name = "lblJudgePaperMode";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdoSmallLabelDisable);
            this.groupBox3.Controls.Add(this.rdoSmallLabelEnable);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rdoSmallLabelDisable
            // 
            resources.ApplyResources(this.rdoSmallLabelDisable, "rdoSmallLabelDisable");
            this.rdoSmallLabelDisable.Checked = true;
            this.rdoSmallLabelDisable.Name = "rdoSmallLabelDisable";
            this.rdoSmallLabelDisable.TabStop = true;
            this.rdoSmallLabelDisable.UseVisualStyleBackColor = true;
            // 
            // rdoSmallLabelEnable
            // 
            resources.ApplyResources(this.rdoSmallLabelEnable, "rdoSmallLabelEnable");
            this.rdoSmallLabelEnable.Name = "rdoSmallLabelEnable";
            this.rdoSmallLabelEnable.UseVisualStyleBackColor = true;
            // 
            // txtPreventGluePaper
            // 
            resources.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
            this.txtPreventGluePaper.Name = "txtPreventGluePaper";
            this.txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPreventGluePaper.Leave += new System.EventHandler(this.CheckValue);
            // 
            // gpbReprint
            // 
            this.gpbReprint.Controls.Add(this.rdoReprintDisable);
            this.gpbReprint.Controls.Add(this.rdoReprintEnable);
            resources.ApplyResources(this.gpbReprint, "gpbReprint");
            this.gpbReprint.Name = "gpbReprint";
            this.gpbReprint.TabStop = false;
            // 
            // rdoReprintDisable
            // 
            resources.ApplyResources(this.rdoReprintDisable, "rdoReprintDisable");
            this.rdoReprintDisable.Name = "rdoReprintDisable";
            this.rdoReprintDisable.UseVisualStyleBackColor = true;
            // 
            // rdoReprintEnable
            // 
            resources.ApplyResources(this.rdoReprintEnable, "rdoReprintEnable");
            this.rdoReprintEnable.Checked = true;
            this.rdoReprintEnable.Name = "rdoReprintEnable";
            this.rdoReprintEnable.TabStop = true;
            this.rdoReprintEnable.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // grpAutoFeedLabel
            // 
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelDisable);
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelEnable);
            resources.ApplyResources(this.grpAutoFeedLabel, "grpAutoFeedLabel");
            this.grpAutoFeedLabel.Name = "grpAutoFeedLabel";
            this.grpAutoFeedLabel.TabStop = false;
            // 
            // rdoAutoFeedLabelDisable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelDisable, "rdoAutoFeedLabelDisable");
            this.rdoAutoFeedLabelDisable.Name = "rdoAutoFeedLabelDisable";
            this.rdoAutoFeedLabelDisable.UseVisualStyleBackColor = true;
            // 
            // rdoAutoFeedLabelEnable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelEnable, "rdoAutoFeedLabelEnable");
            this.rdoAutoFeedLabelEnable.Checked = true;
            this.rdoAutoFeedLabelEnable.Name = "rdoAutoFeedLabelEnable";
            this.rdoAutoFeedLabelEnable.TabStop = true;
            this.rdoAutoFeedLabelEnable.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoPrintDes5);
            this.groupBox2.Controls.Add(this.rdoPrintDes4);
            this.groupBox2.Controls.Add(this.rdoPrintDes3);
            this.groupBox2.Controls.Add(this.rdoPrintDes2);
            this.groupBox2.Controls.Add(this.rdoPrintDes1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // rdoPrintDes5
            // 
            resources.ApplyResources(this.rdoPrintDes5, "rdoPrintDes5");
            this.rdoPrintDes5.Name = "rdoPrintDes5";
            this.rdoPrintDes5.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes4
            // 
            resources.ApplyResources(this.rdoPrintDes4, "rdoPrintDes4");
            this.rdoPrintDes4.Name = "rdoPrintDes4";
            this.rdoPrintDes4.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes3
            // 
            resources.ApplyResources(this.rdoPrintDes3, "rdoPrintDes3");
            this.rdoPrintDes3.Name = "rdoPrintDes3";
            this.rdoPrintDes3.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes2
            // 
            resources.ApplyResources(this.rdoPrintDes2, "rdoPrintDes2");
            this.rdoPrintDes2.Checked = true;
            this.rdoPrintDes2.Name = "rdoPrintDes2";
            this.rdoPrintDes2.TabStop = true;
            this.rdoPrintDes2.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes1
            // 
            resources.ApplyResources(this.rdoPrintDes1, "rdoPrintDes1");
            this.rdoPrintDes1.Name = "rdoPrintDes1";
            this.rdoPrintDes1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoPrintType2);
            this.groupBox1.Controls.Add(this.rdoPrintType1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rdoPrintType2
            // 
            resources.ApplyResources(this.rdoPrintType2, "rdoPrintType2");
            this.rdoPrintType2.Name = "rdoPrintType2";
            this.rdoPrintType2.UseVisualStyleBackColor = true;
            // 
            // rdoPrintType1
            // 
            resources.ApplyResources(this.rdoPrintType1, "rdoPrintType1");
            this.rdoPrintType1.Checked = true;
            this.rdoPrintType1.Name = "rdoPrintType1";
            this.rdoPrintType1.TabStop = true;
            this.rdoPrintType1.UseVisualStyleBackColor = true;
            // 
            // FormSetting_106B_HTP108K
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.groupBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_106B_HTP108K";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label lblLabelLength1;
        private System.Windows.Forms.TextBox txtLabelLength;
        private System.Windows.Forms.Label lblLabelLength;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoPrintDes3;
        private System.Windows.Forms.RadioButton rdoPrintDes2;
        private System.Windows.Forms.RadioButton rdoPrintDes1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoPrintType2;
        private System.Windows.Forms.RadioButton rdoPrintType1;
        private System.Windows.Forms.GroupBox grpAutoFeedLabel;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelDisable;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelEnable;
        private System.Windows.Forms.RadioButton rdoPrintDes5;
        private System.Windows.Forms.RadioButton rdoPrintDes4;
        private System.Windows.Forms.ComboBox cmbJudgePaperMode;
        private System.Windows.Forms.Label lblJudgePaperMode;
        private System.Windows.Forms.GroupBox gpbReprint;
        private System.Windows.Forms.RadioButton rdoReprintDisable;
        private System.Windows.Forms.RadioButton rdoReprintEnable;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdoSmallLabelDisable;
        private System.Windows.Forms.RadioButton rdoSmallLabelEnable;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPreventGluePaper;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label lblCodepage;
        private System.Windows.Forms.GroupBox groupBox8;
    }
}
