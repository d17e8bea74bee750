namespace BRITETO.Printer
{
    partial class FormDownFirmwareSelType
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
            this.rbtnDfu = new System.Windows.Forms.RadioButton();
            this.rbtnBin = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rbtnDfu
            // 
            this.rbtnDfu.Checked = true;
            this.rbtnDfu.Location = new System.Drawing.Point(24, 20);
            this.rbtnDfu.Name = "rbtnDfu";
            this.rbtnDfu.Size = new System.Drawing.Size(200, 24);
            this.rbtnDfu.Text = "DFU";
            // 
            // rbtnBin
            // 
            this.rbtnBin.Location = new System.Drawing.Point(24, 50);
            this.rbtnBin.Name = "rbtnBin";
            this.rbtnBin.Size = new System.Drawing.Size(200, 24);
            this.rbtnBin.Text = "BIN";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(24, 90);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(134, 90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormDownFirmwareSelType
            // 
            this.ClientSize = new System.Drawing.Size(250, 134);
            this.Controls.Add(this.rbtnDfu);
            this.Controls.Add(this.rbtnBin);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDownFirmwareSelType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firmware Type";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton rbtnDfu;
        private System.Windows.Forms.RadioButton rbtnBin;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
