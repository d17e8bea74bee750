namespace BRITETO.PrinterSetting
{
    public partial class FormDownloadFile_TSPL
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDownloadFile_TSPL));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lstFileNames = new System.Windows.Forms.ListBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDownloadG = new System.Windows.Forms.Button();
            this.btnDownloadF = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.openFileDialog1.Title = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            // 
            // lstFileNames
            // 
            resources.ApplyResources(this.lstFileNames, "lstFileNames");
            this.lstFileNames.FormattingEnabled = true;
            this.lstFileNames.Name = "lstFileNames";
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSelectFile
            // 
            resources.ApplyResources(this.btnSelectFile, "btnSelectFile");
            this.btnSelectFile.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // btnDownloadG
            // 
            resources.ApplyResources(this.btnDownloadG, "btnDownloadG");
            this.btnDownloadG.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnDownloadG.Name = "btnDownloadG";
            this.btnDownloadG.UseVisualStyleBackColor = true;
            this.btnDownloadG.Click += new System.EventHandler(this.btnDownloadG_Click);
            // 
            // btnDownloadF
            // 
            resources.ApplyResources(this.btnDownloadF, "btnDownloadF");
            this.btnDownloadF.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnDownloadF.Name = "btnDownloadF";
            this.btnDownloadF.UseVisualStyleBackColor = true;
            this.btnDownloadF.Click += new System.EventHandler(this.btnDownloadF_Click);
            // 
            // FormDownloadFile_TSPL
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lstFileNames);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnDownloadG);
            this.Controls.Add(this.btnDownloadF);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDownloadFile_TSPL";
            this.ShowIcon = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ListBox lstFileNames;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDownloadG;
        private System.Windows.Forms.Button btnDownloadF;

    }
}
