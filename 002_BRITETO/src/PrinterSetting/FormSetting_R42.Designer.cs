namespace BRITETO.PrinterSetting
{
    partial class FormSetting_R42
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_R42));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtHOrigin = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPrintToStop = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdoPrintReprintHintD = new System.Windows.Forms.RadioButton();
            this.rdoPrintReprintHintE = new System.Windows.Forms.RadioButton();
            this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbSenserLocation = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbBackLight = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbBuzzerFrequency = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVOrigin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.groupBox8.SuspendLayout();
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
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            resources.GetString("cmbBaudRate.Items"),
            resources.GetString("cmbBaudRate.Items1"),
            resources.GetString("cmbBaudRate.Items2"),
            resources.GetString("cmbBaudRate.Items3"),
            resources.GetString("cmbBaudRate.Items4")});
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.Name = "cmbBaudRate";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txtHOrigin
            // 
            resources.ApplyResources(this.txtHOrigin, "txtHOrigin");
            this.txtHOrigin.Name = "txtHOrigin";
            this.txtHOrigin.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtHOrigin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txtPrintToStop
            // 
            resources.ApplyResources(this.txtPrintToStop, "txtPrintToStop");
            this.txtPrintToStop.Name = "txtPrintToStop";
            this.txtPrintToStop.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtPrintToStop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3"),
            resources.GetString("cmbPrintDensity.Items4")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gpbReprint);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.groupBox8);
            this.groupBox1.Controls.Add(this.txtPreventGluePaper);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbSenserLocation);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.cmbBackLight);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cmbBuzzerFrequency);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtVOrigin);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbCodepage);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtPrintToStop);
            this.groupBox1.Controls.Add(this.txtHOrigin);
            this.groupBox1.Controls.Add(this.cmbBaudRate);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.cmbPrintDensity);
            this.groupBox1.Controls.Add(this.label10);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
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
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintD);
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintE);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // rdoPrintReprintHintD
            // 
            resources.ApplyResources(this.rdoPrintReprintHintD, "rdoPrintReprintHintD");
            this.rdoPrintReprintHintD.Name = "rdoPrintReprintHintD";
            this.rdoPrintReprintHintD.UseVisualStyleBackColor = true;
            // 
            // rdoPrintReprintHintE
            // 
            resources.ApplyResources(this.rdoPrintReprintHintE, "rdoPrintReprintHintE");
            this.rdoPrintReprintHintE.Checked = true;
            this.rdoPrintReprintHintE.Name = "rdoPrintReprintHintE";
            this.rdoPrintReprintHintE.TabStop = true;
            this.rdoPrintReprintHintE.UseVisualStyleBackColor = true;
            // 
            // txtPreventGluePaper
            // 
            resources.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
            this.txtPreventGluePaper.Name = "txtPreventGluePaper";
            this.txtPreventGluePaper.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cmbSenserLocation
            // 
            this.cmbSenserLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSenserLocation.FormattingEnabled = true;
            this.cmbSenserLocation.Items.AddRange(new object[] {
            resources.GetString("cmbSenserLocation.Items"),
            resources.GetString("cmbSenserLocation.Items1")});
            resources.ApplyResources(this.cmbSenserLocation, "cmbSenserLocation");
            this.cmbSenserLocation.Name = "cmbSenserLocation";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // cmbBackLight
            // 
            this.cmbBackLight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackLight.FormattingEnabled = true;
            this.cmbBackLight.Items.AddRange(new object[] {
            resources.GetString("cmbBackLight.Items"),
            resources.GetString("cmbBackLight.Items1"),
            resources.GetString("cmbBackLight.Items2"),
            resources.GetString("cmbBackLight.Items3")});
            resources.ApplyResources(this.cmbBackLight, "cmbBackLight");
            this.cmbBackLight.Name = "cmbBackLight";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // cmbBuzzerFrequency
            // 
            this.cmbBuzzerFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuzzerFrequency.FormattingEnabled = true;
            this.cmbBuzzerFrequency.Items.AddRange(new object[] {
            resources.GetString("cmbBuzzerFrequency.Items"),
            resources.GetString("cmbBuzzerFrequency.Items1"),
            resources.GetString("cmbBuzzerFrequency.Items2"),
            resources.GetString("cmbBuzzerFrequency.Items3")});
            resources.ApplyResources(this.cmbBuzzerFrequency, "cmbBuzzerFrequency");
            this.cmbBuzzerFrequency.Name = "cmbBuzzerFrequency";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtVOrigin
            // 
            resources.ApplyResources(this.txtVOrigin, "txtVOrigin");
            this.txtVOrigin.Name = "txtVOrigin";
            this.txtVOrigin.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtVOrigin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // FormSetting_R42
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_R42";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtHOrigin;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtPrintToStop;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbSenserLocation;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbBackLight;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbBuzzerFrequency;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtVOrigin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton rdoPrintReprintHintD;
        private System.Windows.Forms.RadioButton rdoPrintReprintHintE;
        private System.Windows.Forms.TextBox txtPreventGluePaper;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gpbReprint;
        private System.Windows.Forms.RadioButton rdoReprintDisable;
        private System.Windows.Forms.RadioButton rdoReprintEnable;
    }
}
