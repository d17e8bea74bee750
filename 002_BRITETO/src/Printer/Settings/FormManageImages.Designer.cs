namespace BRITETO.Printer.Settings
{
    partial class FormManageImages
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.uscManageImages1 = new BRITETO.Printer.uscManageImages();
            this.SuspendLayout();
            // 
            // uscManageImages1
            // 
            this.uscManageImages1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uscManageImages1.Name = "uscManageImages1";
            // 
            // FormManageImages
            // 
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.uscManageImages1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormManageImages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Image Management";
            this.ResumeLayout(false);
        }

        #endregion

        private BRITETO.Printer.uscManageImages uscManageImages1;
    }
}
