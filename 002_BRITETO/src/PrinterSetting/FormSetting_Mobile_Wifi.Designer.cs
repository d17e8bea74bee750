namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_Mobile_Wifi : System.Windows.Forms.Form
    {
        #region 窗体代码

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_Mobile_Wifi));
            this.label13 = new System.Windows.Forms.Label();
            this.cmbWifiMod = new System.Windows.Forms.ComboBox();
            this.pnlSta = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.txtSubnetMask = new System.Windows.Forms.TextBox();
            this.lblSubnetMask = new System.Windows.Forms.Label();
            this.txtSpt_WifiStaWifiDhcp = new System.Windows.Forms.TextBox();
            this.txtSpt_WifiStaWifiAuth = new System.Windows.Forms.TextBox();
            this.lblWifiStaWifiAuth = new System.Windows.Forms.Label();
            this.cmbWifiStaWifiAuth = new System.Windows.Forms.ComboBox();
            this.txtTip_WifiStaWifiIpAddr = new System.Windows.Forms.TextBox();
            this.chkWifiStaWifiIpAddr = new System.Windows.Forms.CheckBox();
            this.txtTip_WifiStaWifiDefGateway = new System.Windows.Forms.TextBox();
            this.lblWifiStaWifiDefGateway = new System.Windows.Forms.Label();
            this.txtWifiStaWifiDefGateway = new System.Windows.Forms.TextBox();
            this.chkWifiStaWifiPwdShowIs = new System.Windows.Forms.CheckBox();
            this.lblWifiStaWifiDhcp = new System.Windows.Forms.Label();
            this.txtWifiStaWifiIpAddr = new System.Windows.Forms.TextBox();
            this.lblWifiStaWifiIpAddr = new System.Windows.Forms.Label();
            this.txtWifiStaWifiPwd = new System.Windows.Forms.TextBox();
            this.lblWifiStaWifiPwd = new System.Windows.Forms.Label();
            this.lblWifiStaWifiName = new System.Windows.Forms.Label();
            this.cmbWifiStaWifiDhcp = new System.Windows.Forms.ComboBox();
            this.btnGetWifiStaWifiPwd = new System.Windows.Forms.Button();
            this.btnGetWifiStaWifiAuth = new System.Windows.Forms.Button();
            this.btnGetWifiStaWifiDhcp = new System.Windows.Forms.Button();
            this.btnGetWifiStaWifiDefGateway = new System.Windows.Forms.Button();
            this.btnGetWifiStaWifiIpAddr = new System.Windows.Forms.Button();
            this.btnGetWifiStaWifiName = new System.Windows.Forms.Button();
            this.pnlAp = new System.Windows.Forms.Panel();
            this.txtSpt_WifiApWifiAuth = new System.Windows.Forms.TextBox();
            this.txtSpt_WifiApWifiNeedPwd = new System.Windows.Forms.TextBox();
            this.lblWifiApWifiAuth = new System.Windows.Forms.Label();
            this.cmbWifiApWifiAuth = new System.Windows.Forms.ComboBox();
            this.lblWifiApWifiNeedPwd = new System.Windows.Forms.Label();
            this.cmbWifiApWifiNeedPwd = new System.Windows.Forms.ComboBox();
            this.txtWifiApWifiIpAddr = new System.Windows.Forms.TextBox();
            this.lblWifiApWifiIpAddr = new System.Windows.Forms.Label();
            this.chkWifiApWifiPwdShowIs = new System.Windows.Forms.CheckBox();
            this.txtWifiApWifiPwd = new System.Windows.Forms.TextBox();
            this.lblWifiApWifiPwd = new System.Windows.Forms.Label();
            this.txtWifiApWifiName = new System.Windows.Forms.TextBox();
            this.lblWifiApWifiName = new System.Windows.Forms.Label();
            this.btnGetWifiApWifiPwd = new System.Windows.Forms.Button();
            this.btnGetWifiApWifiIpAddr = new System.Windows.Forms.Button();
            this.btnGetWifiApWifiAuth = new System.Windows.Forms.Button();
            this.btnGetWifiApWifiNeedPwd = new System.Windows.Forms.Button();
            this.btnGetWifiApWifiName = new System.Windows.Forms.Button();
            this.cmbWifiState = new System.Windows.Forms.ComboBox();
            this.lblWifiState = new System.Windows.Forms.Label();
            this.txtSpt_WifiState = new System.Windows.Forms.TextBox();
            this.txtTip_WifiState = new System.Windows.Forms.TextBox();
            this.txtWifiMac06 = new System.Windows.Forms.TextBox();
            this.txtWifiMac05 = new System.Windows.Forms.TextBox();
            this.txtWifiMac04 = new System.Windows.Forms.TextBox();
            this.txtWifiMac03 = new System.Windows.Forms.TextBox();
            this.txtWifiMac02 = new System.Windows.Forms.TextBox();
            this.txtWifiMac01 = new System.Windows.Forms.TextBox();
            this.lblWifiMac = new System.Windows.Forms.Label();
            this.btnSetWifiMac = new System.Windows.Forms.Button();
            this.txtSpt_WifiMac = new System.Windows.Forms.TextBox();
            this.btnRemark = new System.Windows.Forms.Button();
            this.btnGetWifiMod = new System.Windows.Forms.Button();
            this.btnGetWifiState = new System.Windows.Forms.Button();
            this.btnGetWifiMac = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlWifiStateOrOther = new System.Windows.Forms.Panel();
            this.txtLbl_WifiProgramVer = new System.Windows.Forms.TextBox();
            this.txtWifiProgramVer = new System.Windows.Forms.TextBox();
            this.txtSpt_WifiProgramVer = new System.Windows.Forms.TextBox();
            this.pnlGetOrOther = new System.Windows.Forms.Panel();
            this.btnRestoreFactorySetting = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxDNS = new System.Windows.Forms.TextBox();
            this.pnlSta.SuspendLayout();
            this.pnlAp.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlWifiStateOrOther.SuspendLayout();
            this.pnlGetOrOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // cmbWifiMod
            // 
            this.cmbWifiMod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiMod.FormattingEnabled = true;
            this.cmbWifiMod.Items.AddRange(new object[] {
            resources.GetString("cmbWifiMod.Items"),
            resources.GetString("cmbWifiMod.Items1")});
            resources.ApplyResources(this.cmbWifiMod, "cmbWifiMod");
            this.cmbWifiMod.Name = "cmbWifiMod";
            this.cmbWifiMod.SelectedIndexChanged += new System.EventHandler(this.cmbWifiMod_SelectedIndexChanged);
            // 
            // pnlSta
            // 
            this.pnlSta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSta.Controls.Add(this.label1);
            this.pnlSta.Controls.Add(this.tbxDNS);
            this.pnlSta.Controls.Add(this.comboBox1);
            this.pnlSta.Controls.Add(this.button1);
            this.pnlSta.Controls.Add(this.txtSubnetMask);
            this.pnlSta.Controls.Add(this.lblSubnetMask);
            this.pnlSta.Controls.Add(this.txtSpt_WifiStaWifiDhcp);
            this.pnlSta.Controls.Add(this.txtSpt_WifiStaWifiAuth);
            this.pnlSta.Controls.Add(this.lblWifiStaWifiAuth);
            this.pnlSta.Controls.Add(this.cmbWifiStaWifiAuth);
            this.pnlSta.Controls.Add(this.txtTip_WifiStaWifiIpAddr);
            this.pnlSta.Controls.Add(this.chkWifiStaWifiIpAddr);
            this.pnlSta.Controls.Add(this.txtTip_WifiStaWifiDefGateway);
            this.pnlSta.Controls.Add(this.lblWifiStaWifiDefGateway);
            this.pnlSta.Controls.Add(this.txtWifiStaWifiDefGateway);
            this.pnlSta.Controls.Add(this.chkWifiStaWifiPwdShowIs);
            this.pnlSta.Controls.Add(this.lblWifiStaWifiDhcp);
            this.pnlSta.Controls.Add(this.txtWifiStaWifiIpAddr);
            this.pnlSta.Controls.Add(this.lblWifiStaWifiIpAddr);
            this.pnlSta.Controls.Add(this.txtWifiStaWifiPwd);
            this.pnlSta.Controls.Add(this.lblWifiStaWifiPwd);
            this.pnlSta.Controls.Add(this.lblWifiStaWifiName);
            this.pnlSta.Controls.Add(this.cmbWifiStaWifiDhcp);
            resources.ApplyResources(this.pnlSta, "pnlSta");
            this.pnlSta.Name = "pnlSta";
            this.pnlSta.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSta_Paint);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtSubnetMask
            // 
            resources.ApplyResources(this.txtSubnetMask, "txtSubnetMask");
            this.txtSubnetMask.Name = "txtSubnetMask";
            // 
            // lblSubnetMask
            // 
            resources.ApplyResources(this.lblSubnetMask, "lblSubnetMask");
            this.lblSubnetMask.Name = "lblSubnetMask";
            // 
            // txtSpt_WifiStaWifiDhcp
            // 
            this.txtSpt_WifiStaWifiDhcp.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSpt_WifiStaWifiDhcp, "txtSpt_WifiStaWifiDhcp");
            this.txtSpt_WifiStaWifiDhcp.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSpt_WifiStaWifiDhcp.Name = "txtSpt_WifiStaWifiDhcp";
            this.txtSpt_WifiStaWifiDhcp.ReadOnly = true;
            // 
            // txtSpt_WifiStaWifiAuth
            // 
            this.txtSpt_WifiStaWifiAuth.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSpt_WifiStaWifiAuth, "txtSpt_WifiStaWifiAuth");
            this.txtSpt_WifiStaWifiAuth.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSpt_WifiStaWifiAuth.Name = "txtSpt_WifiStaWifiAuth";
            this.txtSpt_WifiStaWifiAuth.ReadOnly = true;
            // 
            // lblWifiStaWifiAuth
            // 
            resources.ApplyResources(this.lblWifiStaWifiAuth, "lblWifiStaWifiAuth");
            this.lblWifiStaWifiAuth.Name = "lblWifiStaWifiAuth";
            // 
            // cmbWifiStaWifiAuth
            // 
            this.cmbWifiStaWifiAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiStaWifiAuth.FormattingEnabled = true;
            resources.ApplyResources(this.cmbWifiStaWifiAuth, "cmbWifiStaWifiAuth");
            this.cmbWifiStaWifiAuth.Name = "cmbWifiStaWifiAuth";
            this.cmbWifiStaWifiAuth.SelectedIndexChanged += new System.EventHandler(this.cmbWifiStaWifiAuth_SelectedIndexChanged);
            // 
            // txtTip_WifiStaWifiIpAddr
            // 
            this.txtTip_WifiStaWifiIpAddr.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtTip_WifiStaWifiIpAddr, "txtTip_WifiStaWifiIpAddr");
            this.txtTip_WifiStaWifiIpAddr.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_WifiStaWifiIpAddr.Name = "txtTip_WifiStaWifiIpAddr";
            this.txtTip_WifiStaWifiIpAddr.ReadOnly = true;
            // 
            // chkWifiStaWifiIpAddr
            // 
            this.chkWifiStaWifiIpAddr.Checked = true;
            this.chkWifiStaWifiIpAddr.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkWifiStaWifiIpAddr, "chkWifiStaWifiIpAddr");
            this.chkWifiStaWifiIpAddr.Name = "chkWifiStaWifiIpAddr";
            this.chkWifiStaWifiIpAddr.UseVisualStyleBackColor = true;
            this.chkWifiStaWifiIpAddr.CheckedChanged += new System.EventHandler(this.chkWifiStaWifiIpAddr_CheckedChanged);
            // 
            // txtTip_WifiStaWifiDefGateway
            // 
            this.txtTip_WifiStaWifiDefGateway.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtTip_WifiStaWifiDefGateway, "txtTip_WifiStaWifiDefGateway");
            this.txtTip_WifiStaWifiDefGateway.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_WifiStaWifiDefGateway.Name = "txtTip_WifiStaWifiDefGateway";
            this.txtTip_WifiStaWifiDefGateway.ReadOnly = true;
            // 
            // lblWifiStaWifiDefGateway
            // 
            resources.ApplyResources(this.lblWifiStaWifiDefGateway, "lblWifiStaWifiDefGateway");
            this.lblWifiStaWifiDefGateway.Name = "lblWifiStaWifiDefGateway";
            // 
            // txtWifiStaWifiDefGateway
            // 
            resources.ApplyResources(this.txtWifiStaWifiDefGateway, "txtWifiStaWifiDefGateway");
            this.txtWifiStaWifiDefGateway.Name = "txtWifiStaWifiDefGateway";
            this.txtWifiStaWifiDefGateway.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWifiStaWifiDefGateway_KeyPress);
            // 
            // chkWifiStaWifiPwdShowIs
            // 
            resources.ApplyResources(this.chkWifiStaWifiPwdShowIs, "chkWifiStaWifiPwdShowIs");
            this.chkWifiStaWifiPwdShowIs.Name = "chkWifiStaWifiPwdShowIs";
            this.chkWifiStaWifiPwdShowIs.UseVisualStyleBackColor = true;
            this.chkWifiStaWifiPwdShowIs.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // lblWifiStaWifiDhcp
            // 
            resources.ApplyResources(this.lblWifiStaWifiDhcp, "lblWifiStaWifiDhcp");
            this.lblWifiStaWifiDhcp.Name = "lblWifiStaWifiDhcp";
            // 
            // txtWifiStaWifiIpAddr
            // 
            resources.ApplyResources(this.txtWifiStaWifiIpAddr, "txtWifiStaWifiIpAddr");
            this.txtWifiStaWifiIpAddr.Name = "txtWifiStaWifiIpAddr";
            // 
            // lblWifiStaWifiIpAddr
            // 
            resources.ApplyResources(this.lblWifiStaWifiIpAddr, "lblWifiStaWifiIpAddr");
            this.lblWifiStaWifiIpAddr.Name = "lblWifiStaWifiIpAddr";
            // 
            // txtWifiStaWifiPwd
            // 
            resources.ApplyResources(this.txtWifiStaWifiPwd, "txtWifiStaWifiPwd");
            this.txtWifiStaWifiPwd.Name = "txtWifiStaWifiPwd";
            this.txtWifiStaWifiPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            // 
            // lblWifiStaWifiPwd
            // 
            resources.ApplyResources(this.lblWifiStaWifiPwd, "lblWifiStaWifiPwd");
            this.lblWifiStaWifiPwd.Name = "lblWifiStaWifiPwd";
            // 
            // lblWifiStaWifiName
            // 
            resources.ApplyResources(this.lblWifiStaWifiName, "lblWifiStaWifiName");
            this.lblWifiStaWifiName.Name = "lblWifiStaWifiName";
            // 
            // cmbWifiStaWifiDhcp
            // 
            this.cmbWifiStaWifiDhcp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiStaWifiDhcp.FormattingEnabled = true;
            this.cmbWifiStaWifiDhcp.Items.AddRange(new object[] {
            resources.GetString("cmbWifiStaWifiDhcp.Items"),
            resources.GetString("cmbWifiStaWifiDhcp.Items1")});
            resources.ApplyResources(this.cmbWifiStaWifiDhcp, "cmbWifiStaWifiDhcp");
            this.cmbWifiStaWifiDhcp.Name = "cmbWifiStaWifiDhcp";
            this.cmbWifiStaWifiDhcp.SelectedIndexChanged += new System.EventHandler(this.cmbWifiStaWifiDhcp_SelectedIndexChanged);
            // 
            // btnGetWifiStaWifiPwd
            // 
            resources.ApplyResources(this.btnGetWifiStaWifiPwd, "btnGetWifiStaWifiPwd");
            this.btnGetWifiStaWifiPwd.Name = "btnGetWifiStaWifiPwd";
            this.btnGetWifiStaWifiPwd.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiPwd.Click += new System.EventHandler(this.btnGetWifiStaWifiPwd_Click);
            // 
            // btnGetWifiStaWifiAuth
            // 
            resources.ApplyResources(this.btnGetWifiStaWifiAuth, "btnGetWifiStaWifiAuth");
            this.btnGetWifiStaWifiAuth.Name = "btnGetWifiStaWifiAuth";
            this.btnGetWifiStaWifiAuth.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiAuth.Click += new System.EventHandler(this.btnGetWifiStaWifiAuth_Click);
            // 
            // btnGetWifiStaWifiDhcp
            // 
            resources.ApplyResources(this.btnGetWifiStaWifiDhcp, "btnGetWifiStaWifiDhcp");
            this.btnGetWifiStaWifiDhcp.Name = "btnGetWifiStaWifiDhcp";
            this.btnGetWifiStaWifiDhcp.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiDhcp.Click += new System.EventHandler(this.btnGetWifiStaWifiDhcp_Click);
            // 
            // btnGetWifiStaWifiDefGateway
            // 
            resources.ApplyResources(this.btnGetWifiStaWifiDefGateway, "btnGetWifiStaWifiDefGateway");
            this.btnGetWifiStaWifiDefGateway.Name = "btnGetWifiStaWifiDefGateway";
            this.btnGetWifiStaWifiDefGateway.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiDefGateway.Click += new System.EventHandler(this.btnGetWifiStaWifiDefGateway_Click);
            // 
            // btnGetWifiStaWifiIpAddr
            // 
            resources.ApplyResources(this.btnGetWifiStaWifiIpAddr, "btnGetWifiStaWifiIpAddr");
            this.btnGetWifiStaWifiIpAddr.Name = "btnGetWifiStaWifiIpAddr";
            this.btnGetWifiStaWifiIpAddr.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiIpAddr.Click += new System.EventHandler(this.btnGetWifiStaWifiIpAddr_Click);
            // 
            // btnGetWifiStaWifiName
            // 
            resources.ApplyResources(this.btnGetWifiStaWifiName, "btnGetWifiStaWifiName");
            this.btnGetWifiStaWifiName.Name = "btnGetWifiStaWifiName";
            this.btnGetWifiStaWifiName.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiName.Click += new System.EventHandler(this.btnGetWifiStaWifiName_Click);
            // 
            // pnlAp
            // 
            this.pnlAp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAp.Controls.Add(this.txtSpt_WifiApWifiAuth);
            this.pnlAp.Controls.Add(this.txtSpt_WifiApWifiNeedPwd);
            this.pnlAp.Controls.Add(this.lblWifiApWifiAuth);
            this.pnlAp.Controls.Add(this.cmbWifiApWifiAuth);
            this.pnlAp.Controls.Add(this.lblWifiApWifiNeedPwd);
            this.pnlAp.Controls.Add(this.cmbWifiApWifiNeedPwd);
            this.pnlAp.Controls.Add(this.txtWifiApWifiIpAddr);
            this.pnlAp.Controls.Add(this.lblWifiApWifiIpAddr);
            this.pnlAp.Controls.Add(this.chkWifiApWifiPwdShowIs);
            this.pnlAp.Controls.Add(this.txtWifiApWifiPwd);
            this.pnlAp.Controls.Add(this.lblWifiApWifiPwd);
            this.pnlAp.Controls.Add(this.txtWifiApWifiName);
            this.pnlAp.Controls.Add(this.lblWifiApWifiName);
            resources.ApplyResources(this.pnlAp, "pnlAp");
            this.pnlAp.Name = "pnlAp";
            // 
            // txtSpt_WifiApWifiAuth
            // 
            this.txtSpt_WifiApWifiAuth.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSpt_WifiApWifiAuth, "txtSpt_WifiApWifiAuth");
            this.txtSpt_WifiApWifiAuth.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSpt_WifiApWifiAuth.Name = "txtSpt_WifiApWifiAuth";
            this.txtSpt_WifiApWifiAuth.ReadOnly = true;
            // 
            // txtSpt_WifiApWifiNeedPwd
            // 
            this.txtSpt_WifiApWifiNeedPwd.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSpt_WifiApWifiNeedPwd, "txtSpt_WifiApWifiNeedPwd");
            this.txtSpt_WifiApWifiNeedPwd.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSpt_WifiApWifiNeedPwd.Name = "txtSpt_WifiApWifiNeedPwd";
            this.txtSpt_WifiApWifiNeedPwd.ReadOnly = true;
            // 
            // lblWifiApWifiAuth
            // 
            resources.ApplyResources(this.lblWifiApWifiAuth, "lblWifiApWifiAuth");
            this.lblWifiApWifiAuth.Name = "lblWifiApWifiAuth";
            // 
            // cmbWifiApWifiAuth
            // 
            this.cmbWifiApWifiAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiApWifiAuth.FormattingEnabled = true;
            resources.ApplyResources(this.cmbWifiApWifiAuth, "cmbWifiApWifiAuth");
            this.cmbWifiApWifiAuth.Name = "cmbWifiApWifiAuth";
            this.cmbWifiApWifiAuth.SelectedIndexChanged += new System.EventHandler(this.cmbWifiApWifiAuth_SelectedIndexChanged);
            // 
            // lblWifiApWifiNeedPwd
            // 
            resources.ApplyResources(this.lblWifiApWifiNeedPwd, "lblWifiApWifiNeedPwd");
            this.lblWifiApWifiNeedPwd.Name = "lblWifiApWifiNeedPwd";
            // 
            // cmbWifiApWifiNeedPwd
            // 
            this.cmbWifiApWifiNeedPwd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiApWifiNeedPwd.FormattingEnabled = true;
            resources.ApplyResources(this.cmbWifiApWifiNeedPwd, "cmbWifiApWifiNeedPwd");
            this.cmbWifiApWifiNeedPwd.Name = "cmbWifiApWifiNeedPwd";
            this.cmbWifiApWifiNeedPwd.SelectedIndexChanged += new System.EventHandler(this.cmbWifiApWifiNeedPwd_SelectedIndexChanged);
            // 
            // txtWifiApWifiIpAddr
            // 
            resources.ApplyResources(this.txtWifiApWifiIpAddr, "txtWifiApWifiIpAddr");
            this.txtWifiApWifiIpAddr.Name = "txtWifiApWifiIpAddr";
            // 
            // lblWifiApWifiIpAddr
            // 
            resources.ApplyResources(this.lblWifiApWifiIpAddr, "lblWifiApWifiIpAddr");
            this.lblWifiApWifiIpAddr.Name = "lblWifiApWifiIpAddr";
            // 
            // chkWifiApWifiPwdShowIs
            // 
            resources.ApplyResources(this.chkWifiApWifiPwdShowIs, "chkWifiApWifiPwdShowIs");
            this.chkWifiApWifiPwdShowIs.Name = "chkWifiApWifiPwdShowIs";
            this.chkWifiApWifiPwdShowIs.UseVisualStyleBackColor = true;
            this.chkWifiApWifiPwdShowIs.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // txtWifiApWifiPwd
            // 
            resources.ApplyResources(this.txtWifiApWifiPwd, "txtWifiApWifiPwd");
            this.txtWifiApWifiPwd.Name = "txtWifiApWifiPwd";
            this.txtWifiApWifiPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            // 
            // lblWifiApWifiPwd
            // 
            resources.ApplyResources(this.lblWifiApWifiPwd, "lblWifiApWifiPwd");
            this.lblWifiApWifiPwd.Name = "lblWifiApWifiPwd";
            // 
            // txtWifiApWifiName
            // 
            resources.ApplyResources(this.txtWifiApWifiName, "txtWifiApWifiName");
            this.txtWifiApWifiName.Name = "txtWifiApWifiName";
            this.txtWifiApWifiName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            // 
            // lblWifiApWifiName
            // 
            resources.ApplyResources(this.lblWifiApWifiName, "lblWifiApWifiName");
            this.lblWifiApWifiName.Name = "lblWifiApWifiName";
            // 
            // btnGetWifiApWifiPwd
            // 
            resources.ApplyResources(this.btnGetWifiApWifiPwd, "btnGetWifiApWifiPwd");
            this.btnGetWifiApWifiPwd.Name = "btnGetWifiApWifiPwd";
            this.btnGetWifiApWifiPwd.UseVisualStyleBackColor = true;
            this.btnGetWifiApWifiPwd.Click += new System.EventHandler(this.btnGetWifiApWifiPwd_Click);
            // 
            // btnGetWifiApWifiIpAddr
            // 
            resources.ApplyResources(this.btnGetWifiApWifiIpAddr, "btnGetWifiApWifiIpAddr");
            this.btnGetWifiApWifiIpAddr.Name = "btnGetWifiApWifiIpAddr";
            this.btnGetWifiApWifiIpAddr.UseVisualStyleBackColor = true;
            this.btnGetWifiApWifiIpAddr.Click += new System.EventHandler(this.btnGetWifiApWifiIpAddr_Click);
            // 
            // btnGetWifiApWifiAuth
            // 
            resources.ApplyResources(this.btnGetWifiApWifiAuth, "btnGetWifiApWifiAuth");
            this.btnGetWifiApWifiAuth.Name = "btnGetWifiApWifiAuth";
            this.btnGetWifiApWifiAuth.UseVisualStyleBackColor = true;
            this.btnGetWifiApWifiAuth.Click += new System.EventHandler(this.btnGetWifiApWifiAuth_Click);
            // 
            // btnGetWifiApWifiNeedPwd
            // 
            resources.ApplyResources(this.btnGetWifiApWifiNeedPwd, "btnGetWifiApWifiNeedPwd");
            this.btnGetWifiApWifiNeedPwd.Name = "btnGetWifiApWifiNeedPwd";
            this.btnGetWifiApWifiNeedPwd.UseVisualStyleBackColor = true;
            this.btnGetWifiApWifiNeedPwd.Click += new System.EventHandler(this.btnGetWifiApWifiNeedPwd_Click);
            // 
            // btnGetWifiApWifiName
            // 
            resources.ApplyResources(this.btnGetWifiApWifiName, "btnGetWifiApWifiName");
            this.btnGetWifiApWifiName.Name = "btnGetWifiApWifiName";
            this.btnGetWifiApWifiName.UseVisualStyleBackColor = true;
            this.btnGetWifiApWifiName.Click += new System.EventHandler(this.btnGetWifiApWifiName_Click);
            // 
            // cmbWifiState
            // 
            this.cmbWifiState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiState.FormattingEnabled = true;
            resources.ApplyResources(this.cmbWifiState, "cmbWifiState");
            this.cmbWifiState.Name = "cmbWifiState";
            this.cmbWifiState.SelectedIndexChanged += new System.EventHandler(this.cmbWifiState_SelectedIndexChanged);
            // 
            // lblWifiState
            // 
            resources.ApplyResources(this.lblWifiState, "lblWifiState");
            this.lblWifiState.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblWifiState.Name = "lblWifiState";
            // 
            // txtSpt_WifiState
            // 
            this.txtSpt_WifiState.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSpt_WifiState, "txtSpt_WifiState");
            this.txtSpt_WifiState.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSpt_WifiState.Name = "txtSpt_WifiState";
            this.txtSpt_WifiState.ReadOnly = true;
            // 
            // txtTip_WifiState
            // 
            this.txtTip_WifiState.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtTip_WifiState, "txtTip_WifiState");
            this.txtTip_WifiState.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_WifiState.Name = "txtTip_WifiState";
            this.txtTip_WifiState.ReadOnly = true;
            // 
            // txtWifiMac06
            // 
            resources.ApplyResources(this.txtWifiMac06, "txtWifiMac06");
            this.txtWifiMac06.Name = "txtWifiMac06";
            this.txtWifiMac06.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtWifiMac06.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckMAC);
            // 
            // txtWifiMac05
            // 
            resources.ApplyResources(this.txtWifiMac05, "txtWifiMac05");
            this.txtWifiMac05.Name = "txtWifiMac05";
            this.txtWifiMac05.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtWifiMac05.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckMAC);
            // 
            // txtWifiMac04
            // 
            resources.ApplyResources(this.txtWifiMac04, "txtWifiMac04");
            this.txtWifiMac04.Name = "txtWifiMac04";
            this.txtWifiMac04.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtWifiMac04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckMAC);
            // 
            // txtWifiMac03
            // 
            resources.ApplyResources(this.txtWifiMac03, "txtWifiMac03");
            this.txtWifiMac03.Name = "txtWifiMac03";
            this.txtWifiMac03.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtWifiMac03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckMAC);
            // 
            // txtWifiMac02
            // 
            resources.ApplyResources(this.txtWifiMac02, "txtWifiMac02");
            this.txtWifiMac02.Name = "txtWifiMac02";
            this.txtWifiMac02.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtWifiMac02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckMAC);
            // 
            // txtWifiMac01
            // 
            resources.ApplyResources(this.txtWifiMac01, "txtWifiMac01");
            this.txtWifiMac01.Name = "txtWifiMac01";
            this.txtWifiMac01.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtWifiMac01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckMAC);
            // 
            // lblWifiMac
            // 
            resources.ApplyResources(this.lblWifiMac, "lblWifiMac");
            this.lblWifiMac.Name = "lblWifiMac";
            // 
            // btnSetWifiMac
            // 
            resources.ApplyResources(this.btnSetWifiMac, "btnSetWifiMac");
            this.btnSetWifiMac.Name = "btnSetWifiMac";
            this.btnSetWifiMac.UseVisualStyleBackColor = true;
            this.btnSetWifiMac.Click += new System.EventHandler(this.btnSetWifiMac_Click);
            // 
            // txtSpt_WifiMac
            // 
            this.txtSpt_WifiMac.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSpt_WifiMac, "txtSpt_WifiMac");
            this.txtSpt_WifiMac.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSpt_WifiMac.Name = "txtSpt_WifiMac";
            this.txtSpt_WifiMac.ReadOnly = true;
            // 
            // btnRemark
            // 
            resources.ApplyResources(this.btnRemark, "btnRemark");
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.UseVisualStyleBackColor = true;
            this.btnRemark.Click += new System.EventHandler(this.btnRemark_Click);
            // 
            // btnGetWifiMod
            // 
            resources.ApplyResources(this.btnGetWifiMod, "btnGetWifiMod");
            this.btnGetWifiMod.Name = "btnGetWifiMod";
            this.btnGetWifiMod.UseVisualStyleBackColor = true;
            this.btnGetWifiMod.Click += new System.EventHandler(this.btnGetWifiMod_Click);
            // 
            // btnGetWifiState
            // 
            resources.ApplyResources(this.btnGetWifiState, "btnGetWifiState");
            this.btnGetWifiState.Name = "btnGetWifiState";
            this.btnGetWifiState.UseVisualStyleBackColor = true;
            this.btnGetWifiState.Click += new System.EventHandler(this.btnGetWifiState_Click);
            // 
            // btnGetWifiMac
            // 
            resources.ApplyResources(this.btnGetWifiMac, "btnGetWifiMac");
            this.btnGetWifiMac.Name = "btnGetWifiMac";
            this.btnGetWifiMac.UseVisualStyleBackColor = true;
            this.btnGetWifiMac.Click += new System.EventHandler(this.btnGetWifiMac_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnGetWifiStaWifiName);
            this.panel1.Controls.Add(this.btnGetWifiStaWifiPwd);
            this.panel1.Controls.Add(this.btnGetWifiStaWifiIpAddr);
            this.panel1.Controls.Add(this.btnGetWifiStaWifiAuth);
            this.panel1.Controls.Add(this.btnGetWifiStaWifiDefGateway);
            this.panel1.Controls.Add(this.btnGetWifiStaWifiDhcp);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnGetWifiApWifiPwd);
            this.panel2.Controls.Add(this.btnGetWifiApWifiName);
            this.panel2.Controls.Add(this.btnGetWifiApWifiIpAddr);
            this.panel2.Controls.Add(this.btnGetWifiApWifiNeedPwd);
            this.panel2.Controls.Add(this.btnGetWifiApWifiAuth);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // pnlWifiStateOrOther
            // 
            this.pnlWifiStateOrOther.Controls.Add(this.txtLbl_WifiProgramVer);
            this.pnlWifiStateOrOther.Controls.Add(this.txtWifiProgramVer);
            this.pnlWifiStateOrOther.Controls.Add(this.cmbWifiState);
            this.pnlWifiStateOrOther.Controls.Add(this.cmbWifiMod);
            this.pnlWifiStateOrOther.Controls.Add(this.btnGetWifiMac);
            this.pnlWifiStateOrOther.Controls.Add(this.label13);
            this.pnlWifiStateOrOther.Controls.Add(this.lblWifiState);
            this.pnlWifiStateOrOther.Controls.Add(this.txtWifiMac01);
            this.pnlWifiStateOrOther.Controls.Add(this.txtWifiMac02);
            this.pnlWifiStateOrOther.Controls.Add(this.txtWifiMac03);
            this.pnlWifiStateOrOther.Controls.Add(this.btnSetWifiMac);
            this.pnlWifiStateOrOther.Controls.Add(this.txtWifiMac04);
            this.pnlWifiStateOrOther.Controls.Add(this.lblWifiMac);
            this.pnlWifiStateOrOther.Controls.Add(this.txtWifiMac05);
            this.pnlWifiStateOrOther.Controls.Add(this.txtWifiMac06);
            resources.ApplyResources(this.pnlWifiStateOrOther, "pnlWifiStateOrOther");
            this.pnlWifiStateOrOther.Name = "pnlWifiStateOrOther";
            // 
            // txtLbl_WifiProgramVer
            // 
            this.txtLbl_WifiProgramVer.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_WifiProgramVer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_WifiProgramVer, "txtLbl_WifiProgramVer");
            this.txtLbl_WifiProgramVer.Name = "txtLbl_WifiProgramVer";
            this.txtLbl_WifiProgramVer.ReadOnly = true;
            // 
            // txtWifiProgramVer
            // 
            resources.ApplyResources(this.txtWifiProgramVer, "txtWifiProgramVer");
            this.txtWifiProgramVer.Name = "txtWifiProgramVer";
            // 
            // txtSpt_WifiProgramVer
            // 
            this.txtSpt_WifiProgramVer.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSpt_WifiProgramVer, "txtSpt_WifiProgramVer");
            this.txtSpt_WifiProgramVer.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSpt_WifiProgramVer.Name = "txtSpt_WifiProgramVer";
            this.txtSpt_WifiProgramVer.ReadOnly = true;
            // 
            // pnlGetOrOther
            // 
            this.pnlGetOrOther.Controls.Add(this.btnRestoreFactorySetting);
            this.pnlGetOrOther.Controls.Add(this.btnGet);
            this.pnlGetOrOther.Controls.Add(this.btnSet);
            resources.ApplyResources(this.pnlGetOrOther, "pnlGetOrOther");
            this.pnlGetOrOther.Name = "pnlGetOrOther";
            // 
            // btnRestoreFactorySetting
            // 
            resources.ApplyResources(this.btnRestoreFactorySetting, "btnRestoreFactorySetting");
            this.btnRestoreFactorySetting.Name = "btnRestoreFactorySetting";
            this.btnRestoreFactorySetting.UseVisualStyleBackColor = true;
            this.btnRestoreFactorySetting.Click += new System.EventHandler(this.btnRestoreFactorySetting_Click);
            // 
            // btnGet
            // 
            resources.ApplyResources(this.btnGet, "btnGet");
            this.btnGet.Name = "btnGet";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnSet
            // 
            resources.ApplyResources(this.btnSet, "btnSet");
            this.btnSet.Name = "btnSet";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tbxDNS
            // 
            resources.ApplyResources(this.tbxDNS, "tbxDNS");
            this.tbxDNS.Name = "tbxDNS";
            // 
            // FormSetting_Mobile_Wifi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlGetOrOther);
            this.Controls.Add(this.txtSpt_WifiProgramVer);
            this.Controls.Add(this.pnlWifiStateOrOther);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtTip_WifiState);
            this.Controls.Add(this.btnGetWifiState);
            this.Controls.Add(this.btnGetWifiMod);
            this.Controls.Add(this.btnRemark);
            this.Controls.Add(this.txtSpt_WifiMac);
            this.Controls.Add(this.txtSpt_WifiState);
            this.Controls.Add(this.pnlSta);
            this.Controls.Add(this.pnlAp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_Mobile_Wifi";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_TP_Wifi_Load);
            this.pnlSta.ResumeLayout(false);
            this.pnlSta.PerformLayout();
            this.pnlAp.ResumeLayout(false);
            this.pnlAp.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlWifiStateOrOther.ResumeLayout(false);
            this.pnlWifiStateOrOther.PerformLayout();
            this.pnlGetOrOther.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
