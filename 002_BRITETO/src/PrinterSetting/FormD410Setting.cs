/*
 * A Windows Forms dialog that reads a printer's parameters into its controls and writes edited
 * values back. SetPrinter wires one BasePrinter into two helpers. Loading the form fills the
 * choice lists and then runs the read path at once. Reading asks the printer for a counter and a
 * version string and then fetches each parameter by key. Writing unlocks the parameters, sends
 * each value, saves the zone and resets the printer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using BRITETO.Printer;
using System.Threading;

namespace BRITETO.PrinterSetting
{
    public class FormD410Setting : Form
    {
        #region 属性

        /// <summary>
        /// Used directly only for ReadData; the same instance is handed to both helper objects in
        /// SetPrinter.
        /// </summary>
        BasePrinter printer;

        Command_Key keyCommandManager;
        BRITETO.Printer.PrinterGDS pg;
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxDensity;
        private System.Windows.Forms.ComboBox cbxPaperType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxSpeed;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbxPosition;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxStopPosition;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.TextBox tbxPrintLength;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxVersion;
        private System.Windows.Forms.Label label8;

        public FormD410Setting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before the form loads: the Load handler reads at once, and without these
        /// fields the read fails inside its try block and only a message box appears.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            this.printer = print;
            this.keyCommandManager = new Command_Key(print);
            this.pg = new PrinterGDS(print);
        }

        /// <summary>
        /// Init must run first, because the read sets SelectedIndex on combo boxes that would
        /// otherwise be empty and throw.
        /// </summary>
        private void FormD410Setting_Load(object sender, EventArgs e)
        {
            Init();

            btnGet_Click(null,null);
        }

        void Init()
        {
            label2.Text = GlobalLangVar.SLang_All_00210093_11;
            label3.Text = GlobalLangVar.SLang_All_00210096_11;
            label1.Text = GlobalLangVar.SLang_All_00210095_11;
            label4.Text = GlobalLangVar.SLang_All_00230710_02;
            label5.Text = GlobalLangVar.SLang_All_00210137_11;
            label7.Text = GlobalLangVar.SLang_All_00210169_11;
            this.label8.Text = GlobalLangVar.SLang_All_00210351_11;
            
            this.btnGet.Text = GlobalLangVar.SLang_All_00210292_11 ;
            this.btnSet.Text = GlobalLangVar.SLang_All_00210290_11;

            cbxPaperType.Items.Clear();
            cbxPaperType.Items.Add(GlobalLangVar.SLang_Pos_00010070_11);
            cbxPaperType.Items.Add(GlobalLangVar.SLang_Pos_00010073_11);

            cbxPosition.Items.Clear();
            cbxPosition.Items.Add(GlobalLangVar.SLang_All_00010005_11);
            cbxPosition.Items.Add(GlobalLangVar.SLang_All_00010004_11);

            cbxDensity.Items.Clear();
            // Sixteen entries, 0 to 15, so the list index equals the density value in both
            // directions.
            for (int i = 0; i <= 15; i++)
            {
                cbxDensity.Items.Add(i.ToString());
            }

            cbxSpeed.Items.Clear();
            // Entries are "2" to "5", so index 0 means speed 2; speed therefore travels through
            // Text and int.Parse rather than SelectedIndex.
            for (int i = 2; i <= 5; i++)
            {
                this.cbxSpeed.Items.Add(i.ToString());
            }
        }


        #region 设置

        private void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                // Both reads share this 6-byte buffer, and each decode turns the whole buffer into
                // text, not just the first length bytes.
                byte[] data = new byte[6];
                this.pg.DoActive(PrinterGDS.PARA_get_counter_heat);
                // The 300 ms pause separates the counter request from the read of its reply.
                Thread.Sleep(300);
                int length = printer.ReadData(ref data);
                if (length > 0)
                {
                    this.tbxPrintLength.Text = Encoding.ASCII.GetString(data);
                }
                
                length = pg.GetVal(PrinterGDS.PARA_printer_version, ref data, data.Length);
                if (length > 0)
                {
                    this.tbxVersion.Text = Encoding.ASCII.GetString(data);                    
                }


                Byte tempData = 0;

                keyCommandManager.GetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_paper_mode, ref tempData);
                // Any nonzero mode shows the second entry; btnSet writes 2 for that entry, so a
                // stored 1 would come back as 2.
                cbxPaperType.SelectedIndex = (tempData == 0 ? 0 : 1);

                keyCommandManager.GetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_print_speed, ref tempData);
                cbxSpeed.Text = tempData.ToString();

                keyCommandManager.GetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_print_density, ref tempData);
                // A stored value above 15 throws here, and the catch then skips the remaining
                // fields.
                cbxDensity.SelectedIndex = tempData;
                
                keyCommandManager.GetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_act_after_cover_in, ref tempData);
                cbxPosition.SelectedIndex = tempData;

                short stopIndex = 0;
                // The short overload is used because the cut position can be negative, e.g. -5
                // shows "-5".
                keyCommandManager.GetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_position_to_cut, ref stopIndex);
                this.tbxStopPosition.Text = stopIndex.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            try 
	        {
                // Unlock comes before every SetVal. An exception later skips the save and reset,
                // since the catch only shows the message.
                this.pg.DoActive(PrinterGDS.PARA_unlock_para);

                // The cast applies to SelectedIndex before the comparison; no selection gives -1,
                // cast to 255, which is not 0, so 2 is sent.
                keyCommandManager.SetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_paper_mode, (byte)cbxPaperType.SelectedIndex == 0 ? (byte)0 : (byte)2);

                // Empty or non-numeric text throws FormatException; the byte cast wraps large
                // numbers, e.g. 300 becomes 44.
                keyCommandManager.SetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_print_speed, (byte)int.Parse(cbxSpeed.Text));

                keyCommandManager.SetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_print_density, (byte)cbxDensity.SelectedIndex);

                keyCommandManager.SetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_act_after_cover_in, (byte)cbxPosition.SelectedIndex);

                // Text that fits an int but not a short, e.g. "40000", passes int.Parse and then
                // throws OverflowException in short.Parse.
                int val = int.Parse(this.tbxStopPosition.Text);
                short _val = short.Parse(val.ToString());
                byte[] data = BitConverter.GetBytes(_val);

                keyCommandManager.SetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_position_to_cut, _val);

                // The 100 ms pause separates the save command from the reset command.
                this.pg.DoActive(PrinterGDS.DO_save_param_zone);
                Thread.Sleep(100);
                this.pg.DoActive(PrinterGDS.DO_reset_printer);

                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring);
	        }
            catch (Exception ex) 
	        {
                MessageBox.Show(ex.Message);
	        }
        }
	#endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cbxDensity = new System.Windows.Forms.ComboBox();
            this.cbxPaperType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxSpeed = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxPosition = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxStopPosition = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.tbxPrintLength = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxVersion = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 37);
            this.label1.TabIndex = 0;
            this.label1.Text = "打印浓度";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxDensity
            // 
            this.cbxDensity.FormattingEnabled = true;
            this.cbxDensity.Location = new System.Drawing.Point(180, 13);
            this.cbxDensity.Name = "cbxDensity";
            this.cbxDensity.Size = new System.Drawing.Size(121, 20);
            this.cbxDensity.TabIndex = 1;
            // 
            // cbxPaperType
            // 
            this.cbxPaperType.FormattingEnabled = true;
            this.cbxPaperType.Location = new System.Drawing.Point(180, 63);
            this.cbxPaperType.Name = "cbxPaperType";
            this.cbxPaperType.Size = new System.Drawing.Size(121, 20);
            this.cbxPaperType.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(151, 40);
            this.label2.TabIndex = 2;
            this.label2.Text = "纸张类型";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxSpeed
            // 
            this.cbxSpeed.FormattingEnabled = true;
            this.cbxSpeed.Location = new System.Drawing.Point(180, 112);
            this.cbxSpeed.Name = "cbxSpeed";
            this.cbxSpeed.Size = new System.Drawing.Size(121, 20);
            this.cbxSpeed.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(151, 40);
            this.label3.TabIndex = 4;
            this.label3.Text = "打印速度";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxPosition
            // 
            this.cbxPosition.FormattingEnabled = true;
            this.cbxPosition.Location = new System.Drawing.Point(180, 162);
            this.cbxPosition.Name = "cbxPosition";
            this.cbxPosition.Size = new System.Drawing.Size(121, 20);
            this.cbxPosition.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 200);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(151, 40);
            this.label4.TabIndex = 6;
            this.label4.Text = "打印停止定位";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(151, 40);
            this.label5.TabIndex = 8;
            this.label5.Text = "合盖走纸定位";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxStopPosition
            // 
            this.tbxStopPosition.Location = new System.Drawing.Point(180, 211);
            this.tbxStopPosition.Name = "tbxStopPosition";
            this.tbxStopPosition.Size = new System.Drawing.Size(121, 21);
            this.tbxStopPosition.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(307, 211);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 29);
            this.label6.TabIndex = 10;
            this.label6.Text = "(-10~10mm)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(204, 358);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(84, 45);
            this.btnSet.TabIndex = 17;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(82, 358);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(84, 45);
            this.btnGet.TabIndex = 16;
            this.btnGet.Text = "读取";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // tbxPrintLength
            // 
            this.tbxPrintLength.Enabled = false;
            this.tbxPrintLength.Location = new System.Drawing.Point(180, 261);
            this.tbxPrintLength.Name = "tbxPrintLength";
            this.tbxPrintLength.Size = new System.Drawing.Size(121, 21);
            this.tbxPrintLength.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(15, 250);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(151, 40);
            this.label7.TabIndex = 18;
            this.label7.Text = "头片打印长度";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxVersion
            // 
            this.tbxVersion.Enabled = false;
            this.tbxVersion.Location = new System.Drawing.Point(180, 318);
            this.tbxVersion.Name = "tbxVersion";
            this.tbxVersion.Size = new System.Drawing.Size(121, 21);
            this.tbxVersion.TabIndex = 21;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(15, 307);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(151, 40);
            this.label8.TabIndex = 20;
            this.label8.Text = "固件版本";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormD410Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 415);
            this.Controls.Add(this.tbxVersion);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbxPrintLength);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbxStopPosition);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbxPosition);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbxSpeed);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbxPaperType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbxDensity);
            this.Controls.Add(this.label1);
            this.Name = "FormD410Setting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormD410Setting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
