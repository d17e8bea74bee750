namespace BRITETO.PrinterSetting
{
    partial class FormSetting_M601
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_M601));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkSimplePairing = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbProgramType = new System.Windows.Forms.ComboBox();
            this.lblProgramType = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFirstPageFeed = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbPhotoelectric = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStandBy = new System.Windows.Forms.ComboBox();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chkSimplePairing);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtPassword);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtBluetoothName);
            this.tabPage1.Controls.Add(this.label11);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.ToolTipText = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // chkSimplePairing
            // 
            this.chkSimplePairing.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label7
            // 
            this.label7.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label12
            // 
            this.label12.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumberBTN);
            // 
            // label11
            // 
            this.label11.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.comboBox2);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.cmbInternatCharSet);
            this.tabPage3.Controls.Add(this.cmbCodepage);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.comboBox1);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.cmbProgramType);
            this.tabPage3.Controls.Add(this.lblProgramType);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.txtFirstPageFeed);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.cmbPhotoelectric);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.cmbStandBy);
            this.tabPage3.Controls.Add(this.cmbPaperType);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.txtFeedAfterLocation);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.cmbPrintDensity);
            this.tabPage3.Controls.Add(this.label10);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.ToolTipText = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1"),
            resources.GetString("comboBox2.Items2"),
            resources.GetString("comboBox2.Items3"),
            resources.GetString("comboBox2.Items4"),
            resources.GetString("comboBox2.Items5"),
            resources.GetString("comboBox2.Items6")});
            this.comboBox2.Name = "comboBox2";
            // 
            // label13
            // 
            this.label13.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // cmbInternatCharSet
            // 
            this.cmbInternatCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInternatCharSet.FormattingEnabled = true;
            resources.ApplyResources(this.cmbInternatCharSet, "cmbInternatCharSet");
            this.cmbInternatCharSet.Name = "cmbInternatCharSet";
            // 
            // cmbCodepage
            // 
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // label14
            // 
            this.label14.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1")});
            this.comboBox1.Name = "comboBox1";
            // 
            // label9
            // 
            this.label9.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label21
            // 
            this.label21.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            this.label22.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // cmbProgramType
            // 
            this.cmbProgramType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbProgramType, "cmbProgramType");
            this.cmbProgramType.FormattingEnabled = true;
            this.cmbProgramType.Items.AddRange(new object[] {
            resources.GetString("cmbProgramType.Items"),
            resources.GetString("cmbProgramType.Items1"),
            resources.GetString("cmbProgramType.Items2")});
            this.cmbProgramType.Name = "cmbProgramType";
            this.cmbProgramType.SelectedIndexChanged += new System.EventHandler(this.cmbProgramType_SelectedIndexChanged);
            // 
            // lblProgramType
            // 
            this.lblProgramType.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.lblProgramType, "lblProgramType");
            this.lblProgramType.Name = "lblProgramType";
            // 
            // label4
            // 
            this.label4.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtFirstPageFeed
            // 
            resources.ApplyResources(this.txtFirstPageFeed, "txtFirstPageFeed");
            this.txtFirstPageFeed.Name = "txtFirstPageFeed";
            this.txtFirstPageFeed.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtFirstPageFeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label6
            // 
            this.label6.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cmbPhotoelectric
            // 
            this.cmbPhotoelectric.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbPhotoelectric, "cmbPhotoelectric");
            this.cmbPhotoelectric.FormattingEnabled = true;
            this.cmbPhotoelectric.Items.AddRange(new object[] {
            resources.GetString("cmbPhotoelectric.Items"),
            resources.GetString("cmbPhotoelectric.Items1"),
            resources.GetString("cmbPhotoelectric.Items2"),
            resources.GetString("cmbPhotoelectric.Items3"),
            resources.GetString("cmbPhotoelectric.Items4"),
            resources.GetString("cmbPhotoelectric.Items5")});
            this.cmbPhotoelectric.Name = "cmbPhotoelectric";
            // 
            // label3
            // 
            this.label3.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            this.label2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmbStandBy
            // 
            this.cmbStandBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbStandBy, "cmbStandBy");
            this.cmbStandBy.FormattingEnabled = true;
            this.cmbStandBy.Items.AddRange(new object[] {
            resources.GetString("cmbStandBy.Items"),
            resources.GetString("cmbStandBy.Items1"),
            resources.GetString("cmbStandBy.Items2"),
            resources.GetString("cmbStandBy.Items3"),
            resources.GetString("cmbStandBy.Items4"),
            resources.GetString("cmbStandBy.Items5"),
            resources.GetString("cmbStandBy.Items6")});
            this.cmbStandBy.Name = "cmbStandBy";
            // 
            // cmbPaperType
            // 
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2"),
            resources.GetString("cmbPaperType.Items3"),
            resources.GetString("cmbPaperType.Items4"),
            resources.GetString("cmbPaperType.Items5")});
            this.cmbPaperType.Name = "cmbPaperType";
            // 
            // label1
            // 
            this.label1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label23
            // 
            this.label23.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // txtFeedAfterLocation
            // 
            resources.ApplyResources(this.txtFeedAfterLocation, "txtFeedAfterLocation");
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            this.txtFeedAfterLocation.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtFeedAfterLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label24
            // 
            this.label24.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label20
            // 
            this.label20.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2")});
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            this.label10.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // FormSetting_M601
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_M601";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region 声明组件

        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;

        //tab标签
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBluetoothName;
        private System.Windows.Forms.Label label11;

        private System.Windows.Forms.TabPage tabPage3;



        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtFeedAfterLocation;
        private System.Windows.Forms.Label label24;

        private System.Windows.Forms.ComboBox cmbPaperType;
        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.ComboBox cmbStandBy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbPhotoelectric;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbProgramType;
        private System.Windows.Forms.Label lblProgramType;
        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.TextBox txtFirstPageFeed;
        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;

        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbInternatCharSet;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBox2;

        private System.Windows.Forms.CheckBox chkSimplePairing;

        #endregion
    }
}
