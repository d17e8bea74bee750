namespace BRITETO.ControlsInfo.Res
{
    partial class ucPrinterConfigList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrinterConfigList));
            this.label1 = new System.Windows.Forms.Label();
            this.btnPortManage = new System.Windows.Forms.Button();
            this.cmbConfigList = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // btnPortManage
            // 
            resources.ApplyResources(this.btnPortManage, "btnPortManage");
            this.btnPortManage.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnPortManage.Name = "btnPortManage";
            this.btnPortManage.UseVisualStyleBackColor = true;
            this.btnPortManage.Click += new System.EventHandler(this.btnPortManage_Click);
            // 
            // cmbConfigList
            // 
            resources.ApplyResources(this.cmbConfigList, "cmbConfigList");
            this.cmbConfigList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConfigList.FormattingEnabled = true;
            this.cmbConfigList.Name = "cmbConfigList";
            this.cmbConfigList.SelectedIndexChanged += new System.EventHandler(this.cmbConfigList_SelectedIndexChanged);
            // 
            // ucPrinterConfigList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbConfigList);
            this.Controls.Add(this.btnPortManage);
            this.Controls.Add(this.label1);
            this.Name = "ucPrinterConfigList";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnPortManage;
        public System.Windows.Forms.ComboBox cmbConfigList;
    }
}
