/*
 * Reads a PAT printer's settings over its port when the dialog loads, shows them in radio buttons
 * and combo boxes, and sends the user's choices back when Write is pressed. On the read side,
 * GetDIP returns a two-byte DIP value. GetPortDIP splits it bit by bit into int fields, and
 * SetCmbBoxSelectIndex moves some of those fields into controls. Every other setting is fetched by
 * its own command, a short sleep, and a fixed-size reply. The write side runs the other way:
 * ReadCmbOrRdbSelectInfo copies control state into the same fields, CreateWriteDIPCommand packs
 * them into the shared static writeByte buffer, and then each setting is sent. SetPrinter must be
 * called before the form loads, and both directions close the port in finally only if they opened
 * it.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyVersion("0.0.0.0")]

namespace BRITETO.PrinterSetting {
    /// <summary>
    ///Setting PAT printer
    /// </summary>
    public class FormSetting_PAT : System.Windows.Forms.Form {
        /// <summary>
        ///  printer
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;

        /// <summary>
        /// Five-byte buffer for the DIP write command. Because it is static, every instance of the
        /// form shares it. btnWrite_Click reinitialises all five bytes before each use, so nothing
        /// carries over between writes. Bytes 0 to 2 stay zero, and bytes 3 and 4 receive the
        /// packed DIP bits.
        /// </summary>
        private static byte[] writeByte = new byte[] {
                0,
                0,
                0,
                0,
                0};

        /// <summary>
        /// 操作变换辅助量
        /// </summary>
        private static byte[] bitsHelper = new byte[] {
                0x80,
                0x40,
                0x20,
                0x10,
                8,
                4,
                2,
                1};

        /// <summary>
        /// the object of printergds.
        /// </summary>
        private BRITETO.Printer.PrinterGDS pg;

        /// <summary>
        /// dip byte
        /// </summary>
        private byte[] dipByte;

        /// <summary>
        /// byte value
        /// </summary>
        private byte[] bVal;

        /// <summary>
        /// SOFT dip
        /// </summary>
        private int isSoftDIP;

        /// <summary>
        /// read soft dip
        /// </summary>
        private bool IsSoftDIPWhenRead;

        /// <summary>
        /// line feed
        /// </summary>
        private int rdbLineFeedSelect;

        /// <summary>
        /// Handshaking
        /// </summary>
        private int cmbHandshakingSelect;

        /// <summary>
        /// DataLenth
        /// </summary>
        private int cmbDataLengthSelect;

        /// <summary>
        /// ParityCheck
        /// </summary>
        private int cmbParityCheckSelect;

        /// <summary>
        /// ParitySelection
        /// </summary>
        private int cmbParitySelectionSelect;

        /// <summary>
        /// BaundSelect
        /// </summary>
        private int cmbBaundSelectionSelect;

        /// <summary>
        /// BaundSelect1
        /// </summary>
        private int cmbBaundSelectionSelect1;

        /// <summary>
        /// BaundSelect2
        /// </summary>
        private int cmbBaundSelectionSelect2;

        /// <summary>
        /// BaundSelect3
        /// </summary>
        private int cmbBaundSelectionSelect3;

        /// <summary>
        /// boot mode
        /// </summary>
        private int rdcBootMode;

        /// <summary>
        /// Internal bell control
        /// </summary>
        private int rdcInternalBellControl;

        /// <summary>
        /// Auto Cutter
        /// </summary>
        private int rdcAutoCutter;

        /// <summary>
        /// BUSY condition
        /// </summary>
        private int rdcBUSYCondition;

        /// <summary>
        /// Print Density
        /// </summary>
        private int rdcPrintDensity;

        /// <summary>
        /// Print Density.
        /// </summary>
        private int rdcPrintDensity1;

        /// <summary>
        /// Print Density.
        /// </summary>
        private int rdcPrintDensity2;

        /// <summary>
        /// Near end sensor status.
        /// </summary>
        private int rdcNearEndSensorStatus;

        /// <summary>
        /// DPI.
        /// </summary>
        private int rdcDPI;

        /// <summary>
        /// Print label.
        /// </summary>
        private int rdcPrintLabel;

        /// <summary>
        /// if have black.
        /// </summary>
        private bool IsHaveBlackFlag;

        /// <summary>
        /// if dpi setting.
        /// </summary>
        private bool IsDPISetting;

        /// <summary>
        /// if com port.
        /// </summary>
        private bool IsCOMPort;

        /// <summary>
        /// if eldatro.
        /// </summary>
        private bool IsEldatro;

        /// <summary>
        /// Port kinds that GetPortInfo turns into display text; the numeric values run from 0 to 5
        /// in declaration order.
        /// </summary>
        public enum port : int {
            LPT = 0,
            USB = 1,
            COM = 2,
            TCP = 3,
            WIFI = 4,
            Fiscal = 5,
        }

        /// <summary>
        /// Initializes a new instance of the FormSetting_PAT class.
        /// </summary>
        public FormSetting_PAT() {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        /// <summary>
        ///  Set their printer
        /// </summary>
        /// <param name="pt">printer</param>
        public void SetPrinter(BRITETO.Printer.BasePrinter pt) {
            // Must be called before the form is shown, because the Load handler and the Write
            // button both use the printer field without a null check.
            this.printer = pt;
            // pg wraps the same printer object and is used only for reading and writing the
            // code-page parameter.
            this.pg = new BRITETO.Printer.PrinterGDS(this.printer);
        }

        /// <summary>
        /// FormSetingDIP Load.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void FormSetingDIP_Load(object sender, System.EventArgs e) {
            // Loading the form reads the printer at once. If the read fails, a message is shown,
            // but the form still opens with whatever controls were already set.
            this.btnRead_Click();
        }

        /// <summary>
        /// Read the settings from the printer.
        /// </summary>
        private void btnRead_Click() {
            // Records whether the caller already had the port open, so the finally block closes it
            // only when this method opened it.
            bool isOpen = this.printer.IsPortOpen;
            try {
                // Opens the port on demand. The read commands below all assume an open port.
                if (!this.printer.IsPortOpen) {
                    this.printer.OpenPort();         
                } // end of if

                #region dip byte

                // Get dip byte.
                this.dipByte = this.printer.GetDIP(BRITETO.Printer.Command.GET_DIP);

                #endregion

                #region code_page Select
                byte[] sendByte = new byte[] { 0x12, 0x22, 0x47 };
                byte[] recByte = new byte[1];
                // The code page is read as text through PrinterGDS, not as raw bytes. The
                // substring tests run in order and the first match wins. If no branch matches,
                // comboBox1 keeps its previous selection. Indices 0 to 3 match the strings
                // btnWrite_Click writes back, and index 4 is the case CreateWriteDIPCommand turns
                // into bit 7 of DIP byte 4.
                string code_pageVal = this.pg.GetVal(BRITETO.Printer.PrinterGDS.PARA_code_page);
                // Contains rather than equality, so a reply that merely includes "950" somewhere
                // still selects index 0.
                if (code_pageVal.Contains("950")) {
                    this.comboBox1.SelectedIndex = 0;
                } else if (code_pageVal.Contains("936")) {
                    this.comboBox1.SelectedIndex = 1;
                } else if (code_pageVal.Contains("949")) {
                    this.comboBox1.SelectedIndex = 2;
                } else if (code_pageVal.Contains("932")) {
                    this.comboBox1.SelectedIndex = 3;
                } else if (code_pageVal.Contains("code_page")) {
                    this.comboBox1.SelectedIndex = 4;
                } // end of if
                #endregion // End of  code_page Select Region

                #region 烧入黑标软DIP
                // Queries one status byte whose value 0 to 3 selects one of the four buttons in
                // groupBox1. btnWrite_Click sends the same index back after the prefix 0x12 0x10.
                // Any other reply value leaves all four buttons as they were.
                sendByte = new byte[] { 0x12, 0x13 };
                recByte = new byte[1];
                this.printer.WriteData(sendByte, sendByte.Length);
                // The short pause gives the printer time to answer before the single reply byte is
                // read.
                System.Threading.Thread.Sleep(20);
                this.printer.ReadData(ref recByte);


                // The mapping runs in reverse order: 0 selects radioButton4 and 3 selects
                // radioButton1. The write side uses the same reverse order.
                if (recByte[0] == 0) {
                    this.radioButton4.Checked = true;
                } else if (recByte[0] == 1) {
                    this.radioButton3.Checked = true;
                } else if (recByte[0] == 2) {
                    this.radioButton2.Checked = true;
                } else if (recByte[0] == 3) {
                    this.radioButton1.Checked = true;
                } // end of if

                #endregion // End of Region

                #region 取指定字符级别指令
                //IFS n
                sendByte = new byte[] { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x06, 0x09 };
                // The reply is six bytes, and only byte 4 is used. A digit outside the combo's
                // range, or a non-digit, makes SelectedIndex throw. That ends the whole read in
                // the catch block, so none of the later settings are loaded.
                this.printer.WriteData(sendByte, sendByte.Length);
                System.Threading.Thread.Sleep(20);
                recByte = new byte[6];
                this.printer.ReadData(ref recByte);
                // Worked example: a reply byte 0x33 gives index 3. On the write side, the index
                // goes back as a raw binary value, not as a digit.
                this.cmbInternatCharSet.SelectedIndex = recByte[4] - 0x30;//国际字符第4个字符本身0
                #endregion // End of Region

                #region 取近端传感器状态
                // Twelve-byte query with a one-byte reply. btnWrite_Click sends the same
                // eleven-byte prefix with a final byte of 0 or 1.
                sendByte = new byte[] { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0x4E, 0x00, 0x52 };
                recByte = new byte[1];
                this.printer.WriteData(sendByte, sendByte.Length);
                System.Threading.Thread.Sleep(20);
                this.printer.ReadData(ref recByte);
                // Only 0 means disabled; any non-zero reply checks the enable button.
                if (recByte[0] == 0) {
                    this.rdbSensorStatusDisable.Checked = true;
                } else {
                    this.rdbSensorStatusEnable.Checked = true;
                }                

                #endregion // End of Region

                // Get now the port dip.
                this.GetPortDIP(this.dipByte);

                // For soft- dip.
                this.SetCmbBoxSelectIndex();

                // 取纸张的比例　以及　纸张的宽度
                byte[] str = new byte[] { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x06, 0x03 };

                // Asks for the paper setting. The 100 ms wait is longer than for the single-byte
                // queries because the reply is eight bytes.
                this.printer.WriteData(str, str.Length);
                System.Threading.Thread.Sleep(100);
                byte[] bytes = new byte[8];
                this.printer.ReadData(ref bytes, 0, bytes.Length);
                // Bytes 4 to 6 of the reply are read as three ASCII characters. Exactly "432"
                // selects rdoPW1, and anything else, including a short reply, selects rdoPW2. On
                // write, rdoPW1 sends 2 to SetPaperWidth and rdoPW2 sends 4.
                string str2 = System.Text.Encoding.ASCII.GetString(new byte[] { bytes[4], bytes[5], bytes[6] });
                if (str2 == "432") {
                    this.rdoPW1.Checked = true;
                } else {
                    this.rdoPW2.Checked = true;
                } // end of if
                //取反显　
                str = new byte[] { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x06, 0x67 };
                // This reply is read until a terminator into a 255-byte buffer rather than as a
                // fixed count, so its length may vary.
                this.printer.WriteData(str, str.Length);
                System.Threading.Thread.Sleep(50);
                bytes = new byte[255];
                this.printer.ReadDataUtilEOF(bytes, 0, 0x00, 20);
                // Byte 6 holds an ASCII digit. Digits 0 to 3 select rdoRVS1 to rdoRVS4. Any other
                // value hits the default case and leaves all four unchanged. On write, the same 0
                // to 3 index goes into byte 7 of SetRVS.
                int num = bytes[6] - 0x30;
                switch (num) {
                    case 0:
                        this.rdoRVS1.Checked = true;
                        break;
                    case 1:
                        this.rdoRVS2.Checked = true;
                        break;
                    case 2:
                        this.rdoRVS3.Checked = true;
                        break;
                    case 3:
                        this.rdoRVS4.Checked = true;
                        break;
                    default:
                        break;
                }
                //取打印页码
                str = new byte[] { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x06, 0x08 };
                this.printer.WriteData(str, str.Length);
                System.Threading.Thread.Sleep(100);
                bytes = new byte[6];
                // num2 is the byte count actually read. The combo is updated only when something
                // arrived.
                int num2 = this.printer.ReadData(ref bytes, 0, bytes.Length);
                if (num2 > 0) {
                    // The digit in byte 4 is converted to a decimal string, for example 0x35 to
                    // "5". The library turns it into the combo's display text. Because Text rather
                    // than SelectedIndex is set, the text must match one of the cmbCodeTable items
                    // to select it.
                    this.cmbCodeTable.Text = this.printer.GetPATCodeTableIndex("", (bytes[4] - 0x30).ToString());
                } // end of if
                //盖开切刀
                str = new byte[] { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x06, 0x64 };
                this.printer.WriteData(str, str.Length);
                System.Threading.Thread.Sleep(100);
                bytes = new byte[8];
                num2 = this.printer.ReadData(ref bytes, 0, bytes.Length);
                if (num2 > 0) {
                    // Byte 6 equal to ASCII '1' selects rdoCoverCut1, and any other value selects
                    // rdoCoverCut2. On write, rdoCoverCut1 sends 1 and the other button sends 0.
                    if (bytes[6] == 0x31) {
                        this.rdoCoverCut1.Checked = true;
                    } else {
                        this.rdoCoverCut2.Checked = true;
                    }
                } // end of if
                //上电切刀
                str = new byte[] { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x06, 0x63 };
                this.printer.WriteData(str, str.Length);
                System.Threading.Thread.Sleep(100);
                bytes = new byte[7];
                num2 = this.printer.ReadData(ref bytes, 0, bytes.Length);
                if (num2 > 0 && num2 > 0) {
                    // The same rule as the cover setting, but the flag sits in byte 5 of a
                    // seven-byte reply.
                    if (bytes[5] == 0x31) {
                        this.rdoPownCut1.Checked = true;
                    } else {
                        this.rdoPownCut2.Checked = true;
                    }
                } // end of if
                //设置离切刀的距离
                str = new byte[] { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x06, 0x07 };
                this.printer.WriteData(str, str.Length);
                System.Threading.Thread.Sleep(100);
                bytes = new byte[7];
                num2 = this.printer.ReadData(ref bytes, 0, bytes.Length);
                if (num2 > 0 && num2 > 0) {
                    // Bytes 4 and 5 form a two-digit ASCII number, for example 0x31 0x30 is "10".
                    // "05", "10", "15" and "20" pick the matching button, and any other pair falls
                    // back to 15 mm. A successful reply therefore always checks exactly one of the
                    // four.
                    if (bytes[4] == 0x30 && bytes[5] == 0x35) {
                        this.rdo5mm.Checked = true;
                    } else if (bytes[4] == 0x31 && bytes[5] == 0x30) {
                        this.rdo10mm.Checked = true;
                    } else if (bytes[4] == 0x31 && bytes[5] == 0x35) {
                        this.rdo15mm.Checked = true;
                    } else if (bytes[4] == 0x32 && bytes[5] == 0x30) {
                        this.rdo20mm.Checked = true;
                    } else {
                        this.rdo15mm.Checked = true;
                    }
                } // end of if
            } catch (System.Exception) {
                // Any exception from any step aborts the rest of the read. Controls set before the
                // failure keep their new values, and later ones keep their designer defaults.
                System.Windows.Forms.MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.readDIPFailure);
            } finally {
                // close port
                if (!isOpen && this.printer.IsPortOpen) {
                    this.printer.ClosePort();
                } // end of if
            }
        }

        /// <summary>
        /// Write the dip.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void btnWrite_Click(object sender, System.EventArgs e) {
            // writeVal is reassigned for the black-mark command and again for the sensor command.
            // That twelve-byte array is finally reused as a throwaway reply buffer.
            byte[] writeVal = new byte[3];
            byte[] ss = new byte[2];

            // Here, Read the Combox or rdb select infomation , and send to printer
            this.ReadCmbOrRdbSelectInfo();

            // init write byte
            writeByte[0] = 0x00;
            // Resets the shared buffer before CreateWriteDIPCommand edits bytes 3 and 4 bit by
            // bit. The packing writes every bit of both bytes from the fields, so the result does
            // not depend on earlier writes.
            writeByte[1] = 0x00;
            writeByte[2] = 0x00;
            writeByte[3] = 0xFF;
            writeByte[4] = 0xBE;

            // As in the read path, this remembers the port state so finally only closes a port
            // opened here.
            bool isOpen = this.printer.IsPortOpen;
            try
            {
                if (!this.printer.IsPortOpen)
                {
                    this.printer.OpenPort();
                }

                #region dip byte
                // Create the write command.
                this.CreateWriteDIPCommand(writeByte);
                #endregion // End of dip byte Region

                #region 烧入黑标软DIP
                // Byte 2 carries the same 0 to 3 index the read side decoded, again in reverse
                // button order. If no button is checked, it stays 0.
                writeVal = new byte[3] { 0x12, 0x10, 0x00 };
                if (this.radioButton4.Checked) {
                    writeVal[2] = 0x00;
                } else if (this.radioButton3.Checked) {
                    writeVal[2] = 0x01;
                } else if (this.radioButton2.Checked) {
                    writeVal[2] = 0x02;
                } else if (this.radioButton1.Checked) {
                    writeVal[2] = 0x03;
                }
                this.printer.WriteData(writeVal, writeVal.Length);
                #endregion // End of Region
                // The sensor setting is sent with the same eleven-byte prefix as the read query.
                // The last byte is 1 when Enable is checked and 0 otherwise.
                writeVal = new byte[12] { 0x12, 0xb9, 0xa4, 0xb3, 0xcc, 0xc3, 0xfc, 0xc1, 0xee, 0x4e, 0x00, 0x00 };
                if (this.rdbSensorStatusEnable.Checked) {
                    writeVal[11] = 0x01;
                }
                this.printer.WriteData(writeVal, writeVal.Length);
                #region 写入dip

                // write dip.
                this.printer.SetPrinterDIPInfoAndCheck(writeByte, BRITETO.Printer.Command.SET_DIP, ss);

                #endregion // End of Dip Region

                #region code_page

                // code_page
                if (this.comboBox1.SelectedIndex != 4) {
                    // Index 4 never reaches here, because it is expressed through DIP byte 4
                    // instead. If nothing is selected, SelectedIndex is -1, the switch falls to
                    // default, and an empty string is passed to SetVal.
                    string code_pageVal = string.Empty;
                    switch (this.comboBox1.SelectedIndex) {
                        case 0:
                            code_pageVal = "950";
                            break;
                        case 1:
                            code_pageVal = "936";
                            break;
                        case 2:
                            code_pageVal = "949";
                            break;
                        case 3:
                            code_pageVal = "932";
                            break;
                        default:
                            break;
                    }

                    // write code_page
                    this.pg.SetVal(BRITETO.Printer.PrinterGDS.PARA_code_page, code_pageVal);
                } // end of if
                #endregion // End of core_page region

                #region

                // Three command templates. writeVal2modal is edited in place and sent twice: first
                // with byte 6 0x09 and the character-set index in byte 7, then with byte 6 0x07
                // and the cutter distance in byte 7. The settings are bracketed by
                // writeValInternatCharSet before and OUTpaper after, and the reverse-display block
                // below repeats that bracket.
                byte[] writeValInternatCharSet = new byte[] { 0x1d, 0x28, 0x45, 0x03, 0x00, 0x01, 0x49, 0x4E };
                byte[] writeVal2modal = new byte[] { 0x1d, 0x28, 0x45, 0x04, 0x00, 0x05, 0x09, 0x00, 0x00 };
                byte[] OUTpaper = new byte[] { 0x1d, 0x28, 0x45, 0x04, 0x00, 0x02, 0x4F, 0x55, 0x54 };
                this.printer.WriteData(writeValInternatCharSet, writeValInternatCharSet.Length);
                System.Threading.Thread.Sleep(30);
                this.bVal = new byte[1];
                // The one-byte reply to the opening command is read and stored in bVal before any
                // setting is sent.
                this.printer.ReadData(ref this.bVal);
                // The index is sent as a raw byte, for example index 3 as 0x03, unlike the ASCII
                // digit the read side parses.
                writeVal2modal[7] = (byte)this.cmbInternatCharSet.SelectedIndex;
                this.printer.WriteData(writeVal2modal, writeVal2modal.Length);
                //
                writeVal2modal[6] = 0x07;
                // These checks are independent ifs. If none of the four is checked, byte 7 still
                // holds the character-set index from the previous send.
                if (this.rdo5mm.Checked) {
                    // Distances go out as binary millimetres: 5, 10, 15 and 20 become 0x05, 0x0A,
                    // 0x0F and 0x14.
                    writeVal2modal[7] = 0x05;
                }
                if (this.rdo10mm.Checked) {
                    writeVal2modal[7] = 0x0A;
                }
                if (this.rdo15mm.Checked) {
                    writeVal2modal[7] = 0x0F;
                }
                if (this.rdo20mm.Checked) {
                    writeVal2modal[7] = 0x14;
                }
                this.printer.WriteData(writeVal2modal, writeVal2modal.Length);
                this.printer.WriteData(OUTpaper, OUTpaper.Length);
                //
                byte[] aa = new byte[3];
                // Reads a three-byte reply after the closing command; its contents are not
                // checked.
                this.printer.ReadData(ref aa, 0, aa.Length, 0x00, false);
                #endregion
                #region 页码
                // Sends the combo's display text. The library converts it back to a table number,
                // mirroring GetPATCodeTableIndex on the read side.
                this.printer.SetCodeTable(this.cmbCodeTable.Text);
                #endregion
                #region 反显
                // Byte 7 receives 0 to 3 from the checked reverse-display button. It stays 0 if
                // none is checked.
                byte[] SetRVS = new byte[] { 0x1d, 0x28, 0x45, 0x04, 0x00, 0x05, 0x67, 0x00, 0x00 };
                if (this.rdoRVS1.Checked) {
                    SetRVS[7] = 0x00;
                }
                if (this.rdoRVS2.Checked) {
                    SetRVS[7] = 0x01;
                }
                if (this.rdoRVS3.Checked) {
                    SetRVS[7] = 0x02;
                }
                if (this.rdoRVS4.Checked) {
                    SetRVS[7] = 0x03;
                }
                // The same bracket as the character-set block: opening command, setting, closing
                // command.
                this.printer.WriteData(writeValInternatCharSet, writeValInternatCharSet.Length);
                this.printer.WriteData(SetRVS, SetRVS.Length);
                this.printer.WriteData(OUTpaper, OUTpaper.Length);
                #region
                // After the pause, the reply is read into the twelve-byte writeVal array, and its
                // contents are not used afterwards.
                System.Threading.Thread.Sleep(20);
                this.printer.ReadData(ref writeVal, 0, writeVal.Length);

                #endregion
                #region 切刀技术
                //盖开切刀
                printer.SetCutConfig("CoverClose", this.rdoCoverCut1.Checked ? 1 : 0);
                //上电切刀
                printer.SetCutConfig("PowerOn", this.rdoPownCut1.Checked ? 1 : 0);
                #endregion

                #region 宽度比例
                // rdoPW1 sends 2 and rdoPW2 sends 4. These match the read side's "432" test
                // choosing between the two buttons.
                printer.SetPaperWidth(this.rdoPW1.Checked ? 2 : 4);
                #endregion
                // Reached only if every command above returned without throwing. The form then
                // closes; on failure it stays open so the user can retry.
                System.Windows.Forms.MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
                this.Close();

                #endregion

            } catch (System.Exception) {
                // A single generic failure message covers every step. Settings sent before the
                // exception stay applied on the printer.
                System.Windows.Forms.MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
            } finally {
                // close port
                if (!isOpen && this.printer.IsPortOpen) {
                    // Restores the port state the caller had before the write.
                    this.printer.ClosePort();
                } // end of if
            }
        }

        /// <summary>
        /// To create a dip.
        /// </summary>
        /// <param name="comByte">Com byte.</param>
        private void GetPortDIP(byte[] comByte) {
            // Only a two-byte reply is decoded. Otherwise an error box is shown, and all fields
            // keep their previous values (zero on first load). SetCmbBoxSelectIndex still runs
            // afterwards.
            if (comByte.Length == 2) {
                // bitsHelper indexes from the most significant bit, so position 7 tests mask 0x01
                // and position 0 tests 0x80. For example, 0x81 gives 1 at both position 0 and
                // position 7.
                this.rdbLineFeedSelect = this.GetBit(comByte[0], 7);
                this.cmbHandshakingSelect = this.GetBit(comByte[0], 6);
                this.cmbDataLengthSelect = this.GetBit(comByte[0], 5);
                this.cmbParityCheckSelect = this.GetBit(comByte[0], 4);
                this.cmbParitySelectionSelect = this.GetBit(comByte[0], 3);
                // The three baud bits sit at positions 2, 1 and 0, which are masks 0x20, 0x40 and
                // 0x80 of DIP byte 0.
                this.cmbBaundSelectionSelect3 = this.GetBit(comByte[0], 2);
                this.cmbBaundSelectionSelect2 = this.GetBit(comByte[0], 1);
                this.cmbBaundSelectionSelect1 = this.GetBit(comByte[0], 0);

                // The (Select3, Select2, Select1) patterns map to indices as follows: 100→0,
                // 101→1, 010→2, 000→3, 011→4, 001→5, 111→6. The pattern 110 matches nothing and
                // leaves the previous index. Example: byte 0xA0 sets masks 0x80 and 0x20, giving
                // 1,0,1 and index 1. CreateWriteDIPCommand uses the same table to write the bits
                // back.
                if (this.cmbBaundSelectionSelect3 == 1 && this.cmbBaundSelectionSelect2 == 0 && this.cmbBaundSelectionSelect1 == 0) {
                    this.cmbBaundSelectionSelect = 0;
                } else if (this.cmbBaundSelectionSelect3 == 1 && this.cmbBaundSelectionSelect2 == 0 && this.cmbBaundSelectionSelect1 == 1) {
                    this.cmbBaundSelectionSelect = 1;
                } else if (this.cmbBaundSelectionSelect3 == 0 && this.cmbBaundSelectionSelect2 == 1 && this.cmbBaundSelectionSelect1 == 0) {
                    this.cmbBaundSelectionSelect = 2;
                } else if (this.cmbBaundSelectionSelect3 == 0 && this.cmbBaundSelectionSelect2 == 0 && this.cmbBaundSelectionSelect1 == 0) {
                    this.cmbBaundSelectionSelect = 3;
                } else if (this.cmbBaundSelectionSelect3 == 0 && this.cmbBaundSelectionSelect2 == 1 && this.cmbBaundSelectionSelect1 == 1) {
                    this.cmbBaundSelectionSelect = 4;
                } else if (this.cmbBaundSelectionSelect3 == 0 && this.cmbBaundSelectionSelect2 == 0 && this.cmbBaundSelectionSelect1 == 1) {
                    this.cmbBaundSelectionSelect = 5;
                } else if (this.cmbBaundSelectionSelect3 == 1 && this.cmbBaundSelectionSelect2 == 1 && this.cmbBaundSelectionSelect1 == 1) {
                    this.cmbBaundSelectionSelect = 6;
                } // end of if

                // boot mode
                this.rdcBootMode = this.GetBit(comByte[1], 7);

                // Internal bell control
                this.rdcInternalBellControl = this.GetBit(comByte[1], 6);

                // Auto Cutter
                this.rdcAutoCutter = this.GetBit(comByte[1], 5);

                // BUSY condition
                this.rdcBUSYCondition = this.GetBit(comByte[1], 4);

                // Print density
                this.rdcPrintDensity1 = this.GetBit(comByte[1], 3);
                // The two density bits are positions 3 and 2, which are masks 0x10 and 0x20 of DIP
                // byte 1.
                this.rdcPrintDensity2 = this.GetBit(comByte[1], 2);

                // Print label
                this.rdcPrintLabel = this.GetBit(comByte[1], 1);

                // Every two-bit pattern is covered: 11→1, 00→2, 10→3, 01→4. ReadCmbOrRdbSelectInfo
                // applies the inverse table.
                if (this.rdcPrintDensity1 == 1 && this.rdcPrintDensity2 == 1) {
                    this.rdcPrintDensity = 1;
                } else if (this.rdcPrintDensity1 == 0 && this.rdcPrintDensity2 == 0) {
                    this.rdcPrintDensity = 2;
                } else if (this.rdcPrintDensity1 == 1 && this.rdcPrintDensity2 == 0) {
                    this.rdcPrintDensity = 3;
                } else if (this.rdcPrintDensity1 == 0 && this.rdcPrintDensity2 == 1) {
                    this.rdcPrintDensity = 4;
                } // end of if

                // DPI
                this.rdcDPI = this.GetBit(comByte[1], 0);
            } else {
                // The message is shown, but loading continues with the remaining commands.
                System.Windows.Forms.MessageBox.Show("error!");
            } // end of if
        }

        /// <summary>
        /// Set the ComBo select Index,using the returned data.
        /// </summary>
        private void SetCmbBoxSelectIndex() {
            // A bit value of 1 means Disable for the bell and the cutter, but ON for BUSY.
            // ReadCmbOrRdbSelectInfo uses the same polarity when reading the buttons back.
            if (this.rdcInternalBellControl == 1) {
                this.rdbBellDisable.Checked = true;
            } else {
                this.rdbBellEnable.Checked = true;
            } // end of if

            if (this.rdcAutoCutter == 1) {
                this.rdbCutterDisable.Checked = true;
            } else {
                this.rdbCutterEnable.Checked = true;
            } // end of if

            if (this.rdcBUSYCondition == 1) {
                this.rdbBUSYON.Checked = true;
            } else {
                this.rdbBUSYOff.Checked = true;
            }

            // Printer densit.
            if (this.rdcPrintDensity == 1) {
                // rdcPrintDensity is 1 to 4 after a successful decode. If GetPortDIP rejected the
                // reply on first load, it is still 0 and no density button is checked.
                this.rdbPrintDensity1.Checked = true;
                return;
            } else if (this.rdcPrintDensity == 2) {
                this.rdbPrintDensity2.Checked = true;
                return;
            } else if (this.rdcPrintDensity == 3) {
                this.rdbPrintDensity3.Checked = true;
                return;
            } else if (this.rdcPrintDensity == 4) {
                this.rdbPrintDensity4.Checked = true;
            } // end of iff
        }

        /// <summary>
        /// How to get the port.
        /// </summary>
        /// <param name="portTextName">Port text name.</param>
        /// <returns>RETURN</returns>
        private string GetPortInfo(FormSetting_PAT.port portTextName) {
            // Converts a port enum value to its display text. Values outside the six members
            // return an empty string.
            FormSetting_PAT.port portWord = portTextName;

            switch (portWord) {
                case FormSetting_PAT.port.COM:
                    return "COM";
                case FormSetting_PAT.port.USB:
                    return "USB";
                case FormSetting_PAT.port.TCP:
                    return "TCP/IP";
                case FormSetting_PAT.port.WIFI:
                    return "WIFI";
                case FormSetting_PAT.port.Fiscal:
                    return "Fiscal";
                case FormSetting_PAT.port.LPT:
                    return "LPT";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// 设置数据单个bit位true或者false
        /// </summary>
        /// <param name="data">数据</param>
        /// <param name="pos">操作位置,比如pos等_于3,即控制操作low byte的第三派</param>        
        /// <param name="istrue">处理的true是否…_置为1,否则置为0</param>        
        private void SetBit(ref byte data, int pos, bool istrue) {
            // pos selects a mask from bitsHelper, counted from the most significant bit, and must
            // be 0 to 7 or the lookup throws.
            if (istrue == true) {
                // Example: data 0xBE with pos 7 (mask 0x01) set gives 0xBF.
                data = (byte)(data | bitsHelper[pos]);
            } else {
                // Clearing ANDs with the mask's complement. For example, 0xBE with pos 0 (mask
                // 0x80) cleared gives 0x3E.
                data = (byte)(data & (0xFF - bitsHelper[pos]));
            }            
        }

        /// <summary>
        /// 根据数据和位置,计算该位置是否有值
        /// </summary>
        /// <param name="data">数据</param>
        /// <param name="pos">判断的位置,比如isGet等于3,即判断该byte的第三位,下标为2</param>
        /// <returns>返回判断情况结果0或者1</returns>
        private int GetBit(byte data, int pos) {
            int returnId = 0;
            bool tagr = false;

            // Returns 1 when the masked bit is set, so 0x40 at pos 1 gives 1 and at pos 0 gives 0.
            tagr = (data & bitsHelper[pos]) > 0;
            if (tagr) {
                returnId = 1;
            } else {
                returnId = 0;
            }

            return returnId;
        }

        /// <summary>
        /// Read the cmbBox and Rdobox selected value. flag.
        /// </summary>
        private void ReadCmbOrRdbSelectInfo() {
            #region Internal Bell Control
            // Only the bell, cutter, BUSY, density and sensor fields come from controls. Line
            // feed, handshaking, data length, parity, baud, print label and DPI keep the values
            // GetPortDIP read at load, so the DIP write returns them unchanged.
            this.rdcInternalBellControl = this.rdbBellDisable.Checked ? 1 : 0;

            #endregion

            #region Auto Cutter
            this.rdcAutoCutter = this.rdbCutterDisable.Checked ? 1 : 0;

            #endregion

            #region BUSY Condition
            this.rdcBUSYCondition = this.rdbBUSYON.Checked ? 1 : 0;

            #endregion

            #region Print Density
            // Sets the density bit pair with the inverse of GetPortDIP's table. If no density
            // button is checked, both fields keep their values from the last read.
            if (this.rdbPrintDensity1.Checked) {
                this.rdcPrintDensity1 = 1;
                this.rdcPrintDensity2 = 1;
            } // end of if

            if (this.rdbPrintDensity2.Checked) {
                this.rdcPrintDensity1 = 0;
                this.rdcPrintDensity2 = 0;
            } // end of if

            if (this.rdbPrintDensity3.Checked) {
                this.rdcPrintDensity1 = 1;
                this.rdcPrintDensity2 = 0;
            } // end of if

            if (this.rdbPrintDensity4.Checked) {
                this.rdcPrintDensity1 = 0;
                this.rdcPrintDensity2 = 1;
            } // end of if

            #endregion

            #region 近端传感器状态
            // Checked Disable is stored as 1. The sensor command itself is built from the Enable
            // button in btnWrite_Click.
            this.rdcNearEndSensorStatus = this.rdbSensorStatusDisable.Checked ? 1 : 0;
            #endregion
        }

        /// <summary>
        /// Create the wirte dip command.
        /// </summary>
        /// <param name="writeByte">Write byte.</param>
        private void CreateWriteDIPCommand(byte[] writeByte) {
            // Line feed
            if (this.rdbLineFeedSelect == 1) {
                // DIP byte 0 from the read side corresponds to writeByte[3], and DIP byte 1 to
                // writeByte[4]. The position-to-mask rule from GetBit applies, so position 7 here
                // is mask 0x01.
                this.SetBit(ref writeByte[3], 7, true);
            } else {
                this.SetBit(ref writeByte[3], 7, false);
            } // end of if

            // Handshaking
            if (this.cmbHandshakingSelect == 1) {
                this.SetBit(ref writeByte[3], 6, true);
            } else {
                this.SetBit(ref writeByte[3], 6, false);
            } // end of if

            // Data Length
            if (this.cmbDataLengthSelect == 1) {
                this.SetBit(ref writeByte[3], 5, true);
            } else {
                this.SetBit(ref writeByte[3], 5, false);
            } // end of if

            // Parity Check
            if (this.cmbParityCheckSelect == 1) {
                this.SetBit(ref writeByte[3], 4, true);
            } else {
                this.SetBit(ref writeByte[3], 4, false);
            } // end of if

            // Parity Selection
            if (this.cmbParitySelectionSelect == 1) {
                this.SetBit(ref writeByte[3], 3, true);
            } else {
                this.SetBit(ref writeByte[3], 3, false);
            } // end of if

            // Baund Selection
            if (this.cmbBaundSelectionSelect == 0) {
                // The inverse of GetPortDIP's baud table. Index 0 writes the pattern 100, meaning
                // mask 0x20 set and masks 0x40 and 0x80 cleared.
                this.SetBit(ref writeByte[3], 2, true);
                this.SetBit(ref writeByte[3], 1, false);
                this.SetBit(ref writeByte[3], 0, false);
            } // end of if

            if (this.cmbBaundSelectionSelect == 1) {
                this.SetBit(ref writeByte[3], 2, true);
                this.SetBit(ref writeByte[3], 1, false);
                this.SetBit(ref writeByte[3], 0, true);
            } // end of if

            if (this.cmbBaundSelectionSelect == 2) {
                this.SetBit(ref writeByte[3], 2, false);
                this.SetBit(ref writeByte[3], 1, true);
                this.SetBit(ref writeByte[3], 0, false);
            } // end of if

            if (this.cmbBaundSelectionSelect == 3) {
                this.SetBit(ref writeByte[3], 2, false);
                this.SetBit(ref writeByte[3], 1, false);
                this.SetBit(ref writeByte[3], 0, false);
            } // end of if

            // 3 bit
            if (this.cmbBaundSelectionSelect == 4) {
                this.SetBit(ref writeByte[3], 2, false);
                this.SetBit(ref writeByte[3], 1, true);
                this.SetBit(ref writeByte[3], 0, true);
            } // end of if

            // 3 bit
            if (this.cmbBaundSelectionSelect == 5) {
                this.SetBit(ref writeByte[3], 2, false);
                this.SetBit(ref writeByte[3], 1, false);
                this.SetBit(ref writeByte[3], 0, true);
            } // end of if

            // 3 bit
            if (this.cmbBaundSelectionSelect == 6) {
                this.SetBit(ref writeByte[3], 2, true);
                this.SetBit(ref writeByte[3], 1, true);
                this.SetBit(ref writeByte[3], 0, true);
            }// end of if

            // boot mode
            if (this.comboBox1.SelectedIndex == 4) {
                // Bit 7 of byte 4 is driven by comboBox1 index 4, not by rdcBootMode, which
                // GetPortDIP reads from the same position.
                this.SetBit(ref writeByte[4], 7, true);
            } else {
                this.SetBit(ref writeByte[4], 7, false);
            } // end of if

            // Internal bell control
            if (this.rdcInternalBellControl == 1) {
                this.SetBit(ref writeByte[4], 6, true);
            } else {
                this.SetBit(ref writeByte[4], 6, false);
            } // end of if

            // Auto Cutter
            if (this.rdcAutoCutter == 1) {
                this.SetBit(ref writeByte[4], 5, true);
            } else {
                this.SetBit(ref writeByte[4], 5, false);
            } // end of if

            // BUSY condition
            if (this.rdcBUSYCondition == 1) {
                this.SetBit(ref writeByte[4], 4, true);
            } else {
                this.SetBit(ref writeByte[4], 4, false);
            }

            // Print density
            if (this.rdcPrintDensity1 == 1) {
                // Writes the density pair to positions 3 and 2, giving for example 1,0 for density
                // button 3.
                this.SetBit(ref writeByte[4], 3, true);
            } else {
                this.SetBit(ref writeByte[4], 3, false);
            } // end of if

            if (this.rdcPrintDensity2 == 1) {
                this.SetBit(ref writeByte[4], 2, true);
            } else {
                this.SetBit(ref writeByte[4], 2, false);
            }

            // Print Lable
            if (this.rdcPrintLabel == 1) {
                // Print label and DPI are not editable on this form, so they are written back
                // exactly as read.
                this.SetBit(ref writeByte[4], 1, true);
            } else {
                this.SetBit(ref writeByte[4], 1, false);
            } // end of if

            // 8 DPI.
            if (this.rdcDPI == 1) {
                this.SetBit(ref writeByte[4], 0, true);
            } else {
                this.SetBit(ref writeByte[4], 0, false);
            } // end of if
        }

        private void btnClose_Click(object sender, System.EventArgs e) {
            // Closes without sending anything. Changes made on the form are discarded.
            this.Close();
        }

        #region The windows code.

        private System.Windows.Forms.Button btnClose;

        private System.Windows.Forms.Button btnWrite;

        private System.Windows.Forms.GroupBox gpbPrintDensity;

        private System.Windows.Forms.RadioButton rdbPrintDensity4;

        private System.Windows.Forms.RadioButton rdbPrintDensity3;

        private System.Windows.Forms.RadioButton rdbPrintDensity2;

        private System.Windows.Forms.RadioButton rdbPrintDensity1;

        private System.Windows.Forms.GroupBox gpbBUSYCondition;

        private System.Windows.Forms.RadioButton rdbBUSYOff;

        private System.Windows.Forms.RadioButton rdbBUSYON;

        private System.Windows.Forms.GroupBox gpbAutoCutter;

        private System.Windows.Forms.RadioButton rdbCutterEnable;

        private System.Windows.Forms.RadioButton rdbCutterDisable;

        private System.Windows.Forms.GroupBox gpbEldatro;

        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Items 0 to 3 correspond to code pages 950, 936, 949 and 932 in btnRead_Click and
        /// btnWrite_Click. Item 4 is expressed through the DIP bit instead.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;

        private System.Windows.Forms.GroupBox gpbInternalbellcontrol;

        private System.Windows.Forms.RadioButton rdbBellEnable;

        private System.Windows.Forms.RadioButton rdbBellDisable;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gpbNearEndSensorStatus;
        private System.Windows.Forms.RadioButton rdbSensorStatusEnable;
        private System.Windows.Forms.RadioButton rdbSensorStatusDisable;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// These four buttons are matched to values in reverse: radioButton4 is 0 and radioButton1
        /// is 3.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// The item index equals the digit read from the printer and the byte sent back, so the
        /// item order must stay aligned with those values.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbInternatCharSet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rdoCoverCut2;
        private System.Windows.Forms.RadioButton rdoCoverCut1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rdoPownCut2;
        private System.Windows.Forms.RadioButton rdoPownCut1;
        private System.Windows.Forms.RadioButton rdoRVS4;
        private System.Windows.Forms.RadioButton rdoRVS3;
        private System.Windows.Forms.RadioButton rdoRVS1;
        private System.Windows.Forms.RadioButton rdoRVS2;
        private System.Windows.Forms.RadioButton rdoPW2;
        private System.Windows.Forms.RadioButton rdoPW1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Selected through Text rather than index, so item strings must match what
        /// GetPATCodeTableIndex returns and what SetCodeTable accepts.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbCodeTable;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdo20mm;
        private System.Windows.Forms.RadioButton rdo15mm;
        private System.Windows.Forms.RadioButton rdo5mm;
        private System.Windows.Forms.RadioButton rdo10mm;
        /// <summary>
        /// Creates every control and applies text, size and position from the form's resource file.
        /// It also wires btnClose, btnWrite and the Load handler, which starts the initial read.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormSetting_PAT));
            this.btnClose = new global::System.Windows.Forms.Button();
            this.btnWrite = new global::System.Windows.Forms.Button();
            this.gpbPrintDensity = new global::System.Windows.Forms.GroupBox();
            this.rdbPrintDensity4 = new global::System.Windows.Forms.RadioButton();
            this.rdbPrintDensity3 = new global::System.Windows.Forms.RadioButton();
            this.rdbPrintDensity2 = new global::System.Windows.Forms.RadioButton();
            this.rdbPrintDensity1 = new global::System.Windows.Forms.RadioButton();
            this.gpbBUSYCondition = new global::System.Windows.Forms.GroupBox();
            this.rdbBUSYOff = new global::System.Windows.Forms.RadioButton();
            this.rdbBUSYON = new global::System.Windows.Forms.RadioButton();
            this.gpbAutoCutter = new global::System.Windows.Forms.GroupBox();
            this.rdbCutterEnable = new global::System.Windows.Forms.RadioButton();
            this.rdbCutterDisable = new global::System.Windows.Forms.RadioButton();
            this.gpbEldatro = new global::System.Windows.Forms.GroupBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.comboBox1 = new global::System.Windows.Forms.ComboBox();
            this.gpbInternalbellcontrol = new global::System.Windows.Forms.GroupBox();
            this.rdbBellEnable = new global::System.Windows.Forms.RadioButton();
            this.rdbBellDisable = new global::System.Windows.Forms.RadioButton();
            this.gpbNearEndSensorStatus = new global::System.Windows.Forms.GroupBox();
            this.rdbSensorStatusEnable = new global::System.Windows.Forms.RadioButton();
            this.rdbSensorStatusDisable = new global::System.Windows.Forms.RadioButton();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.radioButton4 = new global::System.Windows.Forms.RadioButton();
            this.radioButton3 = new global::System.Windows.Forms.RadioButton();
            this.radioButton1 = new global::System.Windows.Forms.RadioButton();
            this.radioButton2 = new global::System.Windows.Forms.RadioButton();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.cmbCodeTable = new global::System.Windows.Forms.ComboBox();
            this.cmbInternatCharSet = new global::System.Windows.Forms.ComboBox();
            this.label1 = new global::System.Windows.Forms.Label();
            this.groupBox4 = new global::System.Windows.Forms.GroupBox();
            this.rdoRVS4 = new global::System.Windows.Forms.RadioButton();
            this.rdoRVS3 = new global::System.Windows.Forms.RadioButton();
            this.rdoRVS1 = new global::System.Windows.Forms.RadioButton();
            this.rdoRVS2 = new global::System.Windows.Forms.RadioButton();
            this.groupBox5 = new global::System.Windows.Forms.GroupBox();
            this.rdoPW2 = new global::System.Windows.Forms.RadioButton();
            this.rdoPW1 = new global::System.Windows.Forms.RadioButton();
            this.groupBox6 = new global::System.Windows.Forms.GroupBox();
            this.rdoCoverCut2 = new global::System.Windows.Forms.RadioButton();
            this.rdoCoverCut1 = new global::System.Windows.Forms.RadioButton();
            this.groupBox7 = new global::System.Windows.Forms.GroupBox();
            this.rdoPownCut2 = new global::System.Windows.Forms.RadioButton();
            this.rdoPownCut1 = new global::System.Windows.Forms.RadioButton();
            this.groupBox3 = new global::System.Windows.Forms.GroupBox();
            this.rdo20mm = new global::System.Windows.Forms.RadioButton();
            this.rdo15mm = new global::System.Windows.Forms.RadioButton();
            this.rdo5mm = new global::System.Windows.Forms.RadioButton();
            this.rdo10mm = new global::System.Windows.Forms.RadioButton();
            this.gpbPrintDensity.SuspendLayout();
            this.gpbBUSYCondition.SuspendLayout();
            this.gpbAutoCutter.SuspendLayout();
            this.gpbEldatro.SuspendLayout();
            this.gpbInternalbellcontrol.SuspendLayout();
            this.gpbNearEndSensorStatus.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new global::System.EventHandler(this.btnClose_Click);
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new global::System.EventHandler(this.btnWrite_Click);
            // 
            // gpbPrintDensity
            // 
            resources.ApplyResources(this.gpbPrintDensity, "gpbPrintDensity");
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity4);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity3);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity2);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity1);
            this.gpbPrintDensity.Name = "gpbPrintDensity";
            this.gpbPrintDensity.TabStop = false;
            // 
            // rdbPrintDensity4
            // 
            resources.ApplyResources(this.rdbPrintDensity4, "rdbPrintDensity4");
            this.rdbPrintDensity4.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbPrintDensity4.Name = "rdbPrintDensity4";
            this.rdbPrintDensity4.TabStop = true;
            this.rdbPrintDensity4.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity3
            // 
            resources.ApplyResources(this.rdbPrintDensity3, "rdbPrintDensity3");
            this.rdbPrintDensity3.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbPrintDensity3.Name = "rdbPrintDensity3";
            this.rdbPrintDensity3.TabStop = true;
            this.rdbPrintDensity3.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity2
            // 
            resources.ApplyResources(this.rdbPrintDensity2, "rdbPrintDensity2");
            this.rdbPrintDensity2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbPrintDensity2.Name = "rdbPrintDensity2";
            this.rdbPrintDensity2.TabStop = true;
            this.rdbPrintDensity2.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity1
            // 
            resources.ApplyResources(this.rdbPrintDensity1, "rdbPrintDensity1");
            this.rdbPrintDensity1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbPrintDensity1.Name = "rdbPrintDensity1";
            this.rdbPrintDensity1.TabStop = true;
            this.rdbPrintDensity1.UseVisualStyleBackColor = true;
            // 
            // gpbBUSYCondition
            // 
            resources.ApplyResources(this.gpbBUSYCondition, "gpbBUSYCondition");
            this.gpbBUSYCondition.Controls.Add(this.rdbBUSYOff);
            this.gpbBUSYCondition.Controls.Add(this.rdbBUSYON);
            this.gpbBUSYCondition.Name = "gpbBUSYCondition";
            this.gpbBUSYCondition.TabStop = false;
            // 
            // rdbBUSYOff
            // 
            resources.ApplyResources(this.rdbBUSYOff, "rdbBUSYOff");
            this.rdbBUSYOff.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbBUSYOff.Name = "rdbBUSYOff";
            this.rdbBUSYOff.TabStop = true;
            this.rdbBUSYOff.UseVisualStyleBackColor = true;
            // 
            // rdbBUSYON
            // 
            resources.ApplyResources(this.rdbBUSYON, "rdbBUSYON");
            this.rdbBUSYON.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbBUSYON.Name = "rdbBUSYON";
            this.rdbBUSYON.TabStop = true;
            this.rdbBUSYON.UseVisualStyleBackColor = true;
            // 
            // gpbAutoCutter
            // 
            resources.ApplyResources(this.gpbAutoCutter, "gpbAutoCutter");
            this.gpbAutoCutter.Controls.Add(this.rdbCutterEnable);
            this.gpbAutoCutter.Controls.Add(this.rdbCutterDisable);
            this.gpbAutoCutter.Name = "gpbAutoCutter";
            this.gpbAutoCutter.TabStop = false;
            // 
            // rdbCutterEnable
            // 
            resources.ApplyResources(this.rdbCutterEnable, "rdbCutterEnable");
            this.rdbCutterEnable.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbCutterEnable.Name = "rdbCutterEnable";
            this.rdbCutterEnable.TabStop = true;
            this.rdbCutterEnable.UseVisualStyleBackColor = true;
            // 
            // rdbCutterDisable
            // 
            resources.ApplyResources(this.rdbCutterDisable, "rdbCutterDisable");
            this.rdbCutterDisable.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbCutterDisable.Name = "rdbCutterDisable";
            this.rdbCutterDisable.TabStop = true;
            this.rdbCutterDisable.UseVisualStyleBackColor = true;
            // 
            // gpbEldatro
            // 
            resources.ApplyResources(this.gpbEldatro, "gpbEldatro");
            this.gpbEldatro.Controls.Add(this.label4);
            this.gpbEldatro.Controls.Add(this.comboBox1);
            this.gpbEldatro.Name = "gpbEldatro";
            this.gpbEldatro.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label4.Name = "label4";
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3"),
            resources.GetString("comboBox1.Items4")});
            this.comboBox1.Name = "comboBox1";
            // 
            // gpbInternalbellcontrol
            // 
            resources.ApplyResources(this.gpbInternalbellcontrol, "gpbInternalbellcontrol");
            this.gpbInternalbellcontrol.Controls.Add(this.rdbBellEnable);
            this.gpbInternalbellcontrol.Controls.Add(this.rdbBellDisable);
            this.gpbInternalbellcontrol.Name = "gpbInternalbellcontrol";
            this.gpbInternalbellcontrol.TabStop = false;
            // 
            // rdbBellEnable
            // 
            resources.ApplyResources(this.rdbBellEnable, "rdbBellEnable");
            this.rdbBellEnable.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbBellEnable.Name = "rdbBellEnable";
            this.rdbBellEnable.TabStop = true;
            this.rdbBellEnable.UseVisualStyleBackColor = true;
            // 
            // rdbBellDisable
            // 
            resources.ApplyResources(this.rdbBellDisable, "rdbBellDisable");
            this.rdbBellDisable.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbBellDisable.Name = "rdbBellDisable";
            this.rdbBellDisable.TabStop = true;
            this.rdbBellDisable.UseVisualStyleBackColor = true;
            // 
            // gpbNearEndSensorStatus
            // 
            resources.ApplyResources(this.gpbNearEndSensorStatus, "gpbNearEndSensorStatus");
            this.gpbNearEndSensorStatus.Controls.Add(this.rdbSensorStatusEnable);
            this.gpbNearEndSensorStatus.Controls.Add(this.rdbSensorStatusDisable);
            this.gpbNearEndSensorStatus.Name = "gpbNearEndSensorStatus";
            this.gpbNearEndSensorStatus.TabStop = false;
            // 
            // rdbSensorStatusEnable
            // 
            resources.ApplyResources(this.rdbSensorStatusEnable, "rdbSensorStatusEnable");
            this.rdbSensorStatusEnable.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbSensorStatusEnable.Name = "rdbSensorStatusEnable";
            this.rdbSensorStatusEnable.TabStop = true;
            this.rdbSensorStatusEnable.UseVisualStyleBackColor = true;
            // 
            // rdbSensorStatusDisable
            // 
            resources.ApplyResources(this.rdbSensorStatusDisable, "rdbSensorStatusDisable");
            this.rdbSensorStatusDisable.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdbSensorStatusDisable.Name = "rdbSensorStatusDisable";
            this.rdbSensorStatusDisable.TabStop = true;
            this.rdbSensorStatusDisable.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cmbCodeTable);
            this.groupBox2.Controls.Add(this.cmbInternatCharSet);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label2.Name = "label2";
            // 
            // cmbCodeTable
            // 
            resources.ApplyResources(this.cmbCodeTable, "cmbCodeTable");
            this.cmbCodeTable.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodeTable.FormattingEnabled = true;
            this.cmbCodeTable.Items.AddRange(new object[] {
            resources.GetString("cmbCodeTable.Items"),
            resources.GetString("cmbCodeTable.Items1"),
            resources.GetString("cmbCodeTable.Items2"),
            resources.GetString("cmbCodeTable.Items3"),
            resources.GetString("cmbCodeTable.Items4"),
            resources.GetString("cmbCodeTable.Items5"),
            resources.GetString("cmbCodeTable.Items6"),
            resources.GetString("cmbCodeTable.Items7"),
            resources.GetString("cmbCodeTable.Items8"),
            resources.GetString("cmbCodeTable.Items9"),
            resources.GetString("cmbCodeTable.Items10"),
            resources.GetString("cmbCodeTable.Items11"),
            resources.GetString("cmbCodeTable.Items12"),
            resources.GetString("cmbCodeTable.Items13"),
            resources.GetString("cmbCodeTable.Items14"),
            resources.GetString("cmbCodeTable.Items15"),
            resources.GetString("cmbCodeTable.Items16"),
            resources.GetString("cmbCodeTable.Items17"),
            resources.GetString("cmbCodeTable.Items18"),
            resources.GetString("cmbCodeTable.Items19"),
            resources.GetString("cmbCodeTable.Items20"),
            resources.GetString("cmbCodeTable.Items21"),
            resources.GetString("cmbCodeTable.Items22")});
            this.cmbCodeTable.Name = "cmbCodeTable";
            // 
            // cmbInternatCharSet
            // 
            resources.ApplyResources(this.cmbInternatCharSet, "cmbInternatCharSet");
            this.cmbInternatCharSet.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInternatCharSet.FormattingEnabled = true;
            this.cmbInternatCharSet.Items.AddRange(new object[] {
            resources.GetString("cmbInternatCharSet.Items"),
            resources.GetString("cmbInternatCharSet.Items1"),
            resources.GetString("cmbInternatCharSet.Items2"),
            resources.GetString("cmbInternatCharSet.Items3"),
            resources.GetString("cmbInternatCharSet.Items4"),
            resources.GetString("cmbInternatCharSet.Items5"),
            resources.GetString("cmbInternatCharSet.Items6"),
            resources.GetString("cmbInternatCharSet.Items7"),
            resources.GetString("cmbInternatCharSet.Items8"),
            resources.GetString("cmbInternatCharSet.Items9"),
            resources.GetString("cmbInternatCharSet.Items10")});
            this.cmbInternatCharSet.Name = "cmbInternatCharSet";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.rdoRVS4);
            this.groupBox4.Controls.Add(this.rdoRVS3);
            this.groupBox4.Controls.Add(this.rdoRVS1);
            this.groupBox4.Controls.Add(this.rdoRVS2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // rdoRVS4
            // 
            resources.ApplyResources(this.rdoRVS4, "rdoRVS4");
            this.rdoRVS4.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoRVS4.Name = "rdoRVS4";
            this.rdoRVS4.TabStop = true;
            this.rdoRVS4.UseVisualStyleBackColor = true;
            // 
            // rdoRVS3
            // 
            resources.ApplyResources(this.rdoRVS3, "rdoRVS3");
            this.rdoRVS3.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoRVS3.Name = "rdoRVS3";
            this.rdoRVS3.TabStop = true;
            this.rdoRVS3.UseVisualStyleBackColor = true;
            // 
            // rdoRVS1
            // 
            resources.ApplyResources(this.rdoRVS1, "rdoRVS1");
            this.rdoRVS1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoRVS1.Name = "rdoRVS1";
            this.rdoRVS1.TabStop = true;
            this.rdoRVS1.UseVisualStyleBackColor = true;
            // 
            // rdoRVS2
            // 
            resources.ApplyResources(this.rdoRVS2, "rdoRVS2");
            this.rdoRVS2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoRVS2.Name = "rdoRVS2";
            this.rdoRVS2.TabStop = true;
            this.rdoRVS2.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.rdoPW2);
            this.groupBox5.Controls.Add(this.rdoPW1);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // rdoPW2
            // 
            resources.ApplyResources(this.rdoPW2, "rdoPW2");
            this.rdoPW2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPW2.Name = "rdoPW2";
            this.rdoPW2.TabStop = true;
            this.rdoPW2.UseVisualStyleBackColor = true;
            // 
            // rdoPW1
            // 
            resources.ApplyResources(this.rdoPW1, "rdoPW1");
            this.rdoPW1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPW1.Name = "rdoPW1";
            this.rdoPW1.TabStop = true;
            this.rdoPW1.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.rdoCoverCut2);
            this.groupBox6.Controls.Add(this.rdoCoverCut1);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // rdoCoverCut2
            // 
            resources.ApplyResources(this.rdoCoverCut2, "rdoCoverCut2");
            this.rdoCoverCut2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoCoverCut2.Name = "rdoCoverCut2";
            this.rdoCoverCut2.TabStop = true;
            this.rdoCoverCut2.UseVisualStyleBackColor = true;
            // 
            // rdoCoverCut1
            // 
            resources.ApplyResources(this.rdoCoverCut1, "rdoCoverCut1");
            this.rdoCoverCut1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoCoverCut1.Name = "rdoCoverCut1";
            this.rdoCoverCut1.TabStop = true;
            this.rdoCoverCut1.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.rdoPownCut2);
            this.groupBox7.Controls.Add(this.rdoPownCut1);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // rdoPownCut2
            // 
            resources.ApplyResources(this.rdoPownCut2, "rdoPownCut2");
            this.rdoPownCut2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPownCut2.Name = "rdoPownCut2";
            this.rdoPownCut2.TabStop = true;
            this.rdoPownCut2.UseVisualStyleBackColor = true;
            // 
            // rdoPownCut1
            // 
            resources.ApplyResources(this.rdoPownCut1, "rdoPownCut1");
            this.rdoPownCut1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPownCut1.Name = "rdoPownCut1";
            this.rdoPownCut1.TabStop = true;
            this.rdoPownCut1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.rdo20mm);
            this.groupBox3.Controls.Add(this.rdo15mm);
            this.groupBox3.Controls.Add(this.rdo5mm);
            this.groupBox3.Controls.Add(this.rdo10mm);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rdo20mm
            // 
            resources.ApplyResources(this.rdo20mm, "rdo20mm");
            this.rdo20mm.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdo20mm.Name = "rdo20mm";
            this.rdo20mm.TabStop = true;
            this.rdo20mm.UseVisualStyleBackColor = true;
            // 
            // rdo15mm
            // 
            resources.ApplyResources(this.rdo15mm, "rdo15mm");
            this.rdo15mm.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdo15mm.Name = "rdo15mm";
            this.rdo15mm.TabStop = true;
            this.rdo15mm.UseVisualStyleBackColor = true;
            // 
            // rdo5mm
            // 
            resources.ApplyResources(this.rdo5mm, "rdo5mm");
            this.rdo5mm.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdo5mm.Name = "rdo5mm";
            this.rdo5mm.TabStop = true;
            this.rdo5mm.UseVisualStyleBackColor = true;
            // 
            // rdo10mm
            // 
            resources.ApplyResources(this.rdo10mm, "rdo10mm");
            this.rdo10mm.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdo10mm.Name = "rdo10mm";
            this.rdo10mm.TabStop = true;
            this.rdo10mm.UseVisualStyleBackColor = true;
            // 
            // FormSetting_PAT
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpbNearEndSensorStatus);
            this.Controls.Add(this.gpbPrintDensity);
            this.Controls.Add(this.gpbInternalbellcontrol);
            this.Controls.Add(this.gpbBUSYCondition);
            this.Controls.Add(this.gpbAutoCutter);
            this.Controls.Add(this.gpbEldatro);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_PAT";
            this.ShowIcon = false;
            this.Load += new global::System.EventHandler(this.FormSetingDIP_Load);
            this.gpbPrintDensity.ResumeLayout(false);
            this.gpbPrintDensity.PerformLayout();
            this.gpbBUSYCondition.ResumeLayout(false);
            this.gpbBUSYCondition.PerformLayout();
            this.gpbAutoCutter.ResumeLayout(false);
            this.gpbAutoCutter.PerformLayout();
            this.gpbEldatro.ResumeLayout(false);
            this.gpbEldatro.PerformLayout();
            this.gpbInternalbellcontrol.ResumeLayout(false);
            this.gpbInternalbellcontrol.PerformLayout();
            this.gpbNearEndSensorStatus.ResumeLayout(false);
            this.gpbNearEndSensorStatus.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 清除所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Releases the designer container only during an explicit dispose and when one was
            // created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            } // end of if

            base.Dispose(disposing);
        }
    }
}
