/*
 * Form that reads and writes a set of printer parameters through Command_Key, with each parameter
 * mapped to a combo box or text box. SetPrinter must be called before the form loads, because Load
 * fills the lists and captions in Init and then immediately reads the current values. Reading
 * converts stored numbers into display units, and saving applies the reverse conversions. Saving
 * sends each value between a DoActive call with the unlock constant and one with the save
 * constant. For several combo boxes the list position itself is the stored value, so the item
 * order in Init defines that encoding.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRITETO.PrinterSetting
{
    public class FormParamSetting_A200U : Form
    {
        /// <summary>
        /// Null until SetPrinter runs. The read and save handlers use these fields inside their try
        /// blocks.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;
        private BRITETO.Printer.Command_Key keyCommandManager;
        private Label label1;
        private ComboBox cbxParperType;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private ComboBox cbxSpeed;
        private ComboBox cbxCloseTime;
        private ComboBox cbxDisplayLanguage;
        private ComboBox cbxLanguage;
        private ComboBox cbxSleepTime;
        private ComboBox cbxFeedAfterClose;
        private ComboBox cbxDensity;
        private TextBox tbxStartPage;
        private TextBox tbxPisitionFeed;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Button btnRead;
        private Button btnSet;
        private IContainer components = (IContainer) null;

        public FormParamSetting_A200U()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds a Command_Key over the given printer. Calling it again replaces both fields.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            this.printer = print;
            this.keyCommandManager = new BRITETO.Printer.Command_Key(print);
        }

        private void FormParamSetting_A200U_Load(object sender, EventArgs e)
        {
            this.Init();
            // Init must run first so the combo boxes have items before the read assigns
            // SelectedIndex.
            this.btnRead_Click((object) null, (EventArgs) null);
        }

        private void Init()
        {
            this.cbxSpeed.Items.Clear();
            // Speed choices are 15, 20, and so on up to 60, ten entries in all. The number itself
            // is sent, not the index.
            for (int index = 15; index <= 60; index += 5)
                this.cbxSpeed.Items.Add((object) index.ToString());
            this.cbxSleepTime.Items.Clear();
            // Sleep time is listed in minutes from 0 to 90. btnSet_Click multiplies the choice by
            // 60 before sending it.
            for (int index = 0; index <= 90; ++index)
                this.cbxSleepTime.Items.Add((object) index.ToString());
            this.cbxCloseTime.Items.Clear();
            // Power-off choices go from 0 to 360 in steps of 10, 37 entries in all, and are sent
            // unchanged.
            for (int index = 0; index <= 360; index += 10)
                this.cbxCloseTime.Items.Add((object) index.ToString());
            // The index of the chosen item is what gets written as paper mode, so reordering these
            // Add calls changes the value sent to the printer.
            this.cbxParperType.Items.Clear();
            this.cbxParperType.Items.Add((object) BRITETO.Printer.GlobalLangVar.SLang_Pos_00010070_11);
            this.cbxParperType.Items.Add((object) BRITETO.Printer.GlobalLangVar.SLang_Pos_00010072_11);
            this.cbxDensity.Items.Clear();
            this.cbxDensity.Items.Add((object) BRITETO.Printer.GlobalLangVar.SLang_All_00231026_02);
            this.cbxDensity.Items.Add((object) BRITETO.Printer.GlobalLangVar.SLang_All_00231026_03);
            this.cbxDensity.Items.Add((object) BRITETO.Printer.GlobalLangVar.SLang_All_00231026_04);
            this.cbxFeedAfterClose.Items.Clear();
            this.cbxFeedAfterClose.Items.Add((object) BRITETO.Printer.GlobalLangVar.SLang_Pos_00010041_11);
            this.cbxFeedAfterClose.Items.Add((object) BRITETO.Printer.GlobalLangVar.SLang_Pos_00010042_11);
            // Both language boxes use the same two captions, and each is sent by its index.
            this.cbxDisplayLanguage.Items.Clear();
            this.cbxDisplayLanguage.Items.Add((object) BRITETO.Printer.GlobalLangVar.SLang_All_00230307_01);
            this.cbxDisplayLanguage.Items.Add((object) BRITETO.Printer.GlobalLangVar.SLang_All_00230307_02);
            this.cbxLanguage.Items.Clear();
            this.cbxLanguage.Items.Add((object) BRITETO.Printer.GlobalLangVar.SLang_All_00230307_01);
            this.cbxLanguage.Items.Add((object) BRITETO.Printer.GlobalLangVar.SLang_All_00230307_02);
            this.label1.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210093_11;
            this.label2.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210096_11;
            this.label7.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210095_11;
            this.label6.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210137_11;
            this.label5.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210132_11;
            this.label8.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00231026_01;
            this.label4.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210184_11;
            this.label3.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210185_11;
            this.label9.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210180_11;
            this.label10.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210326_11;
            this.btnRead.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00030002_11;
            this.btnSet.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010049_11;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            try
            {
                // The unlock action comes first and the save action last. Every SetVal in between
                // uses the same area byte from GlobalDalnerixVar.
                this.keyCommandManager.DoActive(BRITETO.Printer.PrinterGDS.PARA_unlock_para);
                // SelectedIndex is cast straight to a byte, so the first item sends 0 and the
                // second sends 1.
                this.keyCommandManager.SetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_paper_mode, (byte) this.cbxParperType.SelectedIndex);
                this.keyCommandManager.SetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_print_speed, (byte) int.Parse(this.cbxSpeed.Text));
                this.keyCommandManager.SetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_print_density, (byte) this.cbxDensity.SelectedIndex);
                this.keyCommandManager.SetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_feed_after_cover_in, (byte) this.cbxFeedAfterClose.SelectedIndex);
                // Choosing 5 minutes sends 300, and btnRead_Click divides by 60 to show 5 again.
                this.keyCommandManager.SetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_suspend_time, int.Parse(this.cbxSleepTime.Text) * 60);
                this.keyCommandManager.SetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_power_off_time, int.Parse(this.cbxCloseTime.Text));
                // The typed value is multiplied by 8 and cast to short, so entering 5 sends 40.
                // The read side divides by 8.
                this.keyCommandManager.SetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_position_to_print, (short) (int.Parse(this.tbxStartPage.Text) * 8));
                this.keyCommandManager.SetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_position_to_cut, (short) (int.Parse(this.tbxPisitionFeed.Text) * 8));
                this.keyCommandManager.SetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_chinese_mode, (byte) this.cbxDisplayLanguage.SelectedIndex);
                this.keyCommandManager.SetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_menu_language, (byte) this.cbxLanguage.SelectedIndex);
                this.keyCommandManager.DoActive(BRITETO.Printer.PrinterGDS.DO_save_param_zone);
                int num = (int) MessageBox.Show(BRITETO.Printer.GlobalLangVar.SLang_All_00210099_55);
            }
            catch (Exception ex)
            {
                // Any failure, including int.Parse on empty text, shows the CodePageFailure
                // resource text instead of the exception message. SetVal calls that ran before the
                // failure are not undone here.
                int num = (int) MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.CodePageFailure);
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                bool isPortOpen = this.printer.IsPortOpen;
                // The port is opened only when it is not already open.
                if (!isPortOpen)
                    this.printer.OpenPort();
                // Each variable serves one value width. The type of the ref argument picks the
                // GetVal overload, so byte fields reuse num1, int fields reuse num2 and short
                // fields reuse num3.
                byte num1 = 0;
                int num2 = 0;
                short num3 = 0;
                this.keyCommandManager.GetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_paper_mode, ref num1);
                // A stored value outside the item range makes this setter throw. The catch then
                // skips every field after it.
                this.cbxParperType.SelectedIndex = (int) num1;
                this.keyCommandManager.GetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_print_speed, ref num1);
                // Speed is written as text into an editable box, so a value that is not in the
                // list is still displayed.
                this.cbxSpeed.Text = num1.ToString();
                this.keyCommandManager.GetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_print_density, ref num1);
                this.cbxDensity.SelectedIndex = (int) num1;
                this.keyCommandManager.GetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_feed_after_cover_in, ref num1);
                this.cbxFeedAfterClose.SelectedIndex = (int) num1;
                this.keyCommandManager.GetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_suspend_time, ref num2);
                // This is integer division, so 300 shows as 5 and 330 also shows as 5.
                this.cbxSleepTime.Text = (num2 / 60).ToString();
                this.keyCommandManager.GetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_power_off_time, ref num2);
                this.cbxCloseTime.Text = num2.ToString();
                this.keyCommandManager.GetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_position_to_print, ref num3);
                // Integer division by 8 turns a stored 43 into 5.
                this.tbxStartPage.Text = ((int) num3 / 8).ToString();
                this.keyCommandManager.GetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_position_to_cut, ref num3);
                this.tbxPisitionFeed.Text = ((int) num3 / 8).ToString();
                this.keyCommandManager.GetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_chinese_mode, ref num1);
                this.cbxDisplayLanguage.SelectedIndex = (int) num1;
                this.keyCommandManager.GetVal((byte) BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_menu_language, ref num1);
                this.cbxLanguage.SelectedIndex = (int) num1;
            }
            catch (Exception ex)
            {
                // Unlike btnSet_Click, this shows the full exception text, including the stack
                // trace.
                int num = (int) MessageBox.Show(ex.ToString());
            }
        }

        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            // Only digits (48 to 57) and backspace (8) get through. This handler is attached to
            // the two position text boxes.
            if (((int) e.KeyChar < 48 || (int) e.KeyChar > 57) && (int) e.KeyChar != 8)
                e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Captions set here are replaced by Init at load time, while the unit labels label11 to
        /// label15 keep the texts given here.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cbxParperType = new ComboBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.cbxSpeed = new ComboBox();
            this.cbxCloseTime = new ComboBox();
            this.cbxDisplayLanguage = new ComboBox();
            this.cbxLanguage = new ComboBox();
            this.cbxSleepTime = new ComboBox();
            this.cbxFeedAfterClose = new ComboBox();
            this.cbxDensity = new ComboBox();
            this.tbxStartPage = new TextBox();
            this.tbxPisitionFeed = new TextBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.btnRead = new Button();
            this.btnSet = new Button();
            this.SuspendLayout();
            this.label1.Location = new Point(21, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(115, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "纸张类型";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.cbxParperType.FormattingEnabled = true;
            this.cbxParperType.Location = new Point(163, 23);
            this.cbxParperType.Name = "cbxParperType";
            this.cbxParperType.Size = new Size(121, 20);
            this.cbxParperType.TabIndex = 1;
            this.label2.Location = new Point(21, 56);
            this.label2.Name = "label2";
            this.label2.Size = new Size(115, 30);
            this.label2.TabIndex = 2;
            this.label2.Text = "打印速度";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.label3.Location = new Point(21, 290);
            this.label3.Name = "label3";
            this.label3.Size = new Size(115, 30);
            this.label3.TabIndex = 3;
            this.label3.Text = "定位后走纸长度";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.label4.Location = new Point(21, 251);
            this.label4.Name = "label4";
            this.label4.Size = new Size(115, 30);
            this.label4.TabIndex = 4;
            this.label4.Text = "起始页打印距离";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            this.label5.Location = new Point(21, 173);
            this.label5.Name = "label5";
            this.label5.Size = new Size(115, 30);
            this.label5.TabIndex = 5;
            this.label5.Text = "休眠等待时间";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.label6.Location = new Point(21, 134);
            this.label6.Name = "label6";
            this.label6.Size = new Size(115, 30);
            this.label6.TabIndex = 6;
            this.label6.Text = "合盖后走纸";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            this.label7.Location = new Point(21, 95);
            this.label7.Name = "label7";
            this.label7.Size = new Size(115, 30);
            this.label7.TabIndex = 7;
            this.label7.Text = "打印浓度";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            this.label8.Location = new Point(21, 212);
            this.label8.Name = "label8";
            this.label8.Size = new Size(115, 30);
            this.label8.TabIndex = 8;
            this.label8.Text = "关机等待时间";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            this.label9.Location = new Point(21, 326);
            this.label9.Name = "label9";
            this.label9.Size = new Size(115, 30);
            this.label9.TabIndex = 10;
            this.label9.Text = "屏幕语言";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            this.label10.Location = new Point(21, 365);
            this.label10.Name = "label10";
            this.label10.Size = new Size(115, 30);
            this.label10.TabIndex = 9;
            this.label10.Text = "语言";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            this.cbxSpeed.FormattingEnabled = true;
            this.cbxSpeed.Location = new Point(163, 62);
            this.cbxSpeed.Name = "cbxSpeed";
            this.cbxSpeed.Size = new Size(121, 20);
            this.cbxSpeed.TabIndex = 11;
            this.cbxCloseTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxCloseTime.FormattingEnabled = true;
            this.cbxCloseTime.Location = new Point(163, 218);
            this.cbxCloseTime.Name = "cbxCloseTime";
            this.cbxCloseTime.Size = new Size(121, 20);
            this.cbxCloseTime.TabIndex = 12;
            this.cbxDisplayLanguage.FormattingEnabled = true;
            this.cbxDisplayLanguage.Location = new Point(163, 332);
            this.cbxDisplayLanguage.Name = "cbxDisplayLanguage";
            this.cbxDisplayLanguage.Size = new Size(121, 20);
            this.cbxDisplayLanguage.TabIndex = 13;
            this.cbxLanguage.FormattingEnabled = true;
            this.cbxLanguage.Location = new Point(163, 371);
            this.cbxLanguage.Name = "cbxLanguage";
            this.cbxLanguage.Size = new Size(121, 20);
            this.cbxLanguage.TabIndex = 14;
            this.cbxSleepTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxSleepTime.FormattingEnabled = true;
            this.cbxSleepTime.Location = new Point(163, 179);
            this.cbxSleepTime.Name = "cbxSleepTime";
            this.cbxSleepTime.Size = new Size(121, 20);
            this.cbxSleepTime.TabIndex = 15;
            this.cbxFeedAfterClose.FormattingEnabled = true;
            this.cbxFeedAfterClose.Location = new Point(163, 140);
            this.cbxFeedAfterClose.Name = "cbxFeedAfterClose";
            this.cbxFeedAfterClose.Size = new Size(121, 20);
            this.cbxFeedAfterClose.TabIndex = 16;
            this.cbxDensity.FormattingEnabled = true;
            this.cbxDensity.Location = new Point(163, 101);
            this.cbxDensity.Name = "cbxDensity";
            this.cbxDensity.Size = new Size(121, 20);
            this.cbxDensity.TabIndex = 17;
            this.tbxStartPage.Location = new Point(163, 257);
            this.tbxStartPage.Name = "tbxStartPage";
            this.tbxStartPage.Size = new Size(100, 21);
            this.tbxStartPage.TabIndex = 18;
            this.tbxStartPage.KeyPress += new KeyPressEventHandler(this.CheckImportNumber1);
            this.tbxPisitionFeed.Location = new Point(163, 296);
            this.tbxPisitionFeed.Name = "tbxPisitionFeed";
            this.tbxPisitionFeed.Size = new Size(100, 21);
            this.tbxPisitionFeed.TabIndex = 19;
            this.tbxPisitionFeed.KeyPress += new KeyPressEventHandler(this.CheckImportNumber1);
            this.label11.AutoSize = true;
            this.label11.Location = new Point(290, 65);
            this.label11.Name = "label11";
            this.label11.Size = new Size(29, 12);
            this.label11.TabIndex = 20;
            this.label11.Text = "mm/s";
            this.label12.AutoSize = true;
            this.label12.Location = new Point(290, 182);
            this.label12.Name = "label12";
            this.label12.Size = new Size(23, 12);
            this.label12.TabIndex = 21;
            this.label12.Text = "min";
            this.label13.AutoSize = true;
            this.label13.Location = new Point(290, 226);
            this.label13.Name = "label13";
            this.label13.Size = new Size(23, 12);
            this.label13.TabIndex = 22;
            this.label13.Text = "min";
            this.label14.AutoSize = true;
            this.label14.Location = new Point(269, 260);
            this.label14.Name = "label14";
            this.label14.Size = new Size(47, 12);
            this.label14.TabIndex = 23;
            this.label14.Text = "(0-5mm)";
            this.label15.AutoSize = true;
            this.label15.Location = new Point(269, 299);
            this.label15.Name = "label15";
            this.label15.Size = new Size(53, 12);
            this.label15.TabIndex = 24;
            this.label15.Text = "(0-10mm)";
            this.btnRead.Location = new Point(195, 411);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new Size(91, 35);
            this.btnRead.TabIndex = 226;
            this.btnRead.Text = "读取";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            this.btnSet.Location = new Point(68, 411);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new Size(91, 35);
            this.btnSet.TabIndex = 225;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new EventHandler(this.btnSet_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(354, 458);
            this.Controls.Add((Control) this.btnRead);
            this.Controls.Add((Control) this.btnSet);
            this.Controls.Add((Control) this.label15);
            this.Controls.Add((Control) this.label14);
            this.Controls.Add((Control) this.label13);
            this.Controls.Add((Control) this.label12);
            this.Controls.Add((Control) this.label11);
            this.Controls.Add((Control) this.tbxPisitionFeed);
            this.Controls.Add((Control) this.tbxStartPage);
            this.Controls.Add((Control) this.cbxDensity);
            this.Controls.Add((Control) this.cbxFeedAfterClose);
            this.Controls.Add((Control) this.cbxSleepTime);
            this.Controls.Add((Control) this.cbxLanguage);
            this.Controls.Add((Control) this.cbxDisplayLanguage);
            this.Controls.Add((Control) this.cbxCloseTime);
            this.Controls.Add((Control) this.cbxSpeed);
            this.Controls.Add((Control) this.label9);
            this.Controls.Add((Control) this.label10);
            this.Controls.Add((Control) this.label8);
            this.Controls.Add((Control) this.label7);
            this.Controls.Add((Control) this.label6);
            this.Controls.Add((Control) this.label5);
            this.Controls.Add((Control) this.label4);
            this.Controls.Add((Control) this.label3);
            this.Controls.Add((Control) this.label2);
            this.Controls.Add((Control) this.cbxParperType);
            this.Controls.Add((Control) this.label1);
            this.Name = "FormParamSetting_A200U";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FormParamSetting_A200U_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
