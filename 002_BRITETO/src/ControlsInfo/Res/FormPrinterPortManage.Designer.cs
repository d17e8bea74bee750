namespace BRITETO.ControlsInfo.Res
{
    partial class FormPrinterPortManage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrinterPortManage));
            this.btnOK = new System.Windows.Forms.Button();
            this.ucPrinterListWithConfigureManage = new ucPrinterListWithConfigure();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ucPrinterListWithConfigureManage
            // 
            resources.ApplyResources(this.ucPrinterListWithConfigureManage, "ucPrinterListWithConfigureManage");
            this.ucPrinterListWithConfigureManage.Name = "ucPrinterListWithConfigureManage";
            // 
            // FormPrinterPortManage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.ucPrinterListWithConfigureManage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrinterPortManage";
            this.ResumeLayout(false);
        }

        private ucPrinterListWithConfigure ucPrinterListWithConfigureManage;
        private System.Windows.Forms.Button btnOK;
    }
}
