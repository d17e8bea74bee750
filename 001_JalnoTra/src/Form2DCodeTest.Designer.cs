namespace JalnoTra
{
    partial class Form2DCodeTest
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2DCodeTest));
            this.tab2D = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.nudModuleSize = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbQRCorrectionLevel = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbQRModel = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbRatio = new System.Windows.Forms.RadioButton();
            this.rdbLevel = new System.Windows.Forms.RadioButton();
            this.nud417CorrectionLevel = new System.Windows.Forms.NumericUpDown();
            this.cmb417CorrectionLevel = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.nudRows = new System.Windows.Forms.NumericUpDown();
            this.nud417Columns = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb417RowHeight = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb417Width = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.tab2D.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudModuleSize)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud417CorrectionLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud417Columns)).BeginInit();
            this.SuspendLayout();
            // 
            // tab2D
            // 
            resources.ApplyResources(this.tab2D, "tab2D");
            this.tab2D.Controls.Add(this.tabPage1);
            this.tab2D.Controls.Add(this.tabPage2);
            this.tab2D.Name = "tab2D";
            this.tab2D.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.nudModuleSize);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cmbQRCorrectionLevel);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.cmbQRModel);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // nudModuleSize
            // 
            resources.ApplyResources(this.nudModuleSize, "nudModuleSize");
            this.nudModuleSize.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudModuleSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudModuleSize.Name = "nudModuleSize";
            this.nudModuleSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmbQRCorrectionLevel
            // 
            resources.ApplyResources(this.cmbQRCorrectionLevel, "cmbQRCorrectionLevel");
            this.cmbQRCorrectionLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQRCorrectionLevel.FormattingEnabled = true;
            this.cmbQRCorrectionLevel.Items.AddRange(new object[] {
            resources.GetString("cmbQRCorrectionLevel.Items"),
            resources.GetString("cmbQRCorrectionLevel.Items1"),
            resources.GetString("cmbQRCorrectionLevel.Items2"),
            resources.GetString("cmbQRCorrectionLevel.Items3")});
            this.cmbQRCorrectionLevel.Name = "cmbQRCorrectionLevel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbQRModel
            // 
            resources.ApplyResources(this.cmbQRModel, "cmbQRModel");
            this.cmbQRModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQRModel.FormattingEnabled = true;
            this.cmbQRModel.Items.AddRange(new object[] {
            resources.GetString("cmbQRModel.Items"),
            resources.GetString("cmbQRModel.Items1")});
            this.cmbQRModel.Name = "cmbQRModel";
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.nudRows);
            this.tabPage2.Controls.Add(this.nud417Columns);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.cmb417RowHeight);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.cmb417Width);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.rdbRatio);
            this.groupBox1.Controls.Add(this.rdbLevel);
            this.groupBox1.Controls.Add(this.nud417CorrectionLevel);
            this.groupBox1.Controls.Add(this.cmb417CorrectionLevel);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rdbRatio
            // 
            resources.ApplyResources(this.rdbRatio, "rdbRatio");
            this.rdbRatio.Checked = true;
            this.rdbRatio.Name = "rdbRatio";
            this.rdbRatio.TabStop = true;
            this.rdbRatio.UseVisualStyleBackColor = true;
            this.rdbRatio.CheckedChanged += new System.EventHandler(this.ChangeErrModel);
            // 
            // rdbLevel
            // 
            resources.ApplyResources(this.rdbLevel, "rdbLevel");
            this.rdbLevel.Name = "rdbLevel";
            this.rdbLevel.UseVisualStyleBackColor = true;
            this.rdbLevel.CheckedChanged += new System.EventHandler(this.ChangeErrModel);
            // 
            // nud417CorrectionLevel
            // 
            resources.ApplyResources(this.nud417CorrectionLevel, "nud417CorrectionLevel");
            this.nud417CorrectionLevel.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.nud417CorrectionLevel.Name = "nud417CorrectionLevel";
            // 
            // cmb417CorrectionLevel
            // 
            resources.ApplyResources(this.cmb417CorrectionLevel, "cmb417CorrectionLevel");
            this.cmb417CorrectionLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb417CorrectionLevel.FormattingEnabled = true;
            this.cmb417CorrectionLevel.Items.AddRange(new object[] {
            resources.GetString("cmb417CorrectionLevel.Items"),
            resources.GetString("cmb417CorrectionLevel.Items1"),
            resources.GetString("cmb417CorrectionLevel.Items2"),
            resources.GetString("cmb417CorrectionLevel.Items3"),
            resources.GetString("cmb417CorrectionLevel.Items4"),
            resources.GetString("cmb417CorrectionLevel.Items5"),
            resources.GetString("cmb417CorrectionLevel.Items6"),
            resources.GetString("cmb417CorrectionLevel.Items7"),
            resources.GetString("cmb417CorrectionLevel.Items8")});
            this.cmb417CorrectionLevel.Name = "cmb417CorrectionLevel";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // nudRows
            // 
            resources.ApplyResources(this.nudRows, "nudRows");
            this.nudRows.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.nudRows.Name = "nudRows";
            // 
            // nud417Columns
            // 
            resources.ApplyResources(this.nud417Columns, "nud417Columns");
            this.nud417Columns.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nud417Columns.Name = "nud417Columns";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // cmb417RowHeight
            // 
            resources.ApplyResources(this.cmb417RowHeight, "cmb417RowHeight");
            this.cmb417RowHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb417RowHeight.FormattingEnabled = true;
            this.cmb417RowHeight.Items.AddRange(new object[] {
            resources.GetString("cmb417RowHeight.Items"),
            resources.GetString("cmb417RowHeight.Items1"),
            resources.GetString("cmb417RowHeight.Items2"),
            resources.GetString("cmb417RowHeight.Items3"),
            resources.GetString("cmb417RowHeight.Items4"),
            resources.GetString("cmb417RowHeight.Items5"),
            resources.GetString("cmb417RowHeight.Items6")});
            this.cmb417RowHeight.Name = "cmb417RowHeight";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cmb417Width
            // 
            resources.ApplyResources(this.cmb417Width, "cmb417Width");
            this.cmb417Width.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb417Width.FormattingEnabled = true;
            this.cmb417Width.Items.AddRange(new object[] {
            resources.GetString("cmb417Width.Items"),
            resources.GetString("cmb417Width.Items1"),
            resources.GetString("cmb417Width.Items2"),
            resources.GetString("cmb417Width.Items3"),
            resources.GetString("cmb417Width.Items4")});
            this.cmb417Width.Name = "cmb417Width";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtData
            // 
            resources.ApplyResources(this.txtData, "txtData");
            this.txtData.Name = "txtData";
            // 
            // Form2DCodeTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.tab2D);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2DCodeTest";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.Form2DCodeTest_Load);
            this.tab2D.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudModuleSize)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud417CorrectionLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud417Columns)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tab2D;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox cmbQRModel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbQRCorrectionLevel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmb417RowHeight;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmb417Width;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmb417CorrectionLevel;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.NumericUpDown nudModuleSize;
        private System.Windows.Forms.NumericUpDown nudRows;
        private System.Windows.Forms.NumericUpDown nud417Columns;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdbRatio;
        private System.Windows.Forms.RadioButton rdbLevel;
        private System.Windows.Forms.NumericUpDown nud417CorrectionLevel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtData;
    }
}
