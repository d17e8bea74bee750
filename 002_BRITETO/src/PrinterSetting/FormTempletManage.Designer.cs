using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace BRITETO.PrinterSetting
{
	
	public partial class FormTempletManage : Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormTempletManage));
			this.comboBoxPicPosition = new ComboBox();
			this.btnDeleteAll = new Button();
			this.btnDownload = new Button();
			this.btnDelete = new Button();
			this.btnPrint = new Button();
			this.btnRefresh = new Button();
			this.label1 = new Label();
			this.lstImages = new ListBox();
			this.lblSpace = new Label();
			this.btnDelPosiAll = new Button();
			this.label2 = new Label();
			this.btnClsoe = new Button();
			base.SuspendLayout();
			this.comboBoxPicPosition.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxPicPosition.FormattingEnabled = true;
			this.comboBoxPicPosition.Items.AddRange(new object[]
			{
				componentResourceManager.GetString("comboBoxPicPosition.Items"),
				componentResourceManager.GetString("comboBoxPicPosition.Items1")
			});
			componentResourceManager.ApplyResources(this.comboBoxPicPosition, "comboBoxPicPosition");
			this.comboBoxPicPosition.Name = "comboBoxPicPosition";
			this.comboBoxPicPosition.SelectedIndexChanged += new System.EventHandler(this.comboBoxPicPosition_SelectedIndexChanged);
			componentResourceManager.ApplyResources(this.btnDeleteAll, "btnDeleteAll");
			this.btnDeleteAll.Name = "btnDeleteAll";
			this.btnDeleteAll.UseVisualStyleBackColor = true;
			this.btnDeleteAll.Click += new System.EventHandler(this.Do);
			componentResourceManager.ApplyResources(this.btnDownload, "btnDownload");
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.UseVisualStyleBackColor = true;
			this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
			componentResourceManager.ApplyResources(this.btnDelete, "btnDelete");
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.Do);
			componentResourceManager.ApplyResources(this.btnPrint, "btnPrint");
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			componentResourceManager.ApplyResources(this.btnRefresh, "btnRefresh");
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			componentResourceManager.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			this.lstImages.Cursor = Cursors.Default;
			this.lstImages.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.lstImages, "lstImages");
			this.lstImages.Name = "lstImages";
			componentResourceManager.ApplyResources(this.lblSpace, "lblSpace");
			this.lblSpace.ForeColor = Color.RoyalBlue;
			this.lblSpace.Name = "lblSpace";
			componentResourceManager.ApplyResources(this.btnDelPosiAll, "btnDelPosiAll");
			this.btnDelPosiAll.Name = "btnDelPosiAll";
			this.btnDelPosiAll.UseVisualStyleBackColor = true;
			this.btnDelPosiAll.Click += new System.EventHandler(this.Do);
			componentResourceManager.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			componentResourceManager.ApplyResources(this.btnClsoe, "btnClsoe");
			this.btnClsoe.Name = "btnClsoe";
			this.btnClsoe.UseVisualStyleBackColor = true;
			this.btnClsoe.Click += new System.EventHandler(this.button2_Click);
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.btnClsoe);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.btnDelPosiAll);
			base.Controls.Add(this.lblSpace);
			base.Controls.Add(this.comboBoxPicPosition);
			base.Controls.Add(this.btnDeleteAll);
			base.Controls.Add(this.btnDownload);
			base.Controls.Add(this.btnDelete);
			base.Controls.Add(this.btnPrint);
			base.Controls.Add(this.btnRefresh);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.lstImages);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormTempletManage";
			base.ShowIcon = false;
			base.Load += new System.EventHandler(this.FormTempletManage_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
