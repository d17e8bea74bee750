namespace BRITETO.Printer.Settings
{
    partial class FormBritetoConfigurationSet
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

        private void InitializeComponent()
        {
            this.txtSupport_BritetoCfgCom = new System.Windows.Forms.TextBox();
            this.txtSupport_BritetoCfgBt = new System.Windows.Forms.TextBox();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.cmbBritetoCfgWifi = new System.Windows.Forms.ComboBox();
            this.txtLbl_BritetoCfgWifi = new System.Windows.Forms.TextBox();
            this.cmbBritetoCfgCom = new System.Windows.Forms.ComboBox();
            this.txtLbl_BritetoCfgCom = new System.Windows.Forms.TextBox();
            this.cmbBritetoCfgBt = new System.Windows.Forms.ComboBox();
            this.txtLbl_BritetoCfgBt = new System.Windows.Forms.TextBox();
            this.txtSupport_BritetoCfgWifi = new System.Windows.Forms.TextBox();
            this.txtTip_BritetoCfgCom = new System.Windows.Forms.TextBox();
            this.txtTip_BritetoCfgBt = new System.Windows.Forms.TextBox();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.btnSet = new System.Windows.Forms.Button();
            this.pnlOp = new System.Windows.Forms.Panel();
            this.btnGet = new System.Windows.Forms.Button();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cmbBritetoCfgEthernet = new System.Windows.Forms.ComboBox();
            this.txtLbl_BritetoCfgEthernet = new System.Windows.Forms.TextBox();
            this.txtSupport_BritetoCfgEthernet = new System.Windows.Forms.TextBox();
            this.pnlUserParaA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.pnlOp.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSupport_BritetoCfgCom
            // 
            this.txtSupport_BritetoCfgCom.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_BritetoCfgCom.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_BritetoCfgCom.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_BritetoCfgCom.Location = new System.Drawing.Point(137, 51);
            this.txtSupport_BritetoCfgCom.Name = "txtSupport_BritetoCfgCom";
            this.txtSupport_BritetoCfgCom.ReadOnly = true;
            this.txtSupport_BritetoCfgCom.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_BritetoCfgCom.TabIndex = 52;
            this.txtSupport_BritetoCfgCom.Text = "x(串口)此机型支持读取，不支持设置";
            // 
            // txtSupport_BritetoCfgBt
            // 
            this.txtSupport_BritetoCfgBt.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_BritetoCfgBt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_BritetoCfgBt.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_BritetoCfgBt.Location = new System.Drawing.Point(138, 6);
            this.txtSupport_BritetoCfgBt.Name = "txtSupport_BritetoCfgBt";
            this.txtSupport_BritetoCfgBt.ReadOnly = true;
            this.txtSupport_BritetoCfgBt.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_BritetoCfgBt.TabIndex = 51;
            this.txtSupport_BritetoCfgBt.Text = "x(蓝牙) 此机型支持读取，不支持设置";
            // 
            // pnlUserParaA
            // 
            this.pnlUserParaA.Controls.Add(this.cmbBritetoCfgEthernet);
            this.pnlUserParaA.Controls.Add(this.txtLbl_BritetoCfgEthernet);
            this.pnlUserParaA.Controls.Add(this.cmbBritetoCfgWifi);
            this.pnlUserParaA.Controls.Add(this.txtLbl_BritetoCfgWifi);
            this.pnlUserParaA.Controls.Add(this.cmbBritetoCfgCom);
            this.pnlUserParaA.Controls.Add(this.txtLbl_BritetoCfgCom);
            this.pnlUserParaA.Controls.Add(this.cmbBritetoCfgBt);
            this.pnlUserParaA.Controls.Add(this.txtLbl_BritetoCfgBt);
            this.pnlUserParaA.Location = new System.Drawing.Point(5, 6);
            this.pnlUserParaA.Name = "pnlUserParaA";
            this.pnlUserParaA.Size = new System.Drawing.Size(397, 142);
            this.pnlUserParaA.TabIndex = 7;
            // 
            // cmbBritetoCfgWifi
            // 
            this.cmbBritetoCfgWifi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBritetoCfgWifi.FormattingEnabled = true;
            this.cmbBritetoCfgWifi.Location = new System.Drawing.Point(230, 61);
            this.cmbBritetoCfgWifi.Name = "cmbBritetoCfgWifi";
            this.cmbBritetoCfgWifi.Size = new System.Drawing.Size(162, 20);
            this.cmbBritetoCfgWifi.TabIndex = 56;
            // 
            // txtLbl_BritetoCfgWifi
            // 
            this.txtLbl_BritetoCfgWifi.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_BritetoCfgWifi.Location = new System.Drawing.Point(5, 61);
            this.txtLbl_BritetoCfgWifi.Name = "txtLbl_BritetoCfgWifi";
            this.txtLbl_BritetoCfgWifi.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_BritetoCfgWifi.TabIndex = 55;
            this.txtLbl_BritetoCfgWifi.Text = "x WIFI：";
            // 
            // cmbBritetoCfgCom
            // 
            this.cmbBritetoCfgCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBritetoCfgCom.FormattingEnabled = true;
            this.cmbBritetoCfgCom.Location = new System.Drawing.Point(231, 34);
            this.cmbBritetoCfgCom.Name = "cmbBritetoCfgCom";
            this.cmbBritetoCfgCom.Size = new System.Drawing.Size(162, 20);
            this.cmbBritetoCfgCom.TabIndex = 10;
            // 
            // txtLbl_BritetoCfgCom
            // 
            this.txtLbl_BritetoCfgCom.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_BritetoCfgCom.Location = new System.Drawing.Point(6, 34);
            this.txtLbl_BritetoCfgCom.Name = "txtLbl_BritetoCfgCom";
            this.txtLbl_BritetoCfgCom.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_BritetoCfgCom.TabIndex = 9;
            this.txtLbl_BritetoCfgCom.Text = "x串口：";
            // 
            // cmbBritetoCfgBt
            // 
            this.cmbBritetoCfgBt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBritetoCfgBt.FormattingEnabled = true;
            this.cmbBritetoCfgBt.Location = new System.Drawing.Point(231, 6);
            this.cmbBritetoCfgBt.Name = "cmbBritetoCfgBt";
            this.cmbBritetoCfgBt.Size = new System.Drawing.Size(162, 20);
            this.cmbBritetoCfgBt.TabIndex = 8;
            this.cmbBritetoCfgBt.SelectedIndexChanged += new System.EventHandler(this.cmbBritetoCfgBt_SelectedIndexChanged);
            // 
            // txtLbl_BritetoCfgBt
            // 
            this.txtLbl_BritetoCfgBt.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_BritetoCfgBt.Location = new System.Drawing.Point(6, 6);
            this.txtLbl_BritetoCfgBt.Name = "txtLbl_BritetoCfgBt";
            this.txtLbl_BritetoCfgBt.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_BritetoCfgBt.TabIndex = 7;
            this.txtLbl_BritetoCfgBt.Text = "x蓝牙：";
            // 
            // txtSupport_BritetoCfgWifi
            // 
            this.txtSupport_BritetoCfgWifi.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_BritetoCfgWifi.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_BritetoCfgWifi.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_BritetoCfgWifi.Location = new System.Drawing.Point(137, 99);
            this.txtSupport_BritetoCfgWifi.Name = "txtSupport_BritetoCfgWifi";
            this.txtSupport_BritetoCfgWifi.ReadOnly = true;
            this.txtSupport_BritetoCfgWifi.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_BritetoCfgWifi.TabIndex = 57;
            this.txtSupport_BritetoCfgWifi.Text = "x(WIFI) 此机型支持读取，不支持设置";
            // 
            // txtTip_BritetoCfgCom
            // 
            this.txtTip_BritetoCfgCom.BackColor = System.Drawing.SystemColors.Control;
            this.txtTip_BritetoCfgCom.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtTip_BritetoCfgCom.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_BritetoCfgCom.Location = new System.Drawing.Point(25, 76);
            this.txtTip_BritetoCfgCom.Name = "txtTip_BritetoCfgCom";
            this.txtTip_BritetoCfgCom.ReadOnly = true;
            this.txtTip_BritetoCfgCom.Size = new System.Drawing.Size(374, 21);
            this.txtTip_BritetoCfgCom.TabIndex = 54;
            this.txtTip_BritetoCfgCom.Text = "x 此机型支持读取，不支持设置";
            // 
            // txtTip_BritetoCfgBt
            // 
            this.txtTip_BritetoCfgBt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTip_BritetoCfgBt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtTip_BritetoCfgBt.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_BritetoCfgBt.Location = new System.Drawing.Point(25, 30);
            this.txtTip_BritetoCfgBt.Name = "txtTip_BritetoCfgBt";
            this.txtTip_BritetoCfgBt.ReadOnly = true;
            this.txtTip_BritetoCfgBt.Size = new System.Drawing.Size(374, 21);
            this.txtTip_BritetoCfgBt.TabIndex = 53;
            this.txtTip_BritetoCfgBt.Text = "x(蓝牙)(Tip)  此机型支持读取，不支持设置";
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            this.tabpUserParaA.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaA.Size = new System.Drawing.Size(405, 152);
            this.tabpUserParaA.TabIndex = 0;
            this.tabpUserParaA.Text = "参数设置";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(205, 4);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(185, 23);
            this.btnSet.TabIndex = 1;
            this.btnSet.Text = "x设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // pnlOp
            // 
            this.pnlOp.Controls.Add(this.btnSet);
            this.pnlOp.Controls.Add(this.btnGet);
            this.pnlOp.Location = new System.Drawing.Point(5, 189);
            this.pnlOp.Name = "pnlOp";
            this.pnlOp.Size = new System.Drawing.Size(412, 32);
            this.pnlOp.TabIndex = 16;
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(12, 4);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(185, 23);
            this.btnGet.TabIndex = 0;
            this.btnGet.Text = "x读取";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Location = new System.Drawing.Point(5, 5);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(413, 178);
            this.tabcA.TabIndex = 17;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(463, 10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(539, 206);
            this.tabControl1.TabIndex = 18;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtSupport_BritetoCfgEthernet);
            this.tabPage1.Controls.Add(this.txtSupport_BritetoCfgWifi);
            this.tabPage1.Controls.Add(this.txtSupport_BritetoCfgBt);
            this.tabPage1.Controls.Add(this.txtTip_BritetoCfgCom);
            this.tabPage1.Controls.Add(this.txtSupport_BritetoCfgCom);
            this.tabPage1.Controls.Add(this.txtTip_BritetoCfgBt);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(531, 180);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(531, 126);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cmbBritetoCfgEthernet
            // 
            this.cmbBritetoCfgEthernet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBritetoCfgEthernet.FormattingEnabled = true;
            this.cmbBritetoCfgEthernet.Location = new System.Drawing.Point(231, 89);
            this.cmbBritetoCfgEthernet.Name = "cmbBritetoCfgEthernet";
            this.cmbBritetoCfgEthernet.Size = new System.Drawing.Size(162, 20);
            this.cmbBritetoCfgEthernet.TabIndex = 58;
            // 
            // txtLbl_BritetoCfgEthernet
            // 
            this.txtLbl_BritetoCfgEthernet.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_BritetoCfgEthernet.Location = new System.Drawing.Point(6, 89);
            this.txtLbl_BritetoCfgEthernet.Name = "txtLbl_BritetoCfgEthernet";
            this.txtLbl_BritetoCfgEthernet.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_BritetoCfgEthernet.TabIndex = 57;
            this.txtLbl_BritetoCfgEthernet.Text = "x 以太网：";
            // 
            // txtSupport_BritetoCfgEthernet
            // 
            this.txtSupport_BritetoCfgEthernet.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_BritetoCfgEthernet.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_BritetoCfgEthernet.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_BritetoCfgEthernet.Location = new System.Drawing.Point(139, 126);
            this.txtSupport_BritetoCfgEthernet.Name = "txtSupport_BritetoCfgEthernet";
            this.txtSupport_BritetoCfgEthernet.ReadOnly = true;
            this.txtSupport_BritetoCfgEthernet.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_BritetoCfgEthernet.TabIndex = 58;
            this.txtSupport_BritetoCfgEthernet.Text = "x(以太网) 此机型支持读取，不支持设置";
            // 
            // FormBritetoConfigurationSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 228);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pnlOp);
            this.Controls.Add(this.tabcA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBritetoConfigurationSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "(语言:(Default)或未知){999} - x打印机配置设置";
            this.Load += new System.EventHandler(this.FormBritetoConfigurationSet_Load);
            this.pnlUserParaA.ResumeLayout(false);
            this.pnlUserParaA.PerformLayout();
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlOp.ResumeLayout(false);
            this.tabcA.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtSupport_BritetoCfgCom;
        private System.Windows.Forms.TextBox txtSupport_BritetoCfgBt;
        private System.Windows.Forms.Panel pnlUserParaA;
        private System.Windows.Forms.ComboBox cmbBritetoCfgCom;
        private System.Windows.Forms.TextBox txtLbl_BritetoCfgCom;
        private System.Windows.Forms.ComboBox cmbBritetoCfgBt;
        private System.Windows.Forms.TextBox txtLbl_BritetoCfgBt;
        private System.Windows.Forms.TabPage tabpUserParaA;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Panel pnlOp;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TextBox txtTip_BritetoCfgBt;
        private System.Windows.Forms.TextBox txtTip_BritetoCfgCom;
        private System.Windows.Forms.TextBox txtSupport_BritetoCfgWifi;
        private System.Windows.Forms.ComboBox cmbBritetoCfgWifi;
        private System.Windows.Forms.TextBox txtLbl_BritetoCfgWifi;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox cmbBritetoCfgEthernet;
        private System.Windows.Forms.TextBox txtLbl_BritetoCfgEthernet;
        private System.Windows.Forms.TextBox txtSupport_BritetoCfgEthernet;
    }
}
