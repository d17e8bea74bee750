/*
 * Lets the user pick a paper width for the connected printer and writes it back to the device.
 * SetPrinter must run before the form is shown, because the Load handler uses the printer twice.
 * First it fills the combo box with width entries chosen by model. Then it reads the current width
 * from the printer and preselects the matching entry. Models listed in GlobalConst.KeyCMD go
 * through Command_Key and PrinterGDS key parameters. Other models use a raw query on load and, on
 * save, BasePrinter.SetPaperWidth with a model-specific index offset. Both handlers open the port
 * only if it was closed and close it only then, so a port the caller already opened stays open.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;
using static BRITETO.Printer.CurrentError;

namespace BRITETO.Printer
{
	public partial class FormSetPaperWidth : Form
	{
		private BasePrinter printer;
		/// <summary>
		/// True when the model uses the key-parameter commands; it is set once in SetPrinter and
		/// read by both handlers.
		/// </summary>
		private bool IsUseKeyOrder;
		private Command_Key p_kery;
		private PrinterGDS p_gds;

		#region windows forms desigener
		private System.Windows.Forms.Button btnClose;
		#endregion

		#region create and destroty function
		public FormSetPaperWidth()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Must be called before the form loads: it creates both command helpers around the same
		/// printer and decides which command path is used.
		/// </summary>
		public void SetPrinter(BasePrinter print)
		{
			printer = print;
			p_kery = new Command_Key(print);
			p_gds = new PrinterGDS(print);
			// The model name is wrapped in commas so that it matches only a whole entry of the
			// comma-separated list, not part of a longer name.
			IsUseKeyOrder = GlobalConst.KeyCMD.Contains("," + printer.ModelName + ",");
		}
		#endregion

		#region event handler
		private void btnSetting_Click(object sender, EventArgs e)
		{
			// Remembered so that the finally block closes the port only if this handler opened it.
			bool portOpenBefore = printer.IsPortOpen;
			try
			{
				if (!portOpenBefore)
					printer.OpenPort();
				if (IsUseKeyOrder)
				{
					// The parameter zone is unlocked before the width is set and saved after it;
					// the three calls must keep this order.
					p_gds.DoActive(PrinterGDS.PARA_unlock_para);
					// Takes the dot count from the item text: in "80mm(576dot)" the characters at
					// positions 5 to 7 are "576". Every item added in Load has this layout.
					short wPaperWidth = short.Parse(cmbPaperWidth.Text.Substring(5, 3));
					p_kery.SetVal(1, Command_Key.PARA_print_width, wPaperWidth);
					p_gds.DoActive(PrinterGDS.DO_save_param_zone);
				}
				else
				{
					if (printer.ModelName.Contains("K144HS0"))
					{
						// For this model the device code is one above the list position, so the
						// first entry "58mm(360dot)" is sent as 1. A return value of 1 counts as
						// success.
						if (printer.SetPaperWidth(cmbPaperWidth.SelectedIndex + 1, 1) == 1) MessageBox.Show(ResourceMine.SettingsSuccess);
					}
					else if (printer.ModelName.Contains("PDAC-9100"))
					{
						// Offset 4: list position 0, "58mm(432dot)", is sent as 4.
						if (printer.SetPaperWidth(cmbPaperWidth.SelectedIndex + 4, 1) == 1) MessageBox.Show(ResourceMine.SettingsSuccess);
					}
					else if (Standard.company == OemCompany.FENTETOR && printer.ModelName.Contains("TP808"))
					{
						// Only position 1 is remapped, to 7; other positions are sent unchanged,
						// and this path shows no message.
						printer.SetPaperWidth((cmbPaperWidth.SelectedIndex == 1 ? 7 : cmbPaperWidth.SelectedIndex));
					}
					else
					{
						// Models in IsbtnOnly80 list only the two 80mm entries, so adding 3 maps
						// them onto the codes of the default five-entry list: position 0
						// "80mm(512dot)" becomes 3 and position 1 "80mm(576dot)" becomes 4.
						if (printer.SetPaperWidth(GlobalConst.IsbtnOnly80.Contains("," + printer.ModelName + ",") ? cmbPaperWidth.SelectedIndex + 3 : cmbPaperWidth.SelectedIndex) == 1) MessageBox.Show(ResourceMine.SettingsSuccess);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.ProcessException(this, ex);
			}
			finally
			{
				if (!portOpenBefore && printer.IsPortOpen)
					printer.ClosePort();
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void FormSetPaperWidth_Load(object sender, EventArgs e)
		{
		
			// Replaces the items from the designer. The first matching branch decides the list, so
			// model checks earlier in the chain take priority.
			cmbPaperWidth.Items.Clear();
			if (GlobalConst.IsbtnOnly80.Contains("," + printer.ModelName + ","))
			{
				cmbPaperWidth.Items.Add("80mm(512dot)");
				cmbPaperWidth.Items.Add("80mm(576dot)");
			}
			else if (printer.ModelName.Contains("K144HS0"))
			{
				cmbPaperWidth.Items.Add("58mm(360dot)");
				cmbPaperWidth.Items.Add("58mm(384dot)");
				cmbPaperWidth.Items.Add("58mm(416dot)");
				cmbPaperWidth.Items.Add("80mm(492dot)");
				cmbPaperWidth.Items.Add("80mm(512dot)");
				cmbPaperWidth.Items.Add("80mm(576dot)");
				cmbPaperWidth.Items.Add("80mm(528dot)");
			}
			else if (printer.ModelName.Contains("PDAC-9100"))
			{
				cmbPaperWidth.Items.Add("58mm(432dot)");
				cmbPaperWidth.Items.Add("80mm(512dot)");
				cmbPaperWidth.Items.Add("80mm(576dot)");
			}
			else if (printer.ModelName.Contains("PAT-120"))
			{
				cmbPaperWidth.Items.Add("58mm(432dot)");
				cmbPaperWidth.Items.Add("80mm(576dot)");
			}
			else if (GlobalConst.FTN_cmbPaperWidthType1.Contains("," + printer.ModelName + ","))
			{
				cmbPaperWidth.Items.Add("58mm(360dot)");
				cmbPaperWidth.Items.Add("58mm(384dot)");
			}
			else if (Standard.company == OemCompany.FENTETOR && printer.ModelName.Contains("TP808"))
			{
				cmbPaperWidth.Items.Add("58mm(360dot)");
				cmbPaperWidth.Items.Add("58mm(432dot)");
				cmbPaperWidth.Items.Add("58mm(416dot)");
				cmbPaperWidth.Items.Add("80mm(512dot)");
				cmbPaperWidth.Items.Add("80mm(576dot)");
			}
			else
			{
				cmbPaperWidth.Items.Add("58mm(360dot)");
				cmbPaperWidth.Items.Add("58mm(384dot)");
				cmbPaperWidth.Items.Add("58mm(416dot)");
				cmbPaperWidth.Items.Add("80mm(512dot)");
				cmbPaperWidth.Items.Add("80mm(576dot)");
			}
			// Default selection, kept if the printer's reply matches no entry.
			cmbPaperWidth.SelectedIndex = 0;
			bool portOpenBefore = printer.IsPortOpen;
			try
			{
				if (!portOpenBefore)
					printer.OpenPort();
				if (IsUseKeyOrder)
				{
					short wPaperWidth = 0;
					p_kery.GetVal(1, Command_Key.PARA_print_width, ref wPaperWidth);
					int i;
					for (i = 0; i < cmbPaperWidth.Items.Count; i++)
					{
						// Stops at the first item whose text contains the returned number; for
						// example, 576 selects "80mm(576dot)".
						if (cmbPaperWidth.Items[i].ToString().Contains(wPaperWidth.ToString())) break;
					}
					if (i != cmbPaperWidth.Items.Count)
					{
						cmbPaperWidth.SelectedIndex = i;
					}
				}
				else
				{
					// Fixed query; its reply is read after a 100 ms pause.
					byte[] kbBuff = new byte[] { 29, 40, 69, 2, 0, 6, 3 };
					printer.WriteData(kbBuff, kbBuff.Length);
					byte[] inBuff = new byte[8];
					System.Threading.Thread.Sleep(100);
					printer.ReadData(ref inBuff, 0, inBuff.Length);
					// Bytes 4 to 6 of the eight-byte reply are taken as three ASCII characters and
					// searched for in the item texts, the same way as on the key path.
					string txt = System.Text.Encoding.ASCII.GetString(
											new byte[] { inBuff[4], inBuff[5], inBuff[6] });
					int i;
					for (i = 0; i < cmbPaperWidth.Items.Count; i++)
					{
						if (cmbPaperWidth.Items[i].ToString().Contains(txt)) break;
					}
					if (i != cmbPaperWidth.Items.Count)
					{
						cmbPaperWidth.SelectedIndex = i;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.ProcessException(this, ex);
				// Any failure while reading closes the form after the error has been reported.
				this.Close();
			}
			finally
			{
				if (!portOpenBefore && printer.IsPortOpen)
					printer.ClosePort();
			}
		}
		#endregion
	}
}
