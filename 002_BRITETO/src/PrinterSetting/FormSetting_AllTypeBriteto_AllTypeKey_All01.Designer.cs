namespace BRITETO.PrinterSetting
{
    partial class FormSetting_AllTypeBriteto_AllTypeKey_All01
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
            this.components = new System.ComponentModel.Container();
            this.pnlTool = new System.Windows.Forms.Panel();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.tabcA_2 = new System.Windows.Forms.TabControl();
            this.tabpUserParaA_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaA_2 = new System.Windows.Forms.Panel();
            this.tabpUserParaB_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaB_2 = new System.Windows.Forms.Panel();
            this.tabpUserParaC_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaC_2 = new System.Windows.Forms.Panel();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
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
            // 
            // tabcA_2
            // 
            this.tabcA_2.Controls.Add(this.tabpUserParaA_2);
            this.tabcA_2.Controls.Add(this.tabpUserParaB_2);
            this.tabcA_2.Controls.Add(this.tabpUserParaC_2);
            this.tabcA_2.Location = new System.Drawing.Point(541, 2);
            this.tabcA_2.Name = "tabcA_2";
            this.tabcA_2.SelectedIndex = 0;
            this.tabcA_2.Size = new System.Drawing.Size(613, 191);
            this.tabcA_2.TabIndex = 112;
            // 
            // tabpUserParaA_2
            // 
            this.tabpUserParaA_2.Controls.Add(this.pnlUserParaA_2);
            this.tabpUserParaA_2.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaA_2.Name = "tabpUserParaA_2";
            this.tabpUserParaA_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaA_2.Size = new System.Drawing.Size(605, 165);
            this.tabpUserParaA_2.TabIndex = 0;
            this.tabpUserParaA_2.Text = "参数设置";
            this.tabpUserParaA_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA_2
            // 
            this.pnlUserParaA_2.Location = new System.Drawing.Point(4, 3);
            this.pnlUserParaA_2.Name = "pnlUserParaA_2";
            this.pnlUserParaA_2.Size = new System.Drawing.Size(596, 159);
            this.pnlUserParaA_2.TabIndex = 3;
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
            this.pnlUserParaA.Controls.Add(this.txtLbl_BritetoSn);
            this.pnlUserParaA.Controls.Add(this.txtBritetoSn);
            this.pnlUserParaA.Location = new System.Drawing.Point(3, 5);
            this.pnlUserParaA.Name = "pnlUserParaA";
            this.pnlUserParaA.Size = new System.Drawing.Size(491, 329);
            this.pnlUserParaA.TabIndex = 0;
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
            // FormSetting_AllTypeBriteto_AllTypeKey_All01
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
            this.Name = "FormSetting_AllTypeBriteto_AllTypeKey_All01";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "x 参数设置";
            this.Load += new System.EventHandler(this.FormSetting_AllTypeBriteto_AllTypeKey_All01_Load);
            this.pnlTool.ResumeLayout(false);
            this.tabcA_2.ResumeLayout(false);
            this.tabpUserParaA_2.ResumeLayout(false);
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
    }
}
