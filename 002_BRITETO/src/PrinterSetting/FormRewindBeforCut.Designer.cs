namespace BRITETO.PrinterSetting
{
	partial class FormRewindBeforCut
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
			// Child controls are disposed by base.Dispose. Only the components container is
			// released here.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRewindBeforCut));
            this.label1 = new System.Windows.Forms.Label();
            this.txtMarkLength = new System.Windows.Forms.TextBox();
            this.lblMarkLength = new System.Windows.Forms.Label();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// txtMarkLength
			// 
			resources.ApplyResources(this.txtMarkLength, "txtMarkLength");
			this.txtMarkLength.Name = "txtMarkLength";
			this.txtMarkLength.TextChanged += new System.EventHandler(this.txtMarkLength_TextChanged);
			this.txtMarkLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMarkLength_KeyPress);
			// 
			// lblMarkLength
			// 
			resources.ApplyResources(this.lblMarkLength, "lblMarkLength");
			this.lblMarkLength.Name = "lblMarkLength";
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
			// FormRewindBeforCut
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtMarkLength);
			this.Controls.Add(this.lblMarkLength);
			this.Controls.Add(this.btnWrite);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormRewindBeforCut";
			this.ShowIcon = false;
			this.Load += new System.EventHandler(this.FormRemindBeforCut_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
			#endregion
	}
}
