/*
 * Windows Forms dialog that shows a printer's identifiers and settings and writes edited settings
 * back to it. On Load, Init fills the captions and the choice lists. Getting then reads the
 * version, IMEI and ICCID through PrinterGDS, and paper mode, speed, density, standby and
 * power-off times through Command_Key. The Set button unlocks the parameters, writes five values,
 * saves them and resets the printer. SetPrinter must be called before the form loads, because both
 * helper objects are built from the printer there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRITETO.PrinterSetting
{
	public class FormA300X : System.Windows.Forms.Form
	{
		private BRITETO.Printer.BasePrinter printer;
		private BRITETO.Printer.Command_Key keyCommandManager;
		private BRITETO.Printer.PrinterGDS pg;

		private System.ComponentModel.IContainer components = null;
		private Label label1;
		private ComboBox cbxSpeed;
		private Button btnSet;
		private ComboBox cbxDensity;
		private Label label2;
		private ComboBox cbxShutdown;
		private Label label4;
		private ComboBox cbxStandBy;
		private Label label5;
		private ComboBox cbxPaperType;
		private Label label6;
		private Label label7;
		private TextBox tbxVersion;
		private TextBox tbxIMEI;
		private Label label8;
		private TextBox tbxICCID;
		private Label label9;
		private Button button1;
		private Label label3;
		private Label label10;
		private Label label11;

		public FormA300X()
		{
			InitializeComponent();
		}

		/// <summary>
		/// If this is not called before Load, pg and keyCommandManager stay null, and Getting shows
		/// the resulting exception in a message box.
		/// </summary>
		public void SetPrinter(BRITETO.Printer.BasePrinter print)
		{
			this.printer = print;
			this.keyCommandManager = new BRITETO.Printer.Command_Key(print);
			this.pg = new BRITETO.Printer.PrinterGDS(print);
		}

		void Init()
		{
			label7.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210351_11;
			label1.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210096_11;
			label2.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210095_11;
			label6.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210093_11;
			label5.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00240102_02;
			label4.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210119_11;
			btnSet.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210290_11;

			cbxPaperType.Items.Clear();
			cbxPaperType.Items.Add(BRITETO.Printer.GlobalLangVar.SLang_Pos_00010070_11);
			cbxPaperType.Items.Add(BRITETO.Printer.GlobalLangVar.SLang_Pos_00010072_11);

			cbxDensity.Items.Clear();
			for (int i = 0; i <= 3; i++)
			{
				cbxDensity.Items.Add(i.ToString());
			}

			cbxSpeed.Items.Clear();
			// cbxSpeed is editable rather than a DropDownList, so its Text can hold values outside
			// 50–125, and btnSet_Click parses that Text directly.
			for (int i = 50; i <= 125; i++)
			{
				cbxSpeed.Items.Add(i.ToString());
			}

			cbxShutdown.Items.Clear();
			// Each item's index equals its number of hours, 0 to 6, which is how Getting and
			// btnSet_Click convert the value.
			for (int i = 0; i <= 6; i++)
			{
				cbxShutdown.Items.Add(i.ToString());
			}

			cbxStandBy.Items.Clear();
			for (int i = 0; i <= 6; i++)
			{
				// The items are 0, 10, …, 60 minutes, so index = minutes / 10, which is the
				// mapping the read and write paths rely on.
				cbxStandBy.Items.Add((i * 10).ToString());
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		void Getting()
		{
			try
			{
				byte[] temp = new byte[6];
				int count = 6;
				// The whole fixed-size buffer is decoded below, not just the first count bytes.
				count = pg.GetVal(BRITETO.Printer.PrinterGDS.PARA_printer_version, ref temp, temp.Length);
				if (count > 0)
				{
					tbxVersion.Text = System.Text.Encoding.ASCII.GetString(temp);
				}

				temp = new byte[15];
				count = pg.GetVal(BRITETO.Printer.PrinterGDS.PARA_4g_imei, ref temp, temp.Length);
				if (count > 0)
				{
					tbxIMEI.Text = System.Text.Encoding.ASCII.GetString(temp);
				}

				temp = new byte[20];
				count = pg.GetVal(BRITETO.Printer.PrinterGDS.PARA_4g_iccid, ref temp, temp.Length);
				if (count > 0)
				{
					tbxICCID.Text = System.Text.Encoding.ASCII.GetString(temp);
				}

				byte bTemp = 0;
				keyCommandManager.GetVal((Byte)BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_paper_mode, ref bTemp);
				// Zero selects the first paper type and any other value selects the second;
				// btnSet_Click writes 0 or 2.
				cbxPaperType.SelectedIndex = bTemp == 0 ? 0 : 1;

				keyCommandManager.GetVal((Byte)BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_print_speed, ref bTemp);
				cbxSpeed.Text = bTemp.ToString();

				keyCommandManager.GetVal((Byte)BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_print_density, ref bTemp);
				cbxDensity.Text = bTemp.ToString();

				int time = 0;
				// The value is in seconds, for example 1800 / 10 / 60 = 3, which selects "30". A
				// result outside 0–6 throws, skips the power-off read and shows the exception.
				keyCommandManager.GetVal((Byte)BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_suspend_time, ref time);
				cbxStandBy.SelectedIndex = time / 10 / 60;

				keyCommandManager.GetVal((Byte)BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_power_off_time, ref time);
				// The value is hours × 60, for example 120 / 60 = index 2. The variable time is
				// reused from the standby read.
				cbxShutdown.SelectedIndex = time / 60;
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}
		}

		private void btnSet_Click(object sender, EventArgs e)
		{
			try
			{
				// The order is unlock, write all values, save to the parameter zone, pause, then
				// reset.
				pg.DoActive(BRITETO.Printer.PrinterGDS.PARA_unlock_para);

				keyCommandManager.SetVal((Byte)BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_paper_mode, cbxPaperType.SelectedIndex == 0 ? 0 : 2);
				keyCommandManager.SetVal((Byte)BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_print_speed, (Byte)int.Parse(cbxSpeed.Text));
				keyCommandManager.SetVal((Byte)BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_print_density, (Byte)int.Parse(cbxDensity.Text));
				keyCommandManager.SetVal((Byte)BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_power_off_time, cbxShutdown.SelectedIndex * 60);
				// For example, "30" is written as 1800 seconds, which Getting divides by 600 to
				// get back index 3.
				keyCommandManager.SetVal((Byte)BRITETO.Printer.GlobalDalnerixVar.Area, BRITETO.Printer.Command_Key.PARA_suspend_time, int.Parse(cbxStandBy.Text) * 60);

				pg.DoActive(BRITETO.Printer.PrinterGDS.DO_save_param_zone);

				// This pause runs on the UI thread between the save and the reset commands.
				System.Threading.Thread.Sleep(100);

				pg.DoActive(BRITETO.Printer.PrinterGDS.DO_reset_printer);

				System.Windows.Forms.MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring);
			}
			catch (Exception ex)
			{
				// Values written before the failing call are not rolled back.
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}

		private void FormA300X_Load(object sender, EventArgs e)
		{
			// Init must run first, because Getting sets SelectedIndex on the lists that Init
			// fills.
			Init();
			Getting();
		}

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
			this.label1 = new Label();
			this.cbxSpeed = new ComboBox();
			this.btnSet = new Button();
			this.cbxDensity = new ComboBox();
			this.label2 = new Label();
			this.cbxShutdown = new ComboBox();
			this.label4 = new Label();
			this.cbxStandBy = new ComboBox();
			this.label5 = new Label();
			this.cbxPaperType = new ComboBox();
			this.label6 = new Label();
			this.label7 = new Label();
			this.tbxVersion = new TextBox();
			this.tbxIMEI = new TextBox();
			this.label8 = new Label();
			this.tbxICCID = new TextBox();
			this.label9 = new Label();
			this.button1 = new Button();
			this.label3 = new Label();
			this.label10 = new Label();
			this.label11 = new Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new Point(25, 93);
			this.label1.Name = "label1";
			this.label1.Size = new Size(123, 35);
			this.label1.TabIndex = 0;
			this.label1.Text = "打印速度";
			this.label1.TextAlign = ContentAlignment.MiddleRight;
			// 
			// cbxSpeed
			// 
			this.cbxSpeed.FormattingEnabled = true;
			this.cbxSpeed.Location = new Point(154, 101);
			this.cbxSpeed.Name = "cbxSpeed";
			this.cbxSpeed.Size = new Size(130, 20);
			this.cbxSpeed.TabIndex = 1;
			// 
			// btnSet
			// 
			this.btnSet.Location = new Point(57, 318);
			this.btnSet.Name = "btnSet";
			this.btnSet.Size = new Size(91, 38);
			this.btnSet.TabIndex = 2;
			this.btnSet.Text = "设置";
			this.btnSet.UseVisualStyleBackColor = true;
			this.btnSet.Click += new EventHandler(this.btnSet_Click);
			// 
			// cbxDensity
			// 
			this.cbxDensity.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxDensity.FormattingEnabled = true;
			this.cbxDensity.Location = new Point(154, 144);
			this.cbxDensity.Name = "cbxDensity";
			this.cbxDensity.Size = new Size(130, 20);
			this.cbxDensity.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.Location = new Point(25, 136);
			this.label2.Name = "label2";
			this.label2.Size = new Size(123, 35);
			this.label2.TabIndex = 3;
			this.label2.Text = "打印浓度";
			this.label2.TextAlign = ContentAlignment.MiddleRight;
			// 
			// cbxShutdown
			// 
			this.cbxShutdown.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxShutdown.FormattingEnabled = true;
			this.cbxShutdown.Location = new Point(154, 276);
			this.cbxShutdown.Name = "cbxShutdown";
			this.cbxShutdown.Size = new Size(130, 20);
			this.cbxShutdown.TabIndex = 12;
			// 
			// label4
			// 
			this.label4.Location = new Point(25, 268);
			this.label4.Name = "label4";
			this.label4.Size = new Size(123, 35);
			this.label4.TabIndex = 11;
			this.label4.Text = "关机时间";
			this.label4.TextAlign = ContentAlignment.MiddleRight;
			// 
			// cbxStandBy
			// 
			this.cbxStandBy.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxStandBy.FormattingEnabled = true;
			this.cbxStandBy.Location = new Point(154, 233);
			this.cbxStandBy.Name = "cbxStandBy";
			this.cbxStandBy.Size = new Size(130, 20);
			this.cbxStandBy.TabIndex = 10;
			// 
			// label5
			// 
			this.label5.Location = new Point(25, 225);
			this.label5.Name = "label5";
			this.label5.Size = new Size(123, 35);
			this.label5.TabIndex = 9;
			this.label5.Text = "待机时间";
			this.label5.TextAlign = ContentAlignment.MiddleRight;
			// 
			// cbxPaperType
			// 
			this.cbxPaperType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxPaperType.FormattingEnabled = true;
			this.cbxPaperType.Location = new Point(154, 190);
			this.cbxPaperType.Name = "cbxPaperType";
			this.cbxPaperType.Size = new Size(130, 20);
			this.cbxPaperType.TabIndex = 8;
			// 
			// label6
			// 
			this.label6.Location = new Point(25, 182);
			this.label6.Name = "label6";
			this.label6.Size = new Size(123, 35);
			this.label6.TabIndex = 7;
			this.label6.Text = "纸张类型";
			this.label6.TextAlign = ContentAlignment.MiddleRight;
			// 
			// label7
			// 
			this.label7.Location = new Point(25, 14);
			this.label7.Name = "label7";
			this.label7.Size = new Size(123, 19);
			this.label7.TabIndex = 13;
			this.label7.Text = "版本号";
			this.label7.TextAlign = ContentAlignment.MiddleRight;
			// 
			// tbxVersion
			// 
			this.tbxVersion.Enabled = false;
			this.tbxVersion.Location = new Point(154, 12);
			this.tbxVersion.Name = "tbxVersion";
			this.tbxVersion.Size = new Size(130, 21);
			this.tbxVersion.TabIndex = 14;
			// 
			// tbxIMEI
			// 
			this.tbxIMEI.Enabled = false;
			this.tbxIMEI.Location = new Point(154, 39);
			this.tbxIMEI.Name = "tbxIMEI";
			this.tbxIMEI.Size = new Size(130, 21);
			this.tbxIMEI.TabIndex = 16;
			// 
			// label8
			// 
			this.label8.Location = new Point(25, 41);
			this.label8.Name = "label8";
			this.label8.Size = new Size(123, 19);
			this.label8.TabIndex = 15;
			this.label8.Text = "4G_IMEI";
			this.label8.TextAlign = ContentAlignment.MiddleRight;
			// 
			// tbxICCID
			// 
			this.tbxICCID.Enabled = false;
			this.tbxICCID.Location = new Point(154, 66);
			this.tbxICCID.Name = "tbxICCID";
			this.tbxICCID.Size = new Size(130, 21);
			this.tbxICCID.TabIndex = 18;
			// 
			// label9
			// 
			this.label9.Location = new Point(25, 68);
			this.label9.Name = "label9";
			this.label9.Size = new Size(123, 19);
			this.label9.TabIndex = 17;
			this.label9.Text = "4G_ICCID";
			this.label9.TextAlign = ContentAlignment.MiddleRight;
			// 
			// button1
			// 
			this.button1.Location = new Point(177, 318);
			this.button1.Name = "button1";
			this.button1.Size = new Size(91, 38);
			this.button1.TabIndex = 19;
			this.button1.Text = "取消";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(296, 236);
			this.label3.Name = "label3";
			this.label3.Size = new Size(23, 12);
			this.label3.TabIndex = 20;
			this.label3.Text = "min";
			this.label3.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new Point(296, 284);
			this.label10.Name = "label10";
			this.label10.Size = new Size(11, 12);
			this.label10.TabIndex = 21;
			this.label10.Text = "H";
			this.label10.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new Point(290, 109);
			this.label11.Name = "label11";
			this.label11.Size = new Size(29, 12);
			this.label11.TabIndex = 22;
			this.label11.Text = "mm/s";
			this.label11.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// FormA300X
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(331, 365);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.tbxICCID);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.tbxIMEI);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.tbxVersion);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.cbxShutdown);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cbxStandBy);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.cbxPaperType);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.cbxDensity);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnSet);
			this.Controls.Add(this.cbxSpeed);
			this.Controls.Add(this.label1);
			this.Name = "FormA300X";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.FormA300X_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
