/*
 * Reads a 256-byte settings block from a printer, shows some of its bytes in the dialog's
 * controls, and writes the edited block back. Loading the form runs ReadSettings, which sends a
 * read request framed by WhichProtocol and reads the reply, in two parts if needed. It checks the
 * header byte and the checksum, then SplitSetting maps bytes into controls. On Write,
 * ReplacePrintSetting copies control values back into the same buffer, the checksum is recomputed,
 * and the block is framed and sent. SetPrinter must run before the form loads, because Load uses
 * the printer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using System.Threading;
using System.IO.Ports;
namespace BRITETO.PrinterSetting
{
	/// <summary>
	/// Summary description for FormSetting.
	/// </summary>
	public class FormSetting_KM108 : System.Windows.Forms.Form
	{

		private const int ESC_PROTOCOL = 0;
		private const int TSPL_PROTOCOL = 1;
		private const int STAR_PROTOCOL = 2;
        public bool IsFactory = false;
		BasePrinter printer;
		private System.Windows.Forms.GroupBox grpAutoFeedLabel;
		private System.Windows.Forms.RadioButton rdoAutoFeedLabelDisable;
		private System.Windows.Forms.RadioButton rdoAutoFeedLabelEnable;
		private System.Windows.Forms.Button btnWrite;
        string PrinterName = "";
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.ComboBox cmbPaperType;
		private System.Windows.Forms.Label lblJudgePaperMode;
		private System.Windows.Forms.GroupBox gpbOther;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtPreventGluePaper;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.RadioButton rdoPrintReprintHintD;
		private System.Windows.Forms.RadioButton rdoPrintReprintHintE;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cmbPrintDensity;
		private System.Windows.Forms.GroupBox gpbReprint;
		private System.Windows.Forms.RadioButton rdoReprintDisable;
		private System.Windows.Forms.RadioButton rdoReprintEnable;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label lblPrintSpeed;
		private System.Windows.Forms.ComboBox cmbPrintSpeed;
		private System.Windows.Forms.Label lblHeatAdjust;
		private System.Windows.Forms.ComboBox cmbHeatAdjust;
        /// <summary>
        /// Selects how read and write requests are framed. Reading sends the 6-byte frame only for
        /// TSPL and the 2-byte request for every other value. Writing sends only for ESC or TSPL.
        /// </summary>
        public int WhichProtocol = ESC_PROTOCOL;
        /// <summary>
        /// Counts Write clicks. The first click uses the WhichProtocol set by the caller, and every
        /// later click replaces it with printer.IsESCProtocol().
        /// </summary>
        private int intSettingCount = 0;
        //打印机版本号 
        private int iVersionValue = 0;
        //记录当前的索引
        private int iCurPosi = 0;
        /// <summary>
        /// Image of the printer's settings, shared by the read and write paths. Bytes 0..253 are
        /// summed for the checksum, which is stored low byte at 254 and high byte at 255. Writing
        /// edits this buffer in place, so bytes that have no control are sent back exactly as they
        /// were read.
        /// </summary>
        private byte[] dataReceived = new byte[256];
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormSetting_KM108()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// 设置打印机对象
        /// </summary>
        /// <param name="print"></param>
		public void SetPrinter(BasePrinter print)
		{
			// Must be called before the form is shown, since FormSetting_Load dereferences
			// printer.
			printer = print;
            PrinterName = printer.ModelName;
        }
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		private void FormSetting_Load(object sender, System.EventArgs e)
		{
			ReadSettings();
		}
		private void InitControls()
		{
			printer.OpenPort(true);
			if(!printer.IsPortOpen)
			{
				MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
			}
		}
		private void ReadSettings()
		{
			int readNum = 0;
			printer.OpenPort(true);
			if(!printer.IsPortOpen)
			{
				MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
				Close();
				return;
			}
            //start read
			byte[] readbackdata =  new byte[6]{0x5A,0x5A,0x5A,0x43,0x52,0x0A};
            byte[] readdata = { 0x12, 0x62 };
			// TSPL printers get the 6-byte frame; ESC, STAR and any other value get the 2-byte
			// request.
			if(WhichProtocol == TSPL_PROTOCOL)
			{
				printer.WriteData(readbackdata,6);
			}
			else
			{
				printer.WriteData(readdata,2);
			}
			// TCP/IP connections get 1000 ms to answer, other port types 200 ms.
			Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
			readNum = printer.ReadData(ref dataReceived,0,256,5);
            
            Thread.Sleep(100);
			// A short first read that has not yet filled the checksum bytes gets a second read,
			// appended at offset readNum. For example, if 200 bytes arrive first, the next chunk
			// lands at index 200.
			if (dataReceived[254] == 0x00 && dataReceived[255] == 0x00 && readNum != 256)
			{
				byte[] dataBuffer = new byte[256];
				int tempCount = printer.ReadData(ref dataBuffer,0,256,5);
				for (int i = 0;i < tempCount;++i)
				{
					dataReceived[readNum + i] = dataBuffer[i];
				}
			}
			// The sum covers bytes 0..253. If they total 4660, byte 254 must be 52 (4660 % 256)
			// and byte 255 must be 18 (4660 / 256).
			int myCkSum = CreateCKSum();
			// A reply whose first byte is not 0x78 is rejected before the checksum is compared.
			if(dataReceived[0] != 0x78)
			{
				MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess);
				printer.ClosePort();
				Close();
				return;
			}
			if(dataReceived[254] != (byte)(myCkSum % 256) || dataReceived[255] != (byte)(myCkSum / 256))
			{
				MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.CheckCodeMismatched);
				printer.ClosePort();
				Close();
				return;
			}
			// Controls are filled only after both checks pass; the port is closed afterwards.
			SplitSetting();
			printer.ClosePort();
		}
        static byte[] writeByte = new byte[5];
		private void SplitSetting()
		{
            // Byte 58 selects the paper type, and out-of-range values fall back to the first item.
            if (dataReceived[58] < cmbPaperType.Items.Count)
            {
                cmbPaperType.SelectedIndex = dataReceived[58];
            }
            else
            {
                cmbPaperType.SelectedIndex = 0;
            }
            // Values above 1 disable the auto-feed group. ReplacePrintSetting then leaves byte 83
            // unchanged, so the unknown value is written back as read.
            if ((uint)dataReceived[83] > 1)
            {
                grpAutoFeedLabel.Enabled = false;
            }
            else
            {
                grpAutoFeedLabel.Enabled = true;
                switch (dataReceived[83])
                {
                    case 0:
                        rdoAutoFeedLabelDisable.Checked = true;
                        break;

                    case 1:
                        rdoAutoFeedLabelEnable.Checked = true;
                        break;
                }
            }
            // Values other than 0 or 1 leave the designer default (reprint enabled) checked. The
            // same applies to byte 113 below.
            if (dataReceived[100] == 0)
            {
                rdoReprintDisable.Checked = true;
            }
            else if (dataReceived[100] == 1)
            {
                rdoReprintEnable.Checked = true;
            }
            if (dataReceived[113] == 1)
            {
                rdoPrintReprintHintE.Checked = true;
            }
            else if (dataReceived[113] == 0)
            {
                rdoPrintReprintHintD.Checked = true;
            }
            txtPreventGluePaper.Text = dataReceived[114].ToString();
            // Byte 34 is used directly as the density list index.
            cmbPrintDensity.SelectedIndex = dataReceived[34];
            // Heat adjust is a signed value split over two bytes: byte 130 holds the low byte and
            // byte 131 marks the sign (0 means non-negative). Example: 130 = 0xFE with 131 nonzero
            // gives -(255 - 254 + 1) = -2.
            if (dataReceived[131] == 0)
            {
                cmbHeatAdjust.Text = dataReceived[130].ToString();
            }
            else
            {
                cmbHeatAdjust.Text = Convert.ToString((int)(-(0xff - dataReceived[130] + 1)));
            }
            // The speed byte is stored 2 above the list index, so stored values 2 to Items.Count +
            // 1 map to indexes 0 upward; other values fall back to index 0.
            if (dataReceived[132] >= 2 && dataReceived[132] < (cmbPrintSpeed.Items.Count + 2))
            {
                cmbPrintSpeed.SelectedIndex = dataReceived[132] - 2;
            }
            else
            {
                cmbPrintSpeed.SelectedIndex = 0;
            }
		}

		private void btnWrite_Click(object sender, System.EventArgs e)
		{
			bool writeNum = false;
			// From the second click onward the protocol is queried from the printer instead of
			// kept.
			intSettingCount++;
			if ( intSettingCount > 1 ) 
			{
				WhichProtocol = printer.IsESCProtocol();
			}
            byte[] writebackdata = { 0x12, 0x63 };
			byte[] writeframedata = new byte[]{0x5A,0x5A,0x5A,0x43,0x57,0x20};
			#region printer changed
			printer.OpenPort(true);
			if(!printer.IsPortOpen)
			{
				MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
				return;
			}
			// Control values must be copied in before the checksum is computed, because the
			// checksum covers the edited bytes.
			ReplacePrintSetting();
			int cksum = CreateCKSum();
            dataReceived[254] = (byte)(cksum % 256);
			dataReceived[255] = (byte)(cksum / 256);
			try
			{
                // 270 bytes is enough for the longest frame, TSPL: 6 header bytes + 256 data bytes
                // + 2 terminator bytes = 264.
                byte[] sendChange = new byte[256 + 14];
				if (WhichProtocol == ESC_PROTOCOL)
				{
                    sendChange[0] = writebackdata[0];
                    sendChange[1] = writebackdata[1];
                    for (int i = 0; i < 256; i++)
                    {
                        sendChange[i + 2] = dataReceived[i];
                    }
                    // ESC frame: 0x12 0x63 followed by the 256-byte block, 258 bytes in all.
                    writeNum = printer.WriteData(sendChange, dataReceived.Length + writebackdata.Length);
                }
                // TSPL frame: 6-byte header, the block, then CR LF.
                if(WhichProtocol == TSPL_PROTOCOL)
				{
                    sendChange[0] = writeframedata[0];
                    sendChange[1] = writeframedata[1];
                    sendChange[2] = writeframedata[2];
                    sendChange[3] = writeframedata[3];
                    sendChange[4] = writeframedata[4];
                    sendChange[5] = writeframedata[5];
                    for (int i = 0; i < 256; i++)
				    {
                        sendChange[i + 6] = dataReceived[i];
				    }
                    byte[] contextByte = { 0x0d, 0x0a };//结束标志
				    Array.Copy(contextByte, 0, sendChange, dataReceived.Length + writeframedata.Length, contextByte.Length);
				    writeNum = printer.WriteData(sendChange,dataReceived.Length + writeframedata.Length + contextByte.Length);
				}
				// writeNum stays false when WhichProtocol matches neither branch, so that case is
				// also reported as a failure.
				if(writeNum == false)
				{
					MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
				}
				else
				{
					MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
				}
			}
			finally
			{
				// Runs even if sending throws, so the port is not left open.
				if(printer.IsPortOpen)
					printer.ClosePort();
			}
			#endregion
		}

		/// <summary>
		/// 保存重新打印设置
		/// </summary>
		private void ReplacePrintSetting()
		{
            // Inverse of SplitSetting: writes each control back to the byte offset it was read
            // from.
            dataReceived[58] = (byte)cmbPaperType.SelectedIndex;
			if(grpAutoFeedLabel.Enabled == true)
				dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked == true ? 0 : 1);

			if(rdoReprintDisable.Checked == true)
				dataReceived[100] = (byte)0;
			if(rdoReprintEnable.Checked == true)
				dataReceived[100] = (byte)1;

			if(rdoPrintReprintHintE.Checked == true)
				dataReceived[113] = (byte)1;
			if(rdoPrintReprintHintD.Checked == true)
				dataReceived[113] = (byte)0;
            // CheckValue clamps this text to 0..255 when the box loses focus, so the byte cast
            // keeps the value.
            dataReceived[114] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);
			dataReceived[34] = (byte)cmbPrintDensity.SelectedIndex;
			// The speed byte comes from parsing the selected item's text, not from its index.
			dataReceived[132] = Byte.Parse(cmbPrintSpeed.Text);
			// Negative values are stored as their low byte with 0xFF in byte 131. Example: -2 &
			// 0xff = 0xFE, which SplitSetting turns back into -2.
			if(Int32.Parse(cmbHeatAdjust.Text) >= 0)
			{
				dataReceived[130] = Byte.Parse(cmbHeatAdjust.Text);
				dataReceived[131] = 0x00;
			}
			else
			{
				dataReceived[130] = (byte)(Int32.Parse(cmbHeatAdjust.Text) & 0xff);
				dataReceived[131] = 0xff;
			}
		}

		/// <summary>
		/// Adds bytes 0..253. The largest possible total is 254 * 255 = 64770, which fits in 16
		/// bits, so both checksum bytes stay within 0..255.
		/// </summary>
		private int CreateCKSum()
		{
			int cksum = 0;
			for(int i = 0;i < 254;i++)
			{
				cksum += dataReceived[i];
			}
			return cksum;
		}



		/// <summary>
		/// KeyPress handler for txtPreventGluePaper; it drops any key that is not a digit or
		/// backspace.
		/// </summary>
		private void CheckImportNumber(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Accepts digits and backspace (8) only.
			if((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Leave handler for txtPreventGluePaper: a blank box becomes "0", and values above 255 are
		/// cut to 255.
		/// </summary>
		private void CheckValue(object sender, System.EventArgs e)
		{
			if(((System.Windows.Forms.TextBox)sender).Text.Trim() == "")
			{
				((System.Windows.Forms.TextBox)sender).Text = "0";
				return;
			}
            if (sender == txtPreventGluePaper)//打印漂移检测纸长度
            {
                if (Int32.Parse(txtPreventGluePaper.Text.Trim()) > 255)
                {
                    txtPreventGluePaper.Text = "255";
                }
                if (Int32.Parse(txtPreventGluePaper.Text.Trim()) < 0)
                {
                    txtPreventGluePaper.Text = "0";
                }
            }
 
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Frees designer components only on an explicit dispose, not when called from a
			// finalizer.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_KM108));
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.btnWrite = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdoPrintReprintHintD = new System.Windows.Forms.RadioButton();
            this.rdoPrintReprintHintE = new System.Windows.Forms.RadioButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.gpbOther = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.lblPrintSpeed = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.lblHeatAdjust = new System.Windows.Forms.Label();
            this.cmbHeatAdjust = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblJudgePaperMode = new System.Windows.Forms.Label();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.grpAutoFeedLabel.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gpbOther.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoFeedLabel
            // 
            resources.ApplyResources(this.grpAutoFeedLabel, "grpAutoFeedLabel");
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelDisable);
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelEnable);
            this.grpAutoFeedLabel.Name = "grpAutoFeedLabel";
            this.grpAutoFeedLabel.TabStop = false;
            // 
            // rdoAutoFeedLabelDisable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelDisable, "rdoAutoFeedLabelDisable");
            this.rdoAutoFeedLabelDisable.Name = "rdoAutoFeedLabelDisable";
            this.rdoAutoFeedLabelDisable.UseVisualStyleBackColor = true;
            // 
            // rdoAutoFeedLabelEnable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelEnable, "rdoAutoFeedLabelEnable");
            this.rdoAutoFeedLabelEnable.Checked = true;
            this.rdoAutoFeedLabelEnable.Name = "rdoAutoFeedLabelEnable";
            this.rdoAutoFeedLabelEnable.TabStop = true;
            this.rdoAutoFeedLabelEnable.UseVisualStyleBackColor = true;
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintD);
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintE);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // rdoPrintReprintHintD
            // 
            resources.ApplyResources(this.rdoPrintReprintHintD, "rdoPrintReprintHintD");
            this.rdoPrintReprintHintD.Name = "rdoPrintReprintHintD";
            this.rdoPrintReprintHintD.UseVisualStyleBackColor = true;
            // 
            // rdoPrintReprintHintE
            // 
            resources.ApplyResources(this.rdoPrintReprintHintE, "rdoPrintReprintHintE");
            this.rdoPrintReprintHintE.Checked = true;
            this.rdoPrintReprintHintE.Name = "rdoPrintReprintHintE";
            this.rdoPrintReprintHintE.TabStop = true;
            this.rdoPrintReprintHintE.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gpbOther
            // 
            resources.ApplyResources(this.gpbOther, "gpbOther");
            this.gpbOther.Controls.Add(this.label8);
            this.gpbOther.Controls.Add(this.cmbPrintDensity);
            this.gpbOther.Controls.Add(this.lblPrintSpeed);
            this.gpbOther.Controls.Add(this.cmbPrintSpeed);
            this.gpbOther.Controls.Add(this.lblHeatAdjust);
            this.gpbOther.Controls.Add(this.cmbHeatAdjust);
            this.gpbOther.Controls.Add(this.label5);
            this.gpbOther.Controls.Add(this.txtPreventGluePaper);
            this.gpbOther.Controls.Add(this.label6);
            this.gpbOther.Controls.Add(this.lblJudgePaperMode);
            this.gpbOther.Controls.Add(this.cmbPaperType);
            this.gpbOther.Name = "gpbOther";
            this.gpbOther.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cmbPrintDensity
            // 
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3"),
            resources.GetString("cmbPrintDensity.Items4"),
            resources.GetString("cmbPrintDensity.Items5"),
            resources.GetString("cmbPrintDensity.Items6"),
            resources.GetString("cmbPrintDensity.Items7"),
            resources.GetString("cmbPrintDensity.Items8"),
            resources.GetString("cmbPrintDensity.Items9"),
            resources.GetString("cmbPrintDensity.Items10"),
            resources.GetString("cmbPrintDensity.Items11"),
            resources.GetString("cmbPrintDensity.Items12"),
            resources.GetString("cmbPrintDensity.Items13"),
            resources.GetString("cmbPrintDensity.Items14"),
            resources.GetString("cmbPrintDensity.Items15")});
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // lblPrintSpeed
            // 
            resources.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
            this.lblPrintSpeed.Name = "lblPrintSpeed";
            // 
            // cmbPrintSpeed
            // 
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2")});
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // lblHeatAdjust
            // 
            resources.ApplyResources(this.lblHeatAdjust, "lblHeatAdjust");
            this.lblHeatAdjust.Name = "lblHeatAdjust";
            // 
            // cmbHeatAdjust
            // 
            resources.ApplyResources(this.cmbHeatAdjust, "cmbHeatAdjust");
            this.cmbHeatAdjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeatAdjust.FormattingEnabled = true;
            this.cmbHeatAdjust.Items.AddRange(new object[] {
            resources.GetString("cmbHeatAdjust.Items"),
            resources.GetString("cmbHeatAdjust.Items1"),
            resources.GetString("cmbHeatAdjust.Items2"),
            resources.GetString("cmbHeatAdjust.Items3"),
            resources.GetString("cmbHeatAdjust.Items4"),
            resources.GetString("cmbHeatAdjust.Items5"),
            resources.GetString("cmbHeatAdjust.Items6"),
            resources.GetString("cmbHeatAdjust.Items7"),
            resources.GetString("cmbHeatAdjust.Items8"),
            resources.GetString("cmbHeatAdjust.Items9"),
            resources.GetString("cmbHeatAdjust.Items10"),
            resources.GetString("cmbHeatAdjust.Items11"),
            resources.GetString("cmbHeatAdjust.Items12"),
            resources.GetString("cmbHeatAdjust.Items13"),
            resources.GetString("cmbHeatAdjust.Items14"),
            resources.GetString("cmbHeatAdjust.Items15"),
            resources.GetString("cmbHeatAdjust.Items16"),
            resources.GetString("cmbHeatAdjust.Items17"),
            resources.GetString("cmbHeatAdjust.Items18"),
            resources.GetString("cmbHeatAdjust.Items19"),
            resources.GetString("cmbHeatAdjust.Items20")});
            this.cmbHeatAdjust.Name = "cmbHeatAdjust";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPreventGluePaper
            // 
            resources.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
            this.txtPreventGluePaper.Name = "txtPreventGluePaper";
            this.txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPreventGluePaper.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lblJudgePaperMode
            // 
            resources.ApplyResources(this.lblJudgePaperMode, "lblJudgePaperMode");
            this.lblJudgePaperMode.Name = "lblJudgePaperMode";
            // 
            // cmbPaperType
            // 
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2")});
            this.cmbPaperType.Name = "cmbPaperType";
            // 
            // gpbReprint
            // 
            resources.ApplyResources(this.gpbReprint, "gpbReprint");
            this.gpbReprint.Controls.Add(this.rdoReprintDisable);
            this.gpbReprint.Controls.Add(this.rdoReprintEnable);
            this.gpbReprint.Name = "gpbReprint";
            this.gpbReprint.TabStop = false;
            // 
            // rdoReprintDisable
            // 
            resources.ApplyResources(this.rdoReprintDisable, "rdoReprintDisable");
            this.rdoReprintDisable.Name = "rdoReprintDisable";
            this.rdoReprintDisable.UseVisualStyleBackColor = true;
            // 
            // rdoReprintEnable
            // 
            resources.ApplyResources(this.rdoReprintEnable, "rdoReprintEnable");
            this.rdoReprintEnable.Checked = true;
            this.rdoReprintEnable.Name = "rdoReprintEnable";
            this.rdoReprintEnable.TabStop = true;
            this.rdoReprintEnable.UseVisualStyleBackColor = true;
            // 
            // FormSetting_KM108
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.grpAutoFeedLabel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gpbReprint);
            this.Controls.Add(this.gpbOther);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_KM108";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.gpbOther.ResumeLayout(false);
            this.gpbOther.PerformLayout();
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
