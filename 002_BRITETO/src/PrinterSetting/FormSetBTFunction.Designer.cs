namespace BRITETO.PrinterSetting
{
	partial class FormSetBTFunction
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetBTFunction));
			this.btnGetVer = new System.Windows.Forms.Button();
			this.btnRestorePara = new System.Windows.Forms.Button();
			this.btnIntoUpdate = new System.Windows.Forms.Button();
			this.grpBtMask = new System.Windows.Forms.GroupBox();
			this.lblBtMask = new System.Windows.Forms.Label();
			this.txtBtMask = new System.Windows.Forms.TextBox();
			this.txtSupport_BtMask = new System.Windows.Forms.TextBox();
			this.btnSetMask = new System.Windows.Forms.Button();
			this.grpDuoLianJie = new System.Windows.Forms.GroupBox();
			this.rdbLFE = new System.Windows.Forms.RadioButton();
			this.rdbLFD = new System.Windows.Forms.RadioButton();
			this.lblDuoLianJie_Tip1 = new System.Windows.Forms.Label();
			this.grpBtApplets = new System.Windows.Forms.GroupBox();
			this.rdoBtAppletsOff = new System.Windows.Forms.RadioButton();
			this.rdoBtAppletsOn = new System.Windows.Forms.RadioButton();
			this.txtSupport_BtApplets = new System.Windows.Forms.TextBox();
			this.grpParaBtAppOrOther = new System.Windows.Forms.GroupBox();
			this.txtTip_SimplePairing = new System.Windows.Forms.TextBox();
			this.txtTip_Password = new System.Windows.Forms.TextBox();
			this.txtTip_Lymc = new System.Windows.Forms.TextBox();
			this.btnGetBtSimplePairing = new System.Windows.Forms.Button();
			this.btnGetBtPwd = new System.Windows.Forms.Button();
			this.btnGetBtName = new System.Windows.Forms.Button();
			this.btnSetBtSimplePairing = new System.Windows.Forms.Button();
			this.btnSetBtPwd = new System.Windows.Forms.Button();
			this.btnSetBtName = new System.Windows.Forms.Button();
			this.chkSimplePairing = new System.Windows.Forms.CheckBox();
			this.lblTip_Password = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtLymc = new System.Windows.Forms.TextBox();
			this.labelLymc = new System.Windows.Forms.Label();
			this.tabcA = new System.Windows.Forms.TabControl();
			this.tabpA = new System.Windows.Forms.TabPage();
			this.pnlA = new System.Windows.Forms.Panel();
			this.btnSet = new System.Windows.Forms.Button();
			this.btnGet = new System.Windows.Forms.Button();
			this.tabpB = new System.Windows.Forms.TabPage();
			this.pnlB = new System.Windows.Forms.Panel();
			this.pnlRestoreOrOther = new System.Windows.Forms.Panel();
			this.txtSupport_BtGetVer = new System.Windows.Forms.TextBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabpUserParaA_2 = new System.Windows.Forms.TabPage();
			this.pnlFactoryParaA_2 = new System.Windows.Forms.Panel();
			this.btnSetBtAll = new System.Windows.Forms.Button();
			this.btnGetBtAll = new System.Windows.Forms.Button();
			this.btnGetBtDuoLianJie = new System.Windows.Forms.Button();
			this.tabpUserParaB_2 = new System.Windows.Forms.TabPage();
			this.pnlFactoryParaB_2 = new System.Windows.Forms.Panel();
			this.tabpUserParaC_2 = new System.Windows.Forms.TabPage();
			this.pnlFactoryParaC_2 = new System.Windows.Forms.Panel();
			this.grpBtMask.SuspendLayout();
			this.grpDuoLianJie.SuspendLayout();
			this.grpBtApplets.SuspendLayout();
			this.grpParaBtAppOrOther.SuspendLayout();
			this.tabcA.SuspendLayout();
			this.tabpA.SuspendLayout();
			this.pnlA.SuspendLayout();
			this.tabpB.SuspendLayout();
			this.pnlB.SuspendLayout();
			this.pnlRestoreOrOther.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabpUserParaA_2.SuspendLayout();
			this.pnlFactoryParaA_2.SuspendLayout();
			this.tabpUserParaB_2.SuspendLayout();
			this.pnlFactoryParaB_2.SuspendLayout();
			this.tabpUserParaC_2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnGetVer
			// 
			resources.ApplyResources(this.btnGetVer, "btnGetVer");
			this.btnGetVer.Name = "btnGetVer";
			this.btnGetVer.UseVisualStyleBackColor = true;
			this.btnGetVer.Click += new System.EventHandler(this.Do);
			// 
			// btnRestorePara
			// 
			resources.ApplyResources(this.btnRestorePara, "btnRestorePara");
			this.btnRestorePara.Name = "btnRestorePara";
			this.btnRestorePara.UseVisualStyleBackColor = true;
			this.btnRestorePara.Click += new System.EventHandler(this.Do);
			// 
			// btnIntoUpdate
			// 
			resources.ApplyResources(this.btnIntoUpdate, "btnIntoUpdate");
			this.btnIntoUpdate.Name = "btnIntoUpdate";
			this.btnIntoUpdate.UseVisualStyleBackColor = true;
			this.btnIntoUpdate.Click += new System.EventHandler(this.Do);
			// 
			// grpBtMask
			// 
			this.grpBtMask.Controls.Add(this.lblBtMask);
			this.grpBtMask.Controls.Add(this.txtBtMask);
			resources.ApplyResources(this.grpBtMask, "grpBtMask");
			this.grpBtMask.Name = "grpBtMask";
			this.grpBtMask.TabStop = false;
			// 
			// lblBtMask
			// 
			resources.ApplyResources(this.lblBtMask, "lblBtMask");
			this.lblBtMask.Name = "lblBtMask";
			// 
			// txtBtMask
			// 
			resources.ApplyResources(this.txtBtMask, "txtBtMask");
			this.txtBtMask.Name = "txtBtMask";
			this.txtBtMask.Leave += new System.EventHandler(this.txtMask_Leave);
			// 
			// txtSupport_BtMask
			// 
			this.txtSupport_BtMask.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtSupport_BtMask, "txtSupport_BtMask");
			this.txtSupport_BtMask.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.txtSupport_BtMask.Name = "txtSupport_BtMask";
			this.txtSupport_BtMask.ReadOnly = true;
			// 
			// btnSetMask
			// 
			resources.ApplyResources(this.btnSetMask, "btnSetMask");
			this.btnSetMask.Name = "btnSetMask";
			this.btnSetMask.UseVisualStyleBackColor = true;
			this.btnSetMask.Click += new System.EventHandler(this.Do);
			// 
			// grpDuoLianJie
			// 
			this.grpDuoLianJie.Controls.Add(this.rdbLFE);
			this.grpDuoLianJie.Controls.Add(this.rdbLFD);
			resources.ApplyResources(this.grpDuoLianJie, "grpDuoLianJie");
			this.grpDuoLianJie.Name = "grpDuoLianJie";
			this.grpDuoLianJie.TabStop = false;
			// 
			// rdbLFE
			// 
			resources.ApplyResources(this.rdbLFE, "rdbLFE");
			this.rdbLFE.Name = "rdbLFE";
			this.rdbLFE.TabStop = true;
			this.rdbLFE.UseVisualStyleBackColor = true;
			// 
			// rdbLFD
			// 
			resources.ApplyResources(this.rdbLFD, "rdbLFD");
			this.rdbLFD.Checked = true;
			this.rdbLFD.Name = "rdbLFD";
			this.rdbLFD.TabStop = true;
			this.rdbLFD.UseVisualStyleBackColor = true;
			// 
			// lblDuoLianJie_Tip1
			// 
			resources.ApplyResources(this.lblDuoLianJie_Tip1, "lblDuoLianJie_Tip1");
			this.lblDuoLianJie_Tip1.BackColor = System.Drawing.SystemColors.Control;
			this.lblDuoLianJie_Tip1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblDuoLianJie_Tip1.Name = "lblDuoLianJie_Tip1";
			// 
			// grpBtApplets
			// 
			this.grpBtApplets.Controls.Add(this.rdoBtAppletsOff);
			this.grpBtApplets.Controls.Add(this.rdoBtAppletsOn);
			resources.ApplyResources(this.grpBtApplets, "grpBtApplets");
			this.grpBtApplets.Name = "grpBtApplets";
			this.grpBtApplets.TabStop = false;
			// 
			// rdoBtAppletsOff
			// 
			resources.ApplyResources(this.rdoBtAppletsOff, "rdoBtAppletsOff");
			this.rdoBtAppletsOff.Name = "rdoBtAppletsOff";
			this.rdoBtAppletsOff.TabStop = true;
			this.rdoBtAppletsOff.UseVisualStyleBackColor = true;
			// 
			// rdoBtAppletsOn
			// 
			resources.ApplyResources(this.rdoBtAppletsOn, "rdoBtAppletsOn");
			this.rdoBtAppletsOn.Checked = true;
			this.rdoBtAppletsOn.Name = "rdoBtAppletsOn";
			this.rdoBtAppletsOn.TabStop = true;
			this.rdoBtAppletsOn.UseVisualStyleBackColor = true;
			// 
			// txtSupport_BtApplets
			// 
			this.txtSupport_BtApplets.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtSupport_BtApplets, "txtSupport_BtApplets");
			this.txtSupport_BtApplets.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.txtSupport_BtApplets.Name = "txtSupport_BtApplets";
			this.txtSupport_BtApplets.ReadOnly = true;
			// 
			// grpParaBtAppOrOther
			// 
			this.grpParaBtAppOrOther.Controls.Add(this.grpDuoLianJie);
			this.grpParaBtAppOrOther.Controls.Add(this.btnSetMask);
			this.grpParaBtAppOrOther.Controls.Add(this.grpBtApplets);
			this.grpParaBtAppOrOther.Controls.Add(this.grpBtMask);
			resources.ApplyResources(this.grpParaBtAppOrOther, "grpParaBtAppOrOther");
			this.grpParaBtAppOrOther.Name = "grpParaBtAppOrOther";
			this.grpParaBtAppOrOther.TabStop = false;
			// 
			// txtTip_SimplePairing
			// 
			this.txtTip_SimplePairing.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtTip_SimplePairing, "txtTip_SimplePairing");
			this.txtTip_SimplePairing.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.txtTip_SimplePairing.Name = "txtTip_SimplePairing";
			this.txtTip_SimplePairing.ReadOnly = true;
			// 
			// txtTip_Password
			// 
			this.txtTip_Password.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtTip_Password, "txtTip_Password");
			this.txtTip_Password.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.txtTip_Password.Name = "txtTip_Password";
			this.txtTip_Password.ReadOnly = true;
			// 
			// txtTip_Lymc
			// 
			this.txtTip_Lymc.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtTip_Lymc, "txtTip_Lymc");
			this.txtTip_Lymc.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.txtTip_Lymc.Name = "txtTip_Lymc";
			this.txtTip_Lymc.ReadOnly = true;
			// 
			// btnGetBtSimplePairing
			// 
			resources.ApplyResources(this.btnGetBtSimplePairing, "btnGetBtSimplePairing");
			this.btnGetBtSimplePairing.Name = "btnGetBtSimplePairing";
			this.btnGetBtSimplePairing.UseVisualStyleBackColor = true;
			this.btnGetBtSimplePairing.Click += new System.EventHandler(this.btnGetBtSimplePairing_Click);
			// 
			// btnGetBtPwd
			// 
			resources.ApplyResources(this.btnGetBtPwd, "btnGetBtPwd");
			this.btnGetBtPwd.Name = "btnGetBtPwd";
			this.btnGetBtPwd.UseVisualStyleBackColor = true;
			this.btnGetBtPwd.Click += new System.EventHandler(this.btnGetBtPwd_Click);
			// 
			// btnGetBtName
			// 
			resources.ApplyResources(this.btnGetBtName, "btnGetBtName");
			this.btnGetBtName.Name = "btnGetBtName";
			this.btnGetBtName.UseVisualStyleBackColor = true;
			this.btnGetBtName.Click += new System.EventHandler(this.btnGetBtName_Click);
			// 
			// btnSetBtSimplePairing
			// 
			resources.ApplyResources(this.btnSetBtSimplePairing, "btnSetBtSimplePairing");
			this.btnSetBtSimplePairing.Name = "btnSetBtSimplePairing";
			this.btnSetBtSimplePairing.UseVisualStyleBackColor = true;
			this.btnSetBtSimplePairing.Click += new System.EventHandler(this.btnSetBtSimplePairing_Click);
			// 
			// btnSetBtPwd
			// 
			resources.ApplyResources(this.btnSetBtPwd, "btnSetBtPwd");
			this.btnSetBtPwd.Name = "btnSetBtPwd";
			this.btnSetBtPwd.UseVisualStyleBackColor = true;
			this.btnSetBtPwd.Click += new System.EventHandler(this.btnSetBtPwd_Click);
			// 
			// btnSetBtName
			// 
			resources.ApplyResources(this.btnSetBtName, "btnSetBtName");
			this.btnSetBtName.Name = "btnSetBtName";
			this.btnSetBtName.UseVisualStyleBackColor = true;
			this.btnSetBtName.Click += new System.EventHandler(this.btnSetBtName_Click);
			// 
			// chkSimplePairing
			// 
			resources.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
			this.chkSimplePairing.Name = "chkSimplePairing";
			this.chkSimplePairing.UseVisualStyleBackColor = true;
			// 
			// lblTip_Password
			// 
			resources.ApplyResources(this.lblTip_Password, "lblTip_Password");
			this.lblTip_Password.Name = "lblTip_Password";
			// 
			// txtPassword
			// 
			resources.ApplyResources(this.txtPassword, "txtPassword");
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
			// 
			// lblPassword
			// 
			resources.ApplyResources(this.lblPassword, "lblPassword");
			this.lblPassword.Name = "lblPassword";
			// 
			// txtLymc
			// 
			resources.ApplyResources(this.txtLymc, "txtLymc");
			this.txtLymc.Name = "txtLymc";
			this.txtLymc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLymc_KeyPress);
			// 
			// labelLymc
			// 
			resources.ApplyResources(this.labelLymc, "labelLymc");
			this.labelLymc.Name = "labelLymc";
			// 
			// tabcA
			// 
			this.tabcA.Controls.Add(this.tabpA);
			this.tabcA.Controls.Add(this.tabpB);
			resources.ApplyResources(this.tabcA, "tabcA");
			this.tabcA.Name = "tabcA";
			this.tabcA.SelectedIndex = 0;
			// 
			// tabpA
			// 
			this.tabpA.Controls.Add(this.pnlA);
			resources.ApplyResources(this.tabpA, "tabpA");
			this.tabpA.Name = "tabpA";
			this.tabpA.UseVisualStyleBackColor = true;
			// 
			// pnlA
			// 
			this.pnlA.Controls.Add(this.txtTip_Lymc);
			this.pnlA.Controls.Add(this.btnSet);
			this.pnlA.Controls.Add(this.btnGet);
			this.pnlA.Controls.Add(this.labelLymc);
			this.pnlA.Controls.Add(this.chkSimplePairing);
			this.pnlA.Controls.Add(this.txtLymc);
			this.pnlA.Controls.Add(this.lblTip_Password);
			this.pnlA.Controls.Add(this.lblPassword);
			this.pnlA.Controls.Add(this.txtPassword);
			resources.ApplyResources(this.pnlA, "pnlA");
			this.pnlA.Name = "pnlA";
			// 
			// btnSet
			// 
			resources.ApplyResources(this.btnSet, "btnSet");
			this.btnSet.Name = "btnSet";
			this.btnSet.UseVisualStyleBackColor = true;
			this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
			// 
			// btnGet
			// 
			resources.ApplyResources(this.btnGet, "btnGet");
			this.btnGet.Name = "btnGet";
			this.btnGet.UseVisualStyleBackColor = true;
			this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
			// 
			// tabpB
			// 
			this.tabpB.Controls.Add(this.pnlB);
			resources.ApplyResources(this.tabpB, "tabpB");
			this.tabpB.Name = "tabpB";
			this.tabpB.UseVisualStyleBackColor = true;
			// 
			// pnlB
			// 
			this.pnlB.Controls.Add(this.pnlRestoreOrOther);
			this.pnlB.Controls.Add(this.grpParaBtAppOrOther);
			resources.ApplyResources(this.pnlB, "pnlB");
			this.pnlB.Name = "pnlB";
			// 
			// pnlRestoreOrOther
			// 
			this.pnlRestoreOrOther.Controls.Add(this.btnIntoUpdate);
			this.pnlRestoreOrOther.Controls.Add(this.btnRestorePara);
			this.pnlRestoreOrOther.Controls.Add(this.btnGetVer);
			resources.ApplyResources(this.pnlRestoreOrOther, "pnlRestoreOrOther");
			this.pnlRestoreOrOther.Name = "pnlRestoreOrOther";
			// 
			// txtSupport_BtGetVer
			// 
			this.txtSupport_BtGetVer.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtSupport_BtGetVer, "txtSupport_BtGetVer");
			this.txtSupport_BtGetVer.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.txtSupport_BtGetVer.Name = "txtSupport_BtGetVer";
			this.txtSupport_BtGetVer.ReadOnly = true;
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
			this.pnlFactoryParaA_2.Controls.Add(this.btnSetBtAll);
			this.pnlFactoryParaA_2.Controls.Add(this.btnGetBtAll);
			this.pnlFactoryParaA_2.Controls.Add(this.btnGetBtDuoLianJie);
			this.pnlFactoryParaA_2.Controls.Add(this.txtTip_Password);
			this.pnlFactoryParaA_2.Controls.Add(this.txtTip_SimplePairing);
			this.pnlFactoryParaA_2.Controls.Add(this.btnSetBtName);
			this.pnlFactoryParaA_2.Controls.Add(this.btnSetBtPwd);
			this.pnlFactoryParaA_2.Controls.Add(this.btnGetBtPwd);
			this.pnlFactoryParaA_2.Controls.Add(this.btnGetBtName);
			this.pnlFactoryParaA_2.Controls.Add(this.btnSetBtSimplePairing);
			this.pnlFactoryParaA_2.Controls.Add(this.btnGetBtSimplePairing);
			resources.ApplyResources(this.pnlFactoryParaA_2, "pnlFactoryParaA_2");
			this.pnlFactoryParaA_2.Name = "pnlFactoryParaA_2";
			// 
			// btnSetBtAll
			// 
			resources.ApplyResources(this.btnSetBtAll, "btnSetBtAll");
			this.btnSetBtAll.Name = "btnSetBtAll";
			this.btnSetBtAll.UseVisualStyleBackColor = true;
			// 
			// btnGetBtAll
			// 
			resources.ApplyResources(this.btnGetBtAll, "btnGetBtAll");
			this.btnGetBtAll.Name = "btnGetBtAll";
			this.btnGetBtAll.UseVisualStyleBackColor = true;
			this.btnGetBtAll.Click += new System.EventHandler(this.btnGetBtAll_Click);
			// 
			// btnGetBtDuoLianJie
			// 
			resources.ApplyResources(this.btnGetBtDuoLianJie, "btnGetBtDuoLianJie");
			this.btnGetBtDuoLianJie.Name = "btnGetBtDuoLianJie";
			this.btnGetBtDuoLianJie.UseVisualStyleBackColor = true;
			this.btnGetBtDuoLianJie.Click += new System.EventHandler(this.btnGetBtDuoLianJie_Click);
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
			this.pnlFactoryParaB_2.Controls.Add(this.lblDuoLianJie_Tip1);
			this.pnlFactoryParaB_2.Controls.Add(this.txtSupport_BtGetVer);
			this.pnlFactoryParaB_2.Controls.Add(this.txtSupport_BtApplets);
			this.pnlFactoryParaB_2.Controls.Add(this.txtSupport_BtMask);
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
			// FormSetBTFunction
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.tabcA);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSetBTFunction";
			this.ShowIcon = false;
			this.Load += new System.EventHandler(this.FormSetBTFunction_Load);
			this.grpBtMask.ResumeLayout(false);
			this.grpBtMask.PerformLayout();
			this.grpDuoLianJie.ResumeLayout(false);
			this.grpDuoLianJie.PerformLayout();
			this.grpBtApplets.ResumeLayout(false);
			this.grpBtApplets.PerformLayout();
			this.grpParaBtAppOrOther.ResumeLayout(false);
			this.tabcA.ResumeLayout(false);
			this.tabpA.ResumeLayout(false);
			this.pnlA.ResumeLayout(false);
			this.pnlA.PerformLayout();
			this.tabpB.ResumeLayout(false);
			this.pnlB.ResumeLayout(false);
			this.pnlRestoreOrOther.ResumeLayout(false);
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

		private System.Windows.Forms.Button btnGetVer;
		private System.Windows.Forms.Button btnRestorePara;
		private System.Windows.Forms.Button btnIntoUpdate;
		private System.Windows.Forms.GroupBox grpBtMask;
		private System.Windows.Forms.Button btnSetMask;
		private System.Windows.Forms.TextBox txtBtMask;
		private System.Windows.Forms.Label lblBtMask;
		private System.Windows.Forms.GroupBox grpDuoLianJie;
		private System.Windows.Forms.RadioButton rdbLFE;
		private System.Windows.Forms.RadioButton rdbLFD;
		private System.Windows.Forms.GroupBox grpBtApplets;
		private System.Windows.Forms.RadioButton rdoBtAppletsOff;
		private System.Windows.Forms.RadioButton rdoBtAppletsOn;
		private System.Windows.Forms.GroupBox grpParaBtAppOrOther;
		private System.Windows.Forms.Label lblDuoLianJie_Tip1;
		private System.Windows.Forms.TextBox txtLymc;
		private System.Windows.Forms.Label labelLymc;
		private System.Windows.Forms.Label lblTip_Password;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.Button btnSetBtSimplePairing;
		private System.Windows.Forms.Button btnSetBtPwd;
		private System.Windows.Forms.Button btnSetBtName;
		private System.Windows.Forms.CheckBox chkSimplePairing;
		private System.Windows.Forms.Button btnGetBtSimplePairing;
		private System.Windows.Forms.Button btnGetBtPwd;
		private System.Windows.Forms.Button btnGetBtName;
		private System.Windows.Forms.TextBox txtTip_SimplePairing;
		private System.Windows.Forms.TextBox txtTip_Password;
		private System.Windows.Forms.TextBox txtTip_Lymc;
		private System.Windows.Forms.TabControl tabcA;
		private System.Windows.Forms.TabPage tabpA;
		private System.Windows.Forms.TabPage tabpB;
		private System.Windows.Forms.Panel pnlA;
		private System.Windows.Forms.Panel pnlB;
		private System.Windows.Forms.TextBox txtSupport_BtGetVer;
		private System.Windows.Forms.TextBox txtSupport_BtApplets;
		private System.Windows.Forms.TextBox txtSupport_BtMask;
		private System.Windows.Forms.Button btnSet;
		private System.Windows.Forms.Button btnGet;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabpUserParaA_2;
		private System.Windows.Forms.Panel pnlFactoryParaA_2;
		private System.Windows.Forms.TabPage tabpUserParaB_2;
		private System.Windows.Forms.Panel pnlFactoryParaB_2;
		private System.Windows.Forms.TabPage tabpUserParaC_2;
		private System.Windows.Forms.Panel pnlFactoryParaC_2;
		private System.Windows.Forms.Panel pnlRestoreOrOther;
		private System.Windows.Forms.Button btnGetBtDuoLianJie;
		private System.Windows.Forms.Button btnSetBtAll;
		private System.Windows.Forms.Button btnGetBtAll;
	}
}
