namespace BRITETO.PrinterSetting
{
    partial class FormSetting_FJ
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_FJ));
            this.cmbBautRate = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.cmbDensidy = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbStopBit = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmbBautRate
            // 
            resources.ApplyResources(this.cmbBautRate, "cmbBautRate");
            this.cmbBautRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBautRate.FormattingEnabled = true;
            this.cmbBautRate.Items.AddRange(new object[] {
            resources.GetString("cmbBautRate.Items"),
            resources.GetString("cmbBautRate.Items1"),
            resources.GetString("cmbBautRate.Items2"),
            resources.GetString("cmbBautRate.Items3"),
            resources.GetString("cmbBautRate.Items4"),
            resources.GetString("cmbBautRate.Items5"),
            resources.GetString("cmbBautRate.Items6"),
            resources.GetString("cmbBautRate.Items7")});
            this.cmbBautRate.Name = "cmbBautRate";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label2.Name = "label2";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // cmbDensidy
            // 
            resources.ApplyResources(this.cmbDensidy, "cmbDensidy");
            this.cmbDensidy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDensidy.FormattingEnabled = true;
            this.cmbDensidy.Items.AddRange(new object[] {
            resources.GetString("cmbDensidy.Items"),
            resources.GetString("cmbDensidy.Items1"),
            resources.GetString("cmbDensidy.Items2"),
            resources.GetString("cmbDensidy.Items3")});
            this.cmbDensidy.Name = "cmbDensidy";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label3.Name = "label3";
            // 
            // cmbParity
            // 
            resources.ApplyResources(this.cmbParity, "cmbParity");
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {
            resources.GetString("cmbParity.Items"),
            resources.GetString("cmbParity.Items1"),
            resources.GetString("cmbParity.Items2")});
            this.cmbParity.Name = "cmbParity";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label4.Name = "label4";
            // 
            // cmbStopBit
            // 
            resources.ApplyResources(this.cmbStopBit, "cmbStopBit");
            this.cmbStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopBit.FormattingEnabled = true;
            this.cmbStopBit.Items.AddRange(new object[] {
            resources.GetString("cmbStopBit.Items"),
            resources.GetString("cmbStopBit.Items1"),
            resources.GetString("cmbStopBit.Items2")});
            this.cmbStopBit.Name = "cmbStopBit";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label6.Name = "label6";
            // 
            // FormSetting_FJ
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbStopBit);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbParity);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbDensidy);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbBautRate);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_FJ";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.Form3_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cmbBautRate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox cmbDensidy;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbStopBit;
        private System.Windows.Forms.Label label6;
    }
}
