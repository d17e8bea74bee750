namespace BRITETO.PrinterSetting
{
    partial class FormSetting_Wifi_06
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtLbl_WifiMod = new System.Windows.Forms.TextBox();
            this.cmbWifiMod = new System.Windows.Forms.ComboBox();
            this.cmbWifiSwitch = new System.Windows.Forms.ComboBox();
            this.txtLbl_WifiSwitch = new System.Windows.Forms.TextBox();
            this.txtTip_WifiSwitch = new System.Windows.Forms.TextBox();
            this.btnSetWifiStaWifiMacAddr = new System.Windows.Forms.Button();
            this.btnGetWifiStaWifiMacAddr = new System.Windows.Forms.Button();
            this.btnSetWifiStaWifiDefGateway = new System.Windows.Forms.Button();
            this.btnGetWifiStaWifiDefGateway = new System.Windows.Forms.Button();
            this.btnSetWifiStaWifiSubNetMask = new System.Windows.Forms.Button();
            this.btnGetWifiStaWifiSubNetMask = new System.Windows.Forms.Button();
            this.txtWifiStaWifiSubNetMask = new System.Windows.Forms.TextBox();
            this.txtLbl_WifiStaWifiSubNetMask = new System.Windows.Forms.TextBox();
            this.btnSetWifiStaWifiIpAddr = new System.Windows.Forms.Button();
            this.btnGetWifiStaWifiIpAddr = new System.Windows.Forms.Button();
            this.txtWifiStaWifiIpAddr = new System.Windows.Forms.TextBox();
            this.txtLbl_WifiStaWifiIpAddr = new System.Windows.Forms.TextBox();
            this.btnSetWifiStaWifiDhcp = new System.Windows.Forms.Button();
            this.btnGetWifiStaWifiDhcp = new System.Windows.Forms.Button();
            this.txtTip_WifiStaWifiDhcp = new System.Windows.Forms.TextBox();
            this.cmbWifiStaWifiDhcp = new System.Windows.Forms.ComboBox();
            this.txtLbl_WifiStaWifiDhcp = new System.Windows.Forms.TextBox();
            this.btnSetWifiStaWifiPwd = new System.Windows.Forms.Button();
            this.btnGetWifiStaWifiPwd = new System.Windows.Forms.Button();
            this.txtWifiStaWifiPwd = new System.Windows.Forms.TextBox();
            this.txtLbl_WifiStaWifiPwd = new System.Windows.Forms.TextBox();
            this.btnSetWifiStaWifiName = new System.Windows.Forms.Button();
            this.btnGetWifiStaWifiName = new System.Windows.Forms.Button();
            this.txtWifiStaWifiName = new System.Windows.Forms.TextBox();
            this.txtLbl_WifiStaWifiName = new System.Windows.Forms.TextBox();
            this.txtWifiApWifiPwd = new System.Windows.Forms.TextBox();
            this.txtLbl_WifiApWifiPwd = new System.Windows.Forms.TextBox();
            this.txtWifiApWifiName = new System.Windows.Forms.TextBox();
            this.txtLbl_WifiApWifiName = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBtRestoreFactorySetting = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.txtTip_WifiMod = new System.Windows.Forms.TextBox();
            this.btnSetWifiSwitch = new System.Windows.Forms.Button();
            this.btnGetWifiSwitch = new System.Windows.Forms.Button();
            this.btnSetWifiMod = new System.Windows.Forms.Button();
            this.btnGetWifiMod = new System.Windows.Forms.Button();
            this.pnlSta = new System.Windows.Forms.Panel();
            this.txtTip_WifiStaWifiMacAddr = new System.Windows.Forms.TextBox();
            this.txtWifiStaWifiDefGateway = new System.Windows.Forms.TextBox();
            this.txtLbl_WifiStaWifiDefGateway = new System.Windows.Forms.TextBox();
            this.txtWifiStaWifiMacAddr = new System.Windows.Forms.TextBox();
            this.txtLbl_WifiStaWifiMacAddr = new System.Windows.Forms.TextBox();
            this.pnlAp = new System.Windows.Forms.Panel();
            this.btnSetWifiApWifiIpAddr = new System.Windows.Forms.Button();
            this.txtLbl_WifiApWifiIpAddr = new System.Windows.Forms.TextBox();
            this.btnGetWifiApWifiIpAddr = new System.Windows.Forms.Button();
            this.txtWifiApWifiIpAddr = new System.Windows.Forms.TextBox();
            this.btnGetWifiApWifiName = new System.Windows.Forms.Button();
            this.btnSetWifiApWifiName = new System.Windows.Forms.Button();
            this.btnGetWifiApWifiPwd = new System.Windows.Forms.Button();
            this.btnSetWifiApWifiPwd = new System.Windows.Forms.Button();
            this.grpAp = new System.Windows.Forms.GroupBox();
            this.grpSta = new System.Windows.Forms.GroupBox();
            this.txtTip2_WifiSwitch = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.pnlSta.SuspendLayout();
            this.pnlAp.SuspendLayout();
            this.grpAp.SuspendLayout();
            this.grpSta.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtLbl_WifiMod
            // 
            this.txtLbl_WifiMod.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_WifiMod.Location = new System.Drawing.Point(14, 58);
            this.txtLbl_WifiMod.Name = "txtLbl_WifiMod";
            this.txtLbl_WifiMod.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_WifiMod.TabIndex = 3;
            this.txtLbl_WifiMod.Text = "xWifi模式：";
            // 
            // cmbWifiMod
            // 
            this.cmbWifiMod.FormattingEnabled = true;
            this.cmbWifiMod.Location = new System.Drawing.Point(239, 58);
            this.cmbWifiMod.Name = "cmbWifiMod";
            this.cmbWifiMod.Size = new System.Drawing.Size(162, 20);
            this.cmbWifiMod.TabIndex = 4;
            this.cmbWifiMod.SelectedIndexChanged += new System.EventHandler(this.cmbWifiMod_SelectedIndexChanged);
            // 
            // cmbWifiSwitch
            // 
            this.cmbWifiSwitch.FormattingEnabled = true;
            this.cmbWifiSwitch.Location = new System.Drawing.Point(239, 6);
            this.cmbWifiSwitch.Name = "cmbWifiSwitch";
            this.cmbWifiSwitch.Size = new System.Drawing.Size(162, 20);
            this.cmbWifiSwitch.TabIndex = 6;
            this.cmbWifiSwitch.SelectedIndexChanged += new System.EventHandler(this.cmbWifiSwitch_SelectedIndexChanged);
            // 
            // txtLbl_WifiSwitch
            // 
            this.txtLbl_WifiSwitch.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_WifiSwitch.Location = new System.Drawing.Point(14, 6);
            this.txtLbl_WifiSwitch.Name = "txtLbl_WifiSwitch";
            this.txtLbl_WifiSwitch.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_WifiSwitch.TabIndex = 5;
            this.txtLbl_WifiSwitch.Text = "xWifi开关：";
            // 
            // txtTip_WifiSwitch
            // 
            this.txtTip_WifiSwitch.BackColor = System.Drawing.SystemColors.Control;
            this.txtTip_WifiSwitch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtTip_WifiSwitch.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_WifiSwitch.Location = new System.Drawing.Point(14, 31);
            this.txtTip_WifiSwitch.Name = "txtTip_WifiSwitch";
            this.txtTip_WifiSwitch.ReadOnly = true;
            this.txtTip_WifiSwitch.Size = new System.Drawing.Size(387, 21);
            this.txtTip_WifiSwitch.TabIndex = 11;
            this.txtTip_WifiSwitch.Text = "x [Wifi开关]开启时，Wifi模式等参数可以设置";
            // 
            // btnSetWifiStaWifiMacAddr
            // 
            this.btnSetWifiStaWifiMacAddr.Location = new System.Drawing.Point(543, 182);
            this.btnSetWifiStaWifiMacAddr.Name = "btnSetWifiStaWifiMacAddr";
            this.btnSetWifiStaWifiMacAddr.Size = new System.Drawing.Size(150, 23);
            this.btnSetWifiStaWifiMacAddr.TabIndex = 43;
            this.btnSetWifiStaWifiMacAddr.Text = "x设置";
            this.btnSetWifiStaWifiMacAddr.UseVisualStyleBackColor = true;
            this.btnSetWifiStaWifiMacAddr.Click += new System.EventHandler(this.btnSetWifiStaWifiMacAddr_Click);
            // 
            // btnGetWifiStaWifiMacAddr
            // 
            this.btnGetWifiStaWifiMacAddr.Location = new System.Drawing.Point(392, 182);
            this.btnGetWifiStaWifiMacAddr.Name = "btnGetWifiStaWifiMacAddr";
            this.btnGetWifiStaWifiMacAddr.Size = new System.Drawing.Size(150, 23);
            this.btnGetWifiStaWifiMacAddr.TabIndex = 42;
            this.btnGetWifiStaWifiMacAddr.Text = "x读取";
            this.btnGetWifiStaWifiMacAddr.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiMacAddr.Click += new System.EventHandler(this.btnGetWifiStaWifiMacAddr_Click);
            // 
            // btnSetWifiStaWifiDefGateway
            // 
            this.btnSetWifiStaWifiDefGateway.Location = new System.Drawing.Point(543, 158);
            this.btnSetWifiStaWifiDefGateway.Name = "btnSetWifiStaWifiDefGateway";
            this.btnSetWifiStaWifiDefGateway.Size = new System.Drawing.Size(150, 23);
            this.btnSetWifiStaWifiDefGateway.TabIndex = 39;
            this.btnSetWifiStaWifiDefGateway.Text = "x设置";
            this.btnSetWifiStaWifiDefGateway.UseVisualStyleBackColor = true;
            this.btnSetWifiStaWifiDefGateway.Click += new System.EventHandler(this.btnSetWifiStaWifiDefGateway_Click);
            // 
            // btnGetWifiStaWifiDefGateway
            // 
            this.btnGetWifiStaWifiDefGateway.Location = new System.Drawing.Point(392, 158);
            this.btnGetWifiStaWifiDefGateway.Name = "btnGetWifiStaWifiDefGateway";
            this.btnGetWifiStaWifiDefGateway.Size = new System.Drawing.Size(150, 23);
            this.btnGetWifiStaWifiDefGateway.TabIndex = 38;
            this.btnGetWifiStaWifiDefGateway.Text = "x读取";
            this.btnGetWifiStaWifiDefGateway.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiDefGateway.Click += new System.EventHandler(this.btnGetWifiStaWifiDefGateway_Click);
            // 
            // btnSetWifiStaWifiSubNetMask
            // 
            this.btnSetWifiStaWifiSubNetMask.Location = new System.Drawing.Point(543, 136);
            this.btnSetWifiStaWifiSubNetMask.Name = "btnSetWifiStaWifiSubNetMask";
            this.btnSetWifiStaWifiSubNetMask.Size = new System.Drawing.Size(150, 23);
            this.btnSetWifiStaWifiSubNetMask.TabIndex = 35;
            this.btnSetWifiStaWifiSubNetMask.Text = "x设置";
            this.btnSetWifiStaWifiSubNetMask.UseVisualStyleBackColor = true;
            this.btnSetWifiStaWifiSubNetMask.Click += new System.EventHandler(this.btnSetWifiStaWifiSubNetMask_Click);
            // 
            // btnGetWifiStaWifiSubNetMask
            // 
            this.btnGetWifiStaWifiSubNetMask.Location = new System.Drawing.Point(392, 136);
            this.btnGetWifiStaWifiSubNetMask.Name = "btnGetWifiStaWifiSubNetMask";
            this.btnGetWifiStaWifiSubNetMask.Size = new System.Drawing.Size(150, 23);
            this.btnGetWifiStaWifiSubNetMask.TabIndex = 34;
            this.btnGetWifiStaWifiSubNetMask.Text = "x读取";
            this.btnGetWifiStaWifiSubNetMask.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiSubNetMask.Click += new System.EventHandler(this.btnGetWifiStaWifiSubNetMask_Click);
            // 
            // txtWifiStaWifiSubNetMask
            // 
            this.txtWifiStaWifiSubNetMask.Location = new System.Drawing.Point(228, 136);
            this.txtWifiStaWifiSubNetMask.MaxLength = 31;
            this.txtWifiStaWifiSubNetMask.Name = "txtWifiStaWifiSubNetMask";
            this.txtWifiStaWifiSubNetMask.Size = new System.Drawing.Size(160, 21);
            this.txtWifiStaWifiSubNetMask.TabIndex = 33;
            this.txtWifiStaWifiSubNetMask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWifiStaWifiSubNetMask_KeyPress);
            // 
            // txtLbl_WifiStaWifiSubNetMask
            // 
            this.txtLbl_WifiStaWifiSubNetMask.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_WifiStaWifiSubNetMask.Location = new System.Drawing.Point(3, 136);
            this.txtLbl_WifiStaWifiSubNetMask.Name = "txtLbl_WifiStaWifiSubNetMask";
            this.txtLbl_WifiStaWifiSubNetMask.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_WifiStaWifiSubNetMask.TabIndex = 32;
            this.txtLbl_WifiStaWifiSubNetMask.Text = "x 子网掩码：";
            // 
            // btnSetWifiStaWifiIpAddr
            // 
            this.btnSetWifiStaWifiIpAddr.Location = new System.Drawing.Point(543, 113);
            this.btnSetWifiStaWifiIpAddr.Name = "btnSetWifiStaWifiIpAddr";
            this.btnSetWifiStaWifiIpAddr.Size = new System.Drawing.Size(150, 23);
            this.btnSetWifiStaWifiIpAddr.TabIndex = 31;
            this.btnSetWifiStaWifiIpAddr.Text = "x设置";
            this.btnSetWifiStaWifiIpAddr.UseVisualStyleBackColor = true;
            this.btnSetWifiStaWifiIpAddr.Click += new System.EventHandler(this.btnSetWifiStaWifiIpAddr_Click);
            // 
            // btnGetWifiStaWifiIpAddr
            // 
            this.btnGetWifiStaWifiIpAddr.Location = new System.Drawing.Point(392, 113);
            this.btnGetWifiStaWifiIpAddr.Name = "btnGetWifiStaWifiIpAddr";
            this.btnGetWifiStaWifiIpAddr.Size = new System.Drawing.Size(150, 23);
            this.btnGetWifiStaWifiIpAddr.TabIndex = 30;
            this.btnGetWifiStaWifiIpAddr.Text = "x读取";
            this.btnGetWifiStaWifiIpAddr.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiIpAddr.Click += new System.EventHandler(this.btnGetWifiStaWifiIpAddr_Click);
            // 
            // txtWifiStaWifiIpAddr
            // 
            this.txtWifiStaWifiIpAddr.Location = new System.Drawing.Point(228, 113);
            this.txtWifiStaWifiIpAddr.MaxLength = 31;
            this.txtWifiStaWifiIpAddr.Name = "txtWifiStaWifiIpAddr";
            this.txtWifiStaWifiIpAddr.Size = new System.Drawing.Size(160, 21);
            this.txtWifiStaWifiIpAddr.TabIndex = 29;
            this.txtWifiStaWifiIpAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWifiStaWifiIpAddr_KeyPress);
            // 
            // txtLbl_WifiStaWifiIpAddr
            // 
            this.txtLbl_WifiStaWifiIpAddr.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_WifiStaWifiIpAddr.Location = new System.Drawing.Point(3, 113);
            this.txtLbl_WifiStaWifiIpAddr.Name = "txtLbl_WifiStaWifiIpAddr";
            this.txtLbl_WifiStaWifiIpAddr.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_WifiStaWifiIpAddr.TabIndex = 28;
            this.txtLbl_WifiStaWifiIpAddr.Text = "x IP地址：";
            // 
            // btnSetWifiStaWifiDhcp
            // 
            this.btnSetWifiStaWifiDhcp.Location = new System.Drawing.Point(544, 59);
            this.btnSetWifiStaWifiDhcp.Name = "btnSetWifiStaWifiDhcp";
            this.btnSetWifiStaWifiDhcp.Size = new System.Drawing.Size(150, 23);
            this.btnSetWifiStaWifiDhcp.TabIndex = 27;
            this.btnSetWifiStaWifiDhcp.Text = "x设置";
            this.btnSetWifiStaWifiDhcp.UseVisualStyleBackColor = true;
            this.btnSetWifiStaWifiDhcp.Click += new System.EventHandler(this.btnSetWifiStaWifiDhcp_Click);
            // 
            // btnGetWifiStaWifiDhcp
            // 
            this.btnGetWifiStaWifiDhcp.Location = new System.Drawing.Point(393, 59);
            this.btnGetWifiStaWifiDhcp.Name = "btnGetWifiStaWifiDhcp";
            this.btnGetWifiStaWifiDhcp.Size = new System.Drawing.Size(150, 23);
            this.btnGetWifiStaWifiDhcp.TabIndex = 26;
            this.btnGetWifiStaWifiDhcp.Text = "x读取";
            this.btnGetWifiStaWifiDhcp.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiDhcp.Click += new System.EventHandler(this.btnGetWifiStaWifiDhcp_Click);
            // 
            // txtTip_WifiStaWifiDhcp
            // 
            this.txtTip_WifiStaWifiDhcp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTip_WifiStaWifiDhcp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtTip_WifiStaWifiDhcp.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_WifiStaWifiDhcp.Location = new System.Drawing.Point(4, 84);
            this.txtTip_WifiStaWifiDhcp.Name = "txtTip_WifiStaWifiDhcp";
            this.txtTip_WifiStaWifiDhcp.ReadOnly = true;
            this.txtTip_WifiStaWifiDhcp.Size = new System.Drawing.Size(385, 21);
            this.txtTip_WifiStaWifiDhcp.TabIndex = 25;
            this.txtTip_WifiStaWifiDhcp.Text = "x [自动获得IP]为[是]时，[IP地址]等参数无法设置";
            // 
            // cmbWifiStaWifiDhcp
            // 
            this.cmbWifiStaWifiDhcp.FormattingEnabled = true;
            this.cmbWifiStaWifiDhcp.Location = new System.Drawing.Point(229, 59);
            this.cmbWifiStaWifiDhcp.Name = "cmbWifiStaWifiDhcp";
            this.cmbWifiStaWifiDhcp.Size = new System.Drawing.Size(160, 20);
            this.cmbWifiStaWifiDhcp.TabIndex = 24;
            this.cmbWifiStaWifiDhcp.SelectedIndexChanged += new System.EventHandler(this.cmbWifiStaWifiDhcp_SelectedIndexChanged);
            // 
            // txtLbl_WifiStaWifiDhcp
            // 
            this.txtLbl_WifiStaWifiDhcp.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_WifiStaWifiDhcp.Location = new System.Drawing.Point(4, 59);
            this.txtLbl_WifiStaWifiDhcp.Name = "txtLbl_WifiStaWifiDhcp";
            this.txtLbl_WifiStaWifiDhcp.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_WifiStaWifiDhcp.TabIndex = 23;
            this.txtLbl_WifiStaWifiDhcp.Text = "x自动获得IP：";
            // 
            // btnSetWifiStaWifiPwd
            // 
            this.btnSetWifiStaWifiPwd.Location = new System.Drawing.Point(544, 32);
            this.btnSetWifiStaWifiPwd.Name = "btnSetWifiStaWifiPwd";
            this.btnSetWifiStaWifiPwd.Size = new System.Drawing.Size(150, 23);
            this.btnSetWifiStaWifiPwd.TabIndex = 22;
            this.btnSetWifiStaWifiPwd.Text = "x设置";
            this.btnSetWifiStaWifiPwd.UseVisualStyleBackColor = true;
            this.btnSetWifiStaWifiPwd.Click += new System.EventHandler(this.btnSetWifiStaWifiPwd_Click);
            // 
            // btnGetWifiStaWifiPwd
            // 
            this.btnGetWifiStaWifiPwd.Location = new System.Drawing.Point(393, 32);
            this.btnGetWifiStaWifiPwd.Name = "btnGetWifiStaWifiPwd";
            this.btnGetWifiStaWifiPwd.Size = new System.Drawing.Size(150, 23);
            this.btnGetWifiStaWifiPwd.TabIndex = 21;
            this.btnGetWifiStaWifiPwd.Text = "x读取";
            this.btnGetWifiStaWifiPwd.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiPwd.Click += new System.EventHandler(this.btnGetWifiStaWifiPwd_Click);
            // 
            // txtWifiStaWifiPwd
            // 
            this.txtWifiStaWifiPwd.Location = new System.Drawing.Point(229, 32);
            this.txtWifiStaWifiPwd.MaxLength = 31;
            this.txtWifiStaWifiPwd.Name = "txtWifiStaWifiPwd";
            this.txtWifiStaWifiPwd.Size = new System.Drawing.Size(160, 21);
            this.txtWifiStaWifiPwd.TabIndex = 20;
            this.txtWifiStaWifiPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWifiStaWifiPwd_KeyPress);
            // 
            // txtLbl_WifiStaWifiPwd
            // 
            this.txtLbl_WifiStaWifiPwd.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_WifiStaWifiPwd.Location = new System.Drawing.Point(4, 32);
            this.txtLbl_WifiStaWifiPwd.Name = "txtLbl_WifiStaWifiPwd";
            this.txtLbl_WifiStaWifiPwd.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_WifiStaWifiPwd.TabIndex = 19;
            this.txtLbl_WifiStaWifiPwd.Text = "xWifi密码：";
            // 
            // btnSetWifiStaWifiName
            // 
            this.btnSetWifiStaWifiName.Location = new System.Drawing.Point(544, 2);
            this.btnSetWifiStaWifiName.Name = "btnSetWifiStaWifiName";
            this.btnSetWifiStaWifiName.Size = new System.Drawing.Size(150, 23);
            this.btnSetWifiStaWifiName.TabIndex = 18;
            this.btnSetWifiStaWifiName.Text = "x设置";
            this.btnSetWifiStaWifiName.UseVisualStyleBackColor = true;
            this.btnSetWifiStaWifiName.Click += new System.EventHandler(this.btnSetWifiStaWifiName_Click);
            // 
            // btnGetWifiStaWifiName
            // 
            this.btnGetWifiStaWifiName.Location = new System.Drawing.Point(393, 2);
            this.btnGetWifiStaWifiName.Name = "btnGetWifiStaWifiName";
            this.btnGetWifiStaWifiName.Size = new System.Drawing.Size(150, 23);
            this.btnGetWifiStaWifiName.TabIndex = 17;
            this.btnGetWifiStaWifiName.Text = "x读取";
            this.btnGetWifiStaWifiName.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiName.Click += new System.EventHandler(this.btnGetWifiStaWifiName_Click);
            // 
            // txtWifiStaWifiName
            // 
            this.txtWifiStaWifiName.Location = new System.Drawing.Point(229, 4);
            this.txtWifiStaWifiName.MaxLength = 16;
            this.txtWifiStaWifiName.Name = "txtWifiStaWifiName";
            this.txtWifiStaWifiName.Size = new System.Drawing.Size(160, 21);
            this.txtWifiStaWifiName.TabIndex = 7;
            this.txtWifiStaWifiName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWifiStaWifiName_KeyPress);
            // 
            // txtLbl_WifiStaWifiName
            // 
            this.txtLbl_WifiStaWifiName.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_WifiStaWifiName.Location = new System.Drawing.Point(4, 4);
            this.txtLbl_WifiStaWifiName.Name = "txtLbl_WifiStaWifiName";
            this.txtLbl_WifiStaWifiName.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_WifiStaWifiName.TabIndex = 6;
            this.txtLbl_WifiStaWifiName.Text = "xWifi名称：";
            // 
            // txtWifiApWifiPwd
            // 
            this.txtWifiApWifiPwd.Location = new System.Drawing.Point(229, 33);
            this.txtWifiApWifiPwd.MaxLength = 16;
            this.txtWifiApWifiPwd.Name = "txtWifiApWifiPwd";
            this.txtWifiApWifiPwd.Size = new System.Drawing.Size(160, 21);
            this.txtWifiApWifiPwd.TabIndex = 22;
            this.txtWifiApWifiPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWifiApWifiPwd_KeyPress);
            // 
            // txtLbl_WifiApWifiPwd
            // 
            this.txtLbl_WifiApWifiPwd.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_WifiApWifiPwd.Location = new System.Drawing.Point(4, 33);
            this.txtLbl_WifiApWifiPwd.Name = "txtLbl_WifiApWifiPwd";
            this.txtLbl_WifiApWifiPwd.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_WifiApWifiPwd.TabIndex = 21;
            this.txtLbl_WifiApWifiPwd.Text = "xWifi密码：";
            // 
            // txtWifiApWifiName
            // 
            this.txtWifiApWifiName.Location = new System.Drawing.Point(229, 4);
            this.txtWifiApWifiName.Name = "txtWifiApWifiName";
            this.txtWifiApWifiName.Size = new System.Drawing.Size(160, 21);
            this.txtWifiApWifiName.TabIndex = 9;
            // 
            // txtLbl_WifiApWifiName
            // 
            this.txtLbl_WifiApWifiName.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_WifiApWifiName.Location = new System.Drawing.Point(4, 4);
            this.txtLbl_WifiApWifiName.Name = "txtLbl_WifiApWifiName";
            this.txtLbl_WifiApWifiName.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_WifiApWifiName.TabIndex = 8;
            this.txtLbl_WifiApWifiName.Text = "xWifi名称：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnBtRestoreFactorySetting);
            this.panel1.Controls.Add(this.btnSet);
            this.panel1.Controls.Add(this.btnGet);
            this.panel1.Location = new System.Drawing.Point(9, 465);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(915, 53);
            this.panel1.TabIndex = 13;
            // 
            // btnBtRestoreFactorySetting
            // 
            this.btnBtRestoreFactorySetting.Location = new System.Drawing.Point(12, 30);
            this.btnBtRestoreFactorySetting.Name = "btnBtRestoreFactorySetting";
            this.btnBtRestoreFactorySetting.Size = new System.Drawing.Size(890, 23);
            this.btnBtRestoreFactorySetting.TabIndex = 2;
            this.btnBtRestoreFactorySetting.Text = "x还原出厂设置";
            this.btnBtRestoreFactorySetting.UseVisualStyleBackColor = true;
            this.btnBtRestoreFactorySetting.Click += new System.EventHandler(this.btnBtRestoreFactorySetting_Click);
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(457, 4);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(445, 23);
            this.btnSet.TabIndex = 1;
            this.btnSet.Text = "x设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(13, 4);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(445, 23);
            this.btnGet.TabIndex = 0;
            this.btnGet.Text = "x读取";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // txtTip_WifiMod
            // 
            this.txtTip_WifiMod.BackColor = System.Drawing.SystemColors.Control;
            this.txtTip_WifiMod.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtTip_WifiMod.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_WifiMod.Location = new System.Drawing.Point(14, 83);
            this.txtTip_WifiMod.Name = "txtTip_WifiMod";
            this.txtTip_WifiMod.ReadOnly = true;
            this.txtTip_WifiMod.Size = new System.Drawing.Size(387, 21);
            this.txtTip_WifiMod.TabIndex = 14;
            this.txtTip_WifiMod.Text = "x [Wifi模式]为[AP]时，[STA]等参数无法设置";
            // 
            // btnSetWifiSwitch
            // 
            this.btnSetWifiSwitch.Location = new System.Drawing.Point(556, 6);
            this.btnSetWifiSwitch.Name = "btnSetWifiSwitch";
            this.btnSetWifiSwitch.Size = new System.Drawing.Size(150, 23);
            this.btnSetWifiSwitch.TabIndex = 16;
            this.btnSetWifiSwitch.Text = "x设置";
            this.btnSetWifiSwitch.UseVisualStyleBackColor = true;
            this.btnSetWifiSwitch.Click += new System.EventHandler(this.btnSetWifiSwitch_Click);
            // 
            // btnGetWifiSwitch
            // 
            this.btnGetWifiSwitch.Location = new System.Drawing.Point(405, 6);
            this.btnGetWifiSwitch.Name = "btnGetWifiSwitch";
            this.btnGetWifiSwitch.Size = new System.Drawing.Size(150, 23);
            this.btnGetWifiSwitch.TabIndex = 15;
            this.btnGetWifiSwitch.Text = "x读取";
            this.btnGetWifiSwitch.UseVisualStyleBackColor = true;
            this.btnGetWifiSwitch.Click += new System.EventHandler(this.btnGetWifiSwitch_Click);
            // 
            // btnSetWifiMod
            // 
            this.btnSetWifiMod.Location = new System.Drawing.Point(556, 58);
            this.btnSetWifiMod.Name = "btnSetWifiMod";
            this.btnSetWifiMod.Size = new System.Drawing.Size(150, 23);
            this.btnSetWifiMod.TabIndex = 18;
            this.btnSetWifiMod.Text = "x设置";
            this.btnSetWifiMod.UseVisualStyleBackColor = true;
            this.btnSetWifiMod.Click += new System.EventHandler(this.btnSetWifiMod_Click);
            // 
            // btnGetWifiMod
            // 
            this.btnGetWifiMod.Location = new System.Drawing.Point(405, 58);
            this.btnGetWifiMod.Name = "btnGetWifiMod";
            this.btnGetWifiMod.Size = new System.Drawing.Size(150, 23);
            this.btnGetWifiMod.TabIndex = 17;
            this.btnGetWifiMod.Text = "x读取";
            this.btnGetWifiMod.UseVisualStyleBackColor = true;
            this.btnGetWifiMod.Click += new System.EventHandler(this.btnGetWifiMod_Click);
            // 
            // pnlSta
            // 
            this.pnlSta.Controls.Add(this.txtTip_WifiStaWifiMacAddr);
            this.pnlSta.Controls.Add(this.btnSetWifiStaWifiMacAddr);
            this.pnlSta.Controls.Add(this.txtWifiStaWifiDefGateway);
            this.pnlSta.Controls.Add(this.btnGetWifiStaWifiMacAddr);
            this.pnlSta.Controls.Add(this.txtLbl_WifiStaWifiDefGateway);
            this.pnlSta.Controls.Add(this.btnSetWifiStaWifiDefGateway);
            this.pnlSta.Controls.Add(this.txtWifiStaWifiMacAddr);
            this.pnlSta.Controls.Add(this.btnGetWifiStaWifiDefGateway);
            this.pnlSta.Controls.Add(this.txtLbl_WifiStaWifiMacAddr);
            this.pnlSta.Controls.Add(this.btnSetWifiStaWifiSubNetMask);
            this.pnlSta.Controls.Add(this.txtLbl_WifiStaWifiSubNetMask);
            this.pnlSta.Controls.Add(this.btnGetWifiStaWifiSubNetMask);
            this.pnlSta.Controls.Add(this.txtWifiStaWifiSubNetMask);
            this.pnlSta.Controls.Add(this.btnSetWifiStaWifiIpAddr);
            this.pnlSta.Controls.Add(this.txtLbl_WifiStaWifiIpAddr);
            this.pnlSta.Controls.Add(this.btnGetWifiStaWifiIpAddr);
            this.pnlSta.Controls.Add(this.txtLbl_WifiStaWifiName);
            this.pnlSta.Controls.Add(this.txtWifiStaWifiIpAddr);
            this.pnlSta.Controls.Add(this.txtWifiStaWifiName);
            this.pnlSta.Controls.Add(this.btnGetWifiStaWifiName);
            this.pnlSta.Controls.Add(this.btnSetWifiStaWifiDhcp);
            this.pnlSta.Controls.Add(this.btnSetWifiStaWifiName);
            this.pnlSta.Controls.Add(this.btnGetWifiStaWifiDhcp);
            this.pnlSta.Controls.Add(this.txtLbl_WifiStaWifiPwd);
            this.pnlSta.Controls.Add(this.txtTip_WifiStaWifiDhcp);
            this.pnlSta.Controls.Add(this.txtWifiStaWifiPwd);
            this.pnlSta.Controls.Add(this.cmbWifiStaWifiDhcp);
            this.pnlSta.Controls.Add(this.btnGetWifiStaWifiPwd);
            this.pnlSta.Controls.Add(this.txtLbl_WifiStaWifiDhcp);
            this.pnlSta.Controls.Add(this.btnSetWifiStaWifiPwd);
            this.pnlSta.Location = new System.Drawing.Point(5, 16);
            this.pnlSta.Name = "pnlSta";
            this.pnlSta.Size = new System.Drawing.Size(911, 208);
            this.pnlSta.TabIndex = 19;
            // 
            // txtTip_WifiStaWifiMacAddr
            // 
            this.txtTip_WifiStaWifiMacAddr.BackColor = System.Drawing.SystemColors.Control;
            this.txtTip_WifiStaWifiMacAddr.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtTip_WifiStaWifiMacAddr.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_WifiStaWifiMacAddr.Location = new System.Drawing.Point(697, 182);
            this.txtTip_WifiStaWifiMacAddr.Name = "txtTip_WifiStaWifiMacAddr";
            this.txtTip_WifiStaWifiMacAddr.ReadOnly = true;
            this.txtTip_WifiStaWifiMacAddr.Size = new System.Drawing.Size(209, 21);
            this.txtTip_WifiStaWifiMacAddr.TabIndex = 46;
            this.txtTip_WifiStaWifiMacAddr.Text = "x 此机型支持读取，不支持设置";
            // 
            // txtWifiStaWifiDefGateway
            // 
            this.txtWifiStaWifiDefGateway.Location = new System.Drawing.Point(228, 158);
            this.txtWifiStaWifiDefGateway.MaxLength = 31;
            this.txtWifiStaWifiDefGateway.Name = "txtWifiStaWifiDefGateway";
            this.txtWifiStaWifiDefGateway.Size = new System.Drawing.Size(160, 21);
            this.txtWifiStaWifiDefGateway.TabIndex = 45;
            this.txtWifiStaWifiDefGateway.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWifiStaWifiDefGateway_KeyPress);
            // 
            // txtLbl_WifiStaWifiDefGateway
            // 
            this.txtLbl_WifiStaWifiDefGateway.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_WifiStaWifiDefGateway.Location = new System.Drawing.Point(3, 158);
            this.txtLbl_WifiStaWifiDefGateway.Name = "txtLbl_WifiStaWifiDefGateway";
            this.txtLbl_WifiStaWifiDefGateway.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_WifiStaWifiDefGateway.TabIndex = 44;
            this.txtLbl_WifiStaWifiDefGateway.Text = "x 默认网关：";
            // 
            // txtWifiStaWifiMacAddr
            // 
            this.txtWifiStaWifiMacAddr.Location = new System.Drawing.Point(228, 182);
            this.txtWifiStaWifiMacAddr.MaxLength = 31;
            this.txtWifiStaWifiMacAddr.Name = "txtWifiStaWifiMacAddr";
            this.txtWifiStaWifiMacAddr.Size = new System.Drawing.Size(160, 21);
            this.txtWifiStaWifiMacAddr.TabIndex = 43;
            // 
            // txtLbl_WifiStaWifiMacAddr
            // 
            this.txtLbl_WifiStaWifiMacAddr.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_WifiStaWifiMacAddr.Location = new System.Drawing.Point(3, 182);
            this.txtLbl_WifiStaWifiMacAddr.Name = "txtLbl_WifiStaWifiMacAddr";
            this.txtLbl_WifiStaWifiMacAddr.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_WifiStaWifiMacAddr.TabIndex = 42;
            this.txtLbl_WifiStaWifiMacAddr.Text = "x MAC地址：";
            // 
            // pnlAp
            // 
            this.pnlAp.Controls.Add(this.btnSetWifiApWifiIpAddr);
            this.pnlAp.Controls.Add(this.txtLbl_WifiApWifiIpAddr);
            this.pnlAp.Controls.Add(this.btnGetWifiApWifiIpAddr);
            this.pnlAp.Controls.Add(this.txtWifiApWifiIpAddr);
            this.pnlAp.Controls.Add(this.btnGetWifiApWifiName);
            this.pnlAp.Controls.Add(this.btnSetWifiApWifiName);
            this.pnlAp.Controls.Add(this.btnGetWifiApWifiPwd);
            this.pnlAp.Controls.Add(this.btnSetWifiApWifiPwd);
            this.pnlAp.Controls.Add(this.txtWifiApWifiPwd);
            this.pnlAp.Controls.Add(this.txtLbl_WifiApWifiName);
            this.pnlAp.Controls.Add(this.txtLbl_WifiApWifiPwd);
            this.pnlAp.Controls.Add(this.txtWifiApWifiName);
            this.pnlAp.Location = new System.Drawing.Point(4, 16);
            this.pnlAp.Name = "pnlAp";
            this.pnlAp.Size = new System.Drawing.Size(909, 89);
            this.pnlAp.TabIndex = 20;
            // 
            // btnSetWifiApWifiIpAddr
            // 
            this.btnSetWifiApWifiIpAddr.Location = new System.Drawing.Point(544, 63);
            this.btnSetWifiApWifiIpAddr.Name = "btnSetWifiApWifiIpAddr";
            this.btnSetWifiApWifiIpAddr.Size = new System.Drawing.Size(150, 23);
            this.btnSetWifiApWifiIpAddr.TabIndex = 35;
            this.btnSetWifiApWifiIpAddr.Text = "x设置";
            this.btnSetWifiApWifiIpAddr.UseVisualStyleBackColor = true;
            this.btnSetWifiApWifiIpAddr.Click += new System.EventHandler(this.btnSetWifiApWifiIpAddr_Click);
            // 
            // txtLbl_WifiApWifiIpAddr
            // 
            this.txtLbl_WifiApWifiIpAddr.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_WifiApWifiIpAddr.Location = new System.Drawing.Point(4, 63);
            this.txtLbl_WifiApWifiIpAddr.Name = "txtLbl_WifiApWifiIpAddr";
            this.txtLbl_WifiApWifiIpAddr.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_WifiApWifiIpAddr.TabIndex = 32;
            this.txtLbl_WifiApWifiIpAddr.Text = "x IP地址：";
            // 
            // btnGetWifiApWifiIpAddr
            // 
            this.btnGetWifiApWifiIpAddr.Location = new System.Drawing.Point(393, 63);
            this.btnGetWifiApWifiIpAddr.Name = "btnGetWifiApWifiIpAddr";
            this.btnGetWifiApWifiIpAddr.Size = new System.Drawing.Size(150, 23);
            this.btnGetWifiApWifiIpAddr.TabIndex = 34;
            this.btnGetWifiApWifiIpAddr.Text = "x读取";
            this.btnGetWifiApWifiIpAddr.UseVisualStyleBackColor = true;
            this.btnGetWifiApWifiIpAddr.Click += new System.EventHandler(this.btnGetWifiApWifiIpAddr_Click);
            // 
            // txtWifiApWifiIpAddr
            // 
            this.txtWifiApWifiIpAddr.Location = new System.Drawing.Point(229, 63);
            this.txtWifiApWifiIpAddr.MaxLength = 31;
            this.txtWifiApWifiIpAddr.Name = "txtWifiApWifiIpAddr";
            this.txtWifiApWifiIpAddr.Size = new System.Drawing.Size(160, 21);
            this.txtWifiApWifiIpAddr.TabIndex = 33;
            this.txtWifiApWifiIpAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWifiApWifiIpAddr_KeyPress);
            // 
            // btnGetWifiApWifiName
            // 
            this.btnGetWifiApWifiName.Location = new System.Drawing.Point(393, 5);
            this.btnGetWifiApWifiName.Name = "btnGetWifiApWifiName";
            this.btnGetWifiApWifiName.Size = new System.Drawing.Size(150, 23);
            this.btnGetWifiApWifiName.TabIndex = 23;
            this.btnGetWifiApWifiName.Text = "x读取";
            this.btnGetWifiApWifiName.UseVisualStyleBackColor = true;
            this.btnGetWifiApWifiName.Click += new System.EventHandler(this.btnGetWifiApWifiName_Click);
            // 
            // btnSetWifiApWifiName
            // 
            this.btnSetWifiApWifiName.Location = new System.Drawing.Point(544, 5);
            this.btnSetWifiApWifiName.Name = "btnSetWifiApWifiName";
            this.btnSetWifiApWifiName.Size = new System.Drawing.Size(150, 23);
            this.btnSetWifiApWifiName.TabIndex = 24;
            this.btnSetWifiApWifiName.Text = "x设置";
            this.btnSetWifiApWifiName.UseVisualStyleBackColor = true;
            this.btnSetWifiApWifiName.Click += new System.EventHandler(this.btnSetWifiApWifiName_Click);
            // 
            // btnGetWifiApWifiPwd
            // 
            this.btnGetWifiApWifiPwd.Location = new System.Drawing.Point(393, 35);
            this.btnGetWifiApWifiPwd.Name = "btnGetWifiApWifiPwd";
            this.btnGetWifiApWifiPwd.Size = new System.Drawing.Size(150, 23);
            this.btnGetWifiApWifiPwd.TabIndex = 25;
            this.btnGetWifiApWifiPwd.Text = "x读取";
            this.btnGetWifiApWifiPwd.UseVisualStyleBackColor = true;
            this.btnGetWifiApWifiPwd.Click += new System.EventHandler(this.btnGetWifiApWifiPwd_Click);
            // 
            // btnSetWifiApWifiPwd
            // 
            this.btnSetWifiApWifiPwd.Location = new System.Drawing.Point(544, 35);
            this.btnSetWifiApWifiPwd.Name = "btnSetWifiApWifiPwd";
            this.btnSetWifiApWifiPwd.Size = new System.Drawing.Size(150, 23);
            this.btnSetWifiApWifiPwd.TabIndex = 26;
            this.btnSetWifiApWifiPwd.Text = "x设置";
            this.btnSetWifiApWifiPwd.UseVisualStyleBackColor = true;
            this.btnSetWifiApWifiPwd.Click += new System.EventHandler(this.btnSetWifiApWifiPwd_Click);
            // 
            // grpAp
            // 
            this.grpAp.Controls.Add(this.pnlAp);
            this.grpAp.Location = new System.Drawing.Point(5, 109);
            this.grpAp.Name = "grpAp";
            this.grpAp.Size = new System.Drawing.Size(917, 110);
            this.grpAp.TabIndex = 21;
            this.grpAp.TabStop = false;
            this.grpAp.Text = "x AP";
            // 
            // grpSta
            // 
            this.grpSta.Controls.Add(this.pnlSta);
            this.grpSta.Location = new System.Drawing.Point(5, 228);
            this.grpSta.Name = "grpSta";
            this.grpSta.Size = new System.Drawing.Size(920, 229);
            this.grpSta.TabIndex = 0;
            this.grpSta.TabStop = false;
            this.grpSta.Text = "x STA";
            // 
            // txtTip2_WifiSwitch
            // 
            this.txtTip2_WifiSwitch.BackColor = System.Drawing.SystemColors.Control;
            this.txtTip2_WifiSwitch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtTip2_WifiSwitch.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip2_WifiSwitch.Location = new System.Drawing.Point(710, 7);
            this.txtTip2_WifiSwitch.Name = "txtTip2_WifiSwitch";
            this.txtTip2_WifiSwitch.ReadOnly = true;
            this.txtTip2_WifiSwitch.Size = new System.Drawing.Size(209, 21);
            this.txtTip2_WifiSwitch.TabIndex = 47;
            this.txtTip2_WifiSwitch.Text = "x 此机型支持读取，不支持设置";
            // 
            // FormSetting_Wifi_06
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 523);
            this.Controls.Add(this.txtTip2_WifiSwitch);
            this.Controls.Add(this.grpSta);
            this.Controls.Add(this.grpAp);
            this.Controls.Add(this.btnSetWifiMod);
            this.Controls.Add(this.btnGetWifiMod);
            this.Controls.Add(this.btnSetWifiSwitch);
            this.Controls.Add(this.btnGetWifiSwitch);
            this.Controls.Add(this.txtTip_WifiMod);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtTip_WifiSwitch);
            this.Controls.Add(this.cmbWifiSwitch);
            this.Controls.Add(this.txtLbl_WifiSwitch);
            this.Controls.Add(this.cmbWifiMod);
            this.Controls.Add(this.txtLbl_WifiMod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_Wifi_06";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "x WIFI设置";
            this.Load += new System.EventHandler(this.FormSetting_Wifi_06_Load);
            this.panel1.ResumeLayout(false);
            this.pnlSta.ResumeLayout(false);
            this.pnlSta.PerformLayout();
            this.pnlAp.ResumeLayout(false);
            this.pnlAp.PerformLayout();
            this.grpAp.ResumeLayout(false);
            this.grpSta.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtLbl_WifiMod;
        private System.Windows.Forms.ComboBox cmbWifiMod;
        private System.Windows.Forms.ComboBox cmbWifiSwitch;
        private System.Windows.Forms.TextBox txtLbl_WifiSwitch;
        private System.Windows.Forms.TextBox txtTip_WifiSwitch;
        private System.Windows.Forms.TextBox txtWifiStaWifiName;
        private System.Windows.Forms.TextBox txtLbl_WifiStaWifiName;
        private System.Windows.Forms.TextBox txtWifiApWifiName;
        private System.Windows.Forms.TextBox txtLbl_WifiApWifiName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.TextBox txtTip_WifiMod;
        private System.Windows.Forms.Button btnSetWifiSwitch;
        private System.Windows.Forms.Button btnGetWifiSwitch;
        private System.Windows.Forms.Button btnSetWifiMod;
        private System.Windows.Forms.Button btnGetWifiMod;
        private System.Windows.Forms.Button btnSetWifiStaWifiName;
        private System.Windows.Forms.Button btnGetWifiStaWifiName;
        private System.Windows.Forms.Button btnSetWifiStaWifiPwd;
        private System.Windows.Forms.Button btnGetWifiStaWifiPwd;
        private System.Windows.Forms.TextBox txtWifiStaWifiPwd;
        private System.Windows.Forms.TextBox txtLbl_WifiStaWifiPwd;
        private System.Windows.Forms.TextBox txtWifiApWifiPwd;
        private System.Windows.Forms.TextBox txtLbl_WifiApWifiPwd;
        private System.Windows.Forms.Button btnSetWifiStaWifiDhcp;
        private System.Windows.Forms.Button btnGetWifiStaWifiDhcp;
        private System.Windows.Forms.TextBox txtTip_WifiStaWifiDhcp;
        private System.Windows.Forms.ComboBox cmbWifiStaWifiDhcp;
        private System.Windows.Forms.TextBox txtLbl_WifiStaWifiDhcp;
        private System.Windows.Forms.Button btnSetWifiStaWifiDefGateway;
        private System.Windows.Forms.Button btnGetWifiStaWifiDefGateway;
        private System.Windows.Forms.Button btnSetWifiStaWifiSubNetMask;
        private System.Windows.Forms.Button btnGetWifiStaWifiSubNetMask;
        private System.Windows.Forms.TextBox txtWifiStaWifiSubNetMask;
        private System.Windows.Forms.TextBox txtLbl_WifiStaWifiSubNetMask;
        private System.Windows.Forms.Button btnSetWifiStaWifiIpAddr;
        private System.Windows.Forms.Button btnGetWifiStaWifiIpAddr;
        private System.Windows.Forms.TextBox txtWifiStaWifiIpAddr;
        private System.Windows.Forms.TextBox txtLbl_WifiStaWifiIpAddr;
        private System.Windows.Forms.Button btnSetWifiStaWifiMacAddr;
        private System.Windows.Forms.Button btnGetWifiStaWifiMacAddr;
        private System.Windows.Forms.Panel pnlSta;
        private System.Windows.Forms.TextBox txtWifiStaWifiDefGateway;
        private System.Windows.Forms.TextBox txtLbl_WifiStaWifiDefGateway;
        private System.Windows.Forms.TextBox txtWifiStaWifiMacAddr;
        private System.Windows.Forms.TextBox txtLbl_WifiStaWifiMacAddr;
        private System.Windows.Forms.Panel pnlAp;
        private System.Windows.Forms.GroupBox grpAp;
        private System.Windows.Forms.GroupBox grpSta;
        private System.Windows.Forms.Button btnGetWifiApWifiName;
        private System.Windows.Forms.Button btnSetWifiApWifiName;
        private System.Windows.Forms.Button btnGetWifiApWifiPwd;
        private System.Windows.Forms.Button btnSetWifiApWifiPwd;
        private System.Windows.Forms.TextBox txtTip_WifiStaWifiMacAddr;
        private System.Windows.Forms.Button btnSetWifiApWifiIpAddr;
        private System.Windows.Forms.TextBox txtLbl_WifiApWifiIpAddr;
        private System.Windows.Forms.Button btnGetWifiApWifiIpAddr;
        private System.Windows.Forms.TextBox txtWifiApWifiIpAddr;
        private System.Windows.Forms.TextBox txtTip2_WifiSwitch;
        private System.Windows.Forms.Button btnBtRestoreFactorySetting;
    }
}
