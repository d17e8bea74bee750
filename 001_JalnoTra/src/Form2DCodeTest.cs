/*
 * Sends a test print of a two-dimensional code to a printer by writing raw command byte arrays
 * through the printer's DirectIO. The caller must hand in the printer with SetPrinter before the
 * form loads, because both the Load handler and the print button read it. Load sets default
 * choices and may drop the second tab for some printer models. The selected tab picks one of two
 * command sequences. Each sequence sends settings built from the controls, then the data block,
 * then a print command, and ends with two line breaks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using BRITETO.Printer;
using System.Text;
using System.Windows.Forms;

namespace JalnoTra
{
    public partial class Form2DCodeTest : Form
    {
        private BasePrinter printer;

        public Form2DCodeTest()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Stores the printer used by every later command; nothing here checks it for null.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text stops here, before the port is opened.
            if (this.txtData.Text.Trim() == "")
            {
                return;
            }
            if (!this.printer.IsPortOpen)
            {
                this.printer.OpenPort();
            }
            // When the second tab has been removed in Load, only this first branch can run.
            if (this.tab2D.SelectedIndex == 0)
            {
                //QR
                byte[] cmdModel = new byte[] { 0x1D, 0x28, 0x6B, 0x04, 0x00, 49, 65, 49, 0 };
                // Any index other than 1 leaves byte 7 at 49.
                if (this.cmbQRModel.SelectedIndex == 1)
                    cmdModel[7] = 50;
                this.printer.DirectIO(cmdModel, 0, cmdModel.Length);
                //LevelCmd
                byte[] cmdLevel = new byte[] { 0x1D, 0x28, 0x6B, 0x03, 0x00, 49, 69, 72 };
                // Maps the list position onto a byte: index 0 gives 48, index 3 gives 51.
                cmdLevel[cmdLevel.Length - 1] = (byte)(this.cmbQRCorrectionLevel.SelectedIndex + 48);
                this.printer.DirectIO(cmdLevel, 0, cmdLevel.Length);
                //SizeCmd
                byte[] cmdSize = new byte[] { 0x1D, 0x28, 0x6B, 0x03, 0x00, 49, 67, 03 };
                // The control's range of 1 to 16 keeps this cast within a byte.
                cmdSize[7] = (byte)this.nudModuleSize.Value;
                this.printer.DirectIO(cmdSize, 0, cmdSize.Length);
                //DataCmd
                byte[] codeData = System.Text.Encoding.GetEncoding("utf-8").GetBytes(this.txtData.Text);
                byte[] cmdData = new byte[] { 0x1D, 0x28, 0x6B, 0x00, 0x00, 49, 80, 48 };
                // Bytes 3 and 4 hold the data length plus the three bytes that follow them, low
                // byte first. For example, 300 data bytes give 303, which is stored as 47 and 1.
                cmdData[3] = (byte)((codeData.Length + 3) % 0x100);
                cmdData[4] = (byte)((codeData.Length + 3) / 0x100);
                this.printer.DirectIO(cmdData, 0, cmdData.Length);
                // The data goes out as its own write, straight after its header.
                this.printer.DirectIO(codeData, 0, codeData.Length);
                //PrintCmd
                byte[] cmdPrint = new byte[] { 0x1D, 0x28, 0x6B, 0x03, 0x00, 49, 81, 48 };
                this.printer.DirectIO(cmdPrint, 0, cmdPrint.Length);
            }
            else
            {
                //Size
                byte[] cmdSize = new byte[] { 0x1D, 0x28, 0x6B, 0x03, 0x00, 48, 65, 0 };
                cmdSize[7] = (byte)this.nud417Columns.Value;
                this.printer.DirectIO(cmdSize, 0, cmdSize.Length);
                //Rows
                byte[] cmdRows = new byte[] { 0x1D, 0x28, 0x6B, 0x03, 0x00, 48, 66, 0 };
                cmdRows[7] = (byte)this.nudRows.Value;
                this.printer.DirectIO(cmdRows, 0, cmdRows.Length);
                //Width
                byte[] cmdWidth = new byte[] { 0x1D, 0x28, 0x6B, 0x03, 0x00, 48, 67, 0 };
                // Width list index 0 to 4 becomes 2 to 6; row height below adds 2 the same way.
                cmdWidth[7] = (byte)(this.cmb417Width.SelectedIndex + 2);
                this.printer.DirectIO(cmdWidth, 0, cmdWidth.Length);
                //RowHeight
                byte[] cmdHeight = new byte[] { 0x1D, 0x28, 0x6B, 0x03, 0x00, 48, 68, 0 };
                cmdHeight[7] = (byte)(this.cmb417RowHeight.SelectedIndex + 2);
                this.printer.DirectIO(cmdHeight, 0, cmdHeight.Length);
                //ErrLevel
                byte[] cmdErrLevel = new byte[] { 0x1D, 0x28, 0x6B, 0x04, 0x00, 48, 69, 00, 00 };
                // Byte 7 records which input was used. 0x30 goes with the level list, sent as
                // index plus 48. 0x31 goes with the numeric value, which is 0 to 40.
                if (this.rdbLevel.Checked)
                {
                    cmdErrLevel[7] = 0x30;
                    cmdErrLevel[8] = (byte)(this.cmb417CorrectionLevel.SelectedIndex + 48);
                }
                else
                {
                    cmdErrLevel[7] = 0x31;
                    cmdErrLevel[8] = (byte)(this.nud417CorrectionLevel.Value);
                }
                this.printer.DirectIO(cmdErrLevel, 0, cmdErrLevel.Length);
                //Print data
                byte[] codeData = System.Text.Encoding.GetEncoding("utf-8").GetBytes(this.txtData.Text);
                byte[] cmdData = new byte[] { 0x1D, 0x28, 0x6B, 0x00, 0x00, 48, 80, 48 };
                cmdData[3] = (byte)((codeData.Length + 3) % 0x100);
                cmdData[4] = (byte)((codeData.Length + 3) / 0x100);
                this.printer.DirectIO(cmdData, 0, cmdData.Length);
                //data
                this.printer.DirectIO(codeData, 0, codeData.Length);
                //Print
                byte[] cmdPrint = new byte[] { 0x1D, 0x28, 0x6B, 0x03, 0x00, 48, 81, 48 };
                this.printer.DirectIO(cmdPrint, 0, cmdPrint.Length);
            }
            // Two line breaks follow the code on either branch.
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(Environment.NewLine);
            this.printer.DirectIO(buffer, 0, buffer.Length);
            this.printer.DirectIO(buffer, 0, buffer.Length);

        }

        private void Form2DCodeTest_Load(object sender, EventArgs e)
        {
            cmbQRModel.SelectedIndex = 1;
            this.nudModuleSize.Value = 3;
            this.cmbQRCorrectionLevel.SelectedIndex = 0;

            cmb417Width.SelectedIndex = 1;
            cmb417RowHeight.SelectedIndex = 1;
            this.nud417CorrectionLevel.Value = 1;


            // Commas on both sides of the name make it match only a whole entry in the
            // comma-separated list, not part of a longer name.
            if (BRITETO.Printer.GlobalConst.CodeTest_NotPDF417.Contains("," + this.printer.ModelName + ","))
            {
                this.tab2D.TabPages.Remove(tabPage2);
            }
        }

        /// <summary>
        /// Both radio buttons share this handler, so exactly one of the two correction inputs is
        /// visible.
        /// </summary>
        private void ChangeErrModel(object sender, EventArgs e)
        {
            this.cmb417CorrectionLevel.Visible = this.rdbLevel.Checked;
            this.nud417CorrectionLevel.Visible = !this.rdbLevel.Checked;
        }
    }
}
