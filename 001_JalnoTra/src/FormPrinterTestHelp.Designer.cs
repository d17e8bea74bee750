using System;
using System.Windows.Forms;
namespace JalnoTra
{
	/// <summary>
	/// Summary description for FormPrinterTestHelp.
	/// </summary>
	public class FormPrinterTestHelp : System.Windows.Forms.Form
	{

		private System.ComponentModel.IContainer components;
		private WebBrowser webBrowser1;

		public FormPrinterTestHelp(string culName)
		{
            InitializeComponent();


			if (culName == "zh-CN")
			{
				webBrowser1.Navigate(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "HelpTestChinese.mht");
			}
			else
			{
				webBrowser1.Navigate(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "HelpTestEnglish.mht");
			}
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrinterTestHelp));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            resources.ApplyResources(this.webBrowser1, "webBrowser1");
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            // 
            // FormPrinterTestHelp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Name = "FormPrinterTestHelp";
            this.ShowIcon = false;
            this.ResumeLayout(false);

		}




	}
}
