/*
 * Shows and edits one printer's stored parameters: Bluetooth name and password, whether pairing
 * needs the password, language mode and Chinese encoding, code page, sleep and power-off delays,
 * print density, paper mode, cut and print start positions, and feeding after the cover closes.
 * SetPrinter must run before the form loads, because the Load handler and both transfer paths use
 * the printer and the two helpers it builds. On load the lists are filled and ReadSettings opens
 * the port, reads each value through cKey into the controls, and closes the port again.
 * btnWrite_Click checks the input and writes the values back one at a time, each step running only
 * after the one before it succeeded, and then asks pg to save the parameter zone. Key-press and
 * text-change handlers limit what the text boxes accept and clamp their numbers.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
	/// <summary>
	/// Summary description for FormSetting.
	/// </summary>
	public class FormSetting_T220C : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnWrite;
		private System.Windows.Forms.Button btnClose;

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set by SetPrinter. The Load handler, ReadSettings and btnWrite_Click all use it without
		/// a null check, so SetPrinter has to be called before the form is shown.
		/// </summary>
		private Printer.BasePrinter printer = null;
        /// <summary>
        /// Runs actions on the printer. Here that means unlocking parameters before a factory-area
        /// read or write, and saving the parameter zone after a write succeeds.
        /// </summary>
        private PrinterGDS pg = null;
        /// <summary>
        /// Reads and writes single parameters by key. Every call passes the area field as its first
        /// argument.
        /// </summary>
        private Command_Key cKey = null;
		/// <summary>
		/// Guards btnWrite_Click against re-entry. It is 1 while a write is in progress, and the
		/// finally block sets it back to 0.
		/// </summary>
		private int intSettingCount;
        /// <summary>
        /// Set to 227 or 219 on load, depending on the model. SplitSetting reads the
        /// Chinese-encoding byte from this offset in dataReceived.
        /// </summary>
        private int languageEncodeIndex;
        public  bool IsCustomer = true;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBluetoothName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtPowerDown;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtStandBy;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkImportPassword;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMinLabelLength;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbPaperType;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtMaxLabelLength;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtLengthBetweenMark;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbLanguageMode;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblPosition_to_print_Tip;
        private System.Windows.Forms.TextBox txtPosition_to_print;
        private System.Windows.Forms.Label lblPosition_to_print;
        private System.Windows.Forms.Label lblFeedAfterLocationTip;
        private System.Windows.Forms.TextBox txtFeedAfterLocation;
        private System.Windows.Forms.Label lblFeedAfterLocation;

        private System.Windows.Forms.ComboBox cmbFeedAfterCoverIn;
        private System.Windows.Forms.Label lblFeedAfterCoverIn;
        private System.Windows.Forms.ComboBox cmbStandBy;
        private System.Windows.Forms.ComboBox cmbPowerDown;
        /// <summary>
        /// The parameter area for every cKey call. SetPrinter sets it to 0 in factory builds and 1
        /// otherwise, and an area equal to GlobalConstVar.Area_0_Factory also triggers the unlock
        /// action before reading or writing.
        /// </summary>
        private byte area = 1;
        /// <summary>
        /// A raw 512-byte parameter block. SplitSetting decodes it at fixed offsets and CreateCKSum
        /// sums it.
        /// </summary>
        private byte[] dataReceived = new byte[512];
        private byte[] bytTemp = new byte[256];
        /// <summary>
        /// The block length used by CreateCKSum, which sums every byte except the last two.
        /// </summary>
        private int DDDDLLLL = 512;
		
		public FormSetting_T220C()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        /// <summary>
        /// pg and cKey are built only on the first call. A later call replaces printer, but both
        /// helpers stay bound to the printer they were first given.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            if (pg == null) { pg = new PrinterGDS(printer); }
            if (cKey == null) { cKey = new Command_Key(print); }

            // A factory build (GlobalConst.IsFactory) works in area 0; every other build works in
            // area 1.
            this.area = (byte)(GlobalConst.IsFactory ? 0 : 1);
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_T220C));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkImportPassword = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cmbPowerDown = new System.Windows.Forms.ComboBox();
            this.cmbStandBy = new System.Windows.Forms.ComboBox();
            this.cmbFeedAfterCoverIn = new System.Windows.Forms.ComboBox();
            this.lblFeedAfterCoverIn = new System.Windows.Forms.Label();
            this.lblFeedAfterLocationTip = new System.Windows.Forms.Label();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.lblFeedAfterLocation = new System.Windows.Forms.Label();
            this.lblPosition_to_print_Tip = new System.Windows.Forms.Label();
            this.txtPosition_to_print = new System.Windows.Forms.TextBox();
            this.lblPosition_to_print = new System.Windows.Forms.Label();
            this.cmbLanguageMode = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMinLabelLength = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPowerDown = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtStandBy = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtMaxLabelLength = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLengthBetweenMark = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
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
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chkImportPassword);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtPassword);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtBluetoothName);
            this.tabPage1.Controls.Add(this.label11);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // chkImportPassword
            // 
            resources.ApplyResources(this.chkImportPassword, "chkImportPassword");
            this.chkImportPassword.Name = "chkImportPassword";
            this.chkImportPassword.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber1);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumberBTN);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.cmbPowerDown);
            this.tabPage3.Controls.Add(this.cmbStandBy);
            this.tabPage3.Controls.Add(this.cmbFeedAfterCoverIn);
            this.tabPage3.Controls.Add(this.lblFeedAfterCoverIn);
            this.tabPage3.Controls.Add(this.lblFeedAfterLocationTip);
            this.tabPage3.Controls.Add(this.txtFeedAfterLocation);
            this.tabPage3.Controls.Add(this.lblFeedAfterLocation);
            this.tabPage3.Controls.Add(this.lblPosition_to_print_Tip);
            this.tabPage3.Controls.Add(this.txtPosition_to_print);
            this.tabPage3.Controls.Add(this.lblPosition_to_print);
            this.tabPage3.Controls.Add(this.cmbLanguageMode);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.cmbCodepage);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.txtMinLabelLength);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.cmbPaperType);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.txtPowerDown);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.txtStandBy);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.txtMaxLabelLength);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.cmbPrintDensity);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.txtLengthBetweenMark);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // cmbPowerDown
            // 
            this.cmbPowerDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerDown.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPowerDown, "cmbPowerDown");
            this.cmbPowerDown.Name = "cmbPowerDown";
            // 
            // cmbStandBy
            // 
            this.cmbStandBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStandBy.FormattingEnabled = true;
            resources.ApplyResources(this.cmbStandBy, "cmbStandBy");
            this.cmbStandBy.Name = "cmbStandBy";
            // 
            // cmbFeedAfterCoverIn
            // 
            this.cmbFeedAfterCoverIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFeedAfterCoverIn.FormattingEnabled = true;
            this.cmbFeedAfterCoverIn.Items.AddRange(new object[] {
            resources.GetString("cmbFeedAfterCoverIn.Items"),
            resources.GetString("cmbFeedAfterCoverIn.Items1")});
            resources.ApplyResources(this.cmbFeedAfterCoverIn, "cmbFeedAfterCoverIn");
            this.cmbFeedAfterCoverIn.Name = "cmbFeedAfterCoverIn";
            // 
            // lblFeedAfterCoverIn
            // 
            resources.ApplyResources(this.lblFeedAfterCoverIn, "lblFeedAfterCoverIn");
            this.lblFeedAfterCoverIn.Name = "lblFeedAfterCoverIn";
            // 
            // lblFeedAfterLocationTip
            // 
            resources.ApplyResources(this.lblFeedAfterLocationTip, "lblFeedAfterLocationTip");
            this.lblFeedAfterLocationTip.Name = "lblFeedAfterLocationTip";
            // 
            // txtFeedAfterLocation
            // 
            resources.ApplyResources(this.txtFeedAfterLocation, "txtFeedAfterLocation");
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            this.txtFeedAfterLocation.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtFeedAfterLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // lblFeedAfterLocation
            // 
            resources.ApplyResources(this.lblFeedAfterLocation, "lblFeedAfterLocation");
            this.lblFeedAfterLocation.Name = "lblFeedAfterLocation";
            // 
            // lblPosition_to_print_Tip
            // 
            resources.ApplyResources(this.lblPosition_to_print_Tip, "lblPosition_to_print_Tip");
            this.lblPosition_to_print_Tip.Name = "lblPosition_to_print_Tip";
            // 
            // txtPosition_to_print
            // 
            resources.ApplyResources(this.txtPosition_to_print, "txtPosition_to_print");
            this.txtPosition_to_print.Name = "txtPosition_to_print";
            this.txtPosition_to_print.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtPosition_to_print.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // lblPosition_to_print
            // 
            resources.ApplyResources(this.lblPosition_to_print, "lblPosition_to_print");
            this.lblPosition_to_print.Name = "lblPosition_to_print";
            // 
            // cmbLanguageMode
            // 
            this.cmbLanguageMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguageMode.FormattingEnabled = true;
            this.cmbLanguageMode.Items.AddRange(new object[] {
            resources.GetString("cmbLanguageMode.Items"),
            resources.GetString("cmbLanguageMode.Items1"),
            resources.GetString("cmbLanguageMode.Items2")});
            resources.ApplyResources(this.cmbLanguageMode, "cmbLanguageMode");
            this.cmbLanguageMode.Name = "cmbLanguageMode";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // cmbCodepage
            // 
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtMinLabelLength
            // 
            resources.ApplyResources(this.txtMinLabelLength, "txtMinLabelLength");
            this.txtMinLabelLength.Name = "txtMinLabelLength";
            this.txtMinLabelLength.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtMinLabelLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmbPaperType
            // 
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.Name = "cmbPaperType";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txtPowerDown
            // 
            resources.ApplyResources(this.txtPowerDown, "txtPowerDown");
            this.txtPowerDown.Name = "txtPowerDown";
            this.txtPowerDown.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtPowerDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txtStandBy
            // 
            resources.ApplyResources(this.txtStandBy, "txtStandBy");
            this.txtStandBy.Name = "txtStandBy";
            this.txtStandBy.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtStandBy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txtMaxLabelLength
            // 
            resources.ApplyResources(this.txtMaxLabelLength, "txtMaxLabelLength");
            this.txtMaxLabelLength.Name = "txtMaxLabelLength";
            this.txtMaxLabelLength.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtMaxLabelLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtLengthBetweenMark
            // 
            resources.ApplyResources(this.txtLengthBetweenMark, "txtLengthBetweenMark");
            this.txtLengthBetweenMark.Name = "txtLengthBetweenMark";
            this.txtLengthBetweenMark.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtLengthBetweenMark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // FormSetting_T220C
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_T220C";
            this.ShowIcon = false;
            this.Load +=new EventHandler(FormSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Closes the form without writing anything.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		#region Operations

		/// <summary>
		/// InitDes must fill the combo lists before ReadSettings runs. ReadSettings selects by
		/// index, and setting SelectedIndex on an empty list throws.
		/// </summary>
		private void FormSetting_Load(object sender, System.EventArgs e)
		{
            InitDes();
            // Fills the code-page list. ReadSettings and btnWrite_Click convert between its entry
            // text and the printer's numeric code.
            printer.FillCodePage(cmbCodepage, BasePrinter.CODEPAGE_DALNERIX, "");
            // Wrapping the model name in commas means the substring test matches only a whole
            // comma-separated entry in the list, not part of a longer model name.
            languageEncodeIndex = GlobalConst.HM_E_LanguagePosi.Contains("," + printer.ModelName + ",") ? 227 : 219;

            ReadSettings();
		}
        private void InitDes()
        {
            // The list position is the printer's density value, so the four entries cover values 0
            // to 3, in both ReadSettings and btnWrite_Click.
            cmbPrintDensity.Items.Add(ResourceMine.DesLow);
            cmbPrintDensity.Items.Add(ResourceMine.DesMedium);
            cmbPrintDensity.Items.Add(ResourceMine.DesHigh);
            cmbPrintDensity.Items.Add(ResourceMine.DesSpecial);

            //纸张类型
            cmbPaperType.Items.Clear();
            // Models in E200_Serial get six paper types and models in FTN_PaperType_T220C get two;
            // every other model gets seven. Only positions 0 and 1 are ever read from or written
            // to the printer.
            if (GlobalConst.E200_Serial.Contains("," + printer.ModelName + ","))
            {
                cmbPaperType.Items.Add(ResourceMine.PaperTypeReceipt);
                cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_LB);
                cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_LF);
                cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_RB);
                cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_RF);
                cmbPaperType.Items.Add(ResourceMine.PaperTypeLabel);
            }
            else if (GlobalConst.FTN_PaperType_T220C.Contains("," + printer.ModelName + ","))//T220
            {				
				cmbPaperType.Items.Add(ResourceMine.PaperTypeReceipt);				
                cmbPaperType.Items.Add(ResourceMine.PaperTypeLabel);				
			}
            else
            {
                cmbPaperType.Items.Add(ResourceMine.PaperTypeReceipt);
                cmbPaperType.Items.Add(ResourceMine.PaperTypeLabel);
                cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_RB);
                cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_LB);
                cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_Mid);
                cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_LF);
                cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_RF);
            }

            //语言模式
            cmbLanguageMode.Items.Clear();
            // The position encodes the mode: 0 writes chinese_mode 0; 1 and 2 both write
            // chinese_mode 1, with select_encode 0 and 1 respectively.
            cmbLanguageMode.Items.Add(GlobalCmnVar.GetTempLangStr("英文"));
            cmbLanguageMode.Items.Add(GlobalCmnVar.GetTempLangStr("简体中文"));
            cmbLanguageMode.Items.Add(GlobalCmnVar.GetTempLangStr("繁体中文"));
			      //休眠等待时间
            cmbStandBy.Items.Clear();
            // The sleep choices are 0, 10, …, 90. Each is multiplied by 60 when written and
            // divided by 60 when read.
            for (int i = 0; i <= 9; i++)
            {
                cmbStandBy.Items.Add((i * 10).ToString());
            }
            label19.Text = "";
			//关机等待时间
            cmbPowerDown.Items.Clear();
            // The power-off choices are 0, 30, …, 360. They are written to the printer unchanged.
            for (int i = 0; i <= 12; i++)
            {
                cmbPowerDown.Items.Add((i * 30).ToString());
            }
            label21.Text = "分钟";
        }

		/// <summary>
		/// Reads each parameter from the printer into its control. The port is opened here and
		/// closed at the end.
		/// </summary>
		private void ReadSettings()
		{
			bool isPortOpened = false;
            byte tempByte = 0;
            byte encoding = 0;
            int tempInt = 0;
            Int16 tempInt16 = 0;

            //进入工厂模式
            printer.OpenPort(true);
            isPortOpened = true;
            //判断打印机是否在线
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
			}
			
            // In the factory area, parameters must be unlocked before they can be read.
            // btnWrite_Click does the same before writing.
            if (area == GlobalConstVar.Area_0_Factory)
            {
                pg.DoActive(PrinterGDS.DO_unlock_para);
            }
            
            // The name is read with length 8 and the password with length 4.
            txtBluetoothName.Text = cKey.GetVal(area, Command_Key.PARA_bt_name, 8);//名字
            txtPassword.Text = cKey.GetVal(area, Command_Key.PARA_bt_pwd, 4);//密码

            cKey.GetVal(area, Command_Key.PARA_bt_need_pwd, ref tempByte);//配对时需要输入密码
            chkImportPassword.Checked = (tempByte == 0) ? false : true;

            // chinese_mode 0 selects entry 0. Mode 1 also reads select_encode: 0 selects entry 1
            // and 1 selects entry 2. Any other value leaves the selection as it was.
            cKey.GetVal(area, Command_Key.PARA_chinese_mode, ref tempByte);//语言模式
            if ((tempByte >= 0) && (tempByte <= 1))
            {
				if (tempByte == 0)
                {
                    cmbLanguageMode.SelectedIndex = tempByte;
				}
                else if (tempByte == 1)
                {
                    cKey.GetVal(area, Command_Key.PARA_select_encode, ref encoding);
                    if (encoding == 0)
                    {
                        cmbLanguageMode.SelectedIndex = 1;
                    }
                    else if (encoding == 1)
                    {
                        cmbLanguageMode.SelectedIndex = 2;
                    }
                }
            }
            cKey.GetVal(area, Command_Key.PARA_character_code_page, ref tempByte);//代码页
            cmbCodepage.Text = printer.GetCodeTableIndex("", tempByte.ToString());

            // The printer stores the sleep delay in seconds. For example, 1800 is shown as 30,
            // which matches the "30" entry in the list.
            cKey.GetVal(area, Command_Key.PARA_suspend_time, ref tempInt);//休眠等待时间

            tempInt = tempInt / 60;
            cmbStandBy.Text = tempInt.ToString();
            
            cKey.GetVal(area, Command_Key.PARA_power_off_time, ref tempInt);//关机等待时间
            cmbPowerDown.Text = tempInt.ToString();

            cKey.GetVal(area, Command_Key.PARA_print_density, ref tempByte);
            // The printer's value must be between 0 and 3, because the list has four entries. A
            // larger value makes SelectedIndex throw.
            cmbPrintDensity.SelectedIndex = tempByte;

            cKey.GetVal(area, Command_Key.PARA_paper_mode, ref tempByte);
            // Paper mode 0 selects entry 0 and mode 2 selects entry 1. Any other mode leaves the
            // selection as it was.
            if (tempByte == 0)
            {
                cmbPaperType.SelectedIndex = 0;
            }
            else if (tempByte == 2)
            {
                cmbPaperType.SelectedIndex = 1;
            }

            // Both positions are stored in eighths and shown in whole units, using integer
            // division. For example, 40 shows as 5, and 43 also shows as 5.
            cKey.GetVal(area, Command_Key.PARA_position_to_cut, ref tempInt16);
            txtFeedAfterLocation.Text = (tempInt16/8).ToString();
            cKey.GetVal(area, Command_Key.PARA_position_to_print, ref tempInt16);
            txtPosition_to_print.Text = (tempInt16 / 8).ToString();

            cKey.GetVal(area, Command_Key.PARA_feed_after_cover_in, ref tempByte);
            // The stored value must be 0 or 1, because the list has two entries.
            cmbFeedAfterCoverIn.SelectedIndex = tempByte;               
			if(isPortOpened)
			{
				printer.ClosePort();
				isPortOpened = false;
			}
		}

		/// <summary>
		/// 拆分打印机配置信息
		/// </summary>
		private void SplitSetting()
        {
            // Decodes dataReceived at fixed offsets: the name is 16 bytes starting at offset 10,
            // and the password is 4 bytes starting at offset 28. Both are read with the system
            // default encoding.
            byte[] bytesName = new byte[16];
			//蓝牙名称
			for (int i = 0; i < 16; i++)
			{
                bytesName[i] = dataReceived[10 + i];
            }
            txtBluetoothName.Text = Encoding.Default.GetString(bytesName);

			//蓝牙密码
            byte[] bytPwd = new byte[4];
			for(int i = 0; i < 4; i++)
			{   
				bytPwd[i] = dataReceived[28 + i];
			}
            txtPassword.Text = Encoding.Default.GetString(bytPwd);

            // Here a 0 in byte 88 ticks the pairing box. The two delays that follow are
            // little-endian 16-bit values: for example, bytes 36 = 0x2C and 37 = 0x01 give 44 +
            // 256 = 300.
            chkImportPassword.Checked = (dataReceived[88] == 0x00);

			//关机等待时间
            txtPowerDown.Text = (dataReceived[36] + (dataReceived[37] << 8)).ToString() ;
			//休眠等待时间
            txtStandBy.Text = (dataReceived[34] + (dataReceived[35] << 8)).ToString() ;

			//语言模式
            if (dataReceived[81] == 0x00) //英文
			{
				// Byte 81 = 0 means entry 0. Otherwise the byte at languageEncodeIndex decides: 0
				// selects entry 1, and anything else selects entry 2.
				cmbLanguageMode.SelectedIndex = 0;
            }
            else if (dataReceived[languageEncodeIndex] == 0x00) //GB18030
            {
                cmbLanguageMode.SelectedIndex = 1;
            }
            else//BIG5
            {
                cmbLanguageMode.SelectedIndex = 2;
            }

			//代码页
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[45].ToString());
            //打印浓度
            if (dataReceived[42] < cmbPrintDensity.Items.Count)
            {
                // A density byte outside the list's range falls back to entry 0 instead of
                // throwing.
                cmbPrintDensity.SelectedIndex = dataReceived[42];
            }
            else 
            {
                cmbPrintDensity.SelectedIndex = 0;
            }

            //纸张类型
            if (dataReceived[78] < cmbPaperType.Items.Count)
            {
                // The raw paper byte is used directly as the list position, so its meaning depends
                // on which list InitDes built. Out-of-range values fall back to 0.
                cmbPaperType.SelectedIndex = dataReceived[78];
            }
            else
            {
                cmbPaperType.SelectedIndex = 0;
            }
        }

		/// <summary>
		/// 检查输入是否有效
		/// </summary>
		/// <returns></returns>
		private bool CheckValid()
        {
			//名字检测
            string name = txtBluetoothName.Text;

            // Converts the name with the system default encoding and rejects it if any byte is
            // above 128. A byte can never be below 0, so only the upper limit ever rejects
            // anything.
            byte[] nameBytes = System.Text.Encoding.Default.GetBytes(name);
            for (int i = 0; i < nameBytes.Length; i++)
            {
                if ((nameBytes[i] < 0) || (nameBytes[i] > 128))
                {
					MessageBox.Show(ResourceMine.BTNameError);
                    return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Each setting step first sets res to false and stores its own error text. On success it
		/// clears the error and leaves res true, and every later step checks res, so the first
		/// failure skips all remaining steps.
		/// </summary>
		private void btnWrite_Click(object sender, System.EventArgs e)
		{
            // The password must be exactly 4 characters after trimming, which matches the length
            // ReadSettings uses when reading it.
            if (txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(ResourceMine.BTPWD4Len);
                return;
            }

            bool res = false;

            if (!CheckValid())
            {
                return;
            }

            // A click that arrives while the counter is already 1 sets it back to 0 and returns
            // without writing. The first click goes ahead.
            intSettingCount++;
            if (intSettingCount > 1)
            {
                intSettingCount = 0;
                return;
            }

            // This early return happens before the try block, so intSettingCount is not reset
            // here.
            printer.OpenPort(true);
            //判断打印机是否在线
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            byte val = 0;
            string strError = "";
            int tempInt = 0;

            try
            {
                // Unlocks parameters for the factory area before writing, as ReadSettings does
                // before reading.
                if (area == GlobalConstVar.Area_0_Factory)
                {
                    pg.DoActive(PrinterGDS.DO_unlock_para);
                }

                // This step is the only one that does not check res. If no language is selected,
                // res stays false, every later step is skipped, and the failure message is shown.
                if (cmbLanguageMode.SelectedIndex >= 0 && cmbLanguageMode.SelectedIndex <= 2)
                {
                    res = false;
                    strError = GlobalCmnVar.GetTempLangStr("[语言模式]设置失败");

                    if (cmbLanguageMode.SelectedIndex == 0)
                    {
                        val = 0;
					}
                    else if (cmbLanguageMode.SelectedIndex == 1)
                    {
                        val = 1;
                    }
                    else if (cmbLanguageMode.SelectedIndex == 2)
                    {
                        val = 1;
                    }
                    res = cKey.MY_NewSetVal_Byte(area, Command_Key.PARA_chinese_mode, val);
                    if (res) { strError = ""; }
                }
                // Only the two Chinese entries write an encoding: entry 1 writes 0 and entry 2
                // writes 1.
                if (cmbLanguageMode.SelectedIndex >= 1 && cmbLanguageMode.SelectedIndex <= 2)
                {
                    res = false;
                    strError = GlobalCmnVar.GetTempLangStr("[语言模式]设置失败");

                    if (cmbLanguageMode.SelectedIndex == 1)
                    {
                        val = 0;
                    }
                    else if (cmbLanguageMode.SelectedIndex == 2)
                    {
                        val = 1;
                    }
                    res = cKey.MY_NewSetVal_Byte(area, Command_Key.PARA_select_encode, val);
                    if (res) { strError = ""; }
                }

                // Converts the code-page text back to its numeric code. A result that does not fit
                // in a byte throws, and the catch block reports it.
                if (res && cmbCodepage.SelectedIndex >= 0)
                {
                    res = false;
                    strError = GlobalCmnVar.GetTempLangStr("[代码页]设置失败");

                    //代码页
                    val = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
                    res = cKey.MY_NewSetVal_Byte(area, Command_Key.PARA_character_code_page, val);
                    if (res) { strError = ""; }

                }

                // The list shows minutes and the printer stores seconds. For example, "30" is
                // written as 1800.
                if (res && cmbStandBy.SelectedIndex >= 0)
                {
                    res = false;
                    strError = GlobalCmnVar.GetTempLangStr("[休眠等待时间]设置失败");

                    //休眠等待时间
                    tempInt = Int32.Parse(cmbStandBy.Text);
                    tempInt = tempInt * 60;
                    res = cKey.MY_NewSetVal_Int(area, Command_Key.PARA_suspend_time, tempInt);
                    if (res) { strError = ""; }
                 }

                // The power-off value is written exactly as shown, with no unit conversion.
                if (res && cmbPowerDown.SelectedIndex >= 0)
                {
                    res = false;
                    strError = GlobalCmnVar.GetTempLangStr("[关机等待时间]设置失败");

                    //关机等待时间
                    res = cKey.MY_NewSetVal_Int(area, Command_Key.PARA_power_off_time, Int32.Parse(cmbPowerDown.Text));
                    if (res) { strError = ""; }
                }

                // Writes the density list position as the density value.
                if (res)
                {
                    res = false;
                    strError = GlobalCmnVar.GetTempLangStr("[打印浓度]设置失败");
                    //打印浓度
                    res = cKey.MY_NewSetVal_Byte(area, Command_Key.PARA_print_density, (byte)cmbPrintDensity.SelectedIndex);
                    if (res) { strError = ""; }
                }

                if (res && cmbPaperType.SelectedIndex >= 0)
                {
                    // Only positions 0 and 1 are written, as paper mode 0 and 2. If any other
                    // position is selected, this step is skipped and res stays true.
                    if (cmbPaperType.SelectedIndex >= 0 && cmbPaperType.SelectedIndex <= 1)
                    {
                        res = false;
                        strError = GlobalCmnVar.GetTempLangStr("[纸张类型]设置失败");

                        if (cmbPaperType.SelectedIndex == 1)
                        {
                            val = (byte)2;
                        }
                        else
                        {
                            val = 0;
                        }
                        res = cKey.MY_NewSetVal_Byte(area, Command_Key.PARA_paper_mode, val);
                        if (res) { strError = ""; }
                    }
                }

                if (res)
                {
                    res = false;
                    strError = GlobalCmnVar.GetTempLangStr("[配对时输入密码]设置失败");
                    // Writes 1 when the box is ticked and 0 otherwise, which matches how
                    // ReadSettings reads the flag back.
                    res = cKey.MY_NewSetVal_Byte(area, Command_Key.PARA_bt_need_pwd, (byte)(chkImportPassword.Checked ? 1 : 0));
                    if (res) { strError = ""; }
                }

                if (res)
                {
                    res = false;
                    strError = GlobalCmnVar.GetTempLangStr("[打印机蓝牙密码]设置失败");
                    // Strings are sent with their trimmed length as the length byte.
                    res = cKey.MY_NewSetVal_String(area, Command_Key.PARA_bt_pwd, txtPassword.Text.Trim(), false, (byte)txtPassword.Text.Trim().Length);
                    if (res) { strError = ""; }
                }

                if (res)
                {
                    res = false;
                    strError = GlobalCmnVar.GetTempLangStr("[打印机蓝牙名称]设置失败");
                    res = cKey.MY_NewSetVal_String(area, Command_Key.PARA_bt_name, txtBluetoothName.Text.Trim(), false, (byte)txtBluetoothName.Text.Trim().Length);
                    if (res) { strError = ""; }
                }
                if (res)
                {
                    res = false;
                    strError = GlobalCmnVar.GetTempLangStr("[定位后走纸长度]设置失败");
                    // Converts whole units to eighths. For example, 5 becomes 40; CheckValue
                    // clamps both boxes to the range 0 to 10, so the largest value written is 80.
                    res = cKey.MY_NewSetVal_Int16(area, Command_Key.PARA_position_to_cut, (Int16)(Int16.Parse(txtFeedAfterLocation.Text) * 8));
                    if (res) { strError = ""; }
                }

                if (res)
                {
                    res = false;
                    strError = GlobalCmnVar.GetTempLangStr("[起始页打印位置]设置失败");
                    res = cKey.MY_NewSetVal_Int16(area, Command_Key.PARA_position_to_print, (Int16)(Int16.Parse(txtPosition_to_print.Text) * 8));
                    if (res) { strError = ""; }
                }

                if (res)
                {
                    res = false;
                    strError = GlobalCmnVar.GetTempLangStr("[合盖后走纸]设置失败");
                    res = cKey.MY_NewSetVal_Byte(area, Command_Key.PARA_feed_after_cover_in, (byte)cmbFeedAfterCoverIn.SelectedIndex);
                    if (res) { strError = ""; }
                }

                // The parameter zone is saved only after every step has succeeded, so a failure
                // partway through saves nothing.
                if (res)
                {
                    strError = "";
                    pg.DoActive(PrinterGDS.DO_save_param_zone);
                }

                // Debug builds show the error text of the step that failed; other builds show only
                // a general failure message.
                if (!res)
                {
                    if (!GlobalUtilityVar.GIsDebug) { MessageBox.Show(ResourceMine.SettingsFailure); }
                    else { MessageBox.Show(strError); }
                }
                else
                { MessageBox.Show(ResourceMine.SettingsSuccess); }
            }
            catch (Exception ex)
            {
                // Catches parse and conversion errors as well as errors from the printer. In debug
                // builds the text of the step that was running is added to the message.
                if (!GlobalUtilityVar.GIsDebug) { MessageBox.Show(ex.Message); }
                else
                {
                    if (strError != "")
                    { MessageBox.Show(ex.Message + "(Tip:" + strError + ")"); }
                    else
                    { MessageBox.Show(ex.Message); }
                }
            }
            finally
            {
                // Always resets the re-entry counter and closes the port if it is still open, on
                // success, failure or exception alike.
                intSettingCount = 0;
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }             
		}

		/// <summary>
		/// 计算DDDDLLLL - 2 字节的校验和
		/// </summary>
		/// <returns></returns>
		private int CreateCKSum()
        {
			// The total cannot overflow an int: at most 510 × 255 = 130050.
			int cksum = 0;
            for (int i = 0; i < (DDDDLLLL - 2); i++)
            {
                cksum = cksum + dataReceived[i];
			}
			return cksum;
		}

		private void CheckImportNumber(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Marks the key as handled, which drops it from the box, unless it is a digit or
            // backspace.
            if ((e.KeyChar < '0' || e.KeyChar > '9'))
            {
				// The numeric filter also allows backspace (8).
				if ( e.KeyChar != 08)
				{
					e.Handled = true;
				}
			}
		}
        private void CheckValue(object sender, System.EventArgs e)
        {
            // Filling in "0" or clamping a value changes Text, which raises this handler again.
            // The second pass finds the value in range and changes nothing.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
            }
            if (sender == txtLengthBetweenMark)
            {
                // The shared key filter admits only digits and backspace; each clamp below
                // assumes whole-number text.
                if (int.Parse(txtLengthBetweenMark.Text.Trim()) > 500)
                {
                    txtLengthBetweenMark.Text = "500";
                }
                if (int.Parse(txtLengthBetweenMark.Text.Trim()) < 0)
                {
                    txtLengthBetweenMark.Text = "0";
                }
            }
            else if (sender == txtMaxLabelLength)
            {
                if (int.Parse(txtMaxLabelLength.Text.Trim()) > 500)
                {
                    txtMaxLabelLength.Text = "500";
                }
                if (int.Parse(txtMaxLabelLength.Text.Trim()) < 0)
                {
                    txtMaxLabelLength.Text = "0";
                }
            }
            else if (sender == txtMinLabelLength)
            {
                if (int.Parse(txtMinLabelLength.Text.Trim()) > 500)
                {
                    txtMinLabelLength.Text = "500";
                }
                if (int.Parse(txtMinLabelLength.Text.Trim()) < 0)
                {
                    txtMinLabelLength.Text = "0";
                }
            }
            else if (sender == txtStandBy)
            {
                // The sleep box is limited to 0–90 and the power-off box to 0–9999. These text
                // boxes are separate from the combo boxes that btnWrite_Click actually writes.
                if (int.Parse(txtStandBy.Text.Trim()) > 90)
                {
                    txtStandBy.Text = "90";
                }
                if (int.Parse(txtStandBy.Text.Trim()) < 0)
                {
                    txtStandBy.Text = "0";
                }
            }
            else if (sender == txtPowerDown)
            {
                if (int.Parse(txtPowerDown.Text.Trim()) > 9999)
                {
                    txtPowerDown.Text = "9999";
                }
                if (int.Parse(txtPowerDown.Text.Trim()) < 0)
                {
                    txtPowerDown.Text = "0";
                }
            }
            // The two position boxes are limited to 0–10 units, and btnWrite_Click multiplies them
            // by 8 before writing.
            if (sender == txtFeedAfterLocation)
            {
                if (int.Parse(txtFeedAfterLocation.Text.Trim()) > 10)
                { 
                    txtFeedAfterLocation.Text = "10";
                }
                if (int.Parse(txtFeedAfterLocation.Text.Trim()) < 0)
                {
                    txtFeedAfterLocation.Text = "0";
                }
            }
            else if (sender == txtPosition_to_print)
            {
                if (int.Parse(txtPosition_to_print.Text.Trim()) > 10)
                { 
                    txtPosition_to_print.Text = "10";
                }
                if (int.Parse(txtPosition_to_print.Text.Trim()) < 0)
                {
                    txtPosition_to_print.Text = "0";
                }
            }
        }

        private void CheckImportNumberBTN(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Accepts the printable ASCII characters 33 to 126, plus 127 and backspace. Space (32)
            // and all non-ASCII characters are rejected.
            if ((e.KeyChar < 33 || e.KeyChar > 126))
            {
                if (e.KeyChar != 127 && e.KeyChar != 08)
                {
                    e.Handled = true;
                }
            }
        }

        private void CheckImportNumber1(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The password box accepts only digits and backspace.
            if ((e.KeyChar < '0' || e.KeyChar > '9'))
            {
                // Like the shared numeric filter, this one rejects '.'.
                if (e.KeyChar != 08)
                {
                    e.Handled = true;
                }
            }
        }
        #endregion
    }
}
