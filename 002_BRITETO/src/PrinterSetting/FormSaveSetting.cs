/*
 * Lets the user copy a chosen set of printer settings from the connected printer into an INI file,
 * and write them back from such a file. Six check boxes in one group pick the sections. Save
 * queries the printer for each checked section and stores each reply under a fixed INI section and
 * key, while Load reads those same keys and sends them back in per-section command frames. Both
 * handlers need at least one box checked, open the port only if it was closed, close it again in
 * finally, and stop at the first exception by showing its message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using BRITETO;
using BRITETO.Printer;
using BRITETO.ProvideBase;

namespace BRITETO.PrinterSetting
{
	/// <summary>
	/// Dialog built around the BasePrinter passed to the constructor. Its string fields carry each
	/// value between a printer reply or INI read and the matching INI write or printer command.
	/// </summary>
	public class FormSaveSetting : Form
	{
		private BasePrinter printer;

		private PrinterGDS pg;

		/// <summary>
		/// Reply buffer reused by each query in Save. It is reallocated before every read to the
		/// reply length that query expects.
		/// </summary>
		private byte[] bVal;

		/// <summary>
		/// Command buffer reused in Save. The cutter query edits its last byte in place to send a
		/// second query.
		/// </summary>
		private byte[] bC;

		/// <summary>
		/// Holds the two DIP bytes as "first,second". Load splits this on the comma, so both parts
		/// must be present and each must be 0–255.
		/// </summary>
		private string sFeatures_DPIValue;

		private string sFeatures_LanguageMode;

		private string sFeatures_PaperNearEnd;

		private string sFeatures_BuzzerValue;

		private string sPaperWidth;

		private string sCodepage;

		private string sUSB;

		private string sReduction;

		private string sCutter_CoverOff;

		private string sCutter_PowerOn;

		private string sInternational;
		/// <summary>
		/// Two-digit value stored under section and key "ox". Load falls back to "15" when the key
		/// is absent.
		/// </summary>
		private string rb1;

		private IContainer components;

		private Button btnClose;

		private Button btnLoad;

		private Button btnSave;

		private GroupBox groupBox1;

		private CheckBox chkCutter;

		private CheckBox chkPaperWidth;

		private CheckBox chkReductionPrint;

		private CheckBox chkCodepage;

		private CheckBox chkFeatures;

		private OpenFileDialog ofd1;

		private Label label2;

		private SaveFileDialog sfd1;

		private CheckBox checkBox1;

		/// <summary>
		/// Default INI path in the writable app-data folder. Both dialogs overwrite it with the
		/// chosen file before any read or write.
		/// </summary>
		private string sFP = BaseLogger.GetWriteableAppDataPath() + "BR.ini";

		public FormSaveSetting(BasePrinter bp)
		{
			this.InitializeComponent();
			this.printer = bp;
			// pg reads and writes the PARA_code_page value, which Save stores as LanguageMode and
			// Load restores.
			this.pg = new PrinterGDS(this.printer);
		}

		/// <summary>
		/// Queries the printer for each checked section and writes the answers to the chosen INI
		/// file. If an exception occurs, keys written before it stay in the file and later sections
		/// are skipped.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if (!this.CheckOK())
			{
				MessageBox.Show(this.label2.Text);
			}
			else
			{
			this.sfd1.Filter = "Ini files(*.ini)|*.ini";
			this.sfd1.RestoreDirectory = true;
			if (this.sfd1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			this.sFP = this.sfd1.FileName.ToString();
			// An empty file is created only when the name is new. An existing file is kept, so
			// keys of unchecked sections from an earlier save remain in it.
			if (!System.IO.File.Exists(this.sFP))
			{
				System.IO.FileStream fileStream = System.IO.File.Create(this.sFP);
				fileStream.Close();
			}
			// Remembers whether the port was already open, so finally closes it only if this
			// handler opened it.
			bool isPortOpen = this.printer.IsPortOpen;
			try
			{
				if (!this.printer.IsPortOpen)
				{
					this.printer.OpenPort();
				}
				this.sFeatures_DPIValue = "";
				this.sFeatures_LanguageMode = "";
				this.sFeatures_PaperNearEnd = "";
				this.sFeatures_BuzzerValue = "";
				this.sPaperWidth = "";
				this.sCodepage = "";
				this.sUSB = "";
				this.sReduction = "";
				this.sCutter_CoverOff = "";
				this.sCutter_PowerOn = "";
				this.sInternational = "";
				this.rb1 = "";
				if (this.chkFeatures.Checked)
				{
					this.bVal = this.printer.GetDIP(Command.GET_DIP);
					// For example, reply bytes 3 and 200 are stored as "3,200".
					this.sFeatures_DPIValue = this.bVal[0].ToString() + "," + this.bVal[1].ToString();
					PublicFunction.WriteIniData("Features", "DPIValue", this.sFeatures_DPIValue, this.sFP);
					this.sFeatures_LanguageMode = this.pg.GetVal(PrinterGDS.PARA_code_page);
					PublicFunction.WriteIniData("Features", "LanguageMode", this.sFeatures_LanguageMode, this.sFP);
					this.bC = new byte[]
					{
						18,
						185,
						164,
						179,
						204,
						195,
						252,
						193,
						238,
						78,
						0,
						82
					};
					this.bVal = new byte[1];
					this.printer.WriteData(this.bC, this.bC.Length);
					// Waits 20 ms before reading the one-byte reply; the later queries wait 50 or
					// 100 ms instead.
					System.Threading.Thread.Sleep(20);
					this.printer.ReadData(ref this.bVal);
					this.sFeatures_PaperNearEnd = this.bVal[0].ToString();
					PublicFunction.WriteIniData("Features", "PaperNearEnd", this.sFeatures_PaperNearEnd, this.sFP);
					this.bC = new byte[]
					{
						18,
						19
					};
					this.bVal = new byte[1];
					this.printer.WriteData(this.bC, this.bC.Length);
					System.Threading.Thread.Sleep(20);
					this.printer.ReadData(ref this.bVal);
					this.sFeatures_BuzzerValue = this.bVal[0].ToString();
					PublicFunction.WriteIniData("Features", "BuzzerValue", this.sFeatures_BuzzerValue, this.sFP);

					this.bC = new byte[]
					{
						29,
						40,
						69,
						2,
						0,
						6,
						9
					};
					this.printer.WriteData(this.bC, this.bC.Length);
					System.Threading.Thread.Sleep(50);
					this.bVal = new byte[6];
					this.printer.ReadData(ref this.bVal, 0, this.bVal.Length);
					// Byte 4 of the reply is an ASCII digit, and subtracting 48 gives its value;
					// for example, byte 51 ('3') becomes "3". Only one digit is kept.
					this.sInternational = (this.bVal[4] - 48).ToString();
					PublicFunction.WriteIniData("International", "International", this.sInternational, this.sFP);

					this.bC = new byte[]
					{
						29,
						40,
						69,
						2,
						0,
						6,
						7
					};
					this.printer.WriteData(this.bC, this.bC.Length);
					System.Threading.Thread.Sleep(50);
					this.bVal = new byte[7];
					this.printer.ReadData(ref this.bVal, 0, this.bVal.Length);
					// Bytes 4 and 5 are two ASCII digits combined as tens and units. For example,
					// 49 and 53 give (1*10)+5 = 15, the same value Load uses as its default.
					this.rb1 = ((this.bVal[4] - 48) * 10 + (this.bVal[5] - 48)).ToString();
					PublicFunction.WriteIniData("ox", "ox", this.rb1, this.sFP);
				}
				if (this.chkPaperWidth.Checked)
				{
					this.bC = new byte[7]
					{
						29,
						40,
						69,
						2,
						0,
						6,
						3
					};
					this.printer.WriteData(this.bC, this.bC.Length);
					this.bVal = new byte[8];
					this.printer.ReadData(ref this.bVal, 0, this.bVal.Length);
					// The three ASCII characters at bytes 4–6 form a width string that is mapped
					// to a short code. For example, "392" is stored as "2", both "400" and "432"
					// as "3", and any unlisted string as "6".
					this.sPaperWidth = System.Text.Encoding.ASCII.GetString(new byte[]
					{
						this.bVal[4],
						this.bVal[5],
						this.bVal[6]
					});
					if (this.sPaperWidth == "360")
					{
						this.sPaperWidth = "1";
					}
					else if (this.sPaperWidth == "392")
					{
						this.sPaperWidth = "2";
					}
					else if (this.sPaperWidth == "400" || this.sPaperWidth == "432")
					{
						this.sPaperWidth = "3";
					}
					else if (this.sPaperWidth == "512")
					{
						this.sPaperWidth = "5";
					}
					else
					{
						this.sPaperWidth = "6";
					}
					PublicFunction.WriteIniData("PaperWidth", "Width", this.sPaperWidth, this.sFP);
				}
				if (this.chkCodepage.Checked)
				{
					this.bC = new byte[7]
					{
						29,
						40,
						69,
						2,
						0,
						6,
						8
					};
					this.printer.WriteData(this.bC, this.bC.Length);
					System.Threading.Thread.Sleep(100);
					this.bVal = new byte[6];
					this.printer.ReadData(ref this.bVal, 0, this.bVal.Length);
					this.sCodepage = (this.bVal[4] - 48).ToString();
					PublicFunction.WriteIniData("Codepage", "Codepage", this.sCodepage, this.sFP);
				}
				if (this.chkReductionPrint.Checked)
				{
					this.bC = new byte[7]
					{
						29,
						40,
						69,
						2,
						0,
						6,
						103
					};
					this.printer.WriteData(this.bC, this.bC.Length);
					System.Threading.Thread.Sleep(50);
					this.bVal = new byte[8];
					this.printer.ReadData(ref this.bVal, 0, this.bVal.Length);
					// Here the digit sits at byte 6 of an 8-byte reply.
					this.sReduction = (this.bVal[6] - 48).ToString();
					PublicFunction.WriteIniData("ReductionPrint", "LineFeed", this.sReduction, this.sFP);
				}
				if (this.chkCutter.Checked)
				{
					this.bC = new byte[7]
					{
						29,
						40,
						69,
						2,
						0,
						6,
						100
					};
					this.printer.WriteData(this.bC, this.bC.Length);
					System.Threading.Thread.Sleep(50);
					this.bVal = new byte[8];
					this.printer.ReadData(ref this.bVal, 0, this.bVal.Length);
					this.sCutter_CoverOff = (this.bVal[6] - 48).ToString();
					PublicFunction.WriteIniData("Cutter", "CoverOff", this.sCutter_CoverOff, this.sFP);
					// Reuses the same command with only its last byte changed, to get the second
					// cutter value; its digit arrives at byte 5 of a 7-byte reply.
					this.bC[6] = 99;
					this.printer.WriteData(this.bC, this.bC.Length);
					System.Threading.Thread.Sleep(50);
					this.bVal = new byte[7];
					this.printer.ReadData(ref this.bVal, 0, this.bVal.Length);
					this.sCutter_PowerOn = (this.bVal[5] - 48).ToString();
					PublicFunction.WriteIniData("Cutter", "PowerOn", this.sCutter_PowerOn, this.sFP);
				}
				if (this.checkBox1.Checked)
				{
					this.bC = new byte[7]
					{
						29,
						40,
						69,
						2,
						0,
						16,
						2
					};
					this.printer.WriteData(this.bC, this.bC.Length);
					System.Threading.Thread.Sleep(50);
					this.bVal = new byte[6];
					this.printer.ReadData(ref this.bVal, 0, this.bVal.Length);
					// This byte is stored as its raw decimal number, not converted from an ASCII
					// digit like the other replies.
					this.sUSB = this.bVal[4].ToString();
					PublicFunction.WriteIniData("USB", "USB", this.sUSB, this.sFP);
				}
				MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.FileSaveOK);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				if (!isPortOpen && this.printer.IsPortOpen)
				{
					this.printer.ClosePort();
				}
			}
		}
		}

		/// <summary>
		/// Reads every key from the chosen INI whatever boxes are checked, then sends the stored
		/// values to the printer for each checked section. Missing keys read as "", except
		/// International ("0") and ox ("15"). byte.Parse throws on "" or on a value above 255; the
		/// catch then shows the message, and later sections are not sent, though earlier ones
		/// already were.
		/// </summary>
		private void btnLoad_Click(object sender, EventArgs e)
		{
			if (!this.CheckOK())
			{
				MessageBox.Show(this.label2.Text);
			}
			else
			{
			this.ofd1.Filter = "Ini files(*.ini)|*.ini";
			this.ofd1.RestoreDirectory = true;
			if (this.ofd1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			this.sFP = this.ofd1.FileName.ToString();
			this.sFeatures_DPIValue = PublicFunction.ReadIniData("Features", "DPIValue", "", this.sFP);
			this.sFeatures_LanguageMode = PublicFunction.ReadIniData("Features", "LanguageMode", "", this.sFP);
			this.sFeatures_PaperNearEnd = PublicFunction.ReadIniData("Features", "PaperNearEnd", "", this.sFP);
			this.sFeatures_BuzzerValue = PublicFunction.ReadIniData("Features", "BuzzerValue", "", this.sFP);
			this.sPaperWidth = PublicFunction.ReadIniData("PaperWidth", "Width", "", this.sFP);
			this.sCodepage = PublicFunction.ReadIniData("Codepage", "Codepage", "", this.sFP);
			this.sUSB = PublicFunction.ReadIniData("USB", "USB", "", this.sFP);
			this.sReduction = PublicFunction.ReadIniData("ReductionPrint", "LineFeed", "", this.sFP);
			this.sCutter_CoverOff = PublicFunction.ReadIniData("Cutter", "CoverOff", "", this.sFP);
			this.sCutter_PowerOn = PublicFunction.ReadIniData("Cutter", "PowerOn", "", this.sFP);
			this.sInternational = PublicFunction.ReadIniData("International", "International", "0", this.sFP);
			this.rb1 = PublicFunction.ReadIniData("ox", "ox", "15", this.sFP);
			// bFrontTran opens and bE closes each section's exchange. One byte is read after the
			// opening frame, and three bytes are read into bEndTran after the closing one.
			byte[] bFrontTran = new byte[]
			{
				29,
				40,
				69,
				3,
				0,
				1,
				73,
				78
			};
			// bCmd is shared by all sections. Each branch rewrites bytes 3–7 before sending, so no
			// branch depends on values left by an earlier one.
			byte[] bCmd = new byte[]
			{
				29,
				40,
				69,
				4,
				0,
				5,
				0,
				0,
				0
			};
			byte[] bE = new byte[]
			{
				29,
				40,
				69,
				4,
				0,
				2,
				79,
				85,
				84
			};
			byte[] bEndTran = new byte[3];
			bool isPortOpen = this.printer.IsPortOpen;
			try
			{
				if (!this.printer.IsPortOpen)
				{
					this.printer.OpenPort();
				}
				if (this.chkFeatures.Checked)
				{
					byte[] array = new byte[5];
					array[0] = 18;
					array[1] = 39;
					array[2] = 119;
					// For example, DPIValue "3,200" sends 3 and 200 as bytes 3 and 4. A value
					// without a comma makes index [1] throw.
					array[3] = byte.Parse(this.sFeatures_DPIValue.Split(new char[]
					{
						','
					})[0]);
					array[4] = byte.Parse(this.sFeatures_DPIValue.Split(new char[]
					{
						','
					})[1]);
					this.printer.WriteData(array, array.Length);
					array = new byte[]
					{
						18,
						16,
						0
					};
					array[2] = byte.Parse(this.sFeatures_BuzzerValue);
					this.printer.WriteData(array, array.Length);
					array = new byte[]
					{
						18,
						185,
						164,
						179,
						204,
						195,
						252,
						193,
						238,
						78,
						0,
						0
					};
					array[11] = byte.Parse(this.sFeatures_PaperNearEnd);
					this.printer.WriteData(array, array.Length);
					// LanguageMode goes back through pg rather than a raw command, mirroring how
					// Save read it.
					this.pg.SetVal(PrinterGDS.PARA_code_page, this.sFeatures_LanguageMode);
					//international
					printer.WriteData(bFrontTran, bFrontTran.Length);
					System.Threading.Thread.Sleep(30);
					byte[] val = new byte[1];
					printer.ReadData(ref val);
					// Two setting commands share this exchange: first International with byte 6
					// set to 9, then the ox value with byte 6 set to 7, both before the closing
					// frame.
					bCmd[3] = 0x04;
                    bCmd[4] = 0x00;
                    bCmd[5] = 0x05;
                    bCmd[6] = 0x09;
                    bCmd[7] = byte.Parse(this.sInternational);
                    printer.WriteData(bCmd, bCmd.Length);
                    bCmd[6] = 0x07;
                    bCmd[7] = byte.Parse(this.rb1);
					printer.WriteData(bCmd, bCmd.Length);

					printer.WriteData(bE, bE.Length);
					printer.ReadData(ref bEndTran, 0, bEndTran.Length, 0, false);
				}
				if (this.chkPaperWidth.Checked)
				{
					this.printer.WriteData(bFrontTran, bFrontTran.Length);
					System.Threading.Thread.Sleep(30);
					byte[] val = new byte[1];
					this.printer.ReadData(ref val);
					bCmd[3] = 4;
                    bCmd[4] = 0x00;
                    bCmd[5] = 0x05;
                    bCmd[6] = 0x03;
					// Sends the short width code stored by Save (1, 2, 3, 5 or 6), not the
					// three-digit string the printer reported.
					bCmd[7] = byte.Parse(this.sPaperWidth);
					this.printer.WriteData(bCmd, bCmd.Length);

					this.printer.WriteData(bE, bE.Length);
					this.printer.ReadData(ref bEndTran, 0, bEndTran.Length);
				}
				if (this.chkCodepage.Checked)
				{
					this.printer.WriteData(bFrontTran, bFrontTran.Length);
					System.Threading.Thread.Sleep(30);
					byte[] val = new byte[1];
					this.printer.ReadData(ref val);
					bCmd[3] = 4;
                    bCmd[4] = 0x00;
                    bCmd[5] = 0x05;
                    bCmd[6] = 0x08;
					bCmd[7] = byte.Parse(this.sCodepage);
					this.printer.WriteData(bCmd, bCmd.Length);

					this.printer.WriteData(bE, bE.Length);
					this.printer.ReadData(ref bEndTran, 0, bEndTran.Length);
				}
				if (this.chkReductionPrint.Checked)
				{
					this.printer.WriteData(bFrontTran, bFrontTran.Length);
					System.Threading.Thread.Sleep(30);
					byte[] val = new byte[1];
					this.printer.ReadData(ref val);
					bCmd[3] = 4; 
					bCmd[4] = 0x00;
					bCmd[5] = 0x05;
					bCmd[6] = 103;
					bCmd[7] = byte.Parse(this.sReduction);
					this.printer.WriteData(bCmd, bCmd.Length);

					this.printer.WriteData(bE, bE.Length);
					this.printer.ReadData(ref bEndTran, 0, bEndTran.Length);
				}
				if (this.chkCutter.Checked)
				{
                    // Both cutter values share one exchange, and only bytes 6 and 7 change between
                    // them, matching the two cutter queries in Save.
                    bCmd[3] = 4;
                    bCmd[4] = 0x00;
                    bCmd[5] = 0x05;

					this.printer.WriteData(bFrontTran, bFrontTran.Length);
					System.Threading.Thread.Sleep(30);
					byte[] val = new byte[1];
					this.printer.ReadData(ref val);
                    bCmd[6] = 100;
                    bCmd[7] = byte.Parse(this.sCutter_CoverOff);
					this.printer.WriteData(bCmd, bCmd.Length);
                    bCmd[6] = 99;
                    bCmd[7] = byte.Parse(this.sCutter_PowerOn);
					this.printer.WriteData(bCmd, bCmd.Length);

					this.printer.WriteData(bE, bE.Length);
					this.printer.ReadData(ref bEndTran, 0, bEndTran.Length);
				}
				if (this.checkBox1.Checked)
				{
					this.printer.WriteData(bFrontTran, bFrontTran.Length);
					System.Threading.Thread.Sleep(30);
					byte[] val = new byte[1];
					this.printer.ReadData(ref val);
					// USB uses a different length byte (3) and byte 5 (0x0F), and sets byte 8 to 0
					// explicitly.
					bCmd[3] = 3;
                    bCmd[4] = 0x00;
                    bCmd[5] = 0x0F;
					bCmd[6] = 2;
					bCmd[7] = byte.Parse(this.sUSB);
					bCmd[8] = 0;
					this.printer.WriteData(bCmd, bCmd.Length);

					this.printer.WriteData(bE, bE.Length);
					this.printer.ReadData(ref bEndTran, 0, bEndTran.Length);
				}
				MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				if (!isPortOpen && this.printer.IsPortOpen)
				{
					this.printer.ClosePort();
				}
			}
          }
		}

		/// <summary>
		/// Returns true as soon as any box in groupBox1 is checked, and false when none is. Every
		/// control in that group must be a CheckBox, because the cast throws otherwise.
		/// </summary>
		private bool CheckOK()
		{
			bool result = false;
			foreach (Control control in this.groupBox1.Controls)
			{
				if (((CheckBox)control).Checked)
				{
					result = true;
					break;
				}
			}
			return result;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Texts and layout come from the form's resources. All six section boxes start checked, so
		/// both buttons cover every section unless the user clears some.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRITETO.PrinterSetting.FormSaveSetting));
			this.btnClose = new System.Windows.Forms.Button();
			this.btnLoad = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.chkCutter = new System.Windows.Forms.CheckBox();
			this.chkPaperWidth = new System.Windows.Forms.CheckBox();
			this.chkReductionPrint = new System.Windows.Forms.CheckBox();
			this.chkCodepage = new System.Windows.Forms.CheckBox();
			this.chkFeatures = new System.Windows.Forms.CheckBox();
			this.ofd1 = new System.Windows.Forms.OpenFileDialog();
			this.label2 = new System.Windows.Forms.Label();
			this.sfd1 = new System.Windows.Forms.SaveFileDialog();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnLoad
			// 
			resources.ApplyResources(this.btnLoad, "btnLoad");
			this.btnLoad.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.UseVisualStyleBackColor = true;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// btnSave
			// 
			resources.ApplyResources(this.btnSave, "btnSave");
			this.btnSave.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.btnSave.Name = "btnSave";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// groupBox1
			//
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.checkBox1);
			this.groupBox1.Controls.Add(this.chkCutter);
			this.groupBox1.Controls.Add(this.chkPaperWidth);
			this.groupBox1.Controls.Add(this.chkReductionPrint);
			this.groupBox1.Controls.Add(this.chkCodepage);
			this.groupBox1.Controls.Add(this.chkFeatures);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			//
			// checkBox1
			//
			resources.ApplyResources(this.checkBox1, "checkBox1");
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// chkCutter
			// 
			resources.ApplyResources(this.chkCutter, "chkCutter");
			this.chkCutter.Checked = true;
			this.chkCutter.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCutter.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.chkCutter.Name = "chkCutter";
			this.chkCutter.UseVisualStyleBackColor = true;
			// 
			// chkPaperWidth
			// 
			resources.ApplyResources(this.chkPaperWidth, "chkPaperWidth");
			this.chkPaperWidth.Checked = true;
			this.chkPaperWidth.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPaperWidth.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.chkPaperWidth.Name = "chkPaperWidth";
			this.chkPaperWidth.UseVisualStyleBackColor = true;
			// 
			// chkReductionPrint
			// 
			resources.ApplyResources(this.chkReductionPrint, "chkReductionPrint");
			this.chkReductionPrint.Checked = true;
			this.chkReductionPrint.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkReductionPrint.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.chkReductionPrint.Name = "chkReductionPrint";
			this.chkReductionPrint.UseVisualStyleBackColor = true;
			// 
			// chkCodepage
			// 
			resources.ApplyResources(this.chkCodepage, "chkCodepage");
			this.chkCodepage.Checked = true;
			this.chkCodepage.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCodepage.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.chkCodepage.Name = "chkCodepage";
			this.chkCodepage.UseVisualStyleBackColor = true;
			// 
			// chkFeatures
			// 
			resources.ApplyResources(this.chkFeatures, "chkFeatures");
			this.chkFeatures.Checked = true;
			this.chkFeatures.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFeatures.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.chkFeatures.Name = "chkFeatures";
			this.chkFeatures.UseVisualStyleBackColor = true;
			// 
			// ofd1
			// 
			this.ofd1.FileName = "openFileDialog1";
			this.ofd1.Filter = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.ofd1.Title = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label2.Name = "label2";
			// 
			// sfd1
			// 
			this.sfd1.Filter = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.sfd1.Title = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			// 
			// FormSaveSetting
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnLoad);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSaveSetting";
			this.ShowIcon = false;
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
