/*
 * Windows Forms dialog that reads and writes a printer's print density over the printer's port. On
 * load it fills the density and speed lists, sends an 11-byte request frame and, if a well-formed
 * reply with a matching CRC comes back, selects the density item whose value equals the reply's
 * data byte. The Write button sends a frame of the same layout carrying the selected density and
 * reports success or failure. Each handler opens the port only if it was closed and closes it
 * again afterwards, so an already-open port is left as it was found.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
	public class FormSetting_X1 : Form
	{
		/// <summary>
		/// Printer supplied by the caller; the form opens or closes its port only around each
		/// handler's exchange.
		/// </summary>
		private BRITETO.Printer.BasePrinter printer;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cmbPrintSpeed;
		private System.Windows.Forms.ComboBox cmbPrintDensity;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btnWrite;
		
		/// <summary>
		/// Combo box entry whose ToString returns Text, so the list shows Text while Value holds
		/// the byte that goes into the frame.
		/// </summary>
		private class ComboBoxItem
        {
            /// <summary>
            /// 値
            /// </summary>
            public int Value;

            /// <summary>
            /// 表示名
            /// </summary>
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }
		
		/// <summary>
		/// The port is not touched here; each handler opens it when it needs it.
		/// </summary>
		public FormSetting_X1(BasePrinter print)
		{
			InitializeComponent();
			printer = print;
		}
		
		private void btnWrite_Click(object sender, EventArgs e)
        {
            bool portOpnFlg = this.printer.IsPortOpen;
            try
            {
                if (!portOpnFlg)
                {
                    printer.OpenPort();
                }
                
                {
                    // Reads into a scratch buffer before sending; neither the return value nor the
                    // contents of this read are used.
                    byte[] buf = new byte[256];
                    printer.ReadData(ref buf);

                    // Frame layout: 0 = 0x02, 1 = command, 2 = 0x00, 3–4 = data length, 5 = data
                    // byte, 6–9 = CRC of the data byte, 10 = 0x03.
                    byte[] data = new byte[11];
                    data[0] = 0x02;
                    data[1] = 0x19;
                    data[2] = 0x00;
                    ushort len = 1;
                    
                    // BitConverter uses machine byte order, so on a little-endian host length 1
                    // becomes 0x01, 0x00 at bytes 3–4.
                    byte[] lenBuf = BitConverter.GetBytes(len);
                    Array.Copy(lenBuf, 0, data, 3, lenBuf.Length);
                    
                    // Data.
                    ComboBoxItem cmb = cmbPrintDensity.SelectedItem as ComboBoxItem;
                    // If no density is selected, cmb is null and this line throws; the catch block
                    // shows the message and the finally block still closes the port.
                    data[5] = (byte)cmb.Value;
                    data[10] = 0x03;

                    // CRC.
                    byte[] dataBuf = new byte[1];
                    dataBuf[0] = (byte)cmb.Value;
                    // The CRC covers only the single data byte, and 0x35769521 is passed as the
                    // first argument; both load and write use the same call.
                    uint crc = BRITETO.Printer.BasePrinter.crc32_GDL(0x35769521, dataBuf, (uint)dataBuf.Length);
                    byte[] cBuf = BitConverter.GetBytes(crc);
                    Array.Copy(cBuf, 0, data, 6, cBuf.Length);
                    
                    // 送信.
                    bool ret = printer.WriteData(data, 0, data.Length);
                    if (!ret)
                    {
                        // Returning inside try still runs the finally block below.
                        MessageBox.Show(ResourceMine.SettingsFailure);
                        return;
                    }
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes only a port this handler opened itself.
                if (!portOpnFlg && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            } 
        }
		
		private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
		
        private void FormSetting_X1_Load(object sender, EventArgs e)
        {
            bool portOpnFlg = this.printer.IsPortOpen;
            try
            {
                // 印字濃度.
                cmbPrintDensity.Items.Clear();
                ComboBoxItem item = new ComboBoxItem();
                // The density values 55, 75 and 95 are the bytes sent and also the values matched
                // against the printer's reply.
                item.Value = 55;
                item.Text = ResourceMine.DesLow;
                cmbPrintDensity.Items.Add(item);
                item = new ComboBoxItem();
                item.Value = 75;
                item.Text = ResourceMine.DesMedium;
                cmbPrintDensity.Items.Add(item);
                item = new ComboBoxItem();
                item.Value = 95;
                item.Text = ResourceMine.DesHigh;
                cmbPrintDensity.Items.Add(item);

                // 印字速度.
                cmbPrintSpeed.Items.Clear();
                item = new ComboBoxItem();
                item.Value = 10;
                item.Text = "10";
                cmbPrintSpeed.Items.Add(item);
                // Speed has one fixed entry and is disabled; its value is never sent to the
                // printer.
                cmbPrintSpeed.Enabled = false;
                cmbPrintSpeed.SelectedIndex = 0;


                // 通信条件取得.
                if (!portOpnFlg)
                {
                    printer.OpenPort();
                }
                {
                    byte[] buf = new byte[256];
                    printer.ReadData(ref buf);

                    byte[] data = new byte[11];
                    data[0] = 0x02;
                    // Command 0x1C asks for the current setting, and the data byte is 0x00 with a
                    // CRC computed over that zero byte.
                    data[1] = 0x1C;
                    data[2] = 0x00;
                    ushort len = 1;
                    byte[] lenBuf = BitConverter.GetBytes(len);
                    Array.Copy(lenBuf, 0, data, 3, lenBuf.Length);
                    data[5] = 0x00;
                    data[10] = 0x03;

                    // CRC.
                    byte[] dataBuf = new byte[1];
                    dataBuf[0] = 0x00;
                    uint crc = BRITETO.Printer.BasePrinter.crc32_GDL(0x35769521, dataBuf, (uint)dataBuf.Length);
                    byte[] cBuf = BitConverter.GetBytes(crc);
                    Array.Copy(cBuf, 0, data, 6, cBuf.Length);

                    bool ret = printer.WriteData(data, 0, data.Length);
                    if (ret)
                    {
                        // The reply is read into the same 256-byte buffer, overwriting the earlier
                        // read.
                        int dataLen = printer.ReadData(ref buf);
                        if (dataLen >= 11)
                        {
                            // The reply must use response command 0x1D, carry length 1 and pass
                            // the CRC check; any mismatch returns silently with no density
                            // selected, and the port is still closed by finally.
                            if (buf[0] != 0x02) return;
                            if (buf[1] != 0x1D) return;
                            if (buf[2] != 0x00) return;
                            if (buf[10] != 0x03) return;

                            len = BitConverter.ToUInt16(buf, 3);
                            if (len != 1) return;

                            dataBuf = new byte[1];
                            dataBuf[0] = buf[5];
                            crc = BRITETO.Printer.BasePrinter.crc32_GDL(0x35769521, dataBuf, (uint)dataBuf.Length);
                            if (crc != BitConverter.ToUInt32(buf, 6)) return;

                            foreach (ComboBoxItem i in cmbPrintDensity.Items)
                            {
                                // If the reply byte matches none of 55, 75 or 95, the selection is
                                // left unchanged.
                                if (i.Value == buf[5])
                                {
                                    cmbPrintDensity.SelectedItem = i;
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!portOpnFlg && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            } 
        }
		protected override void Dispose(bool disposing)
		{
			// components stays null unless the designer code creates it, so the check skips
			// disposal in that case.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer.
		private void InitializeComponent()
		{
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_X1));
		    this.btnClose = new System.Windows.Forms.Button();
		    this.groupBox3 = new System.Windows.Forms.GroupBox();
		    this.label8 = new System.Windows.Forms.Label();
		    this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
		    this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
		    this.label9 = new System.Windows.Forms.Label();
		    this.btnWrite = new System.Windows.Forms.Button();
		    this.groupBox3.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // btnClose
		    // 
		    resources.ApplyResources(this.btnClose, "btnClose");
		    this.btnClose.Name = "btnClose";
		    this.btnClose.UseVisualStyleBackColor = true;
		    this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
		    // 
		    // groupBox3
		    // 
		    this.groupBox3.Controls.Add(this.label8);
		    this.groupBox3.Controls.Add(this.cmbPrintSpeed);
		    this.groupBox3.Controls.Add(this.cmbPrintDensity);
		    this.groupBox3.Controls.Add(this.label9);
		    resources.ApplyResources(this.groupBox3, "groupBox3");
		    this.groupBox3.Name = "groupBox3";
		    this.groupBox3.TabStop = false;
		    // 
		    // label8
		    // 
		    resources.ApplyResources(this.label8, "label8");
		    this.label8.Name = "label8";
		    // 
		    // cmbPrintSpeed
		    // 
		    this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.cmbPrintSpeed.FormattingEnabled = true;
		    resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
		    this.cmbPrintSpeed.Name = "cmbPrintSpeed";
		    // 
		    // cmbPrintDensity
		    // 
		    this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.cmbPrintDensity.FormattingEnabled = true;
		    resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
		    this.cmbPrintDensity.Name = "cmbPrintDensity";
		    // 
		    // label9
		    // 
		    resources.ApplyResources(this.label9, "label9");
		    this.label9.Name = "label9";
		    // 
		    // btnWrite
		    // 
		    resources.ApplyResources(this.btnWrite, "btnWrite");
		    this.btnWrite.Name = "btnWrite";
		    this.btnWrite.UseVisualStyleBackColor = true;
		    this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
		    // 
		    // FormSetting_X1
		    // 
		    resources.ApplyResources(this, "$this");
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.btnClose);
		    this.Controls.Add(this.groupBox3);
		    this.Controls.Add(this.btnWrite);
		    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		    this.MaximizeBox = false;
		    this.MinimizeBox = false;
		    this.Name = "FormSetting_X1";
		    this.ShowIcon = false;
		    this.Load += new System.EventHandler(this.FormSetting_X1_Load);
		    this.groupBox3.ResumeLayout(false);
		    this.groupBox3.PerformLayout();
		    this.ResumeLayout(false);

		}
	}
}
