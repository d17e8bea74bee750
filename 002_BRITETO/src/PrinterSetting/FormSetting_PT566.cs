/*
 * A Windows Forms dialog that reads a printer's current settings when it loads and writes the
 * edited values back. On Load it sends query frames over the printer port, waits 30 ms, and reads
 * each reply into the shared buffer bR. It also fetches string values through a PrinterGDS object
 * built on the same printer, and turns every result into a combo box index. The Write button
 * builds command frames from those indexes, sends them, reads an acknowledgement, stores the
 * string values through PrinterGDS and ends with its reset action. Both handlers open the port
 * only if it was closed, close it again in finally, and show any exception text in a message box,
 * so a failure stops every step after it.
 */
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_PT566 : Form
    {
        /// <summary>
        /// Port owner for every raw write and read in this form. It is also the printer that pg is
        /// built on.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Reads and stores the string-valued settings with GetVal and SetVal, and runs the reset
        /// action at the end of Write.
        /// </summary>
        private PrinterGDS pg;
        /// <summary>
        /// Index of comboBox5 at the last speed-list rebuild. It starts at 0, so the first rebuild
        /// only happens when comboBox5 reaches index 3.
        /// </summary>
        private int iPY;
        private IContainer components;
        private Button btnClose;
        private Button btnWrite;
        private Label label5;
        private ComboBox comboBox5;
        private ComboBox comboBox4;
        private Label label3;
        private Label label2;
        private ComboBox comboBox3;
        private Label label4;
        private ComboBox comboBox2;
        private ComboBox cmbCodepage;
        private Label label6;
        private Label label13;
        private ComboBox cmbPaperWidth;
        private ComboBox comboBox1;
        private Label label1;
        private GroupBox groupBox3;
        private ComboBox cmbHandshaking;
        private ComboBox cmbParitySelecttion;
        private ComboBox cmbBaudRate;
        private Label label8;
        private Label label9;
        private Label label11;
        private Label label10;
        private ComboBox comboBox7;
        private Label label12;
        private Label label14;
        private Label label15;
        private Label label16;
        private ComboBox comboBox8;
        private ComboBox comboBox9;
        private ComboBox comboBox10;
        private ComboBox comboBox11;
        private ComboBox comboBox12;
        private Label label18;
        /// <summary>
        /// Query frame whose byte 6 is overwritten in place during Load (to 2, then 3), so it keeps
        /// the last value afterwards.
        /// </summary>
        private byte[] R1 = new byte[] { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x0c, 0x01 };
        /// <summary>
        /// Second query frame. Byte 6 starts at 5 and Load overwrites it in place (to 8, then 6).
        /// </summary>
        private byte[] R2 = new byte[] { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x06, 0x05 };
        /// <summary>
        /// Reply buffer shared by every read. Each step replaces it with an array sized for the
        /// reply it expects.
        /// </summary>
        private byte[] bR = new byte[7];


        /// <summary>
        /// InitializeComponent must run first so that the Load handler and the controls exist
        /// before the printer fields are set.
        /// </summary>
        public FormSetting_PT566(BasePrinter print)
        {
            this.InitializeComponent();
            this.printer = print;
            pg = new PrinterGDS(printer);
        }

        /// <summary>
        /// Order matters here: comboBox5 is set before comboBox4, because its change handler may
        /// rebuild comboBox4's list, and that clears any selection already made.
        /// </summary>
        private void FormSetting_PT566_Load(object sender, EventArgs e)
        {
            // Remembers whether the port was already open, so that finally closes only a port this
            // handler opened.
            bool portstate = printer.IsPortOpen;
            string strBuf;
            try
            {
                if (!portstate) printer.OpenPort();
                printer.WriteData(this.R1, R1.Length);
                System.Threading.Thread.Sleep(30);
                this.bR = new byte[0xb];
                this.printer.ReadDataUtilEOF(this.bR, 0, 0, this.bR.Length);
                // Takes 7 bytes from offset 4 of the 11-byte reply as text. TrimEnd with new
                // char[1] strips trailing NUL characters before the matching list item is
                // selected.
                this.cmbBaudRate.Text = Encoding.Default.GetString(this.bR, 4, 7).TrimEnd(new char[1]);
                R1[6] = 2;
                printer.WriteData(this.R1, this.R1.Length);
                Thread.Sleep(30);
                this.bR = new byte[6];
                this.printer.ReadData(ref this.bR);
                // Reply bytes below 0x30 are clamped to 0x30, so the index never goes negative.
                // For example, a reply byte of 0x32 gives index 2.
                cmbParitySelecttion.SelectedIndex = ((this.bR[4] >= 0x30) ? this.bR[4] : ((int)0x30)) - 0x30;
                R1[6] = 3;
                printer.WriteData(this.R1, this.R1.Length);
                Thread.Sleep(30);
                this.bR = new byte[6];
                this.printer.ReadData(ref this.bR);
                cmbHandshaking.SelectedIndex = ((this.bR[4] >= 0x30) ? this.bR[4] : ((int)0x30)) - 0x30;

                strBuf = pg.GetVal(PrinterGDS.PARA_fetch_sns);
                // OptionIndex reads the stored enable/disable words; other non-numeric text throws,
                // and the catch then skips every field after this one.
                this.comboBox3.SelectedIndex = OptionIndex(strBuf);
                printer.WriteData(this.R2, this.R2.Length);
                Thread.Sleep(30);
                this.bR = new byte[6];
                this.printer.ReadData(ref this.bR);
                // The raw reply byte is the index with no offset. Write sends the index back
                // unchanged with selector 5.
                comboBox1.SelectedIndex = this.bR[4];

                strBuf = pg.GetVal(PrinterGDS.PARA_code_page);
                // Maps "950" to 1 and "codepage" to 2; anything else, including empty, maps to 0.
                // Write maps these back as 0 to "936", 1 to "950", and otherwise to "codepage".
                if (strBuf == "codepage") comboBox2.SelectedIndex = 2;
                else if (strBuf == "950") comboBox2.SelectedIndex = 1;
                else comboBox2.SelectedIndex = 0;
                R2[6] = 8;
                printer.WriteData(this.R2, R2.Length);
                Thread.Sleep(30);
                this.bR = new byte[6];
                this.printer.ReadData(ref this.bR);
                // The reply number is passed as a string to GetCodeTableIndex, and the string it
                // returns selects the list entry by text.
                cmbCodepage.Text = printer.GetCodeTableIndex("", this.bR[4].ToString());
                strBuf = pg.GetVal(PrinterGDS.PARA_print_width);
                // An empty stored width defaults to 160. Any other width besides 360 and 448 also
                // falls to index 0, and non-numeric text makes int.Parse throw into the catch.
                strBuf = strBuf == "" ? "160" : strBuf;
                switch (int.Parse(strBuf))
                {
                    case 160:
                        cmbPaperWidth.SelectedIndex = 0;
                        break;
                    case 360:
                        cmbPaperWidth.SelectedIndex = 1;
                        break;
                    case 448:
                        cmbPaperWidth.SelectedIndex = 2;
                        break;
                    default:
                        cmbPaperWidth.SelectedIndex = 0;
                        break;
                }
                strBuf = pg.GetVal(PrinterGDS.PARA_paper_type);
                // An empty paper type counts as 0. Stored values 2 and 3 map to indexes 1 and 2.
                strBuf = strBuf == "" ? "0" : strBuf;
                switch (int.Parse(strBuf))
                {
                    case 0:
                        comboBox5.SelectedIndex = 0;
                        break;
                    case 2:
                        comboBox5.SelectedIndex = 1;
                        break;
                    case 3:
                        comboBox5.SelectedIndex = 2;
                        break;
                    default:
                        comboBox5.SelectedIndex = 0;
                        break;
                }
                R2[6] = 6;
                printer.WriteData(this.R2, R2.Length);
                Thread.Sleep(30);
                this.bR = new byte[6];
                this.printer.ReadData(ref this.bR);
                // Recovers the speed index from the reply byte. For example, a byte of 100 gives
                // (100 - 50) / 25 = 2, which matches case 2 in Write, where 100 is sent.
                if (comboBox5.SelectedIndex == 3)
                    comboBox4.SelectedIndex = (this.bR[4] - 50) / 15;
                else
                    comboBox4.SelectedIndex = (this.bR[4] - 50) / 25;
                strBuf = pg.GetVal(PrinterGDS.PARA_viet_mode);
                strBuf = strBuf == "" ? "0" : strBuf;
                // The stored number is used directly as the index. Empty counts as 0, and a value
                // outside the list's three entries makes SelectedIndex throw.
                this.comboBox12.SelectedIndex = int.Parse(strBuf);
                this.comboBox7.SelectedIndex = OptionIndex(pg.GetVal(PrinterGDS.PARA_decode));
                this.comboBox8.SelectedIndex = OptionIndex(pg.GetVal(PrinterGDS.PARA_auto_paper_type));
                this.comboBox9.SelectedIndex = OptionIndex(pg.GetVal(PrinterGDS.PARA_feed_cover_in));
                this.comboBox10.SelectedIndex = OptionIndex(pg.GetVal(PrinterGDS.PARA_feed_power_on));
                this.comboBox11.SelectedIndex = OptionIndex(pg.GetVal(PrinterGDS.PARA_buzzer));
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            finally
            {
                // Closes the port only if this handler opened it. A port that was already open
                // stays open for the caller.
                if (!portstate && printer.IsPortOpen)
                    printer.ClosePort();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns 1 for "enable" and 0 for "disable". Other text goes to int.Parse, so "1" also
        /// gives 1, while null or words throw.
        /// </summary>
        private int OptionIndex(string val)
        {
            if (val == "enable") return 1;
            if (val == "disable") return 0;
            return int.Parse(val);
        }

        /// <summary>
        /// Frames are sent in a fixed order: probe, baud rate, parity, handshaking, width,
        /// selector-5 value, speed, code table, the final frame with its acknowledgement read, then
        /// the stored settings and reset. An exception part-way leaves the frames already sent in
        /// effect.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            byte[] temp03 = { 0x1d, 0x28, 0x45, 0x03, 0x00, 0x01, 0x49, 0x4E };
            byte[] temp06 = { 0x1d, 0x28, 0x45, 0x03, 0x00, 0x0b, 0x00, 0x00 };
            byte[] temp021 = { 0x1d, 0x28, 0x4B, 0x02, 0x00, 0x32, 0x00, };
            byte[] temp07 = { 0x1d, 0x28, 0x45, 0x04, 0x00, 0x05, 0x00, 0x00, 0x00 };
            byte[] temp08 = { 0x1d, 0x28, 0x45, 0x08, 0x00, 0x0b, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            byte[] temp09 = { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x02, 0x4F, 0x55, 0x54 };
            // Same open-if-closed pattern as Load, paired with the check in finally.
            bool portstate = printer.IsPortOpen;
            try
            {
                if (!portstate) printer.OpenPort();
                // Sends the first frame and reads a 3-byte reply before any setting is written.
                printer.WriteData(temp03, temp03.Length);
                Thread.Sleep(30);
                this.bR = new byte[3];
                this.printer.ReadData(ref this.bR);
                // Fills bytes 7 to 12 according to the list position (eight cases for the eight
                // list items). With no selection (index -1), they stay zero.
                switch (cmbBaudRate.SelectedIndex)
                {
                    case 0:
                        temp08[7] = 0x30;
                        temp08[8] = 0x30;
                        temp08[9] = 0x32;
                        temp08[10] = 0x34;
                        temp08[11] = 0x30;
                        temp08[12] = 0x30;
                        break;
                    case 1:
                        temp08[7] = 0x30;
                        temp08[8] = 0x30;
                        temp08[9] = 0x34;
                        temp08[10] = 0x38;
                        temp08[11] = 0x30;
                        temp08[12] = 0x30;
                        break;
                    case 2:
                        temp08[7] = 0x30;
                        temp08[8] = 0x30;
                        temp08[9] = 0x39;
                        temp08[10] = 0x36;
                        temp08[11] = 0x30;
                        temp08[12] = 0x30;
                        break;
                    case 3:
                        temp08[7] = 0x30;
                        temp08[8] = 0x31;
                        temp08[9] = 0x34;
                        temp08[10] = 0x34;
                        temp08[11] = 0x30;
                        temp08[12] = 0x30;
                        break;
                    case 4:
                        temp08[7] = 0x30;
                        temp08[8] = 0x31;
                        temp08[9] = 0x39;
                        temp08[10] = 0x32;
                        temp08[11] = 0x30;
                        temp08[12] = 0x30;
                        break;
                    case 5:
                        temp08[7] = 0x30;
                        temp08[8] = 0x33;
                        temp08[9] = 0x38;
                        temp08[10] = 0x34;
                        temp08[11] = 0x30;
                        temp08[12] = 0x30;
                        break;
                    case 6:
                        temp08[7] = 0x30;
                        temp08[8] = 0x35;
                        temp08[9] = 0x37;
                        temp08[10] = 0x36;
                        temp08[11] = 0x30;
                        temp08[12] = 0x30;
                        break;
                    case 7:
                        temp08[7] = 0x31;
                        temp08[8] = 0x31;
                        temp08[9] = 0x35;
                        temp08[10] = 0x32;
                        temp08[11] = 0x30;
                        temp08[12] = 0x30;
                        break;
                }
                printer.WriteData(temp08, temp08.Length);
                temp06[6] = 0x02;
                // The inverse of Load's offset: index 1 is sent as 0x31. temp06 is reused with
                // byte 6 as selector and byte 7 as value.
                temp06[7] = (byte)(cmbParitySelecttion.SelectedIndex + 0x30);
                printer.WriteData(temp06, temp06.Length);
                temp06[6] = 0x03;
                temp06[7] = (byte)(cmbHandshaking.SelectedIndex + 0x30);
                printer.WriteData(temp06, temp06.Length);
                temp07[6] = 0x03;
                // Indexes 0, 1 and 2 follow the same order as Load's widths 160, 360 and 448. With
                // no selection, bytes 7 and 8 stay zero.
                switch (this.cmbPaperWidth.SelectedIndex)
                {
                    case 0:
                        temp07[7] = 0xa0;
                        temp07[8] = 0x00;
                        break;
                    case 1:
                        temp07[7] = 0x68;
                        temp07[8] = 0x01;
                        break;
                    case 2:
                        temp07[7] = 0xc0;
                        temp07[8] = 0x01;
                        break;
                }
                printer.WriteData(temp07, temp07.Length);
                // temp07 is reused for each setting: byte 6 is the selector, byte 7 the value, and
                // byte 8 is cleared.
                temp07[6] = 0x05;
                temp07[7] = (byte)comboBox1.SelectedIndex;
                temp07[8] = 0x00;
                printer.WriteData(temp07, temp07.Length);
                if (comboBox5.SelectedIndex == 3)
                {
                    temp021[6] = (byte)comboBox4.SelectedIndex;
                    printer.WriteData(temp021, temp021.Length);
                }
                else
                {
                    temp07[6] = 0x06;
                    temp07[8] = 0x00;
                    // The bytes sent grow by 25 per index, starting at 50 (case 2 sends 100),
                    // which is what Load's division by 25 reverses. An index outside 0 to 3 sends
                    // the previous contents of byte 7.
                    switch (comboBox4.SelectedIndex)
                    {
                        case 0:
                            {
                                temp07[7] = 0x32;
                                break;
                            }
                        case 1:
                            {
                                temp07[7] = 0x4b;
                                break;
                            }
                        case 2:
                            {
                                temp07[7] = 100;
                                break;
                            }
                        case 3:
                            {
                                temp07[7] = 0x7d;
                                break;
                            }
                    }
                    printer.WriteData(temp07, temp07.Length);
                }
                temp07[6] = 0x08;
                // byte.Parse throws unless GetCodeTableIndex returns a number from 0 to 255. The
                // catch then shows the message after the earlier frames have gone out.
                temp07[7] = byte.Parse(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
                temp07[8] = 0x00;
                printer.WriteData(temp07, temp07.Length);
                printer.WriteData(temp09, temp09.Length);
                byte[] bACK_buf = new byte[3];
                // Reads the 3-byte acknowledgement after the final frame and before any stored
                // setting changes.
                printer.ReadData(ref bACK_buf, 0, bACK_buf.Length, 0, false);
                // Paper type is written only when comboBox8 is at index 0, the same state in which
                // its handler keeps comboBox5 enabled. Index 2 is stored as "A"; other indexes go
                // out as the last byte of a raw frame.
                if (comboBox8.SelectedIndex == 0)
                {
                    if (comboBox5.SelectedIndex == 2)
                    {
                        pg.SetVal(PrinterGDS.PARA_paper_type, "A", false);
                    }
                    else
                    {
                        temp03 = new byte[] { 0x1B, 0x63, 0x30, 00 };
                        temp03[3] = (byte)comboBox5.SelectedIndex;
                        printer.WriteData(temp03, temp03.Length);
                    }
                }
                pg.SetVal(PrinterGDS.PARA_viet_mode, comboBox12.SelectedIndex.ToString());
                // Each of these switches is stored as "enable" only at index 1. Any other index,
                // including -1, stores "disable", which OptionIndex reads back as 0.
                pg.SetVal(PrinterGDS.PARA_fetch_sns, this.comboBox3.SelectedIndex == 1 ? "enable" : "disable");
                pg.SetVal(PrinterGDS.PARA_decode, this.comboBox7.SelectedIndex == 1 ? "enable" : "disable");
                pg.SetVal(PrinterGDS.PARA_auto_paper_type, this.comboBox8.SelectedIndex == 1 ? "enable" : "disable");
                pg.SetVal(PrinterGDS.PARA_feed_cover_in, this.comboBox9.SelectedIndex == 1 ? "enable" : "disable");
                pg.SetVal(PrinterGDS.PARA_feed_power_on, this.comboBox10.SelectedIndex == 1 ? "enable" : "disable");
                pg.SetVal(PrinterGDS.PARA_buzzer, this.comboBox11.SelectedIndex == 1 ? "enable" : "disable");
                
                // Index 2 keeps the default "codepage", completing the round trip with Load's
                // mapping.
                string codepage = "codepage";
                switch (this.comboBox2.SelectedIndex)
                {
                    case 0:
                        codepage = "936";
                        break;
                    case 1:
                        codepage = "950";
                        break;
                }
                pg.SetVal(PrinterGDS.PARA_code_page, codepage);
                // Runs only after every value has been stored, so the reset action sees the new
                // settings.
                pg.DoActive(PrinterGDS.DO_reset_printer);

                MessageBox.Show(ResourceMine.SettingsSuccess);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            finally
            {
                if (!portstate && printer.IsPortOpen)
                    printer.ClosePort();
            }
        }

        /// <summary>
        /// Rebuilds comboBox4 only when the selection crosses between index 3 and the indexes below
        /// it; changes within the low range return early. Items.Clear drops comboBox4's selection,
        /// so after a rebuild the speed must be chosen again.
        /// </summary>
        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // iPY records the last rebuild's index, so selecting the same kind again does nothing.
            if (comboBox5.SelectedIndex == iPY) return;
            if (comboBox5.SelectedIndex < 3 && iPY < 3) return;
            comboBox4.Items.Clear();
            if (comboBox5.SelectedIndex == 3)
            {
                comboBox4.Items.Add("50mm/s");
                comboBox4.Items.Add("65mm/s");
                comboBox4.Items.Add("80mm/s");
                comboBox4.Items.Add("95mm/s");
            }
            else
            {
                comboBox4.Items.Add("50mm/s");
                comboBox4.Items.Add("75mm/s");
                comboBox4.Items.Add("100mm/s");
                comboBox4.Items.Add("125mm/s");
            }
            iPY= comboBox5.SelectedIndex;
        }

        /// <summary>
        /// Enables paper type only at index 0, which matches the condition Write uses before
        /// sending paper type.
        /// </summary>
        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.comboBox5.Enabled = this.comboBox8.SelectedIndex == 0;
        }

        /// <summary>
        /// Releases the designer components container when disposing, then lets the base Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, loads their text and list items from the form's resources, and
        /// hooks up Load, the two buttons and the two change handlers. List sizes set the valid
        /// indexes, such as the eight baud-rate items that match Write's cases 0 to 7.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSetting_PT566));
            btnClose = new System.Windows.Forms.Button();
            btnWrite = new System.Windows.Forms.Button();
            label5 = new System.Windows.Forms.Label();
            comboBox5 = new System.Windows.Forms.ComboBox();
            comboBox4 = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            comboBox3 = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            comboBox2 = new System.Windows.Forms.ComboBox();
            cmbCodepage = new System.Windows.Forms.ComboBox();
            label6 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            cmbPaperWidth = new System.Windows.Forms.ComboBox();
            comboBox1 = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            cmbHandshaking = new System.Windows.Forms.ComboBox();
            cmbParitySelecttion = new System.Windows.Forms.ComboBox();
            cmbBaudRate = new System.Windows.Forms.ComboBox();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            comboBox7 = new System.Windows.Forms.ComboBox();
            label12 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            comboBox8 = new System.Windows.Forms.ComboBox();
            comboBox9 = new System.Windows.Forms.ComboBox();
            comboBox10 = new System.Windows.Forms.ComboBox();
            comboBox11 = new System.Windows.Forms.ComboBox();
            comboBox12 = new System.Windows.Forms.ComboBox();
            label18 = new System.Windows.Forms.Label();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.ImageKey = ResourceMine.String1;
            btnClose.Name = "btnClose";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnWrite
            // 
            resources.ApplyResources(btnWrite, "btnWrite");
            btnWrite.ImageKey = ResourceMine.String1;
            btnWrite.Name = "btnWrite";
            btnWrite.UseVisualStyleBackColor = true;
            btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.ImageKey = ResourceMine.String1;
            label5.Name = "label5";
            // 
            // comboBox5
            // 
            resources.ApplyResources(comboBox5, "comboBox5");
            comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox5.FormattingEnabled = true;
            comboBox5.Items.AddRange(new object[] {
            resources.GetString("comboBox5.Items"),
            resources.GetString("comboBox5.Items1"),
            resources.GetString("comboBox5.Items2")});
            comboBox5.Name = "comboBox5";
            comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // comboBox4
            // 
            resources.ApplyResources(comboBox4, "comboBox4");
            comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox4.FormattingEnabled = true;
            comboBox4.Items.AddRange(new object[] {
            resources.GetString("comboBox4.Items"),
            resources.GetString("comboBox4.Items1"),
            resources.GetString("comboBox4.Items2"),
            resources.GetString("comboBox4.Items3")});
            comboBox4.Name = "comboBox4";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.ImageKey = ResourceMine.String1;
            label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.ImageKey = ResourceMine.String1;
            label2.Name = "label2";
            // 
            // comboBox3
            // 
            resources.ApplyResources(comboBox3, "comboBox3");
            comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox3.FormattingEnabled = true;
            comboBox3.Items.AddRange(new object[] {
            resources.GetString("comboBox3.Items"),
            resources.GetString("comboBox3.Items1")});
            comboBox3.Name = "comboBox3";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.ImageKey = ResourceMine.String1;
            label4.Name = "label4";
            // 
            // comboBox2
            // 
            resources.ApplyResources(comboBox2, "comboBox2");
            comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2.FormattingEnabled = true;
            comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1"),
            resources.GetString("comboBox2.Items2")});
            comboBox2.Name = "comboBox2";
            // 
            // cmbCodepage
            // 
            resources.ApplyResources(cmbCodepage, "cmbCodepage");
            cmbCodepage.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCodepage.FormattingEnabled = true;
            cmbCodepage.Items.AddRange(new object[] {
            resources.GetString("cmbCodepage.Items"),
            resources.GetString("cmbCodepage.Items1"),
            resources.GetString("cmbCodepage.Items2"),
            resources.GetString("cmbCodepage.Items3"),
            resources.GetString("cmbCodepage.Items4"),
            resources.GetString("cmbCodepage.Items5"),
            resources.GetString("cmbCodepage.Items6"),
            resources.GetString("cmbCodepage.Items7"),
            resources.GetString("cmbCodepage.Items8"),
            resources.GetString("cmbCodepage.Items9"),
            resources.GetString("cmbCodepage.Items10"),
            resources.GetString("cmbCodepage.Items11"),
            resources.GetString("cmbCodepage.Items12"),
            resources.GetString("cmbCodepage.Items13"),
            resources.GetString("cmbCodepage.Items14"),
            resources.GetString("cmbCodepage.Items15"),
            resources.GetString("cmbCodepage.Items16"),
            resources.GetString("cmbCodepage.Items17"),
            resources.GetString("cmbCodepage.Items18"),
            resources.GetString("cmbCodepage.Items19"),
            resources.GetString("cmbCodepage.Items20"),
            resources.GetString("cmbCodepage.Items21"),
            resources.GetString("cmbCodepage.Items22"),
            resources.GetString("cmbCodepage.Items23"),
            resources.GetString("cmbCodepage.Items24"),
            resources.GetString("cmbCodepage.Items25"),
            resources.GetString("cmbCodepage.Items26"),
            resources.GetString("cmbCodepage.Items27"),
            resources.GetString("cmbCodepage.Items28"),
            resources.GetString("cmbCodepage.Items29"),
            resources.GetString("cmbCodepage.Items30"),
            resources.GetString("cmbCodepage.Items31"),
            resources.GetString("cmbCodepage.Items32"),
            resources.GetString("cmbCodepage.Items33"),
            resources.GetString("cmbCodepage.Items34"),
            resources.GetString("cmbCodepage.Items35"),
            resources.GetString("cmbCodepage.Items36"),
            resources.GetString("cmbCodepage.Items37"),
            resources.GetString("cmbCodepage.Items38"),
            resources.GetString("cmbCodepage.Items39"),
            resources.GetString("cmbCodepage.Items40"),
            resources.GetString("cmbCodepage.Items41"),
            resources.GetString("cmbCodepage.Items42"),
            resources.GetString("cmbCodepage.Items43"),
            resources.GetString("cmbCodepage.Items44"),
            resources.GetString("cmbCodepage.Items45")});
            cmbCodepage.Name = "cmbCodepage";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.ImageKey = ResourceMine.String1;
            label6.Name = "label6";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.ImageKey = ResourceMine.String1;
            label13.Name = "label13";
            // 
            // cmbPaperWidth
            // 
            resources.ApplyResources(cmbPaperWidth, "cmbPaperWidth");
            cmbPaperWidth.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPaperWidth.FormattingEnabled = true;
            cmbPaperWidth.Items.AddRange(new object[] {
            resources.GetString("cmbPaperWidth.Items"),
            resources.GetString("cmbPaperWidth.Items1"),
            resources.GetString("cmbPaperWidth.Items2")});
            cmbPaperWidth.Name = "cmbPaperWidth";
            // 
            // comboBox1
            // 
            resources.ApplyResources(comboBox1, "comboBox1");
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3"),
            resources.GetString("comboBox1.Items4")});
            comboBox1.Name = "comboBox1";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.ImageKey = ResourceMine.String1;
            label1.Name = "label1";
            // 
            // groupBox3
            // 
            resources.ApplyResources(groupBox3, "groupBox3");
            groupBox3.Controls.Add(cmbHandshaking);
            groupBox3.Controls.Add(cmbParitySelecttion);
            groupBox3.Controls.Add(cmbBaudRate);
            groupBox3.Controls.Add(label8);
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(label11);
            groupBox3.Name = "groupBox3";
            groupBox3.TabStop = false;
            // 
            // cmbHandshaking
            // 
            resources.ApplyResources(cmbHandshaking, "cmbHandshaking");
            cmbHandshaking.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbHandshaking.FormattingEnabled = true;
            cmbHandshaking.Items.AddRange(new object[] {
            resources.GetString("cmbHandshaking.Items"),
            resources.GetString("cmbHandshaking.Items1")});
            cmbHandshaking.Name = "cmbHandshaking";
            // 
            // cmbParitySelecttion
            // 
            resources.ApplyResources(cmbParitySelecttion, "cmbParitySelecttion");
            cmbParitySelecttion.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbParitySelecttion.FormattingEnabled = true;
            cmbParitySelecttion.Items.AddRange(new object[] {
            resources.GetString("cmbParitySelecttion.Items"),
            resources.GetString("cmbParitySelecttion.Items1"),
            resources.GetString("cmbParitySelecttion.Items2")});
            cmbParitySelecttion.Name = "cmbParitySelecttion";
            // 
            // cmbBaudRate
            // 
            resources.ApplyResources(cmbBaudRate, "cmbBaudRate");
            cmbBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBaudRate.FormattingEnabled = true;
            cmbBaudRate.Items.AddRange(new object[] {
            resources.GetString("cmbBaudRate.Items"),
            resources.GetString("cmbBaudRate.Items1"),
            resources.GetString("cmbBaudRate.Items2"),
            resources.GetString("cmbBaudRate.Items3"),
            resources.GetString("cmbBaudRate.Items4"),
            resources.GetString("cmbBaudRate.Items5"),
            resources.GetString("cmbBaudRate.Items6"),
            resources.GetString("cmbBaudRate.Items7")});
            cmbBaudRate.Name = "cmbBaudRate";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.ImageKey = ResourceMine.String1;
            label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.ImageKey = ResourceMine.String1;
            label9.Name = "label9";
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.ImageKey = ResourceMine.String1;
            label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.ImageKey = ResourceMine.String1;
            label10.Name = "label10";
            // 
            // comboBox7
            // 
            resources.ApplyResources(comboBox7, "comboBox7");
            comboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox7.FormattingEnabled = true;
            comboBox7.Items.AddRange(new object[] {
            resources.GetString("comboBox7.Items"),
            resources.GetString("comboBox7.Items1")});
            comboBox7.Name = "comboBox7";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.ImageKey = ResourceMine.String1;
            label12.Name = "label12";
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.ImageKey = ResourceMine.String1;
            label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.ImageKey = ResourceMine.String1;
            label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.ImageKey = ResourceMine.String1;
            label16.Name = "label16";
            // 
            // comboBox8
            // 
            resources.ApplyResources(comboBox8, "comboBox8");
            comboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox8.FormattingEnabled = true;
            comboBox8.Items.AddRange(new object[] {
            resources.GetString("comboBox8.Items"),
            resources.GetString("comboBox8.Items1")});
            comboBox8.Name = "comboBox8";
            comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox8_SelectedIndexChanged);
            // 
            // comboBox9
            // 
            resources.ApplyResources(comboBox9, "comboBox9");
            comboBox9.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox9.FormattingEnabled = true;
            comboBox9.Items.AddRange(new object[] {
            resources.GetString("comboBox9.Items"),
            resources.GetString("comboBox9.Items1")});
            comboBox9.Name = "comboBox9";
            // 
            // comboBox10
            // 
            resources.ApplyResources(comboBox10, "comboBox10");
            comboBox10.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox10.FormattingEnabled = true;
            comboBox10.Items.AddRange(new object[] {
            resources.GetString("comboBox10.Items"),
            resources.GetString("comboBox10.Items1")});
            comboBox10.Name = "comboBox10";
            // 
            // comboBox11
            // 
            resources.ApplyResources(comboBox11, "comboBox11");
            comboBox11.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox11.FormattingEnabled = true;
            comboBox11.Items.AddRange(new object[] {
            resources.GetString("comboBox11.Items"),
            resources.GetString("comboBox11.Items1")});
            comboBox11.Name = "comboBox11";
            // 
            // comboBox12
            // 
            resources.ApplyResources(comboBox12, "comboBox12");
            comboBox12.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox12.FormattingEnabled = true;
            comboBox12.Items.AddRange(new object[] {
            resources.GetString("comboBox12.Items"),
            resources.GetString("comboBox12.Items1"),
            resources.GetString("comboBox12.Items2")});
            comboBox12.Name = "comboBox12";
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.ImageKey = ResourceMine.String1;
            label18.Name = "label18";
            // 
            // FormSetting_PT566
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(comboBox12);
            Controls.Add(label18);
            Controls.Add(comboBox11);
            Controls.Add(comboBox10);
            Controls.Add(comboBox9);
            Controls.Add(comboBox8);
            Controls.Add(label16);
            Controls.Add(label15);
            Controls.Add(label14);
            Controls.Add(label12);
            Controls.Add(label10);
            Controls.Add(comboBox7);
            Controls.Add(label5);
            Controls.Add(comboBox5);
            Controls.Add(comboBox4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(comboBox3);
            Controls.Add(label4);
            Controls.Add(comboBox2);
            Controls.Add(cmbCodepage);
            Controls.Add(label6);
            Controls.Add(label13);
            Controls.Add(cmbPaperWidth);
            Controls.Add(comboBox1);
            Controls.Add(label1);
            Controls.Add(groupBox3);
            Controls.Add(btnClose);
            Controls.Add(btnWrite);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSetting_PT566";
            ShowIcon = false;
            Load += new System.EventHandler(this.FormSetting_PT566_Load);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
