namespace JalnoTra
{
    partial class FormAdvancedSettings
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
            this.btnSetingAD = new System.Windows.Forms.Button();
            this.btnDIPSetting = new System.Windows.Forms.Button();
            this.btnIDSN = new System.Windows.Forms.Button();
            this.btnBlackMarkSetting = new System.Windows.Forms.Button();
            this.btnCLSLearnFlag = new System.Windows.Forms.Button();
            this.btnMaintenanceCounter = new System.Windows.Forms.Button();
            this.btnSetManufactureDate = new System.Windows.Forms.Button();
            this.btnSetPaperWidth = new System.Windows.Forms.Button();
            this.btnEthernetSetting = new System.Windows.Forms.Button();
            this.btnDomainSetting = new System.Windows.Forms.Button();
            this.btnBritetoConfigurationSet = new System.Windows.Forms.Button();
            this.btnBritetoComSet = new System.Windows.Forms.Button();
            this.btnSetBTFunction = new System.Windows.Forms.Button();
            this.btnSetTPBT = new System.Windows.Forms.Button();
            this.btnSetBTMAC = new System.Windows.Forms.Button();
            this.btnWifiSetting = new System.Windows.Forms.Button();
            this.btnTempletManage = new System.Windows.Forms.Button();
            this.btnDLEV = new System.Windows.Forms.Button();
            this.btnSetSecretKey = new System.Windows.Forms.Button();
            this.btnFontDownload_Vector = new System.Windows.Forms.Button();
            this.btnRFID = new System.Windows.Forms.Button();
            this.btnDownloadWebPage = new System.Windows.Forms.Button();
            this.btnSaveSetting = new System.Windows.Forms.Button();
            this.btnSPL = new System.Windows.Forms.Button();
            this.btnRewindBeforCut = new System.Windows.Forms.Button();
            this.btn4GSwitch = new System.Windows.Forms.Button();
            this.btnWeightFunctionSet = new System.Windows.Forms.Button();
            this.btnStartLearn = new System.Windows.Forms.Button();
            this.btnFrontLearn = new System.Windows.Forms.Button();
            this.btnFactorySetting = new System.Windows.Forms.Button();
            this.btnHeadLength = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpButtons
            // 
            this.flpButtons.Controls.Add(this.btnSetingAD);
            this.flpButtons.Controls.Add(this.btnDIPSetting);
            this.flpButtons.Controls.Add(this.btnIDSN);
            this.flpButtons.Controls.Add(this.btnBlackMarkSetting);
            this.flpButtons.Controls.Add(this.btnCLSLearnFlag);
            this.flpButtons.Controls.Add(this.btnMaintenanceCounter);
            this.flpButtons.Controls.Add(this.btnSetManufactureDate);
            this.flpButtons.Controls.Add(this.btnSetPaperWidth);
            this.flpButtons.Controls.Add(this.btnEthernetSetting);
            this.flpButtons.Controls.Add(this.btnDomainSetting);
            this.flpButtons.Controls.Add(this.btnBritetoConfigurationSet);
            this.flpButtons.Controls.Add(this.btnBritetoComSet);
            this.flpButtons.Controls.Add(this.btnSetBTFunction);
            this.flpButtons.Controls.Add(this.btnSetTPBT);
            this.flpButtons.Controls.Add(this.btnSetBTMAC);
            this.flpButtons.Controls.Add(this.btnWifiSetting);
            this.flpButtons.Controls.Add(this.btnTempletManage);
            this.flpButtons.Controls.Add(this.btnDLEV);
            this.flpButtons.Controls.Add(this.btnSetSecretKey);
            this.flpButtons.Controls.Add(this.btnFontDownload_Vector);
            this.flpButtons.Controls.Add(this.btnRFID);
            this.flpButtons.Controls.Add(this.btnDownloadWebPage);
            this.flpButtons.Controls.Add(this.btnSaveSetting);
            this.flpButtons.Controls.Add(this.btnSPL);
            this.flpButtons.Controls.Add(this.btnRewindBeforCut);
            this.flpButtons.Controls.Add(this.btn4GSwitch);
            this.flpButtons.Controls.Add(this.btnWeightFunctionSet);
            this.flpButtons.Controls.Add(this.btnStartLearn);
            this.flpButtons.Controls.Add(this.btnFrontLearn);
            this.flpButtons.Controls.Add(this.btnFactorySetting);
            this.flpButtons.Controls.Add(this.btnHeadLength);
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.AutoScroll = true;
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpButtons.Location = new System.Drawing.Point(0, 0);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Padding = new System.Windows.Forms.Padding(12);
            this.flpButtons.Size = new System.Drawing.Size(684, 441);
            this.flpButtons.TabIndex = 0;
            // 
            // btnSetingAD
            // 
            this.btnSetingAD.Name = "btnSetingAD";
            this.btnSetingAD.Size = new System.Drawing.Size(200, 30);
            this.btnSetingAD.TabIndex = 1;
            this.btnSetingAD.Text = "AD setting";
            this.btnSetingAD.UseVisualStyleBackColor = true;
            this.btnSetingAD.Click += new System.EventHandler(this.Do);
            // 
            // btnDIPSetting
            // 
            this.btnDIPSetting.Name = "btnDIPSetting";
            this.btnDIPSetting.Size = new System.Drawing.Size(200, 30);
            this.btnDIPSetting.TabIndex = 2;
            this.btnDIPSetting.Text = "DIP setting";
            this.btnDIPSetting.UseVisualStyleBackColor = true;
            this.btnDIPSetting.Click += new System.EventHandler(this.Do);
            // 
            // btnIDSN
            // 
            this.btnIDSN.Name = "btnIDSN";
            this.btnIDSN.Size = new System.Drawing.Size(200, 30);
            this.btnIDSN.TabIndex = 3;
            this.btnIDSN.Text = "ID / SN setting";
            this.btnIDSN.UseVisualStyleBackColor = true;
            this.btnIDSN.Click += new System.EventHandler(this.Do);
            // 
            // btnBlackMarkSetting
            // 
            this.btnBlackMarkSetting.Name = "btnBlackMarkSetting";
            this.btnBlackMarkSetting.Size = new System.Drawing.Size(200, 30);
            this.btnBlackMarkSetting.TabIndex = 4;
            this.btnBlackMarkSetting.Text = "Black mark setting";
            this.btnBlackMarkSetting.UseVisualStyleBackColor = true;
            this.btnBlackMarkSetting.Click += new System.EventHandler(this.Do);
            // 
            // btnCLSLearnFlag
            // 
            this.btnCLSLearnFlag.Name = "btnCLSLearnFlag";
            this.btnCLSLearnFlag.Size = new System.Drawing.Size(200, 30);
            this.btnCLSLearnFlag.TabIndex = 5;
            this.btnCLSLearnFlag.Text = "CLS learn flag";
            this.btnCLSLearnFlag.UseVisualStyleBackColor = true;
            this.btnCLSLearnFlag.Click += new System.EventHandler(this.Do);
            // 
            // btnMaintenanceCounter
            // 
            this.btnMaintenanceCounter.Name = "btnMaintenanceCounter";
            this.btnMaintenanceCounter.Size = new System.Drawing.Size(200, 30);
            this.btnMaintenanceCounter.TabIndex = 6;
            this.btnMaintenanceCounter.Text = "Maintenance counter";
            this.btnMaintenanceCounter.UseVisualStyleBackColor = true;
            this.btnMaintenanceCounter.Click += new System.EventHandler(this.Do);
            // 
            // btnSetManufactureDate
            // 
            this.btnSetManufactureDate.Name = "btnSetManufactureDate";
            this.btnSetManufactureDate.Size = new System.Drawing.Size(200, 30);
            this.btnSetManufactureDate.TabIndex = 7;
            this.btnSetManufactureDate.Text = "Manufacture date";
            this.btnSetManufactureDate.UseVisualStyleBackColor = true;
            this.btnSetManufactureDate.Click += new System.EventHandler(this.Do);
            // 
            // btnSetPaperWidth
            // 
            this.btnSetPaperWidth.Name = "btnSetPaperWidth";
            this.btnSetPaperWidth.Size = new System.Drawing.Size(200, 30);
            this.btnSetPaperWidth.TabIndex = 8;
            this.btnSetPaperWidth.Text = "Paper width";
            this.btnSetPaperWidth.UseVisualStyleBackColor = true;
            this.btnSetPaperWidth.Click += new System.EventHandler(this.Do);
            // 
            // btnEthernetSetting
            // 
            this.btnEthernetSetting.Name = "btnEthernetSetting";
            this.btnEthernetSetting.Size = new System.Drawing.Size(200, 30);
            this.btnEthernetSetting.TabIndex = 9;
            this.btnEthernetSetting.Text = "Server IP (Ethernet)";
            this.btnEthernetSetting.UseVisualStyleBackColor = true;
            this.btnEthernetSetting.Click += new System.EventHandler(this.Do);
            // 
            // btnDomainSetting
            // 
            this.btnDomainSetting.Name = "btnDomainSetting";
            this.btnDomainSetting.Size = new System.Drawing.Size(200, 30);
            this.btnDomainSetting.TabIndex = 10;
            this.btnDomainSetting.Text = "Domain and port";
            this.btnDomainSetting.UseVisualStyleBackColor = true;
            this.btnDomainSetting.Click += new System.EventHandler(this.Do);
            // 
            // btnBritetoConfigurationSet
            // 
            this.btnBritetoConfigurationSet.Name = "btnBritetoConfigurationSet";
            this.btnBritetoConfigurationSet.Size = new System.Drawing.Size(200, 30);
            this.btnBritetoConfigurationSet.TabIndex = 11;
            this.btnBritetoConfigurationSet.Text = "Interface configuration";
            this.btnBritetoConfigurationSet.UseVisualStyleBackColor = true;
            this.btnBritetoConfigurationSet.Click += new System.EventHandler(this.Do);
            // 
            // btnBritetoComSet
            // 
            this.btnBritetoComSet.Name = "btnBritetoComSet";
            this.btnBritetoComSet.Size = new System.Drawing.Size(200, 30);
            this.btnBritetoComSet.TabIndex = 12;
            this.btnBritetoComSet.Text = "Serial port setting";
            this.btnBritetoComSet.UseVisualStyleBackColor = true;
            this.btnBritetoComSet.Click += new System.EventHandler(this.Do);
            // 
            // btnSetBTFunction
            // 
            this.btnSetBTFunction.Name = "btnSetBTFunction";
            this.btnSetBTFunction.Size = new System.Drawing.Size(200, 30);
            this.btnSetBTFunction.TabIndex = 13;
            this.btnSetBTFunction.Text = "Bluetooth function";
            this.btnSetBTFunction.UseVisualStyleBackColor = true;
            this.btnSetBTFunction.Click += new System.EventHandler(this.Do);
            // 
            // btnSetTPBT
            // 
            this.btnSetTPBT.Name = "btnSetTPBT";
            this.btnSetTPBT.Size = new System.Drawing.Size(200, 30);
            this.btnSetTPBT.TabIndex = 14;
            this.btnSetTPBT.Text = "Bluetooth setting";
            this.btnSetTPBT.UseVisualStyleBackColor = true;
            this.btnSetTPBT.Click += new System.EventHandler(this.Do);
            // 
            // btnSetBTMAC
            // 
            this.btnSetBTMAC.Name = "btnSetBTMAC";
            this.btnSetBTMAC.Size = new System.Drawing.Size(200, 30);
            this.btnSetBTMAC.TabIndex = 15;
            this.btnSetBTMAC.Text = "Bluetooth MAC";
            this.btnSetBTMAC.UseVisualStyleBackColor = true;
            this.btnSetBTMAC.Click += new System.EventHandler(this.Do);
            // 
            // btnWifiSetting
            // 
            this.btnWifiSetting.Name = "btnWifiSetting";
            this.btnWifiSetting.Size = new System.Drawing.Size(200, 30);
            this.btnWifiSetting.TabIndex = 16;
            this.btnWifiSetting.Text = "Wi-Fi setting";
            this.btnWifiSetting.UseVisualStyleBackColor = true;
            this.btnWifiSetting.Click += new System.EventHandler(this.Do);
            // 
            // btnTempletManage
            // 
            this.btnTempletManage.Name = "btnTempletManage";
            this.btnTempletManage.Size = new System.Drawing.Size(200, 30);
            this.btnTempletManage.TabIndex = 17;
            this.btnTempletManage.Text = "Template management";
            this.btnTempletManage.UseVisualStyleBackColor = true;
            this.btnTempletManage.Click += new System.EventHandler(this.Do);
            // 
            // btnDLEV
            // 
            this.btnDLEV.Name = "btnDLEV";
            this.btnDLEV.Size = new System.Drawing.Size(200, 30);
            this.btnDLEV.TabIndex = 18;
            this.btnDLEV.Text = "Download environment variables";
            this.btnDLEV.UseVisualStyleBackColor = true;
            this.btnDLEV.Click += new System.EventHandler(this.Do);
            // 
            // btnSetSecretKey
            // 
            this.btnSetSecretKey.Name = "btnSetSecretKey";
            this.btnSetSecretKey.Size = new System.Drawing.Size(200, 30);
            this.btnSetSecretKey.TabIndex = 19;
            this.btnSetSecretKey.Text = "Download secret key";
            this.btnSetSecretKey.UseVisualStyleBackColor = true;
            this.btnSetSecretKey.Click += new System.EventHandler(this.Do);
            // 
            // btnFontDownload_Vector
            // 
            this.btnFontDownload_Vector.Name = "btnFontDownload_Vector";
            this.btnFontDownload_Vector.Size = new System.Drawing.Size(200, 30);
            this.btnFontDownload_Vector.TabIndex = 20;
            this.btnFontDownload_Vector.Text = "Download vector fonts";
            this.btnFontDownload_Vector.UseVisualStyleBackColor = true;
            this.btnFontDownload_Vector.Click += new System.EventHandler(this.Do);
            // 
            // btnRFID
            // 
            this.btnRFID.Name = "btnRFID";
            this.btnRFID.Size = new System.Drawing.Size(200, 30);
            this.btnRFID.TabIndex = 21;
            this.btnRFID.Text = "RFID download";
            this.btnRFID.UseVisualStyleBackColor = true;
            this.btnRFID.Click += new System.EventHandler(this.Do);
            // 
            // btnDownloadWebPage
            // 
            this.btnDownloadWebPage.Name = "btnDownloadWebPage";
            this.btnDownloadWebPage.Size = new System.Drawing.Size(200, 30);
            this.btnDownloadWebPage.TabIndex = 22;
            this.btnDownloadWebPage.Text = "Download web page";
            this.btnDownloadWebPage.UseVisualStyleBackColor = true;
            this.btnDownloadWebPage.Click += new System.EventHandler(this.Do);
            // 
            // btnSaveSetting
            // 
            this.btnSaveSetting.Name = "btnSaveSetting";
            this.btnSaveSetting.Size = new System.Drawing.Size(200, 30);
            this.btnSaveSetting.TabIndex = 23;
            this.btnSaveSetting.Text = "Save / load settings";
            this.btnSaveSetting.UseVisualStyleBackColor = true;
            this.btnSaveSetting.Click += new System.EventHandler(this.Do);
            // 
            // btnSPL
            // 
            this.btnSPL.Name = "btnSPL";
            this.btnSPL.Size = new System.Drawing.Size(200, 30);
            this.btnSPL.TabIndex = 24;
            this.btnSPL.Text = "Program language";
            this.btnSPL.UseVisualStyleBackColor = true;
            this.btnSPL.Click += new System.EventHandler(this.Do);
            // 
            // btnRewindBeforCut
            // 
            this.btnRewindBeforCut.Name = "btnRewindBeforCut";
            this.btnRewindBeforCut.Size = new System.Drawing.Size(200, 30);
            this.btnRewindBeforCut.TabIndex = 25;
            this.btnRewindBeforCut.Text = "Rewind before cut";
            this.btnRewindBeforCut.UseVisualStyleBackColor = true;
            this.btnRewindBeforCut.Click += new System.EventHandler(this.Do);
            // 
            // btn4GSwitch
            // 
            this.btn4GSwitch.Name = "btn4GSwitch";
            this.btn4GSwitch.Size = new System.Drawing.Size(200, 30);
            this.btn4GSwitch.TabIndex = 26;
            this.btn4GSwitch.Text = "4G switch";
            this.btn4GSwitch.UseVisualStyleBackColor = true;
            this.btn4GSwitch.Click += new System.EventHandler(this.Do);
            // 
            // btnWeightFunctionSet
            // 
            this.btnWeightFunctionSet.Name = "btnWeightFunctionSet";
            this.btnWeightFunctionSet.Size = new System.Drawing.Size(200, 30);
            this.btnWeightFunctionSet.TabIndex = 27;
            this.btnWeightFunctionSet.Text = "Weight functions";
            this.btnWeightFunctionSet.UseVisualStyleBackColor = true;
            this.btnWeightFunctionSet.Click += new System.EventHandler(this.Do);
            // 
            // btnStartLearn
            // 
            this.btnStartLearn.Name = "btnStartLearn";
            this.btnStartLearn.Size = new System.Drawing.Size(200, 30);
            this.btnStartLearn.TabIndex = 28;
            this.btnStartLearn.Text = "Start learn";
            this.btnStartLearn.UseVisualStyleBackColor = true;
            this.btnStartLearn.Click += new System.EventHandler(this.Do);
            // 
            // btnFrontLearn
            // 
            this.btnFrontLearn.Name = "btnFrontLearn";
            this.btnFrontLearn.Size = new System.Drawing.Size(200, 30);
            this.btnFrontLearn.TabIndex = 29;
            this.btnFrontLearn.Text = "Front learn";
            this.btnFrontLearn.UseVisualStyleBackColor = true;
            this.btnFrontLearn.Click += new System.EventHandler(this.Do);
            // 
            // btnFactorySetting
            // 
            this.btnFactorySetting.Name = "btnFactorySetting";
            this.btnFactorySetting.Size = new System.Drawing.Size(200, 30);
            this.btnFactorySetting.TabIndex = 30;
            this.btnFactorySetting.Text = "Factory setting";
            this.btnFactorySetting.UseVisualStyleBackColor = true;
            this.btnFactorySetting.Click += new System.EventHandler(this.Do);
            // 
            // btnHeadLength
            // 
            this.btnHeadLength.Name = "btnHeadLength";
            this.btnHeadLength.Size = new System.Drawing.Size(200, 30);
            this.btnHeadLength.TabIndex = 31;
            this.btnHeadLength.Text = "Head length";
            this.btnHeadLength.UseVisualStyleBackColor = true;
            this.btnHeadLength.Click += new System.EventHandler(this.Do);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(200, 30);
            this.btnClose.TabIndex = 32;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormAdvancedSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 441);
            this.Controls.Add(this.flpButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdvancedSettings";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced settings";
            this.Load += new System.EventHandler(this.FormAdvancedSettings_Load);
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private System.Windows.Forms.Button btnSetingAD;
        private System.Windows.Forms.Button btnDIPSetting;
        private System.Windows.Forms.Button btnIDSN;
        private System.Windows.Forms.Button btnBlackMarkSetting;
        private System.Windows.Forms.Button btnCLSLearnFlag;
        private System.Windows.Forms.Button btnMaintenanceCounter;
        private System.Windows.Forms.Button btnSetManufactureDate;
        private System.Windows.Forms.Button btnSetPaperWidth;
        private System.Windows.Forms.Button btnEthernetSetting;
        private System.Windows.Forms.Button btnDomainSetting;
        private System.Windows.Forms.Button btnBritetoConfigurationSet;
        private System.Windows.Forms.Button btnBritetoComSet;
        private System.Windows.Forms.Button btnSetBTFunction;
        private System.Windows.Forms.Button btnSetTPBT;
        private System.Windows.Forms.Button btnSetBTMAC;
        private System.Windows.Forms.Button btnWifiSetting;
        private System.Windows.Forms.Button btnTempletManage;
        private System.Windows.Forms.Button btnDLEV;
        private System.Windows.Forms.Button btnSetSecretKey;
        private System.Windows.Forms.Button btnFontDownload_Vector;
        private System.Windows.Forms.Button btnRFID;
        private System.Windows.Forms.Button btnDownloadWebPage;
        private System.Windows.Forms.Button btnSaveSetting;
        private System.Windows.Forms.Button btnSPL;
        private System.Windows.Forms.Button btnRewindBeforCut;
        private System.Windows.Forms.Button btn4GSwitch;
        private System.Windows.Forms.Button btnWeightFunctionSet;
        private System.Windows.Forms.Button btnStartLearn;
        private System.Windows.Forms.Button btnFrontLearn;
        private System.Windows.Forms.Button btnFactorySetting;
        private System.Windows.Forms.Button btnHeadLength;
        private System.Windows.Forms.Button btnClose;
    }
}
