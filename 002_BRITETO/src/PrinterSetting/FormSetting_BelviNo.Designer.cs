namespace BRITETO.PrinterSetting
{
    partial class FormSetting_BelviNo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_BelviNo));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tclParam = new System.Windows.Forms.TabControl();
            this.tpeSystem = new System.Windows.Forms.TabPage();
            this.flpSystem = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlSN = new System.Windows.Forms.Panel();
            this.tbxSN = new System.Windows.Forms.TextBox();
            this.lblSN = new System.Windows.Forms.Label();
            this.pnlCloseTime = new System.Windows.Forms.Panel();
            this.lblCloseTimeUnit = new System.Windows.Forms.Label();
            this.tbxCloseTime = new System.Windows.Forms.TextBox();
            this.lblCloseTime = new System.Windows.Forms.Label();
            this.pnlHardwareVersion = new System.Windows.Forms.Panel();
            this.lblHardwareVersionRead = new System.Windows.Forms.Label();
            this.tbxHardwareVersion = new System.Windows.Forms.TextBox();
            this.lblHardwareVersion = new System.Windows.Forms.Label();
            this.pnlSoftwareVersion = new System.Windows.Forms.Panel();
            this.lblSoftwareVersionRead = new System.Windows.Forms.Label();
            this.tbxSoftwareVersion = new System.Windows.Forms.TextBox();
            this.lblSoftwareVersion = new System.Windows.Forms.Label();
            this.pnlMaxPacketSize = new System.Windows.Forms.Panel();
            this.lblMaxPacketSizeRead = new System.Windows.Forms.Label();
            this.tbxMaxPacketSize = new System.Windows.Forms.TextBox();
            this.lblMaxPacketSize = new System.Windows.Forms.Label();
            this.tpeBluetooth = new System.Windows.Forms.TabPage();
            this.flpBluetooth = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlBtMac = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxBtMac_6 = new System.Windows.Forms.TextBox();
            this.tbxBtMac_5 = new System.Windows.Forms.TextBox();
            this.tbxBtMac_4 = new System.Windows.Forms.TextBox();
            this.tbxBtMac_3 = new System.Windows.Forms.TextBox();
            this.tbxBtMac_2 = new System.Windows.Forms.TextBox();
            this.tbxBtMac_1 = new System.Windows.Forms.TextBox();
            this.lblBtMac = new System.Windows.Forms.Label();
            this.btnRead = new System.Windows.Forms.Button();
            this.tpePrint = new System.Windows.Forms.TabPage();
            this.flpPrint = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlPrintSpeed = new System.Windows.Forms.Panel();
            this.tbxPrintSpeed = new System.Windows.Forms.TextBox();
            this.lblPrintSpeed = new System.Windows.Forms.Label();
            this.lblPrintSpeedRemark = new System.Windows.Forms.Label();
            this.pnlPrintDensity = new System.Windows.Forms.Panel();
            this.lblPrintDensityRemark = new System.Windows.Forms.Label();
            this.tbxPrintDensity = new System.Windows.Forms.TextBox();
            this.lblPrintDensity = new System.Windows.Forms.Label();
            this.tclParam.SuspendLayout();
            this.tpeSystem.SuspendLayout();
            this.flpSystem.SuspendLayout();
            this.pnlSN.SuspendLayout();
            this.pnlCloseTime.SuspendLayout();
            this.pnlHardwareVersion.SuspendLayout();
            this.pnlSoftwareVersion.SuspendLayout();
            this.pnlMaxPacketSize.SuspendLayout();
            this.tpeBluetooth.SuspendLayout();
            this.flpBluetooth.SuspendLayout();
            this.pnlBtMac.SuspendLayout();
            this.tpePrint.SuspendLayout();
            this.flpPrint.SuspendLayout();
            this.pnlPrintSpeed.SuspendLayout();
            this.pnlPrintDensity.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tclParam
            // 
            this.tclParam.Controls.Add(this.tpeSystem);
            this.tclParam.Controls.Add(this.tpeBluetooth);
            this.tclParam.Controls.Add(this.tpePrint);
            resources.ApplyResources(this.tclParam, "tclParam");
            this.tclParam.Name = "tclParam";
            this.tclParam.SelectedIndex = 0;
            // 
            // tpeSystem
            // 
            this.tpeSystem.Controls.Add(this.flpSystem);
            resources.ApplyResources(this.tpeSystem, "tpeSystem");
            this.tpeSystem.Name = "tpeSystem";
            this.tpeSystem.UseVisualStyleBackColor = true;
            // 
            // flpSystem
            // 
            this.flpSystem.Controls.Add(this.pnlSN);
            this.flpSystem.Controls.Add(this.pnlCloseTime);
            this.flpSystem.Controls.Add(this.pnlHardwareVersion);
            this.flpSystem.Controls.Add(this.pnlSoftwareVersion);
            this.flpSystem.Controls.Add(this.pnlMaxPacketSize);
            resources.ApplyResources(this.flpSystem, "flpSystem");
            this.flpSystem.Name = "flpSystem";
            // 
            // pnlSN
            // 
            this.pnlSN.Controls.Add(this.tbxSN);
            this.pnlSN.Controls.Add(this.lblSN);
            resources.ApplyResources(this.pnlSN, "pnlSN");
            this.pnlSN.Name = "pnlSN";
            // 
            // tbxSN
            // 
            resources.ApplyResources(this.tbxSN, "tbxSN");
            this.tbxSN.Name = "tbxSN";
            // 
            // lblSN
            // 
            resources.ApplyResources(this.lblSN, "lblSN");
            this.lblSN.Name = "lblSN";
            // 
            // pnlCloseTime
            // 
            this.pnlCloseTime.Controls.Add(this.lblCloseTimeUnit);
            this.pnlCloseTime.Controls.Add(this.tbxCloseTime);
            this.pnlCloseTime.Controls.Add(this.lblCloseTime);
            resources.ApplyResources(this.pnlCloseTime, "pnlCloseTime");
            this.pnlCloseTime.Name = "pnlCloseTime";
            // 
            // lblCloseTimeUnit
            // 
            resources.ApplyResources(this.lblCloseTimeUnit, "lblCloseTimeUnit");
            this.lblCloseTimeUnit.Name = "lblCloseTimeUnit";
            // 
            // tbxCloseTime
            // 
            resources.ApplyResources(this.tbxCloseTime, "tbxCloseTime");
            this.tbxCloseTime.Name = "tbxCloseTime";
            // 
            // lblCloseTime
            // 
            resources.ApplyResources(this.lblCloseTime, "lblCloseTime");
            this.lblCloseTime.Name = "lblCloseTime";
            // 
            // pnlHardwareVersion
            // 
            this.pnlHardwareVersion.Controls.Add(this.lblHardwareVersionRead);
            this.pnlHardwareVersion.Controls.Add(this.tbxHardwareVersion);
            this.pnlHardwareVersion.Controls.Add(this.lblHardwareVersion);
            resources.ApplyResources(this.pnlHardwareVersion, "pnlHardwareVersion");
            this.pnlHardwareVersion.Name = "pnlHardwareVersion";
            // 
            // lblHardwareVersionRead
            // 
            resources.ApplyResources(this.lblHardwareVersionRead, "lblHardwareVersionRead");
            this.lblHardwareVersionRead.Name = "lblHardwareVersionRead";
            // 
            // tbxHardwareVersion
            // 
            resources.ApplyResources(this.tbxHardwareVersion, "tbxHardwareVersion");
            this.tbxHardwareVersion.Name = "tbxHardwareVersion";
            this.tbxHardwareVersion.ReadOnly = true;
            // 
            // lblHardwareVersion
            // 
            resources.ApplyResources(this.lblHardwareVersion, "lblHardwareVersion");
            this.lblHardwareVersion.Name = "lblHardwareVersion";
            // 
            // pnlSoftwareVersion
            // 
            this.pnlSoftwareVersion.Controls.Add(this.lblSoftwareVersionRead);
            this.pnlSoftwareVersion.Controls.Add(this.tbxSoftwareVersion);
            this.pnlSoftwareVersion.Controls.Add(this.lblSoftwareVersion);
            resources.ApplyResources(this.pnlSoftwareVersion, "pnlSoftwareVersion");
            this.pnlSoftwareVersion.Name = "pnlSoftwareVersion";
            // 
            // lblSoftwareVersionRead
            // 
            resources.ApplyResources(this.lblSoftwareVersionRead, "lblSoftwareVersionRead");
            this.lblSoftwareVersionRead.Name = "lblSoftwareVersionRead";
            // 
            // tbxSoftwareVersion
            // 
            resources.ApplyResources(this.tbxSoftwareVersion, "tbxSoftwareVersion");
            this.tbxSoftwareVersion.Name = "tbxSoftwareVersion";
            this.tbxSoftwareVersion.ReadOnly = true;
            // 
            // lblSoftwareVersion
            // 
            resources.ApplyResources(this.lblSoftwareVersion, "lblSoftwareVersion");
            this.lblSoftwareVersion.Name = "lblSoftwareVersion";
            // 
            // pnlMaxPacketSize
            // 
            this.pnlMaxPacketSize.Controls.Add(this.lblMaxPacketSizeRead);
            this.pnlMaxPacketSize.Controls.Add(this.tbxMaxPacketSize);
            this.pnlMaxPacketSize.Controls.Add(this.lblMaxPacketSize);
            resources.ApplyResources(this.pnlMaxPacketSize, "pnlMaxPacketSize");
            this.pnlMaxPacketSize.Name = "pnlMaxPacketSize";
            // 
            // lblMaxPacketSizeRead
            // 
            resources.ApplyResources(this.lblMaxPacketSizeRead, "lblMaxPacketSizeRead");
            this.lblMaxPacketSizeRead.Name = "lblMaxPacketSizeRead";
            // 
            // tbxMaxPacketSize
            // 
            resources.ApplyResources(this.tbxMaxPacketSize, "tbxMaxPacketSize");
            this.tbxMaxPacketSize.Name = "tbxMaxPacketSize";
            this.tbxMaxPacketSize.ReadOnly = true;
            // 
            // lblMaxPacketSize
            // 
            resources.ApplyResources(this.lblMaxPacketSize, "lblMaxPacketSize");
            this.lblMaxPacketSize.Name = "lblMaxPacketSize";
            // 
            // tpeBluetooth
            // 
            this.tpeBluetooth.Controls.Add(this.flpBluetooth);
            resources.ApplyResources(this.tpeBluetooth, "tpeBluetooth");
            this.tpeBluetooth.Name = "tpeBluetooth";
            this.tpeBluetooth.UseVisualStyleBackColor = true;
            // 
            // flpBluetooth
            // 
            this.flpBluetooth.Controls.Add(this.pnlBtMac);
            resources.ApplyResources(this.flpBluetooth, "flpBluetooth");
            this.flpBluetooth.Name = "flpBluetooth";
            // 
            // pnlBtMac
            // 
            this.pnlBtMac.Controls.Add(this.label11);
            this.pnlBtMac.Controls.Add(this.label10);
            this.pnlBtMac.Controls.Add(this.label9);
            this.pnlBtMac.Controls.Add(this.label8);
            this.pnlBtMac.Controls.Add(this.label7);
            this.pnlBtMac.Controls.Add(this.tbxBtMac_6);
            this.pnlBtMac.Controls.Add(this.tbxBtMac_5);
            this.pnlBtMac.Controls.Add(this.tbxBtMac_4);
            this.pnlBtMac.Controls.Add(this.tbxBtMac_3);
            this.pnlBtMac.Controls.Add(this.tbxBtMac_2);
            this.pnlBtMac.Controls.Add(this.tbxBtMac_1);
            this.pnlBtMac.Controls.Add(this.lblBtMac);
            resources.ApplyResources(this.pnlBtMac, "pnlBtMac");
            this.pnlBtMac.Name = "pnlBtMac";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tbxBtMac_6
            // 
            resources.ApplyResources(this.tbxBtMac_6, "tbxBtMac_6");
            this.tbxBtMac_6.Name = "tbxBtMac_6";
            // 
            // tbxBtMac_5
            // 
            resources.ApplyResources(this.tbxBtMac_5, "tbxBtMac_5");
            this.tbxBtMac_5.Name = "tbxBtMac_5";
            // 
            // tbxBtMac_4
            // 
            resources.ApplyResources(this.tbxBtMac_4, "tbxBtMac_4");
            this.tbxBtMac_4.Name = "tbxBtMac_4";
            // 
            // tbxBtMac_3
            // 
            resources.ApplyResources(this.tbxBtMac_3, "tbxBtMac_3");
            this.tbxBtMac_3.Name = "tbxBtMac_3";
            // 
            // tbxBtMac_2
            // 
            resources.ApplyResources(this.tbxBtMac_2, "tbxBtMac_2");
            this.tbxBtMac_2.Name = "tbxBtMac_2";
            // 
            // tbxBtMac_1
            // 
            resources.ApplyResources(this.tbxBtMac_1, "tbxBtMac_1");
            this.tbxBtMac_1.Name = "tbxBtMac_1";
            // 
            // lblBtMac
            // 
            resources.ApplyResources(this.lblBtMac, "lblBtMac");
            this.lblBtMac.Name = "lblBtMac";
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // tpePrint
            // 
            this.tpePrint.Controls.Add(this.flpPrint);
            resources.ApplyResources(this.tpePrint, "tpePrint");
            this.tpePrint.Name = "tpePrint";
            this.tpePrint.UseVisualStyleBackColor = true;
            // 
            // flpPrint
            // 
            this.flpPrint.Controls.Add(this.pnlPrintDensity);
            this.flpPrint.Controls.Add(this.pnlPrintSpeed);
            resources.ApplyResources(this.flpPrint, "flpPrint");
            this.flpPrint.Name = "flpPrint";
            // 
            // pnlPrintSpeed
            // 
            this.pnlPrintSpeed.Controls.Add(this.lblPrintSpeedRemark);
            this.pnlPrintSpeed.Controls.Add(this.tbxPrintSpeed);
            this.pnlPrintSpeed.Controls.Add(this.lblPrintSpeed);
            resources.ApplyResources(this.pnlPrintSpeed, "pnlPrintSpeed");
            this.pnlPrintSpeed.Name = "pnlPrintSpeed";
            // 
            // tbxPrintSpeed
            // 
            resources.ApplyResources(this.tbxPrintSpeed, "tbxPrintSpeed");
            this.tbxPrintSpeed.Name = "tbxPrintSpeed";
            // 
            // lblPrintSpeed
            // 
            resources.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
            this.lblPrintSpeed.Name = "lblPrintSpeed";
            // 
            // lblPrintSpeedRemark
            // 
            resources.ApplyResources(this.lblPrintSpeedRemark, "lblPrintSpeedRemark");
            this.lblPrintSpeedRemark.Name = "lblPrintSpeedRemark";
            // 
            // pnlPrintDensity
            // 
            this.pnlPrintDensity.Controls.Add(this.lblPrintDensityRemark);
            this.pnlPrintDensity.Controls.Add(this.tbxPrintDensity);
            this.pnlPrintDensity.Controls.Add(this.lblPrintDensity);
            resources.ApplyResources(this.pnlPrintDensity, "pnlPrintDensity");
            this.pnlPrintDensity.Name = "pnlPrintDensity";
            // 
            // lblPrintDensityRemark
            // 
            resources.ApplyResources(this.lblPrintDensityRemark, "lblPrintDensityRemark");
            this.lblPrintDensityRemark.Name = "lblPrintDensityRemark";
            // 
            // tbxPrintDensity
            // 
            resources.ApplyResources(this.tbxPrintDensity, "tbxPrintDensity");
            this.tbxPrintDensity.Name = "tbxPrintDensity";
            // 
            // lblPrintDensity
            // 
            resources.ApplyResources(this.lblPrintDensity, "lblPrintDensity");
            this.lblPrintDensity.Name = "lblPrintDensity";
            // 
            // FormSetting_BelviNo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.tclParam);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_BelviNo";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.tclParam.ResumeLayout(false);
            this.tpeSystem.ResumeLayout(false);
            this.flpSystem.ResumeLayout(false);
            this.pnlSN.ResumeLayout(false);
            this.pnlSN.PerformLayout();
            this.pnlCloseTime.ResumeLayout(false);
            this.pnlCloseTime.PerformLayout();
            this.pnlHardwareVersion.ResumeLayout(false);
            this.pnlHardwareVersion.PerformLayout();
            this.pnlSoftwareVersion.ResumeLayout(false);
            this.pnlSoftwareVersion.PerformLayout();
            this.pnlMaxPacketSize.ResumeLayout(false);
            this.pnlMaxPacketSize.PerformLayout();
            this.tpeBluetooth.ResumeLayout(false);
            this.flpBluetooth.ResumeLayout(false);
            this.pnlBtMac.ResumeLayout(false);
            this.pnlBtMac.PerformLayout();
            this.tpePrint.ResumeLayout(false);
            this.flpPrint.ResumeLayout(false);
            this.pnlPrintSpeed.ResumeLayout(false);
            this.pnlPrintSpeed.PerformLayout();
            this.pnlPrintDensity.ResumeLayout(false);
            this.pnlPrintDensity.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabControl tclParam;
        private System.Windows.Forms.TabPage tpeSystem;
        private System.Windows.Forms.TabPage tpeBluetooth;
        private System.Windows.Forms.FlowLayoutPanel flpSystem;
        private System.Windows.Forms.FlowLayoutPanel flpBluetooth;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Panel pnlSN;
        private System.Windows.Forms.TextBox tbxSN;
        private System.Windows.Forms.Label lblSN;
        private System.Windows.Forms.Panel pnlCloseTime;
        private System.Windows.Forms.TextBox tbxCloseTime;
        private System.Windows.Forms.Label lblCloseTime;
        private System.Windows.Forms.Panel pnlHardwareVersion;
        private System.Windows.Forms.TextBox tbxHardwareVersion;
        private System.Windows.Forms.Label lblHardwareVersion;
        private System.Windows.Forms.Panel pnlSoftwareVersion;
        private System.Windows.Forms.TextBox tbxSoftwareVersion;
        private System.Windows.Forms.Label lblSoftwareVersion;
        private System.Windows.Forms.Panel pnlMaxPacketSize;
        private System.Windows.Forms.TextBox tbxMaxPacketSize;
        private System.Windows.Forms.Label lblMaxPacketSize;
        private System.Windows.Forms.Panel pnlBtMac;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxBtMac_6;
        private System.Windows.Forms.TextBox tbxBtMac_5;
        private System.Windows.Forms.TextBox tbxBtMac_4;
        private System.Windows.Forms.TextBox tbxBtMac_3;
        private System.Windows.Forms.TextBox tbxBtMac_2;
        private System.Windows.Forms.TextBox tbxBtMac_1;
        private System.Windows.Forms.Label lblBtMac;
        private System.Windows.Forms.Label lblCloseTimeUnit;
        private System.Windows.Forms.Label lblHardwareVersionRead;
        private System.Windows.Forms.Label lblSoftwareVersionRead;
        private System.Windows.Forms.Label lblMaxPacketSizeRead;
        private System.Windows.Forms.TabPage tpePrint;
        private System.Windows.Forms.FlowLayoutPanel flpPrint;
        private System.Windows.Forms.Panel pnlPrintSpeed;
        private System.Windows.Forms.TextBox tbxPrintSpeed;
        private System.Windows.Forms.Label lblPrintSpeed;
        private System.Windows.Forms.Label lblPrintSpeedRemark;
        private System.Windows.Forms.Panel pnlPrintDensity;
        private System.Windows.Forms.Label lblPrintDensityRemark;
        private System.Windows.Forms.TextBox tbxPrintDensity;
        private System.Windows.Forms.Label lblPrintDensity;
    }
}
