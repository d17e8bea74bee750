using System.Windows.Forms;
namespace JalnoTra
{
	/// <summary>
	/// Summary description for FormPrinterTestAbout.
	/// </summary>
	public class FormPrinterTestAbout : System.Windows.Forms.Form
	{

		private System.ComponentModel.IContainer components;
		private Button button1;
		private Label label5;
		private Label label4;
		private Label label3;
		private Label lblVersion;
		private Label label1;
		private LinkLabel label6;

		public FormPrinterTestAbout()
		{
            InitializeComponent();


            lblVersion.Text += System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            string tmpf_culName = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;

            if (tmpf_culName == "zh-CN")
            {
                this.label4.Text =  "示例公司保留所有权利";
                this.label6.Text = "http://www.printer-vendor.example/";
                this.label6.Links[0].LinkData = "http://www.printer-vendor.example/";
            }
            else 
            {
                this.label4.Text = "Example Company All rights reserved";
                this.label6.Text = "http://www.printer-vendor.example/";
                this.label6.Links[0].LinkData = "http://www.printer-vendor.example/";

            }
		}
        private void button1_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
		private void label6_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("iexplore.exe",e.Link.LinkData.ToString());
			this.label6.VisitedLinkColor=System.Drawing.Color.Red;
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrinterTestAbout));
            this.button1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Name = "lblVersion";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.label6.TabStop = true;
            this.label6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.label6_LinkClicked);
            // 
            // FormPrinterTestAbout
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrinterTestAbout";
            this.ShowIcon = false;
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
