/*
 * Dialog that reads and writes an AD value on a printer. It picks between two command paths by
 * checking whether the printer's model name appears in one of two comma-separated model lists. For
 * the first list it sends fixed byte commands and decodes the replies itself. For the second it
 * goes through Command_Key and PrinterGDS, both built on the same printer. The constructor reads
 * the values before the form is shown, Load only sets localized captions, and each button handler
 * opens the port and closes it again in its finally block.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BRITETO.Printer.PrinterConfigure.BRITETO.Printer.Utility
{
    public class FormPDAC9100ADSetting : Form
    {
        private BasePrinter printer;
        /// <summary>
        /// Both wrappers are built over the printer passed to the constructor, so they work through
        /// the same port as the raw WriteData and ReadData calls.
        /// </summary>
        private Command_Key keyCommandManager;
        private PrinterGDS P_GDS;
        private IContainer components = (IContainer) null;
        private Button btnRead;
        private Button btnSet;
        private Label label1;
        private TextBox textBox1;
        private Label label2;
        private TextBox textBox2;
        private Label label3;

        public FormPDAC9100ADSetting(BasePrinter print)
        {
            this.printer = print;
            this.keyCommandManager = new Command_Key(print);
            this.P_GDS = new PrinterGDS(print);
            this.InitializeComponent();
            // Reading here happens before Load, so the boxes are already filled when the form
            // first appears. A failure shows its message box during construction.
            this.btnRead_Click((object) null, (EventArgs) null);
        }

        private void FormPDAC9100ADSetting_Load(object sender, EventArgs e)
        {
            this.Text = GlobalLangVar.SLang_All_00230423_01;
            this.btnRead.Text = GlobalLangVar.SLang_Pos_00010048_11;
            this.btnSet.Text = GlobalLangVar.SLang_Pos_00010049_11;
            this.label1.Text = GlobalLangVar.SLang_All_00210131_11;
            this.label3.Text = GlobalLangVar.SLang_All_00210131_12;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                // Wrapping the model name in commas means only a whole list entry matches, so a
                // name such as "A1" does not match inside ",A10,".
                if (GlobalConst.ADSetting_PDAC9100.Contains("," + this.printer.ModelName + ","))
                {
                    this.printer.OpenPort(true);
                    byte[] Buffer1 = new byte[11]
                    {
                        (byte) 18,
                        (byte) 185,
                        (byte) 164,
                        (byte) 179,
                        (byte) 204,
                        (byte) 195,
                        (byte) 252,
                        (byte) 193,
                        (byte) 238,
                        (byte) 69,
                        (byte) 0
                    };
                    this.printer.WriteData(Buffer1, Buffer1.Length);
                    byte[] Buffer2 = new byte[2];
                    if (this.printer.ReadData(ref Buffer2) > 0)
                    {
                        // The two reply bytes are read low byte first, so bytes {255, 15} give 255
                        // + 15*256 = 4095.
                        int num = (int) Buffer2[0] + (int) Buffer2[1] * 256;
                        this.textBox1.Text = num.ToString();
                    }
                    byte[] Buffer3 = new byte[2]
                    {
                        (byte) 18,
                        (byte) 35
                    };
                    this.printer.WriteData(Buffer3, Buffer3.Length);
                    byte[] Buffer4 = new byte[6];
                    if (this.printer.ReadData(ref Buffer4) > 0)
                    {
                        byte[] destinationArray = new byte[3];
                        // Bytes 2 to 4 of the six-byte reply are taken as three ASCII hex digits,
                        // so "1A0" parses to 416. Non-hex text makes Convert.ToInt32 throw, and
                        // the catch shows that error.
                        Array.Copy((Array) Buffer4, 2, (Array) destinationArray, 0, 3);
                        string str = Encoding.ASCII.GetString(destinationArray);
                        this.textBox2.Text = Convert.ToInt32(str, 16).ToString();
                    }
                }
                else if (GlobalConst.ADSetting_PPTIIA.Contains("," + this.printer.ModelName + ","))
                {
                    this.printer.OpenPort(true);
                    int val = 0;
                    if (this.keyCommandManager.GetVal((byte) GlobalDalnerixVar.Area, Command_Key.PARA_AdValue, ref val) > 0)
                        this.textBox1.Text = val.ToString();
                    this.textBox2.Text = this.P_GDS.GetVal(PrinterGDS.PARA_paper_ad);
                }
            }
            catch (Exception ex)
            {
                int num = (int) MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                // Closing in finally leaves the port closed after both success and failure, so the
                // next click can reopen it.
                if (this.printer.IsPortOpen)
                    this.printer.ClosePort();
            }
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty or non-numeric text makes int.Parse throw before any port is opened, and
                // the catch reports it.
                int int32 = int.Parse(this.textBox1.Text.ToString());
                if (GlobalConst.ADSetting_PDAC9100.Contains("," + this.printer.ModelName + ","))
                {
                    this.printer.OpenPort(true);
                    byte[] Buffer = new byte[13]
                    {
                        (byte) 18,
                        (byte) 185,
                        (byte) 164,
                        (byte) 179,
                        (byte) 204,
                        (byte) 195,
                        (byte) 252,
                        (byte) 193,
                        (byte) 238,
                        (byte) 68,
                        (byte) 0,
                        (byte) 0,
                        (byte) 0
                    };
                    // Values above 4095 are clamped, and the box is updated so it shows the number
                    // actually sent.
                    if (int32 > 4095)
                    {
                        this.textBox1.Text = "4095";
                        int32 = 4095;
                    }
                    // The low byte goes to index 11 and the high byte to index 12, so 4095 becomes
                    // 255 and 15, and 1000 becomes 232 and 3.
                    int num1 = int32 / 256;
                    int num2 = int32 % 256;
                    Buffer[12] = (byte) num1;
                    Buffer[11] = (byte) num2;
                    this.printer.WriteData(Buffer, Buffer.Length);
                }
                else if (GlobalConst.ADSetting_PPTIIA.Contains("," + this.printer.ModelName + ","))
                {
                    // SetVal runs before DoActive with the save-zone constant. This is the same
                    // set-then-save order the parameter form uses.
                    this.keyCommandManager.SetVal((byte) GlobalDalnerixVar.Area, Command_Key.PARA_AdValue, int32);
                    this.keyCommandManager.DoActive(PrinterGDS.DO_save_param_zone);
                }
                // The confirmation appears whenever neither branch threw.
                int num = (int) MessageBox.Show(GlobalLangVar.SLang_All_00210099_55);
            }
            catch (Exception ex)
            {
                int num = (int) MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                if (this.printer.IsPortOpen)
                    this.printer.ClosePort();
            }
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) is let through so digits can be deleted. Any other key outside '0' to
            // '9' (48 to 57) is marked handled and never reaches the box.
            if ((int) e.KeyChar == 8)
                return;
            if ((int) e.KeyChar < 48 || (int) e.KeyChar > 57)
                e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Captions set here are overwritten in Load, except label2's "0-4095", which matches the
        /// clamp in btnSet_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRead = new Button();
            this.btnSet = new Button();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.textBox2 = new TextBox();
            this.label3 = new Label();
            this.SuspendLayout();
            this.btnRead.Location = new Point(38, 176);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new Size(88, 37);
            this.btnRead.TabIndex = 0;
            this.btnRead.Text = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            this.btnSet.Location = new Point(158, 176);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new Size(94, 37);
            this.btnSet.TabIndex = 1;
            this.btnSet.Text = "button2";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new EventHandler(this.btnSet_Click);
            this.label1.Location = new Point(28, 39);
            this.label1.Name = "label1";
            this.label1.Size = new Size(84, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "AD：";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.textBox1.Location = new Point(118, 41);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(76, 21);
            this.textBox1.TabIndex = 4;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(213, 44);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "0-4095";
            this.textBox2.Enabled = false;
            this.textBox2.Location = new Point(118, 89);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(76, 21);
            this.textBox2.TabIndex = 7;
            this.label3.Location = new Point(28, 87);
            this.label3.Name = "label3";
            this.label3.Size = new Size(84, 23);
            this.label3.TabIndex = 6;
            this.label3.Text = "AD：";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 261);
            this.Controls.Add((Control) this.textBox2);
            this.Controls.Add((Control) this.label3);
            this.Controls.Add((Control) this.label2);
            this.Controls.Add((Control) this.textBox1);
            this.Controls.Add((Control) this.label1);
            this.Controls.Add((Control) this.btnSet);
            this.Controls.Add((Control) this.btnRead);
            this.Name = "FormPDAC9100ADSetting";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FormPDAC9100ADSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
