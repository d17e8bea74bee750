/*
 * Shows and edits the printer's rewind-before-cut parameter through PrinterGDS. Load reads the
 * value into the text box, and the Write button sends the trimmed text back. Each handler opens
 * the port only when it was closed and closes it only in that case. The keyboard and text-change
 * handlers keep the box to digits with a value from 0 to 15.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.Printer;
using static BRITETO.Printer.CurrentError;
namespace BRITETO.PrinterSetting
{
	public partial class FormRewindBeforCut : Form
	{
		#region Members
		private BasePrinter printer;
		PrinterGDS gps;
		#endregion

		#region Windows Form Designer generated code
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtMarkLength;
		private System.Windows.Forms.Label lblMarkLength;
		private System.Windows.Forms.Button btnWrite;
		private System.Windows.Forms.Button btnClose;
		#endregion

		#region Create and Destory Functions
		public FormRewindBeforCut(BasePrinter print)
		{
			InitializeComponent();
			printer = print;
			gps = new PrinterGDS(printer);
		}
		#endregion

		#region Event Handler
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void FormRemindBeforCut_Load(object sender, EventArgs e)
		{
			// Remembered so that only a port opened here is closed in finally.
			bool isPortOpen = printer.IsPortOpen;
			try
			{
				if (!printer.IsPortOpen)
				{
					printer.OpenPort();
				}
				txtMarkLength.Text = gps.GetVal(PrinterGDS.PARA_rewind_before_cut);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				if (!isPortOpen && printer.IsPortOpen)
				{
					printer.ClosePort();
				}
			}
		}

		private void btnWrite_Click(object sender, EventArgs e)
		{
			// Blank input is ignored and nothing is sent.
			if (txtMarkLength.Text.Trim() == "") return;
			bool portOpenBefore = printer.IsPortOpen;

			try
			{
				if (!printer.IsPortOpen)
				{
					printer.OpenPort();
				}
				bool result = gps.SetVal(PrinterGDS.PARA_rewind_before_cut, txtMarkLength.Text.Trim());
				if (result)
					MessageBox.Show(ResourceMine.SettingsSuccess);
				else
					MessageBox.Show(ResourceMine.SettingsFailure);
			}
			catch (Exception)
			{
				// Any exception is reported as a plain failure, without its message.
				MessageBox.Show(ResourceMine.SettingsFailure);
			}
			finally
			{
				if (!portOpenBefore && printer.IsPortOpen)
				{
					printer.ClosePort();
				}
			}
		}

		private void txtMarkLength_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Accepts digits, character 127 and backspace (8); all other keys are discarded.
			if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 127 && e.KeyChar != 0x8)
				e.Handled = true;
		}

		private void txtMarkLength_TextChanged(object sender, EventArgs e)
		{
			// Clearing the box writes "0" back, which raises TextChanged again with a valid value.
			if (((TextBox)sender).Text.Trim() == "")
			{
				((TextBox)sender).Text = "0";
				return;
			}
			int value;
			// Text that does not fit an int, such as a long run of digits, is also reset to 0.
			if (!int.TryParse(txtMarkLength.Text.Trim(), out value))
			{
				txtMarkLength.Text = "0";
				return;
			}
			// Clamps to the upper bound: typing 20 leaves "15".
			if (int.Parse(txtMarkLength.Text.Trim()) > 15)
			{
				txtMarkLength.Text = "15";
			}
			if (int.Parse(txtMarkLength.Text.Trim()) < 0)
			{
				txtMarkLength.Text = "0";
			}
		}
		#endregion
	}
}
