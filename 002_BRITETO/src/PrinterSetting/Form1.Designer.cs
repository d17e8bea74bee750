namespace BRITETO.PrinterSetting
{
    partial class Form1
    {
        /// <summary>
        /// 设计器所需的变量。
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.rdoTransform2 = new System.Windows.Forms.RadioButton();
            this.rdoTransform1 = new System.Windows.Forms.RadioButton();
            this.gpbEldatro = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.lblSignalLightFlashingTime = new System.Windows.Forms.Label();
            this.cmbSignalLightFlashingTime = new System.Windows.Forms.ComboBox();
            this.lblSignalLightFlashingTime_Tip1 = new System.Windows.Forms.Label();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.CmUTF_8ModeLable = new System.Windows.Forms.ComboBox();
            this.UTF_8ModeLable = new System.Windows.Forms.Label();
            this.tabpUserParaB = new System.Windows.Forms.TabPage();
            this.pnlUserParaB = new System.Windows.Forms.Panel();
            this.cmbFlashAfterCut = new System.Windows.Forms.ComboBox();
            this.txtlbl_FlashAfterCut = new System.Windows.Forms.TextBox();
            this.cmbCharacterFont = new System.Windows.Forms.ComboBox();
            this.txtlbl_CharacterFont = new System.Windows.Forms.TextBox();
            this.txtSupport_FlashAfterCut = new System.Windows.Forms.TextBox();
            this.txtSupport_CharacterFont = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabpUserParaA_2 = new System.Windows.Forms.TabPage();
            this.pnlFactoryParaA_2 = new System.Windows.Forms.Panel();
            this.tabpUserParaB_2 = new System.Windows.Forms.TabPage();
            this.pnlFactoryParaB_2 = new System.Windows.Forms.Panel();
            this.tabpUserParaC_2 = new System.Windows.Forms.TabPage();
            this.pnlFactoryParaC_2 = new System.Windows.Forms.Panel();
            this.grpAutoFeedLabel.SuspendLayout();
            this.gpbEldatro.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.tabpUserParaB.SuspendLayout();
            this.pnlUserParaB.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabpUserParaA_2.SuspendLayout();
            this.pnlFactoryParaA_2.SuspendLayout();
            this.tabpUserParaB_2.SuspendLayout();
            this.pnlFactoryParaB_2.SuspendLayout();
            this.tabpUserParaC_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // grpAutoFeedLabel
            // 
            this.grpAutoFeedLabel.Controls.Add(this.radioButton2);
            this.grpAutoFeedLabel.Controls.Add(this.radioButton1);
            this.grpAutoFeedLabel.Controls.Add(this.rdoTransform2);
            this.grpAutoFeedLabel.Controls.Add(this.rdoTransform1);
            resources.ApplyResources(this.grpAutoFeedLabel, "grpAutoFeedLabel");
            this.grpAutoFeedLabel.Name = "grpAutoFeedLabel";
            this.grpAutoFeedLabel.TabStop = false;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // rdoTransform2
            // 
            resources.ApplyResources(this.rdoTransform2, "rdoTransform2");
            this.rdoTransform2.Name = "rdoTransform2";
            this.rdoTransform2.UseVisualStyleBackColor = true;
            // 
            // rdoTransform1
            // 
            resources.ApplyResources(this.rdoTransform1, "rdoTransform1");
            this.rdoTransform1.Checked = true;
            this.rdoTransform1.Name = "rdoTransform1";
            this.rdoTransform1.TabStop = true;
            this.rdoTransform1.UseVisualStyleBackColor = true;
            // 
            // gpbEldatro
            // 
            this.gpbEldatro.Controls.Add(this.label4);
            this.gpbEldatro.Controls.Add(this.comboBox1);
            resources.ApplyResources(this.gpbEldatro, "gpbEldatro");
            this.gpbEldatro.Name = "gpbEldatro";
            this.gpbEldatro.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton5);
            this.groupBox3.Controls.Add(this.radioButton6);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // radioButton5
            // 
            resources.ApplyResources(this.radioButton5, "radioButton5");
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            resources.ApplyResources(this.radioButton6, "radioButton6");
            this.radioButton6.Checked = true;
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.TabStop = true;
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // lblSignalLightFlashingTime
            // 
            resources.ApplyResources(this.lblSignalLightFlashingTime, "lblSignalLightFlashingTime");
            this.lblSignalLightFlashingTime.Name = "lblSignalLightFlashingTime";
            // 
            // cmbSignalLightFlashingTime
            // 
            this.cmbSignalLightFlashingTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSignalLightFlashingTime.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSignalLightFlashingTime, "cmbSignalLightFlashingTime");
            this.cmbSignalLightFlashingTime.Name = "cmbSignalLightFlashingTime";
            // 
            // lblSignalLightFlashingTime_Tip1
            // 
            resources.ApplyResources(this.lblSignalLightFlashingTime_Tip1, "lblSignalLightFlashingTime_Tip1");
            this.lblSignalLightFlashingTime_Tip1.BackColor = System.Drawing.SystemColors.Control;
            this.lblSignalLightFlashingTime_Tip1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblSignalLightFlashingTime_Tip1.Name = "lblSignalLightFlashingTime_Tip1";
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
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
            this.pnlUserParaA.Controls.Add(this.CmUTF_8ModeLable);
            this.pnlUserParaA.Controls.Add(this.UTF_8ModeLable);
            this.pnlUserParaA.Controls.Add(this.grpAutoFeedLabel);
            this.pnlUserParaA.Controls.Add(this.gpbEldatro);
            this.pnlUserParaA.Controls.Add(this.cmbSignalLightFlashingTime);
            this.pnlUserParaA.Controls.Add(this.groupBox3);
            this.pnlUserParaA.Controls.Add(this.lblSignalLightFlashingTime);
            resources.ApplyResources(this.pnlUserParaA, "pnlUserParaA");
            this.pnlUserParaA.Name = "pnlUserParaA";
            // 
            // CmUTF_8ModeLable
            // 
            this.CmUTF_8ModeLable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmUTF_8ModeLable.FormattingEnabled = true;
            this.CmUTF_8ModeLable.Items.AddRange(new object[] {
            resources.GetString("CmUTF_8ModeLable.Items"),
            resources.GetString("CmUTF_8ModeLable.Items1")});
            resources.ApplyResources(this.CmUTF_8ModeLable, "CmUTF_8ModeLable");
            this.CmUTF_8ModeLable.Name = "CmUTF_8ModeLable";
            // 
            // UTF_8ModeLable
            // 
            resources.ApplyResources(this.UTF_8ModeLable, "UTF_8ModeLable");
            this.UTF_8ModeLable.Name = "UTF_8ModeLable";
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
            this.pnlUserParaB.Controls.Add(this.cmbFlashAfterCut);
            this.pnlUserParaB.Controls.Add(this.txtlbl_FlashAfterCut);
            this.pnlUserParaB.Controls.Add(this.cmbCharacterFont);
            this.pnlUserParaB.Controls.Add(this.txtlbl_CharacterFont);
            resources.ApplyResources(this.pnlUserParaB, "pnlUserParaB");
            this.pnlUserParaB.Name = "pnlUserParaB";
            // 
            // cmbFlashAfterCut
            // 
            this.cmbFlashAfterCut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlashAfterCut.FormattingEnabled = true;
            resources.ApplyResources(this.cmbFlashAfterCut, "cmbFlashAfterCut");
            this.cmbFlashAfterCut.Name = "cmbFlashAfterCut";
            // 
            // txtlbl_FlashAfterCut
            // 
            this.txtlbl_FlashAfterCut.BackColor = System.Drawing.SystemColors.Control;
            this.txtlbl_FlashAfterCut.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtlbl_FlashAfterCut, "txtlbl_FlashAfterCut");
            this.txtlbl_FlashAfterCut.Name = "txtlbl_FlashAfterCut";
            this.txtlbl_FlashAfterCut.ReadOnly = true;
            // 
            // cmbCharacterFont
            // 
            this.cmbCharacterFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCharacterFont.FormattingEnabled = true;
            resources.ApplyResources(this.cmbCharacterFont, "cmbCharacterFont");
            this.cmbCharacterFont.Name = "cmbCharacterFont";
            // 
            // txtlbl_CharacterFont
            // 
            this.txtlbl_CharacterFont.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_CharacterFont, "txtlbl_CharacterFont");
            this.txtlbl_CharacterFont.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_CharacterFont.Name = "txtlbl_CharacterFont";
            this.txtlbl_CharacterFont.ReadOnly = true;
            // 
            // txtSupport_FlashAfterCut
            // 
            this.txtSupport_FlashAfterCut.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_FlashAfterCut.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.txtSupport_FlashAfterCut, "txtSupport_FlashAfterCut");
            this.txtSupport_FlashAfterCut.Name = "txtSupport_FlashAfterCut";
            this.txtSupport_FlashAfterCut.ReadOnly = true;
            // 
            // txtSupport_CharacterFont
            // 
            this.txtSupport_CharacterFont.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_CharacterFont.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.txtSupport_CharacterFont, "txtSupport_CharacterFont");
            this.txtSupport_CharacterFont.Name = "txtSupport_CharacterFont";
            this.txtSupport_CharacterFont.ReadOnly = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabpUserParaA_2);
            this.tabControl1.Controls.Add(this.tabpUserParaB_2);
            this.tabControl1.Controls.Add(this.tabpUserParaC_2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabpUserParaA_2
            // 
            this.tabpUserParaA_2.Controls.Add(this.pnlFactoryParaA_2);
            resources.ApplyResources(this.tabpUserParaA_2, "tabpUserParaA_2");
            this.tabpUserParaA_2.Name = "tabpUserParaA_2";
            this.tabpUserParaA_2.UseVisualStyleBackColor = true;
            // 
            // pnlFactoryParaA_2
            // 
            this.pnlFactoryParaA_2.Controls.Add(this.lblSignalLightFlashingTime_Tip1);
            resources.ApplyResources(this.pnlFactoryParaA_2, "pnlFactoryParaA_2");
            this.pnlFactoryParaA_2.Name = "pnlFactoryParaA_2";
            // 
            // tabpUserParaB_2
            // 
            this.tabpUserParaB_2.Controls.Add(this.pnlFactoryParaB_2);
            resources.ApplyResources(this.tabpUserParaB_2, "tabpUserParaB_2");
            this.tabpUserParaB_2.Name = "tabpUserParaB_2";
            this.tabpUserParaB_2.UseVisualStyleBackColor = true;
            // 
            // pnlFactoryParaB_2
            // 
            this.pnlFactoryParaB_2.Controls.Add(this.txtSupport_CharacterFont);
            this.pnlFactoryParaB_2.Controls.Add(this.txtSupport_FlashAfterCut);
            resources.ApplyResources(this.pnlFactoryParaB_2, "pnlFactoryParaB_2");
            this.pnlFactoryParaB_2.Name = "pnlFactoryParaB_2";
            // 
            // tabpUserParaC_2
            // 
            this.tabpUserParaC_2.Controls.Add(this.pnlFactoryParaC_2);
            resources.ApplyResources(this.tabpUserParaC_2, "tabpUserParaC_2");
            this.tabpUserParaC_2.Name = "tabpUserParaC_2";
            this.tabpUserParaC_2.UseVisualStyleBackColor = true;
            // 
            // pnlFactoryParaC_2
            // 
            resources.ApplyResources(this.pnlFactoryParaC_2, "pnlFactoryParaC_2");
            this.pnlFactoryParaC_2.Name = "pnlFactoryParaC_2";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tabcA);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnWrite);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.gpbEldatro.ResumeLayout(false);
            this.gpbEldatro.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabcA.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.pnlUserParaA.PerformLayout();
            this.tabpUserParaB.ResumeLayout(false);
            this.pnlUserParaB.ResumeLayout(false);
            this.pnlUserParaB.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabpUserParaA_2.ResumeLayout(false);
            this.pnlFactoryParaA_2.ResumeLayout(false);
            this.pnlFactoryParaA_2.PerformLayout();
            this.tabpUserParaB_2.ResumeLayout(false);
            this.pnlFactoryParaB_2.ResumeLayout(false);
            this.pnlFactoryParaB_2.PerformLayout();
            this.tabpUserParaC_2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.GroupBox grpAutoFeedLabel;
        private System.Windows.Forms.RadioButton rdoTransform2;
        private System.Windows.Forms.RadioButton rdoTransform1;
        private System.Windows.Forms.GroupBox gpbEldatro;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label lblSignalLightFlashingTime;
        private System.Windows.Forms.ComboBox cmbSignalLightFlashingTime;
        private System.Windows.Forms.Label lblSignalLightFlashingTime_Tip1;
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpUserParaA;
        private System.Windows.Forms.Panel pnlUserParaA;
        private System.Windows.Forms.TabPage tabpUserParaB;
        private System.Windows.Forms.Panel pnlUserParaB;
        private System.Windows.Forms.TextBox txtlbl_CharacterFont;
        private System.Windows.Forms.TextBox txtSupport_CharacterFont;
        private System.Windows.Forms.ComboBox cmbCharacterFont;
        private System.Windows.Forms.ComboBox cmbFlashAfterCut;
        private System.Windows.Forms.TextBox txtlbl_FlashAfterCut;
        private System.Windows.Forms.TextBox txtSupport_FlashAfterCut;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabpUserParaA_2;
        private System.Windows.Forms.Panel pnlFactoryParaA_2;
        private System.Windows.Forms.TabPage tabpUserParaB_2;
        private System.Windows.Forms.Panel pnlFactoryParaB_2;
        private System.Windows.Forms.TabPage tabpUserParaC_2;
        private System.Windows.Forms.Panel pnlFactoryParaC_2;
        private System.Windows.Forms.ComboBox CmUTF_8ModeLable;
        private System.Windows.Forms.Label UTF_8ModeLable;
    }
}
