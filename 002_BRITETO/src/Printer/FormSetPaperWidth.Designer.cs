namespace BRITETO.Printer
{
	partial class FormSetPaperWidth
	{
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

		#region 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetPaperWidth));
			this.btnClose = new System.Windows.Forms.Button();
			this.btnSetting = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbPaperWidth = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnSetting
			// 
			resources.ApplyResources(this.btnSetting, "btnSetting");
			this.btnSetting.Name = "btnSetting";
			this.btnSetting.UseVisualStyleBackColor = true;
			this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// cmbPaperWidth
			// 
			this.cmbPaperWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPaperWidth.FormattingEnabled = true;
			this.cmbPaperWidth.Items.AddRange(new object[] {
            resources.GetString("cmbPaperWidth.Items"),
            resources.GetString("cmbPaperWidth.Items1"),
            resources.GetString("cmbPaperWidth.Items2"),
            resources.GetString("cmbPaperWidth.Items3"),
            resources.GetString("cmbPaperWidth.Items4")});
			resources.ApplyResources(this.cmbPaperWidth, "cmbPaperWidth");
			this.cmbPaperWidth.Name = "cmbPaperWidth";
			// 
			// FormSetPaperWidth
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnSetting);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmbPaperWidth);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSetPaperWidth";
			this.ShowIcon = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Load += new System.EventHandler(this.FormSetPaperWidth_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnSetting;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// This is a drop-down list, so Text is always one of the item labels, which the Substring
		/// parse in the setting handler relies on.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbPaperWidth;
	}
}
