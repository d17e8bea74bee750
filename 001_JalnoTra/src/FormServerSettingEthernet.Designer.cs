namespace JalnoTra
{
    partial class FormServerSettingEthernet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormServerSettingEthernet));
            this.btnServerIPSet = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.txtSIP4 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtSIP1 = new System.Windows.Forms.TextBox();
            this.txtSIP3 = new System.Windows.Forms.TextBox();
            this.txtSIP2 = new System.Windows.Forms.TextBox();
            this.txtSIPPort = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnServerIPSet
            // 
            resources.ApplyResources(this.btnServerIPSet, "btnServerIPSet");
            this.btnServerIPSet.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnServerIPSet.Name = "btnServerIPSet";
            this.btnServerIPSet.UseVisualStyleBackColor = true;
            this.btnServerIPSet.Click += new System.EventHandler(this.btnServerIPSet_Click);
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label39.Name = "label39";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label40.Name = "label40";
            // 
            // txtSIP4
            // 
            resources.ApplyResources(this.txtSIP4, "txtSIP4");
            this.txtSIP4.Name = "txtSIP4";
            this.txtSIP4.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtSIP4.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtSIP4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label47.Name = "label47";
            // 
            // txtSIP1
            // 
            resources.ApplyResources(this.txtSIP1, "txtSIP1");
            this.txtSIP1.Name = "txtSIP1";
            this.txtSIP1.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtSIP1.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtSIP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtSIP3
            // 
            resources.ApplyResources(this.txtSIP3, "txtSIP3");
            this.txtSIP3.Name = "txtSIP3";
            this.txtSIP3.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtSIP3.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtSIP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtSIP2
            // 
            resources.ApplyResources(this.txtSIP2, "txtSIP2");
            this.txtSIP2.Name = "txtSIP2";
            this.txtSIP2.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtSIP2.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtSIP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtSIPPort
            // 
            resources.ApplyResources(this.txtSIPPort, "txtSIPPort");
            this.txtSIPPort.Name = "txtSIPPort";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label49.Name = "label49";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label51.Name = "label51";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // FormServerSettingEthernet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnServerIPSet);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.txtSIP1);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.txtSIP4);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.txtSIPPort);
            this.Controls.Add(this.txtSIP2);
            this.Controls.Add(this.txtSIP3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormServerSettingEthernet";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSettingEthernet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnServerIPSet;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtSIP4;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtSIP1;
        private System.Windows.Forms.TextBox txtSIP3;
        private System.Windows.Forms.TextBox txtSIP2;
        private System.Windows.Forms.TextBox txtSIPPort;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Button button1;
    }
}
