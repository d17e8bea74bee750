/*
 * Reads a printer's settings into a dialog of drop-down lists and writes the user's choices back.
 * PrinterGDS does the reading and writing, one named parameter at a time (GetVal on load, SetVal
 * on save). Both the load and save handlers open the printer port only if it was closed, and close
 * it again only in that case. When the USB serial option is enabled, saving also sends the typed
 * serial number to the printer as a raw byte command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer
{
    public class FormSetting_SPL900 : Form
    {
        /// <summary>
        /// Shared with p_gds; the handlers use it to open and close the port and to send raw bytes.
        /// </summary>
        BasePrinter printer;
        PrinterGDS p_gds;
        public FormSetting_SPL900(BasePrinter print)
        {
            InitializeComponent();

            printer = print;

            this.p_gds=new PrinterGDS(print);
        }

        private void FormSetting_SPL900_Load(object sender, EventArgs e)
        {
            // The port state before this call is remembered, so the finally block closes only a
            // port that this handler opened.
            bool oldState = this.printer.IsPortOpen;
            try
            {
                if (!oldState)
                    this.printer.OpenPort();

                string strVal = p_gds.GetVal(PrinterGDS.PARA_print_width);
                int i;
                // Chooses the first item whose text contains the printer's value; for example, a
                // value of "80" selects the first item containing "80". An empty value matches
                // item 0, since every string contains "".
                for (i = 0; i < this.cmbPaperWidth.Items.Count; i++)
                {
                    if (this.cmbPaperWidth.Items[i].ToString().Contains(strVal))
                    {
                        this.cmbPaperWidth.SelectedIndex = i;
                        break;
                    }
                }

                // If no item matched, the loop ends with i equal to Count and the first item is
                // used.
                if (i == this.cmbPaperWidth.Items.Count)
                    this.cmbPaperWidth.SelectedIndex = 0;

                this.cmbDPI.Text = p_gds.GetVal(PrinterGDS.PARA_dpi);
                this.cmbEmulation.Text = p_gds.GetVal(PrinterGDS.PARA_emulation).ToUpper();
                // Any value other than "enable", including an unknown one, maps to index 1; the
                // same two-way mapping is used for the LAN and USB serial switches below.
                this.cmbJISMode.SelectedIndex = p_gds.GetVal(PrinterGDS.PARA_shiftjis_mode) == "enable" ? 0 : 1;
                this.cmbLanguageMode.Text = p_gds.GetVal(PrinterGDS.PARA_language_mode).ToUpper();
                // The printer gives a bare number; on save, the margin is written as SelectedIndex
                // + 2 rather than parsed from this text.
                this.cmbTopMargin.Text = p_gds.GetVal(PrinterGDS.PARA_top_margin) + "mm";
                this.cmbLanMulticonn.SelectedIndex = p_gds.GetVal(PrinterGDS.PARA_lan_multiconn) == "single_link" ? 0 : 1;
                this.cmbUSBSNLen.Text = p_gds.GetVal(PrinterGDS.PARA_usb_sn_num);
                this.cmbUSBSNSwitch.SelectedIndex = p_gds.GetVal(PrinterGDS.PARA_usb_sn_enable) == "enable" ? 0 : 1;
                this.cmbUSBClass.Text = p_gds.GetVal(PrinterGDS.PARA_usb_if_select) == "printer_class" ? "Printer Class" : "Vendor Class";
                this.cmbPrintColumn.Text = p_gds.GetVal(PrinterGDS.PARA_print_column_72mm);
                this.txtStandBy.Text = p_gds.GetVal(PrinterGDS.PARA_usb_serial_no);
            }
            catch (Exception err)
            {
                // After a read failure the save button is disabled, leaving only Close; the
                // finally block still runs after the return.
                MessageBox.Show(err.Message);
                this.btnSetting.Enabled = false;
                return;
            }
            finally
            {
                if (!oldState && this.printer.IsPortOpen)
                    this.printer.ClosePort();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            int snLen;
            // With the serial switch on, the length must parse and the trimmed text must have
            // exactly that many characters; for example, length 8 with "ABC123" shows the error.
            // Because this check passes first, the int.Parse calls below cannot fail on the
            // length.
            if (cmbUSBSNSwitch.SelectedIndex == 0 && (!int.TryParse(cmbUSBSNLen.Text, out snLen) || txtStandBy.Text.Trim().Length != snLen))
            {
                MessageBox.Show(ResourceMine.USBLenErr);
                return;
            }
            bool oldState = this.printer.IsPortOpen;

            try
            {
                if (!oldState)
                    this.printer.OpenPort();

                // Sends the first three characters of the item text; an item shorter than three
                // characters throws, and the catch below reports it.
                p_gds.SetVal(PrinterGDS.PARA_print_width, this.cmbPaperWidth.Text.Substring(0, 3));
                p_gds.SetVal(PrinterGDS.PARA_dpi, this.cmbDPI.Text);
                p_gds.SetVal(PrinterGDS.PARA_emulation, this.cmbEmulation.Text.ToLower());
                p_gds.SetVal(PrinterGDS.PARA_shiftjis_mode, this.cmbJISMode.SelectedIndex==0 ? "enable" : "disable");
                p_gds.SetVal(PrinterGDS.PARA_language_mode, this.cmbLanguageMode.Text.ToLower());
                // Index 0 is saved as "2", index 1 as "3", and so on.
                p_gds.SetVal(PrinterGDS.PARA_top_margin, (this.cmbTopMargin.SelectedIndex+2).ToString());
                p_gds.SetVal(PrinterGDS.PARA_lan_multiconn, this.cmbLanMulticonn.SelectedIndex==0 ? "single_link" : "multilink");
                p_gds.SetVal(PrinterGDS.PARA_usb_sn_enable, this.cmbUSBSNSwitch.SelectedIndex==0 ? "enable" : "disable");


                if (cmbUSBSNSwitch.SelectedIndex == 0)
                {
                    p_gds.SetVal(PrinterGDS.PARA_usb_sn_num, this.cmbUSBSNLen.Text.ToLower());
                    // The frame is six header bytes, then the serial bytes, then one trailing
                    // byte. For a length of 8 it is 15 bytes: the length sits at index 4, the
                    // serial at indexes 6 to 13, and the final byte at index 14.
                    byte[] sendData=new byte[6+int.Parse(cmbUSBSNLen.Text)+1];
                    byte[] tmpData = new byte[int.Parse(cmbUSBSNLen.Text)];
                    sendData[0] = 0x1b;
                    sendData[1] = 0x23;
                    sendData[2] = 0x23;
                    sendData[3] = 0x57;
                    sendData[4] = byte.Parse(cmbUSBSNLen.Text);
                    sendData[5] = 0x2c;
                    // Replaces the array allocated above with the ASCII bytes of the text; the
                    // loop then copies exactly the chosen number of bytes.
                    tmpData = Encoding.ASCII.GetBytes(txtStandBy.Text);
                    for(int i=0;i<byte.Parse(cmbUSBSNLen.Text);i++)
                    {
                        sendData[6+i]=tmpData[i];
                    }
                    sendData[sendData.Length-1] = 0x0a;
                    printer.WriteData(sendData, sendData.Length);
                }

                p_gds.SetVal(PrinterGDS.PARA_usb_if_select, this.cmbUSBClass.SelectedIndex==0 ? "printer_class" : "vendor_class");
                p_gds.SetVal(PrinterGDS.PARA_print_column_72mm, this.cmbPrintColumn.Text.ToLower());

              
                // Reached only if every SetVal and the raw write completed without throwing.
                MessageBox.Show(ResourceMine.SavingSettingOK);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                if (!oldState && this.printer.IsPortOpen)
                    this.printer.ClosePort();
            }
        }

        private void cmbUSBSNSwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The length list and the serial text box are enabled only while the switch is on
            // index 0.
            this.cmbUSBSNLen.Enabled = cmbUSBSNSwitch.SelectedIndex == 0;
            this.txtStandBy.Enabled = this.cmbUSBSNLen.Enabled;
            
        }

        private void cmbUSBSNLen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Limits typing to the chosen length, matching the exact-length check on save.
            txtStandBy.MaxLength = int.Parse(cmbUSBSNLen.Text);
        }

        private void txtStandBy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, uppercase A–Z, '.' and backspace (char 8); marking any other
            // key as handled stops it from being entered, so lowercase letters are rejected.
            if(!((e.KeyChar>='0'&&e.KeyChar<='9')||(e.KeyChar>='A'&&e.KeyChar<='Z')||(e.KeyChar=='.'||e.KeyChar==(char)8)))
            {
                e.Handled=true;
                return ;
            }
        }

        private System.ComponentModel.IContainer components;

        /// <param name="disposing">如果应释放托管资源，为true；否则为false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit Dispose, not during
            // finalization.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_SPL900));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPaperWidth = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDPI = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbEmulation = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbJISMode = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbLanguageMode = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbTopMargin = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbLanMulticonn = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbUSBSNLen = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbUSBSNSwitch = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbUSBClass = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbPrintColumn = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtStandBy = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSetting
            // 
            resources.ApplyResources(this.btnSetting, "btnSetting");
            this.btnSetting.ImageKey = ResourceMine.String1;
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // cmbPaperWidth
            // 
            resources.ApplyResources(this.cmbPaperWidth, "cmbPaperWidth");
            this.cmbPaperWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperWidth.FormattingEnabled = true;
            this.cmbPaperWidth.Items.AddRange(new object[] {
            resources.GetString("cmbPaperWidth.Items"),
            resources.GetString("cmbPaperWidth.Items1"),
            resources.GetString("cmbPaperWidth.Items2"),
            resources.GetString("cmbPaperWidth.Items3"),
            resources.GetString("cmbPaperWidth.Items4")});
            this.cmbPaperWidth.Name = "cmbPaperWidth";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = ResourceMine.String1;
            this.label2.Name = "label2";
            // 
            // cmbDPI
            // 
            resources.ApplyResources(this.cmbDPI, "cmbDPI");
            this.cmbDPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDPI.FormattingEnabled = true;
            this.cmbDPI.Items.AddRange(new object[] {
            resources.GetString("cmbDPI.Items"),
            resources.GetString("cmbDPI.Items1")});
            this.cmbDPI.Name = "cmbDPI";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = ResourceMine.String1;
            this.label3.Name = "label3";
            // 
            // cmbEmulation
            // 
            resources.ApplyResources(this.cmbEmulation, "cmbEmulation");
            this.cmbEmulation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmulation.FormattingEnabled = true;
            this.cmbEmulation.Items.AddRange(new object[] {
            resources.GetString("cmbEmulation.Items"),
            resources.GetString("cmbEmulation.Items1")});
            this.cmbEmulation.Name = "cmbEmulation";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = ResourceMine.String1;
            this.label4.Name = "label4";
            // 
            // cmbJISMode
            // 
            resources.ApplyResources(this.cmbJISMode, "cmbJISMode");
            this.cmbJISMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJISMode.FormattingEnabled = true;
            this.cmbJISMode.Items.AddRange(new object[] {
            resources.GetString("cmbJISMode.Items"),
            resources.GetString("cmbJISMode.Items1")});
            this.cmbJISMode.Name = "cmbJISMode";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = ResourceMine.String1;
            this.label5.Name = "label5";
            // 
            // cmbLanguageMode
            // 
            resources.ApplyResources(this.cmbLanguageMode, "cmbLanguageMode");
            this.cmbLanguageMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguageMode.FormattingEnabled = true;
            this.cmbLanguageMode.Items.AddRange(new object[] {
            resources.GetString("cmbLanguageMode.Items"),
            resources.GetString("cmbLanguageMode.Items1"),
            resources.GetString("cmbLanguageMode.Items2"),
            resources.GetString("cmbLanguageMode.Items3"),
            resources.GetString("cmbLanguageMode.Items4"),
            resources.GetString("cmbLanguageMode.Items5")});
            this.cmbLanguageMode.Name = "cmbLanguageMode";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = ResourceMine.String1;
            this.label6.Name = "label6";
            // 
            // cmbTopMargin
            // 
            resources.ApplyResources(this.cmbTopMargin, "cmbTopMargin");
            this.cmbTopMargin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTopMargin.FormattingEnabled = true;
            this.cmbTopMargin.Items.AddRange(new object[] {
            resources.GetString("cmbTopMargin.Items"),
            resources.GetString("cmbTopMargin.Items1"),
            resources.GetString("cmbTopMargin.Items2"),
            resources.GetString("cmbTopMargin.Items3"),
            resources.GetString("cmbTopMargin.Items4"),
            resources.GetString("cmbTopMargin.Items5"),
            resources.GetString("cmbTopMargin.Items6"),
            resources.GetString("cmbTopMargin.Items7"),
            resources.GetString("cmbTopMargin.Items8"),
            resources.GetString("cmbTopMargin.Items9")});
            this.cmbTopMargin.Name = "cmbTopMargin";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = ResourceMine.String1;
            this.label7.Name = "label7";
            // 
            // cmbLanMulticonn
            // 
            resources.ApplyResources(this.cmbLanMulticonn, "cmbLanMulticonn");
            this.cmbLanMulticonn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanMulticonn.FormattingEnabled = true;
            this.cmbLanMulticonn.Items.AddRange(new object[] {
            resources.GetString("cmbLanMulticonn.Items"),
            resources.GetString("cmbLanMulticonn.Items1")});
            this.cmbLanMulticonn.Name = "cmbLanMulticonn";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ImageKey = ResourceMine.String1;
            this.label8.Name = "label8";
            // 
            // cmbUSBSNLen
            // 
            resources.ApplyResources(this.cmbUSBSNLen, "cmbUSBSNLen");
            this.cmbUSBSNLen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUSBSNLen.FormattingEnabled = true;
            this.cmbUSBSNLen.Items.AddRange(new object[] {
            resources.GetString("cmbUSBSNLen.Items"),
            resources.GetString("cmbUSBSNLen.Items1")});
            this.cmbUSBSNLen.Name = "cmbUSBSNLen";
            this.cmbUSBSNLen.SelectedIndexChanged += new System.EventHandler(this.cmbUSBSNLen_SelectedIndexChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = ResourceMine.String1;
            this.label9.Name = "label9";
            // 
            // cmbUSBSNSwitch
            // 
            resources.ApplyResources(this.cmbUSBSNSwitch, "cmbUSBSNSwitch");
            this.cmbUSBSNSwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUSBSNSwitch.FormattingEnabled = true;
            this.cmbUSBSNSwitch.Items.AddRange(new object[] {
            resources.GetString("cmbUSBSNSwitch.Items"),
            resources.GetString("cmbUSBSNSwitch.Items1")});
            this.cmbUSBSNSwitch.Name = "cmbUSBSNSwitch";
            this.cmbUSBSNSwitch.SelectedIndexChanged += new System.EventHandler(this.cmbUSBSNSwitch_SelectedIndexChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = ResourceMine.String1;
            this.label10.Name = "label10";
            // 
            // cmbUSBClass
            // 
            resources.ApplyResources(this.cmbUSBClass, "cmbUSBClass");
            this.cmbUSBClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUSBClass.FormattingEnabled = true;
            this.cmbUSBClass.Items.AddRange(new object[] {
            resources.GetString("cmbUSBClass.Items"),
            resources.GetString("cmbUSBClass.Items1")});
            this.cmbUSBClass.Name = "cmbUSBClass";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ImageKey = ResourceMine.String1;
            this.label11.Name = "label11";
            // 
            // cmbPrintColumn
            // 
            resources.ApplyResources(this.cmbPrintColumn, "cmbPrintColumn");
            this.cmbPrintColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintColumn.FormattingEnabled = true;
            this.cmbPrintColumn.Items.AddRange(new object[] {
            resources.GetString("cmbPrintColumn.Items"),
            resources.GetString("cmbPrintColumn.Items1")});
            this.cmbPrintColumn.Name = "cmbPrintColumn";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ImageKey = ResourceMine.String1;
            this.label12.Name = "label12";
            // 
            // txtStandBy
            // 
            resources.ApplyResources(this.txtStandBy, "txtStandBy");
            this.txtStandBy.Name = "txtStandBy";
            this.txtStandBy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStandBy_KeyPress);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ImageKey = ResourceMine.String1;
            this.label13.Name = "label13";
            // 
            // FormSetting_SPL900
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtStandBy);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cmbPrintColumn);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cmbUSBClass);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cmbUSBSNSwitch);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmbUSBSNLen);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbLanMulticonn);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbTopMargin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbLanguageMode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbJISMode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbEmulation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbDPI);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbPaperWidth);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_SPL900";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_SPL900_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer-created controls; each cmb list is paired with a PrinterGDS parameter in the
        /// load and save handlers.
        /// </summary>
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPaperWidth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbDPI;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbEmulation;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbJISMode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbLanguageMode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbTopMargin;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbLanMulticonn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbUSBSNLen;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbUSBSNSwitch;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbUSBClass;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbPrintColumn;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Holds the USB serial number; its length is checked on save and it is sent byte for byte.
        /// </summary>
        private System.Windows.Forms.TextBox txtStandBy;
        private System.Windows.Forms.Label label13;

    }
}
