namespace JalnoTra
{
    partial class FormPrinterTest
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
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrintConfigInfo = new System.Windows.Forms.Button();
            this.btnPrintText = new System.Windows.Forms.Button();
            this.btnPrinterStatus = new System.Windows.Forms.Button();
            this.btnScanAndPrint = new System.Windows.Forms.Button();
            this.btn2DCodeTest = new System.Windows.Forms.Button();
            this.btnPrintFile = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpButtons
            // 
            this.flpButtons.Controls.Add(this.btnPrintConfigInfo);
            this.flpButtons.Controls.Add(this.btnPrintText);
            this.flpButtons.Controls.Add(this.btnPrinterStatus);
            this.flpButtons.Controls.Add(this.btnScanAndPrint);
            this.flpButtons.Controls.Add(this.btn2DCodeTest);
            this.flpButtons.Controls.Add(this.btnPrintFile);
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpButtons.Location = new System.Drawing.Point(0, 0);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Padding = new System.Windows.Forms.Padding(12);
            this.flpButtons.Size = new System.Drawing.Size(244, 300);
            this.flpButtons.TabIndex = 0;
            // 
            // btnPrintConfigInfo
            // 
            this.btnPrintConfigInfo.Name = "btnPrintConfigInfo";
            this.btnPrintConfigInfo.Size = new System.Drawing.Size(200, 30);
            this.btnPrintConfigInfo.TabIndex = 1;
            this.btnPrintConfigInfo.Text = "Print config info";
            this.btnPrintConfigInfo.UseVisualStyleBackColor = true;
            this.btnPrintConfigInfo.Click += new System.EventHandler(this.Do);
            // 
            // btnPrintText
            // 
            this.btnPrintText.Name = "btnPrintText";
            this.btnPrintText.Size = new System.Drawing.Size(200, 30);
            this.btnPrintText.TabIndex = 2;
            this.btnPrintText.Text = "Print text";
            this.btnPrintText.UseVisualStyleBackColor = true;
            this.btnPrintText.Click += new System.EventHandler(this.Do);
            // 
            // btnPrinterStatus
            // 
            this.btnPrinterStatus.Name = "btnPrinterStatus";
            this.btnPrinterStatus.Size = new System.Drawing.Size(200, 30);
            this.btnPrinterStatus.TabIndex = 3;
            this.btnPrinterStatus.Text = "Printer status";
            this.btnPrinterStatus.UseVisualStyleBackColor = true;
            this.btnPrinterStatus.Click += new System.EventHandler(this.Do);
            // 
            // btnScanAndPrint
            // 
            this.btnScanAndPrint.Name = "btnScanAndPrint";
            this.btnScanAndPrint.Size = new System.Drawing.Size(200, 30);
            this.btnScanAndPrint.TabIndex = 4;
            this.btnScanAndPrint.Text = "Scan and print";
            this.btnScanAndPrint.UseVisualStyleBackColor = true;
            this.btnScanAndPrint.Click += new System.EventHandler(this.Do);
            // 
            // btn2DCodeTest
            // 
            this.btn2DCodeTest.Name = "btn2DCodeTest";
            this.btn2DCodeTest.Size = new System.Drawing.Size(200, 30);
            this.btn2DCodeTest.TabIndex = 5;
            this.btn2DCodeTest.Text = "2D code test";
            this.btn2DCodeTest.UseVisualStyleBackColor = true;
            this.btn2DCodeTest.Click += new System.EventHandler(this.Do);
            // 
            // btnPrintFile
            // 
            this.btnPrintFile.Name = "btnPrintFile";
            this.btnPrintFile.Size = new System.Drawing.Size(200, 30);
            this.btnPrintFile.TabIndex = 6;
            this.btnPrintFile.Text = "Send text / file";
            this.btnPrintFile.UseVisualStyleBackColor = true;
            this.btnPrintFile.Click += new System.EventHandler(this.Do);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(200, 30);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormPrinterTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 300);
            this.Controls.Add(this.flpButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrinterTest";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Printer test";
            this.Load += new System.EventHandler(this.FormPrinterTest_Load);
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private System.Windows.Forms.Button btnPrintConfigInfo;
        private System.Windows.Forms.Button btnPrintText;
        private System.Windows.Forms.Button btnPrinterStatus;
        private System.Windows.Forms.Button btnScanAndPrint;
        private System.Windows.Forms.Button btn2DCodeTest;
        private System.Windows.Forms.Button btnPrintFile;
        private System.Windows.Forms.Button btnClose;
    }
}
