namespace BRITETO.Printer.Settings
{
    partial class uscDownloadFonts
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscDownloadFonts));
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.txtSelectedFile = new System.Windows.Forms.TextBox();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkPrintSampleTextAfterDownload = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txtlbl_ReadResponseInPacket_Before_Delay = new System.Windows.Forms.TextBox();
            this.txtReadResponseInPacket_Before_Delay = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // pbDownload
            // 
            resources.ApplyResources(this.pbDownload, "pbDownload");
            this.pbDownload.Name = "pbDownload";
            // 
            // txtSelectedFile
            // 
            resources.ApplyResources(this.txtSelectedFile, "txtSelectedFile");
            this.txtSelectedFile.Name = "txtSelectedFile";
            // 
            // btnSelectFile
            // 
            resources.ApplyResources(this.btnSelectFile, "btnSelectFile");
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.SelectFile);
            // 
            // btnDownload
            // 
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkPrintSampleTextAfterDownload
            // 
            resources.ApplyResources(this.chkPrintSampleTextAfterDownload, "chkPrintSampleTextAfterDownload");
            this.chkPrintSampleTextAfterDownload.Name = "chkPrintSampleTextAfterDownload";
            this.chkPrintSampleTextAfterDownload.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // txtlbl_ReadResponseInPacket_Before_Delay
            // 
            resources.ApplyResources(this.txtlbl_ReadResponseInPacket_Before_Delay, "txtlbl_ReadResponseInPacket_Before_Delay");
            this.txtlbl_ReadResponseInPacket_Before_Delay.BackColor = System.Drawing.SystemColors.Window;
            this.txtlbl_ReadResponseInPacket_Before_Delay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_ReadResponseInPacket_Before_Delay.Name = "txtlbl_ReadResponseInPacket_Before_Delay";
            this.txtlbl_ReadResponseInPacket_Before_Delay.ReadOnly = true;
            // 
            // txtReadResponseInPacket_Before_Delay
            // 
            resources.ApplyResources(this.txtReadResponseInPacket_Before_Delay, "txtReadResponseInPacket_Before_Delay");
            this.txtReadResponseInPacket_Before_Delay.Name = "txtReadResponseInPacket_Before_Delay";
            this.txtReadResponseInPacket_Before_Delay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReadResponseInPacket_Before_Delay_KeyPress);
            this.txtReadResponseInPacket_Before_Delay.Validated += new System.EventHandler(this.txtReadResponseInPacket_Before_Delay_Validated);
            // 
            // uscDownloadFonts
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtlbl_ReadResponseInPacket_Before_Delay);
            this.Controls.Add(this.txtReadResponseInPacket_Before_Delay);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.chkPrintSampleTextAfterDownload);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.txtSelectedFile);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnCancel);
            this.Name = "uscDownloadFonts";
            this.Load += new System.EventHandler(this.uscDownloadFonts_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ProgressBar pbDownload;
        private System.Windows.Forms.TextBox txtSelectedFile;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox chkPrintSampleTextAfterDownload;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox txtlbl_ReadResponseInPacket_Before_Delay;
        private System.Windows.Forms.TextBox txtReadResponseInPacket_Before_Delay;
    }
}
