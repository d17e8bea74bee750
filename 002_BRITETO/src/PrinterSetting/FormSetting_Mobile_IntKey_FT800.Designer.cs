namespace BRITETO.PrinterSetting
{
    partial class FormSetting_Mobile_IntKey_FT800
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_Mobile_IntKey_FT800));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtPowerDown = new System.Windows.Forms.TextBox();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.chkBtImportPassword = new System.Windows.Forms.CheckBox();
            this.lblTipBtPassword = new System.Windows.Forms.Label();
            this.txtBtPassword = new System.Windows.Forms.TextBox();
            this.txtBtName = new System.Windows.Forms.TextBox();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.txtlbl_PaperWidth = new System.Windows.Forms.TextBox();
            this.cmbPaperWidth = new System.Windows.Forms.ComboBox();
            this.txtlbl_CoverCut = new System.Windows.Forms.TextBox();
            this.cmbCoverCut = new System.Windows.Forms.ComboBox();
            this.txtlbl_ActAfterCoverInEnable = new System.Windows.Forms.TextBox();
            this.cmbActAfterCoverInEnable = new System.Windows.Forms.ComboBox();
            this.txtlbl_CutEnable = new System.Windows.Forms.TextBox();
            this.cmbCutEnable = new System.Windows.Forms.ComboBox();
            this.txtlbl_BuzzerEnable = new System.Windows.Forms.TextBox();
            this.cmbBuzzerEnable = new System.Windows.Forms.ComboBox();
            this.txtlbl_StandBy = new System.Windows.Forms.TextBox();
            this.txtSupport_StandBy = new System.Windows.Forms.TextBox();
            this.txtStandBy = new System.Windows.Forms.TextBox();
            this.txtlbl_PrintDensity = new System.Windows.Forms.TextBox();
            this.txtlbl_PowerDown = new System.Windows.Forms.TextBox();
            this.txtSupport_PowerDown = new System.Windows.Forms.TextBox();
            this.tabpUserParaBt = new System.Windows.Forms.TabPage();
            this.pnlUserParaBt = new System.Windows.Forms.Panel();
            this.txtSupport_BtName = new System.Windows.Forms.TextBox();
            this.txtlbl_BtPassword = new System.Windows.Forms.TextBox();
            this.txtlbl_BtName = new System.Windows.Forms.TextBox();
            this.tabpUserParaB = new System.Windows.Forms.TabPage();
            this.pnlUserParaB = new System.Windows.Forms.Panel();
            this.cmbPaperMode = new System.Windows.Forms.ComboBox();
            this.txtlbl_PaperMode = new System.Windows.Forms.TextBox();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.tabpUserParaBt.SuspendLayout();
            this.pnlUserParaBt.SuspendLayout();
            this.tabpUserParaB.SuspendLayout();
            this.pnlUserParaB.SuspendLayout();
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
            // txtPowerDown
            // 
            resources.ApplyResources(this.txtPowerDown, "txtPowerDown");
            this.txtPowerDown.Name = "txtPowerDown";
            this.txtPowerDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPowerDown.Validated += new System.EventHandler(this.CheckValue);
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // chkBtImportPassword
            // 
            resources.ApplyResources(this.chkBtImportPassword, "chkBtImportPassword");
            this.chkBtImportPassword.Name = "chkBtImportPassword";
            this.chkBtImportPassword.UseVisualStyleBackColor = true;
            // 
            // lblTipBtPassword
            // 
            resources.ApplyResources(this.lblTipBtPassword, "lblTipBtPassword");
            this.lblTipBtPassword.Name = "lblTipBtPassword";
            // 
            // txtBtPassword
            // 
            resources.ApplyResources(this.txtBtPassword, "txtBtPassword");
            this.txtBtPassword.Name = "txtBtPassword";
            // 
            // txtBtName
            // 
            resources.ApplyResources(this.txtBtName, "txtBtName");
            this.txtBtName.Name = "txtBtName";
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Controls.Add(this.tabpUserParaBt);
            this.tabcA.Controls.Add(this.tabpUserParaB);
            resources.ApplyResources(this.tabcA, "tabcA");
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            resources.ApplyResources(this.tabpUserParaA, "tabpUserParaA");
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA
            // 
            this.pnlUserParaA.Controls.Add(this.txtlbl_PaperWidth);
            this.pnlUserParaA.Controls.Add(this.cmbPaperWidth);
            this.pnlUserParaA.Controls.Add(this.txtlbl_CoverCut);
            this.pnlUserParaA.Controls.Add(this.cmbCoverCut);
            this.pnlUserParaA.Controls.Add(this.txtlbl_ActAfterCoverInEnable);
            this.pnlUserParaA.Controls.Add(this.cmbActAfterCoverInEnable);
            this.pnlUserParaA.Controls.Add(this.txtlbl_CutEnable);
            this.pnlUserParaA.Controls.Add(this.cmbCutEnable);
            this.pnlUserParaA.Controls.Add(this.txtlbl_BuzzerEnable);
            this.pnlUserParaA.Controls.Add(this.cmbBuzzerEnable);
            this.pnlUserParaA.Controls.Add(this.txtlbl_StandBy);
            this.pnlUserParaA.Controls.Add(this.txtSupport_StandBy);
            this.pnlUserParaA.Controls.Add(this.txtStandBy);
            this.pnlUserParaA.Controls.Add(this.txtlbl_PrintDensity);
            this.pnlUserParaA.Controls.Add(this.txtlbl_PowerDown);
            this.pnlUserParaA.Controls.Add(this.txtSupport_PowerDown);
            this.pnlUserParaA.Controls.Add(this.txtPowerDown);
            this.pnlUserParaA.Controls.Add(this.cmbPrintDensity);
            resources.ApplyResources(this.pnlUserParaA, "pnlUserParaA");
            this.pnlUserParaA.Name = "pnlUserParaA";
            // 
            // txtlbl_PaperWidth
            // 
            this.txtlbl_PaperWidth.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_PaperWidth, "txtlbl_PaperWidth");
            this.txtlbl_PaperWidth.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_PaperWidth.Name = "txtlbl_PaperWidth";
            this.txtlbl_PaperWidth.ReadOnly = true;
            // 
            // cmbPaperWidth
            // 
            this.cmbPaperWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperWidth.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPaperWidth, "cmbPaperWidth");
            this.cmbPaperWidth.Name = "cmbPaperWidth";
            // 
            // txtlbl_CoverCut
            // 
            this.txtlbl_CoverCut.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_CoverCut, "txtlbl_CoverCut");
            this.txtlbl_CoverCut.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_CoverCut.Name = "txtlbl_CoverCut";
            this.txtlbl_CoverCut.ReadOnly = true;
            // 
            // cmbCoverCut
            // 
            this.cmbCoverCut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCoverCut.FormattingEnabled = true;
            resources.ApplyResources(this.cmbCoverCut, "cmbCoverCut");
            this.cmbCoverCut.Name = "cmbCoverCut";
            // 
            // txtlbl_ActAfterCoverInEnable
            // 
            this.txtlbl_ActAfterCoverInEnable.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_ActAfterCoverInEnable, "txtlbl_ActAfterCoverInEnable");
            this.txtlbl_ActAfterCoverInEnable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_ActAfterCoverInEnable.Name = "txtlbl_ActAfterCoverInEnable";
            this.txtlbl_ActAfterCoverInEnable.ReadOnly = true;
            // 
            // cmbActAfterCoverInEnable
            // 
            this.cmbActAfterCoverInEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActAfterCoverInEnable.FormattingEnabled = true;
            resources.ApplyResources(this.cmbActAfterCoverInEnable, "cmbActAfterCoverInEnable");
            this.cmbActAfterCoverInEnable.Name = "cmbActAfterCoverInEnable";
            // 
            // txtlbl_CutEnable
            // 
            this.txtlbl_CutEnable.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_CutEnable, "txtlbl_CutEnable");
            this.txtlbl_CutEnable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_CutEnable.Name = "txtlbl_CutEnable";
            this.txtlbl_CutEnable.ReadOnly = true;
            // 
            // cmbCutEnable
            // 
            this.cmbCutEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCutEnable.FormattingEnabled = true;
            resources.ApplyResources(this.cmbCutEnable, "cmbCutEnable");
            this.cmbCutEnable.Name = "cmbCutEnable";
            // 
            // txtlbl_BuzzerEnable
            // 
            this.txtlbl_BuzzerEnable.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_BuzzerEnable, "txtlbl_BuzzerEnable");
            this.txtlbl_BuzzerEnable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_BuzzerEnable.Name = "txtlbl_BuzzerEnable";
            this.txtlbl_BuzzerEnable.ReadOnly = true;
            // 
            // cmbBuzzerEnable
            // 
            this.cmbBuzzerEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuzzerEnable.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBuzzerEnable, "cmbBuzzerEnable");
            this.cmbBuzzerEnable.Name = "cmbBuzzerEnable";
            // 
            // txtlbl_StandBy
            // 
            this.txtlbl_StandBy.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_StandBy, "txtlbl_StandBy");
            this.txtlbl_StandBy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_StandBy.Name = "txtlbl_StandBy";
            this.txtlbl_StandBy.ReadOnly = true;
            // 
            // txtSupport_StandBy
            // 
            this.txtSupport_StandBy.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_StandBy.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.txtSupport_StandBy, "txtSupport_StandBy");
            this.txtSupport_StandBy.Name = "txtSupport_StandBy";
            this.txtSupport_StandBy.ReadOnly = true;
            // 
            // txtStandBy
            // 
            resources.ApplyResources(this.txtStandBy, "txtStandBy");
            this.txtStandBy.Name = "txtStandBy";
            // 
            // txtlbl_PrintDensity
            // 
            this.txtlbl_PrintDensity.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_PrintDensity, "txtlbl_PrintDensity");
            this.txtlbl_PrintDensity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_PrintDensity.Name = "txtlbl_PrintDensity";
            this.txtlbl_PrintDensity.ReadOnly = true;
            // 
            // txtlbl_PowerDown
            // 
            this.txtlbl_PowerDown.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_PowerDown, "txtlbl_PowerDown");
            this.txtlbl_PowerDown.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_PowerDown.Name = "txtlbl_PowerDown";
            this.txtlbl_PowerDown.ReadOnly = true;
            // 
            // txtSupport_PowerDown
            // 
            this.txtSupport_PowerDown.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_PowerDown.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.txtSupport_PowerDown, "txtSupport_PowerDown");
            this.txtSupport_PowerDown.Name = "txtSupport_PowerDown";
            this.txtSupport_PowerDown.ReadOnly = true;
            // 
            // tabpUserParaBt
            // 
            this.tabpUserParaBt.Controls.Add(this.pnlUserParaBt);
            resources.ApplyResources(this.tabpUserParaBt, "tabpUserParaBt");
            this.tabpUserParaBt.Name = "tabpUserParaBt";
            this.tabpUserParaBt.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaBt
            // 
            this.pnlUserParaBt.Controls.Add(this.txtSupport_BtName);
            this.pnlUserParaBt.Controls.Add(this.txtlbl_BtPassword);
            this.pnlUserParaBt.Controls.Add(this.txtlbl_BtName);
            this.pnlUserParaBt.Controls.Add(this.txtBtName);
            this.pnlUserParaBt.Controls.Add(this.txtBtPassword);
            this.pnlUserParaBt.Controls.Add(this.chkBtImportPassword);
            this.pnlUserParaBt.Controls.Add(this.lblTipBtPassword);
            resources.ApplyResources(this.pnlUserParaBt, "pnlUserParaBt");
            this.pnlUserParaBt.Name = "pnlUserParaBt";
            // 
            // txtSupport_BtName
            // 
            this.txtSupport_BtName.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_BtName.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.txtSupport_BtName, "txtSupport_BtName");
            this.txtSupport_BtName.Name = "txtSupport_BtName";
            this.txtSupport_BtName.ReadOnly = true;
            // 
            // txtlbl_BtPassword
            // 
            this.txtlbl_BtPassword.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_BtPassword, "txtlbl_BtPassword");
            this.txtlbl_BtPassword.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_BtPassword.Name = "txtlbl_BtPassword";
            this.txtlbl_BtPassword.ReadOnly = true;
            // 
            // txtlbl_BtName
            // 
            this.txtlbl_BtName.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_BtName, "txtlbl_BtName");
            this.txtlbl_BtName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_BtName.Name = "txtlbl_BtName";
            this.txtlbl_BtName.ReadOnly = true;
            // 
            // tabpUserParaB
            // 
            this.tabpUserParaB.Controls.Add(this.pnlUserParaB);
            resources.ApplyResources(this.tabpUserParaB, "tabpUserParaB");
            this.tabpUserParaB.Name = "tabpUserParaB";
            this.tabpUserParaB.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaB
            // 
            this.pnlUserParaB.Controls.Add(this.cmbPaperMode);
            this.pnlUserParaB.Controls.Add(this.txtlbl_PaperMode);
            resources.ApplyResources(this.pnlUserParaB, "pnlUserParaB");
            this.pnlUserParaB.Name = "pnlUserParaB";
            // 
            // cmbPaperMode
            // 
            this.cmbPaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPaperMode, "cmbPaperMode");
            this.cmbPaperMode.Name = "cmbPaperMode";
            // 
            // txtlbl_PaperMode
            // 
            this.txtlbl_PaperMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_PaperMode, "txtlbl_PaperMode");
            this.txtlbl_PaperMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_PaperMode.Name = "txtlbl_PaperMode";
            this.txtlbl_PaperMode.ReadOnly = true;
            // 
            // FormSetting_Mobile_IntKey_FT800
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabcA);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_Mobile_IntKey_FT800";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Mobile_IntKey_FT800_Load);
            this.tabcA.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.pnlUserParaA.PerformLayout();
            this.tabpUserParaBt.ResumeLayout(false);
            this.pnlUserParaBt.ResumeLayout(false);
            this.pnlUserParaBt.PerformLayout();
            this.tabpUserParaB.ResumeLayout(false);
            this.pnlUserParaB.ResumeLayout(false);
            this.pnlUserParaB.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.CheckBox chkBtImportPassword;
        private System.Windows.Forms.Label lblTipBtPassword;
        private System.Windows.Forms.TextBox txtBtPassword;
        private System.Windows.Forms.TextBox txtBtName;
        private System.Windows.Forms.TextBox txtPowerDown;
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpUserParaA;
        private System.Windows.Forms.Panel pnlUserParaA;
        private System.Windows.Forms.TabPage tabpUserParaB;
        private System.Windows.Forms.Panel pnlUserParaB;
        private System.Windows.Forms.TabPage tabpUserParaBt;
        private System.Windows.Forms.Panel pnlUserParaBt;
        private System.Windows.Forms.TextBox txtSupport_PowerDown;
        private System.Windows.Forms.TextBox txtlbl_PowerDown;
        private System.Windows.Forms.TextBox txtlbl_PrintDensity;
        private System.Windows.Forms.TextBox txtlbl_BtName;
        private System.Windows.Forms.TextBox txtlbl_BtPassword;
        private System.Windows.Forms.TextBox txtSupport_BtName;
        private System.Windows.Forms.TextBox txtlbl_PaperMode;
        private System.Windows.Forms.ComboBox cmbPaperMode;
        private System.Windows.Forms.TextBox txtlbl_StandBy;
        private System.Windows.Forms.TextBox txtSupport_StandBy;
        private System.Windows.Forms.TextBox txtStandBy;
        private System.Windows.Forms.TextBox txtlbl_ActAfterCoverInEnable;
        private System.Windows.Forms.ComboBox cmbActAfterCoverInEnable;
        private System.Windows.Forms.TextBox txtlbl_CutEnable;
        private System.Windows.Forms.ComboBox cmbCutEnable;
        private System.Windows.Forms.TextBox txtlbl_BuzzerEnable;
        private System.Windows.Forms.ComboBox cmbBuzzerEnable;
        private System.Windows.Forms.TextBox txtlbl_CoverCut;
        private System.Windows.Forms.ComboBox cmbCoverCut;
        private System.Windows.Forms.TextBox txtlbl_PaperWidth;
        private System.Windows.Forms.ComboBox cmbPaperWidth;

    }
}
