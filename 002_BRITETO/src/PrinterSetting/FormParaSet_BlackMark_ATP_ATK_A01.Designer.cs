namespace BRITETO.PrinterSetting
{
    partial class FormParaSet_BlackMark_ATP_ATK_A01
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
            this.components = new System.ComponentModel.Container();
            this.pnlTool = new System.Windows.Forms.Panel();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.tabcA_2 = new System.Windows.Forms.TabControl();
            this.tabpUserParaA_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaA_2 = new System.Windows.Forms.Panel();
            this.txtSupport_ToCutAfterFeedPosEnable = new System.Windows.Forms.TextBox();
            this.txtSupport_ActAfterCoverInEnable = new System.Windows.Forms.TextBox();
            this.txtSupport_AutoFeedPosWhenStartup = new System.Windows.Forms.TextBox();
            this.txtSupport_FeedAfterLocation = new System.Windows.Forms.TextBox();
            this.txtSupport_StartPageBritetoPosition = new System.Windows.Forms.TextBox();
            this.tabpUserParaB_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaB_2 = new System.Windows.Forms.Panel();
            this.tabpUserParaC_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaC_2 = new System.Windows.Forms.Panel();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.cmbToCutAfterFeedPosEnable = new System.Windows.Forms.ComboBox();
            this.txtLbl_ToCutAfterFeedPosEnable = new System.Windows.Forms.TextBox();
            this.cmbActAfterCoverInEnable = new System.Windows.Forms.ComboBox();
            this.txtLbl_ActAfterCoverInEnable = new System.Windows.Forms.TextBox();
            this.cmbAutoFeedPosWhenStartup = new System.Windows.Forms.ComboBox();
            this.txtLbl_AutoFeedPosWhenStartup = new System.Windows.Forms.TextBox();
            this.txtLbl_FeedAfterLocation = new System.Windows.Forms.TextBox();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.txtLbl_StartPageBritetoPosition = new System.Windows.Forms.TextBox();
            this.txtStartPageBritetoPosition = new System.Windows.Forms.TextBox();
            this.txtLbl_BritetoSn = new System.Windows.Forms.TextBox();
            this.txtBritetoSn = new System.Windows.Forms.TextBox();
            this.tabpFactoryParaA = new System.Windows.Forms.TabPage();
            this.pnlFactoryParaA = new System.Windows.Forms.Panel();
            this.statusStripA = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelA = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmGet = new System.Windows.Forms.Timer(this.components);
            this.pnlTool.SuspendLayout();
            this.tabcA_2.SuspendLayout();
            this.tabpUserParaA_2.SuspendLayout();
            this.pnlUserParaA_2.SuspendLayout();
            this.tabpUserParaB_2.SuspendLayout();
            this.tabpUserParaC_2.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.tabpFactoryParaA.SuspendLayout();
            this.statusStripA.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTool
            // 
            this.pnlTool.Controls.Add(this.btnGet);
            this.pnlTool.Controls.Add(this.btnSet);
            this.pnlTool.Location = new System.Drawing.Point(3, 371);
            this.pnlTool.Name = "pnlTool";
            this.pnlTool.Size = new System.Drawing.Size(500, 35);
            this.pnlTool.TabIndex = 113;
            // 
            // btnGet
            // 
            this.btnGet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnGet.Location = new System.Drawing.Point(57, 2);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(150, 31);
            this.btnGet.TabIndex = 105;
            this.btnGet.Text = "x读取";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnSet
            // 
            this.btnSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSet.Location = new System.Drawing.Point(274, 2);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(150, 31);
            this.btnSet.TabIndex = 106;
            this.btnSet.Text = "x设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // tabcA_2
            // 
            this.tabcA_2.Controls.Add(this.tabpUserParaA_2);
            this.tabcA_2.Controls.Add(this.tabpUserParaB_2);
            this.tabcA_2.Controls.Add(this.tabpUserParaC_2);
            this.tabcA_2.Location = new System.Drawing.Point(541, 2);
            this.tabcA_2.Name = "tabcA_2";
            this.tabcA_2.SelectedIndex = 0;
            this.tabcA_2.Size = new System.Drawing.Size(613, 362);
            this.tabcA_2.TabIndex = 112;
            // 
            // tabpUserParaA_2
            // 
            this.tabpUserParaA_2.Controls.Add(this.pnlUserParaA_2);
            this.tabpUserParaA_2.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaA_2.Name = "tabpUserParaA_2";
            this.tabpUserParaA_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaA_2.Size = new System.Drawing.Size(605, 336);
            this.tabpUserParaA_2.TabIndex = 0;
            this.tabpUserParaA_2.Text = "参数设置";
            this.tabpUserParaA_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA_2
            // 
            this.pnlUserParaA_2.Controls.Add(this.txtSupport_ToCutAfterFeedPosEnable);
            this.pnlUserParaA_2.Controls.Add(this.txtSupport_ActAfterCoverInEnable);
            this.pnlUserParaA_2.Controls.Add(this.txtSupport_AutoFeedPosWhenStartup);
            this.pnlUserParaA_2.Controls.Add(this.txtSupport_FeedAfterLocation);
            this.pnlUserParaA_2.Controls.Add(this.txtSupport_StartPageBritetoPosition);
            this.pnlUserParaA_2.Location = new System.Drawing.Point(4, 3);
            this.pnlUserParaA_2.Name = "pnlUserParaA_2";
            this.pnlUserParaA_2.Size = new System.Drawing.Size(596, 330);
            this.pnlUserParaA_2.TabIndex = 3;
            // 
            // txtSupport_ToCutAfterFeedPosEnable
            // 
            this.txtSupport_ToCutAfterFeedPosEnable.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_ToCutAfterFeedPosEnable.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ToCutAfterFeedPosEnable.Location = new System.Drawing.Point(16, 142);
            this.txtSupport_ToCutAfterFeedPosEnable.Name = "txtSupport_ToCutAfterFeedPosEnable";
            this.txtSupport_ToCutAfterFeedPosEnable.ReadOnly = true;
            this.txtSupport_ToCutAfterFeedPosEnable.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_ToCutAfterFeedPosEnable.TabIndex = 221;
            this.txtSupport_ToCutAfterFeedPosEnable.Text = "x(定位后切刀) 此机型支持读取，不支持设置";
            // 
            // txtSupport_ActAfterCoverInEnable
            // 
            this.txtSupport_ActAfterCoverInEnable.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_ActAfterCoverInEnable.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ActAfterCoverInEnable.Location = new System.Drawing.Point(16, 116);
            this.txtSupport_ActAfterCoverInEnable.Name = "txtSupport_ActAfterCoverInEnable";
            this.txtSupport_ActAfterCoverInEnable.ReadOnly = true;
            this.txtSupport_ActAfterCoverInEnable.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_ActAfterCoverInEnable.TabIndex = 220;
            this.txtSupport_ActAfterCoverInEnable.Text = "x(合盖定位) 此机型支持读取，不支持设置";
            // 
            // txtSupport_AutoFeedPosWhenStartup
            // 
            this.txtSupport_AutoFeedPosWhenStartup.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_AutoFeedPosWhenStartup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_AutoFeedPosWhenStartup.Location = new System.Drawing.Point(16, 90);
            this.txtSupport_AutoFeedPosWhenStartup.Name = "txtSupport_AutoFeedPosWhenStartup";
            this.txtSupport_AutoFeedPosWhenStartup.ReadOnly = true;
            this.txtSupport_AutoFeedPosWhenStartup.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_AutoFeedPosWhenStartup.TabIndex = 219;
            this.txtSupport_AutoFeedPosWhenStartup.Text = "x(开机自动定位) 此机型支持读取，不支持设置";
            // 
            // txtSupport_FeedAfterLocation
            // 
            this.txtSupport_FeedAfterLocation.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_FeedAfterLocation.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_FeedAfterLocation.Location = new System.Drawing.Point(16, 64);
            this.txtSupport_FeedAfterLocation.Name = "txtSupport_FeedAfterLocation";
            this.txtSupport_FeedAfterLocation.ReadOnly = true;
            this.txtSupport_FeedAfterLocation.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_FeedAfterLocation.TabIndex = 218;
            this.txtSupport_FeedAfterLocation.Text = "x(定位后走纸长度) 此机型支持读取，不支持设置";
            // 
            // txtSupport_StartPageBritetoPosition
            // 
            this.txtSupport_StartPageBritetoPosition.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_StartPageBritetoPosition.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_StartPageBritetoPosition.Location = new System.Drawing.Point(16, 37);
            this.txtSupport_StartPageBritetoPosition.Name = "txtSupport_StartPageBritetoPosition";
            this.txtSupport_StartPageBritetoPosition.ReadOnly = true;
            this.txtSupport_StartPageBritetoPosition.Size = new System.Drawing.Size(209, 21);
            this.txtSupport_StartPageBritetoPosition.TabIndex = 217;
            this.txtSupport_StartPageBritetoPosition.Text = "x(起始页打印位置) 此机型支持读取，不支持设置";
            // 
            // tabpUserParaB_2
            // 
            this.tabpUserParaB_2.Controls.Add(this.pnlUserParaB_2);
            this.tabpUserParaB_2.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaB_2.Name = "tabpUserParaB_2";
            this.tabpUserParaB_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaB_2.Size = new System.Drawing.Size(605, 165);
            this.tabpUserParaB_2.TabIndex = 1;
            this.tabpUserParaB_2.Text = "参数设置";
            this.tabpUserParaB_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaB_2
            // 
            this.pnlUserParaB_2.Location = new System.Drawing.Point(4, 3);
            this.pnlUserParaB_2.Name = "pnlUserParaB_2";
            this.pnlUserParaB_2.Size = new System.Drawing.Size(596, 159);
            this.pnlUserParaB_2.TabIndex = 3;
            // 
            // tabpUserParaC_2
            // 
            this.tabpUserParaC_2.Controls.Add(this.pnlUserParaC_2);
            this.tabpUserParaC_2.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaC_2.Name = "tabpUserParaC_2";
            this.tabpUserParaC_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaC_2.Size = new System.Drawing.Size(605, 165);
            this.tabpUserParaC_2.TabIndex = 2;
            this.tabpUserParaC_2.Text = "参数设置";
            this.tabpUserParaC_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaC_2
            // 
            this.pnlUserParaC_2.Location = new System.Drawing.Point(4, 4);
            this.pnlUserParaC_2.Name = "pnlUserParaC_2";
            this.pnlUserParaC_2.Size = new System.Drawing.Size(596, 159);
            this.pnlUserParaC_2.TabIndex = 2;
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Controls.Add(this.tabpFactoryParaA);
            this.tabcA.Location = new System.Drawing.Point(2, 3);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(505, 365);
            this.tabcA.TabIndex = 111;
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            this.tabpUserParaA.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaA.Size = new System.Drawing.Size(497, 339);
            this.tabpUserParaA.TabIndex = 0;
            this.tabpUserParaA.Text = "x参数设置";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA
            // 
            this.pnlUserParaA.Controls.Add(this.cmbToCutAfterFeedPosEnable);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ToCutAfterFeedPosEnable);
            this.pnlUserParaA.Controls.Add(this.cmbActAfterCoverInEnable);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ActAfterCoverInEnable);
            this.pnlUserParaA.Controls.Add(this.cmbAutoFeedPosWhenStartup);
            this.pnlUserParaA.Controls.Add(this.txtLbl_AutoFeedPosWhenStartup);
            this.pnlUserParaA.Controls.Add(this.txtLbl_FeedAfterLocation);
            this.pnlUserParaA.Controls.Add(this.txtFeedAfterLocation);
            this.pnlUserParaA.Controls.Add(this.txtLbl_StartPageBritetoPosition);
            this.pnlUserParaA.Controls.Add(this.txtStartPageBritetoPosition);
            this.pnlUserParaA.Controls.Add(this.txtLbl_BritetoSn);
            this.pnlUserParaA.Controls.Add(this.txtBritetoSn);
            this.pnlUserParaA.Location = new System.Drawing.Point(3, 5);
            this.pnlUserParaA.Name = "pnlUserParaA";
            this.pnlUserParaA.Size = new System.Drawing.Size(491, 329);
            this.pnlUserParaA.TabIndex = 0;
            // 
            // cmbToCutAfterFeedPosEnable
            // 
            this.cmbToCutAfterFeedPosEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbToCutAfterFeedPosEnable.FormattingEnabled = true;
            this.cmbToCutAfterFeedPosEnable.Items.AddRange(new object[] {
            "Default",
            "PC437(USA:Standard Europe)",
            "Katakana",
            "PC850(Multilingual)",
            "PC860(Portuguese)",
            "PC863(Canadian-French)",
            "PC865(Nordic)",
            "PC857(Turkish)",
            "PC737(Greek)",
            "ISO8859-7(Greek)",
            "WPC1252",
            "PC866(Cyrillic #2)",
            "PC852(Latin 2)",
            "PC858(Euro)",
            "KU42",
            "TIS11(Thai)",
            "TIS18(Thai)",
            "PC720",
            "WPC775",
            "PC855(Cyrillic)",
            "PC862(Hebrew)",
            "PC864(Arabic)",
            "ISO8859-2(Latin2)",
            "ISO8859-15(Latin9)",
            "WPC1250",
            "WPC1251(Cyrillic)",
            "WPC1253",
            "WPC1254",
            "WPC1255",
            "WPC1256",
            "WPC1257",
            "WPC1258",
            "MIK(Cyrillic/Bulgarian)",
            "CP755(East Europe,Latvian 2)",
            "Iran",
            "Iran II",
            "Latvian",
            "ISO-8859-1(West Europe)",
            "ISO-8859-3(Latin 3)",
            "ISO-8859-4(Baltic)",
            "ISO-8859-5(Cyrillic)",
            "ISO-8859-6(Arabic)",
            "ISO-8859-8(Hebrew)",
            "ISO-8859-9(Turkish)",
            "PC856",
            "ABICOMP"});
            this.cmbToCutAfterFeedPosEnable.Location = new System.Drawing.Point(251, 138);
            this.cmbToCutAfterFeedPosEnable.Name = "cmbToCutAfterFeedPosEnable";
            this.cmbToCutAfterFeedPosEnable.Size = new System.Drawing.Size(235, 20);
            this.cmbToCutAfterFeedPosEnable.TabIndex = 229;
            // 
            // txtLbl_ToCutAfterFeedPosEnable
            // 
            this.txtLbl_ToCutAfterFeedPosEnable.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_ToCutAfterFeedPosEnable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLbl_ToCutAfterFeedPosEnable.Location = new System.Drawing.Point(8, 141);
            this.txtLbl_ToCutAfterFeedPosEnable.Name = "txtLbl_ToCutAfterFeedPosEnable";
            this.txtLbl_ToCutAfterFeedPosEnable.ReadOnly = true;
            this.txtLbl_ToCutAfterFeedPosEnable.Size = new System.Drawing.Size(236, 14);
            this.txtLbl_ToCutAfterFeedPosEnable.TabIndex = 228;
            this.txtLbl_ToCutAfterFeedPosEnable.Text = "x定位后切刀：";
            // 
            // cmbActAfterCoverInEnable
            // 
            this.cmbActAfterCoverInEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActAfterCoverInEnable.FormattingEnabled = true;
            this.cmbActAfterCoverInEnable.Items.AddRange(new object[] {
            "Default",
            "PC437(USA:Standard Europe)",
            "Katakana",
            "PC850(Multilingual)",
            "PC860(Portuguese)",
            "PC863(Canadian-French)",
            "PC865(Nordic)",
            "PC857(Turkish)",
            "PC737(Greek)",
            "ISO8859-7(Greek)",
            "WPC1252",
            "PC866(Cyrillic #2)",
            "PC852(Latin 2)",
            "PC858(Euro)",
            "KU42",
            "TIS11(Thai)",
            "TIS18(Thai)",
            "PC720",
            "WPC775",
            "PC855(Cyrillic)",
            "PC862(Hebrew)",
            "PC864(Arabic)",
            "ISO8859-2(Latin2)",
            "ISO8859-15(Latin9)",
            "WPC1250",
            "WPC1251(Cyrillic)",
            "WPC1253",
            "WPC1254",
            "WPC1255",
            "WPC1256",
            "WPC1257",
            "WPC1258",
            "MIK(Cyrillic/Bulgarian)",
            "CP755(East Europe,Latvian 2)",
            "Iran",
            "Iran II",
            "Latvian",
            "ISO-8859-1(West Europe)",
            "ISO-8859-3(Latin 3)",
            "ISO-8859-4(Baltic)",
            "ISO-8859-5(Cyrillic)",
            "ISO-8859-6(Arabic)",
            "ISO-8859-8(Hebrew)",
            "ISO-8859-9(Turkish)",
            "PC856",
            "ABICOMP"});
            this.cmbActAfterCoverInEnable.Location = new System.Drawing.Point(251, 113);
            this.cmbActAfterCoverInEnable.Name = "cmbActAfterCoverInEnable";
            this.cmbActAfterCoverInEnable.Size = new System.Drawing.Size(235, 20);
            this.cmbActAfterCoverInEnable.TabIndex = 227;
            // 
            // txtLbl_ActAfterCoverInEnable
            // 
            this.txtLbl_ActAfterCoverInEnable.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_ActAfterCoverInEnable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLbl_ActAfterCoverInEnable.Location = new System.Drawing.Point(8, 116);
            this.txtLbl_ActAfterCoverInEnable.Name = "txtLbl_ActAfterCoverInEnable";
            this.txtLbl_ActAfterCoverInEnable.ReadOnly = true;
            this.txtLbl_ActAfterCoverInEnable.Size = new System.Drawing.Size(236, 14);
            this.txtLbl_ActAfterCoverInEnable.TabIndex = 226;
            this.txtLbl_ActAfterCoverInEnable.Text = "x合盖定位：";
            // 
            // cmbAutoFeedPosWhenStartup
            // 
            this.cmbAutoFeedPosWhenStartup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoFeedPosWhenStartup.FormattingEnabled = true;
            this.cmbAutoFeedPosWhenStartup.Items.AddRange(new object[] {
            "Default",
            "PC437(USA:Standard Europe)",
            "Katakana",
            "PC850(Multilingual)",
            "PC860(Portuguese)",
            "PC863(Canadian-French)",
            "PC865(Nordic)",
            "PC857(Turkish)",
            "PC737(Greek)",
            "ISO8859-7(Greek)",
            "WPC1252",
            "PC866(Cyrillic #2)",
            "PC852(Latin 2)",
            "PC858(Euro)",
            "KU42",
            "TIS11(Thai)",
            "TIS18(Thai)",
            "PC720",
            "WPC775",
            "PC855(Cyrillic)",
            "PC862(Hebrew)",
            "PC864(Arabic)",
            "ISO8859-2(Latin2)",
            "ISO8859-15(Latin9)",
            "WPC1250",
            "WPC1251(Cyrillic)",
            "WPC1253",
            "WPC1254",
            "WPC1255",
            "WPC1256",
            "WPC1257",
            "WPC1258",
            "MIK(Cyrillic/Bulgarian)",
            "CP755(East Europe,Latvian 2)",
            "Iran",
            "Iran II",
            "Latvian",
            "ISO-8859-1(West Europe)",
            "ISO-8859-3(Latin 3)",
            "ISO-8859-4(Baltic)",
            "ISO-8859-5(Cyrillic)",
            "ISO-8859-6(Arabic)",
            "ISO-8859-8(Hebrew)",
            "ISO-8859-9(Turkish)",
            "PC856",
            "ABICOMP"});
            this.cmbAutoFeedPosWhenStartup.Location = new System.Drawing.Point(251, 88);
            this.cmbAutoFeedPosWhenStartup.Name = "cmbAutoFeedPosWhenStartup";
            this.cmbAutoFeedPosWhenStartup.Size = new System.Drawing.Size(235, 20);
            this.cmbAutoFeedPosWhenStartup.TabIndex = 225;
            // 
            // txtLbl_AutoFeedPosWhenStartup
            // 
            this.txtLbl_AutoFeedPosWhenStartup.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_AutoFeedPosWhenStartup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLbl_AutoFeedPosWhenStartup.Location = new System.Drawing.Point(8, 91);
            this.txtLbl_AutoFeedPosWhenStartup.Name = "txtLbl_AutoFeedPosWhenStartup";
            this.txtLbl_AutoFeedPosWhenStartup.ReadOnly = true;
            this.txtLbl_AutoFeedPosWhenStartup.Size = new System.Drawing.Size(236, 14);
            this.txtLbl_AutoFeedPosWhenStartup.TabIndex = 224;
            this.txtLbl_AutoFeedPosWhenStartup.Text = "x开机自动定位：";
            // 
            // txtLbl_FeedAfterLocation
            // 
            this.txtLbl_FeedAfterLocation.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_FeedAfterLocation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLbl_FeedAfterLocation.Location = new System.Drawing.Point(9, 65);
            this.txtLbl_FeedAfterLocation.Name = "txtLbl_FeedAfterLocation";
            this.txtLbl_FeedAfterLocation.ReadOnly = true;
            this.txtLbl_FeedAfterLocation.Size = new System.Drawing.Size(236, 14);
            this.txtLbl_FeedAfterLocation.TabIndex = 223;
            this.txtLbl_FeedAfterLocation.Text = "x定位后走纸长度：";
            // 
            // txtFeedAfterLocation
            // 
            this.txtFeedAfterLocation.Location = new System.Drawing.Point(251, 63);
            this.txtFeedAfterLocation.MaxLength = 3;
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            this.txtFeedAfterLocation.Size = new System.Drawing.Size(236, 21);
            this.txtFeedAfterLocation.TabIndex = 222;
            // 
            // txtLbl_StartPageBritetoPosition
            // 
            this.txtLbl_StartPageBritetoPosition.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_StartPageBritetoPosition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLbl_StartPageBritetoPosition.Location = new System.Drawing.Point(9, 37);
            this.txtLbl_StartPageBritetoPosition.Name = "txtLbl_StartPageBritetoPosition";
            this.txtLbl_StartPageBritetoPosition.ReadOnly = true;
            this.txtLbl_StartPageBritetoPosition.Size = new System.Drawing.Size(236, 14);
            this.txtLbl_StartPageBritetoPosition.TabIndex = 221;
            this.txtLbl_StartPageBritetoPosition.Text = "x起始页打印位置：";
            // 
            // txtStartPageBritetoPosition
            // 
            this.txtStartPageBritetoPosition.Location = new System.Drawing.Point(251, 35);
            this.txtStartPageBritetoPosition.MaxLength = 3;
            this.txtStartPageBritetoPosition.Name = "txtStartPageBritetoPosition";
            this.txtStartPageBritetoPosition.Size = new System.Drawing.Size(236, 21);
            this.txtStartPageBritetoPosition.TabIndex = 220;
            // 
            // txtLbl_BritetoSn
            // 
            this.txtLbl_BritetoSn.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_BritetoSn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLbl_BritetoSn.Location = new System.Drawing.Point(9, 9);
            this.txtLbl_BritetoSn.Name = "txtLbl_BritetoSn";
            this.txtLbl_BritetoSn.ReadOnly = true;
            this.txtLbl_BritetoSn.Size = new System.Drawing.Size(236, 14);
            this.txtLbl_BritetoSn.TabIndex = 181;
            this.txtLbl_BritetoSn.Text = "x 设备序列号：";
            // 
            // txtBritetoSn
            // 
            this.txtBritetoSn.Location = new System.Drawing.Point(251, 5);
            this.txtBritetoSn.Name = "txtBritetoSn";
            this.txtBritetoSn.Size = new System.Drawing.Size(236, 21);
            this.txtBritetoSn.TabIndex = 180;
            // 
            // tabpFactoryParaA
            // 
            this.tabpFactoryParaA.Controls.Add(this.pnlFactoryParaA);
            this.tabpFactoryParaA.Location = new System.Drawing.Point(4, 22);
            this.tabpFactoryParaA.Name = "tabpFactoryParaA";
            this.tabpFactoryParaA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpFactoryParaA.Size = new System.Drawing.Size(497, 339);
            this.tabpFactoryParaA.TabIndex = 1;
            this.tabpFactoryParaA.Text = "x参数设置(工厂模式下)";
            this.tabpFactoryParaA.UseVisualStyleBackColor = true;
            // 
            // pnlFactoryParaA
            // 
            this.pnlFactoryParaA.Location = new System.Drawing.Point(4, 4);
            this.pnlFactoryParaA.Name = "pnlFactoryParaA";
            this.pnlFactoryParaA.Size = new System.Drawing.Size(486, 332);
            this.pnlFactoryParaA.TabIndex = 1;
            // 
            // statusStripA
            // 
            this.statusStripA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelA});
            this.statusStripA.Location = new System.Drawing.Point(0, 409);
            this.statusStripA.Name = "statusStripA";
            this.statusStripA.Size = new System.Drawing.Size(1158, 22);
            this.statusStripA.TabIndex = 114;
            this.statusStripA.Text = "statusStrip1";
            // 
            // toolStripStatusLabelA
            // 
            this.toolStripStatusLabelA.Name = "toolStripStatusLabelA";
            this.toolStripStatusLabelA.Size = new System.Drawing.Size(1143, 17);
            this.toolStripStatusLabelA.Spring = true;
            this.toolStripStatusLabelA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tmGet
            // 
            this.tmGet.Tick += new System.EventHandler(this.tmGet_Tick);
            // 
            // FormParaSet_BlackMark_ATP_ATK_A01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1158, 431);
            this.Controls.Add(this.statusStripA);
            this.Controls.Add(this.pnlTool);
            this.Controls.Add(this.tabcA_2);
            this.Controls.Add(this.tabcA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormParaSet_BlackMark_ATP_ATK_A01";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "x 黑标设置";
            this.Load += new System.EventHandler(this.FormParaSet_BlackMark_ATP_ATK_A01_Load);
            this.pnlTool.ResumeLayout(false);
            this.tabcA_2.ResumeLayout(false);
            this.tabpUserParaA_2.ResumeLayout(false);
            this.pnlUserParaA_2.ResumeLayout(false);
            this.pnlUserParaA_2.PerformLayout();
            this.tabpUserParaB_2.ResumeLayout(false);
            this.tabpUserParaC_2.ResumeLayout(false);
            this.tabcA.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.pnlUserParaA.PerformLayout();
            this.tabpFactoryParaA.ResumeLayout(false);
            this.statusStripA.ResumeLayout(false);
            this.statusStripA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlTool;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.TabControl tabcA_2;
        private System.Windows.Forms.TabPage tabpUserParaA_2;
        private System.Windows.Forms.TabPage tabpUserParaB_2;
        private System.Windows.Forms.TabPage tabpUserParaC_2;
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpUserParaA;
        private System.Windows.Forms.Panel pnlUserParaA;
        private System.Windows.Forms.TabPage tabpFactoryParaA;
        private System.Windows.Forms.Panel pnlFactoryParaA;
        private System.Windows.Forms.Panel pnlUserParaC_2;
        private System.Windows.Forms.Panel pnlUserParaB_2;
        private System.Windows.Forms.Panel pnlUserParaA_2;
        private System.Windows.Forms.StatusStrip statusStripA;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelA;
        private System.Windows.Forms.Timer tmGet;
        private System.Windows.Forms.TextBox txtLbl_BritetoSn;
        private System.Windows.Forms.TextBox txtBritetoSn;
        private System.Windows.Forms.TextBox txtStartPageBritetoPosition;
        private System.Windows.Forms.TextBox txtSupport_StartPageBritetoPosition;
        private System.Windows.Forms.TextBox txtLbl_StartPageBritetoPosition;
        private System.Windows.Forms.TextBox txtSupport_FeedAfterLocation;
        private System.Windows.Forms.TextBox txtLbl_FeedAfterLocation;
        private System.Windows.Forms.TextBox txtFeedAfterLocation;
        private System.Windows.Forms.TextBox txtLbl_AutoFeedPosWhenStartup;
        private System.Windows.Forms.TextBox txtSupport_AutoFeedPosWhenStartup;
        private System.Windows.Forms.ComboBox cmbAutoFeedPosWhenStartup;
        private System.Windows.Forms.TextBox txtSupport_ActAfterCoverInEnable;
        private System.Windows.Forms.ComboBox cmbActAfterCoverInEnable;
        private System.Windows.Forms.TextBox txtLbl_ActAfterCoverInEnable;
        private System.Windows.Forms.TextBox txtSupport_ToCutAfterFeedPosEnable;
        private System.Windows.Forms.ComboBox cmbToCutAfterFeedPosEnable;
        private System.Windows.Forms.TextBox txtLbl_ToCutAfterFeedPosEnable;

    }
}
