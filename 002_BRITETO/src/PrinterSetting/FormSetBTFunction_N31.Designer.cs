namespace BRITETO.PrinterSetting
{
    partial class FormSetBTFunction_N31
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetBTFunction_N31));
            this.btnGetVer = new System.Windows.Forms.Button();
            this.btnRestorePara = new System.Windows.Forms.Button();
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
            // FormSetBTFunction_N31
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnGetVer);
            this.Controls.Add(this.btnRestorePara);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetBTFunction_N31";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetBTFunction_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
