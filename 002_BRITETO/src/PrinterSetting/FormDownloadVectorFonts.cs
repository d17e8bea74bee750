/*
 * Manages font files stored on a connected printer. It lists the fonts, shows used and remaining
 * capacity, downloads a chosen .ttf or .prtf file on a background thread, deletes one or all
 * fonts, and prints a sample line with a chosen font. A PrinterGDS wrapper around the shared
 * BasePrinter reads font names and capacity and sends delete commands, while BasePrinter itself
 * does the download and the raw writes. The location combo box chooses both which capacity figures
 * are read and the R/E prefix put on font names. A download runs button1_Click, then DownloadFonts
 * on a worker thread, with ReceiveNotice driving the progress bar, and ends in downloadCompleted,
 * which reports the result and re-enables the controls.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public class FormDownloadVectorFonts : Form
    {
        private string sFN;
        private string sDLType;  // 预计的下载类型
        private string sMagnification;  //   字号倍数
        private string sProtocol;   // 当前的协议
        /// <summary>
        /// Location index (the combo box's SelectedIndex) copied on the UI thread in button1_Click,
        /// so the worker thread passes a fixed value to Download_FileManage.
        /// </summary>
        private int iPosi = 0; // 下载的位置是
        /// <summary>共用子快的接口</summary>
        private BasePrinter printer;
        /// <summary>用于对文件管理</summary>
        private PrinterGDS pg;
        private System.Threading.Thread downloadThread;
        /// <summary>
        /// Result of Download_FileManage, written by the worker thread and read by
        /// downloadCompleted; button1_Click resets it to false before each download.
        /// </summary>
        private bool ok;
        /// <summary>
        /// Progress throttling state for ReceiveNotice: total packet count, packets counted since
        /// the last bar update, and the count to pass before the next update.
        /// </summary>
        private int tempTotal = 0, tempNo = 0, tempInc = 0;

        private bool cancel = false; // 判断用户是否取消了下载

        /// <summary>
        /// Remaining capacity from the last successful GetSpace call; it is passed to
        /// Download_FileManage as the space limit.
        /// </summary>
        private int iRemainSpace = 0; // 剩余空间

        /// <summary>
        /// Paper width used as the upper bound for textBox3; FormDownloadVectorFonts_Load replaces
        /// the default with the printer's own value.
        /// </summary>
        private int iPW = 576;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ColumnHeader colNo;
        private System.Windows.Forms.ColumnHeader colSN;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ListView lvUSBPrinterList;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ProgressBar pbDownload;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnClsoe;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxPicPosition;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.OpenFileDialog OF1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnReadFontInfo;

        public FormDownloadVectorFonts(BasePrinter print)
        {
            this.InitializeComponent();
            this.printer = print;
            // The wrapper shares the same printer object, so port state opened through one is seen
            // by the other.
            this.pg = new PrinterGDS(print);

        }

        public void CancelDownload()
        {
            // btnCancel is visible only while SetCtlStatus(false) is in effect, that is, during a
            // download, so outside a download this call does nothing.
            if (btnCancel.Visible)
                this.btnCancel_Click(btnCancel, new EventArgs());
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            OF1.Filter = "*.ttf,*.prtf|*.ttf;*.prtf";
            OF1.RestoreDirectory = true;
            OF1.CheckPathExists = true;
            OF1.ValidateNames = true;
            OF1.FilterIndex = 1;
            OF1.Multiselect = false;
            if (OF1.ShowDialog() == DialogResult.OK)
            {
                sFN = Path.GetFileNameWithoutExtension(OF1.FileName);
                string newname ="";
                // Models in VectorFontLength_13 have the full file name, extension included,
                // checked with a limit of 13; other models have only the bare name checked.
                if (GlobalConst.VectorFontLength_13.Contains(this.printer.ModelName))
                {
                  newname = PublicFunction.CheckFileName(Path.GetFileName(OF1.FileName), 13);
                }
                else
                {
                  newname = PublicFunction.CheckFileName(sFN);
                }
                // A non-empty result is shown to the user as the reason, and the file is not
                // accepted into textBox1.
                if (newname != "")
                {
                    MessageBox.Show(newname);
                    return;
                }
                this.textBox1.Text = OF1.FileName;
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets the printer's cancel flag and waits a second for the transfer to notice it.
                // The worker thread still calls downloadCompleted itself when Download_FileManage
                // returns, and that call shows the result message.
                this.printer.CancelCommunication = true;
                System.Threading.Thread.Sleep(1000);
                // Passing btnCancel as sender makes downloadCompleted skip the message and only
                // re-enable the controls.
                this.downloadCompleted(sender, e);
            }
            catch (Exception)
            {

            }
        }

        // 根据是否已经成功下载，通知使用者
        private void downloadCompleted(object sender, EventArgs e)
        {
            // Called with the form as sender from the worker's completion and from the Error
            // notice, and with btnCancel from a cancel; only the first two report a result.
            if (sender != this.btnCancel)
            {
                if (this.ok)
                {
                    // Forces the bar to full, because ReceiveNotice updates it only every few
                    // packets and may stop short of the maximum.
                    this.pbDownload.Value = this.pbDownload.Maximum;
                    this.GetAllFonts();
                    this.GetSpace();
                }
                // On failure, if e carries a DownloadNoticeEventArgs its ErrorMessage is appended
                // after the errorCause text; a plain EventArgs adds nothing.
                MessageBox.Show(this.ok ? 
                    PrinterConfigure.ResourceMine.FontDownloadSuccess : PrinterConfigure.ResourceMine.fontAsFileDownloadFailureAndRestartPrinter + 
                    (((e is DownloadNoticeEventArgs) ?
                    (PrinterConfigure.ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage) : "")));
            }
            this.SetCtlStatus(true);
        }

        /// <summary>
        /// Passing true re-enables the editing and action buttons and hides btnCancel; false
        /// disables them during a download and shows btnCancel as the only active control.
        /// </summary>
        private void SetCtlStatus(bool bE)
        {
            this.btnSelectFile.Enabled = bE;
            this.btnDownload.Enabled = bE;
            this.btnDownload.Visible = bE;
            this.btnSelectFile.Enabled = bE;
            this.comboBoxPicPosition.Enabled = bE;
            this.textBox3.Enabled = bE;
            this.textBox4.Enabled = bE;
            this.textBox2.Enabled = bE;
            btnClsoe.Enabled = bE;
            this.btnDownload.Enabled = bE;
            this.button2.Enabled = bE;
            btnReadFontInfo.Enabled = bE;
            this.button1.Enabled = bE;
            this.btnCancel.Visible = !bE;
        }

        private void FormDownloadVectorFonts_Load(object sender, EventArgs e)
        {
            this.iPW = this.printer.GetPaperWidth();
            // label7's resource text holds a "*" placeholder that is replaced with the paper
            // width, which is also the limit enforced on textBox3.
            this.label7.Text = label7.Text.Replace("*", iPW.ToString());
            this.textBox3.Visible = true;
            this.textBox4.Visible = true;
            this.textBox3.Text = "100";
            this.textBox4.Text = "80";
            // The selection has to be set before GetSpace, which reads SelectedIndex to pick the
            // RAM or non-RAM capacity keys.
            this.comboBoxPicPosition.SelectedIndex = 1;
            this.GetAllFonts();
            this.GetSpace();
            textBox2.Enabled = this.printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL ||
                this.printer.iWhichProtocol == BasePrinter.ZPL_PROTOCOL;
            this.btnClsoe.Enabled = textBox2.Enabled;
            // Even on other protocols, the sample-print controls are turned on once at least one
            // font is listed.
            if (this.lvUSBPrinterList.Items.Count > 0)
            {
                this.textBox2.Enabled = true;
                this.btnClsoe.Enabled = true;
            }
          
            // The label size fields are shown only for TSPL, the one branch of btnClsoe_Click that
            // sends a SIZE command from textBox3 and textBox4.
            label5.Visible = printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL;
            label6.Visible = label5.Visible;
            label7.Visible = label5.Visible;
            label8.Visible = label5.Visible;
            textBox3.Visible = label5.Visible;
            textBox4.Visible = label5.Visible;
        }

        /// <summary>
        /// Fills the list with one row per font reported by the printer, opening the port first if
        /// it is closed.
        /// </summary>
        private void GetAllFonts()
        {
            string s = "";

            if (!this.printer.IsPortOpen)
            {
                this.printer.OpenPort();
            }
            s = pg.GetVal(PrinterGDS.PARA_fonts);  // 返回的这些名字是 字体名
            // An empty reply returns before Clear, so the list keeps its previous rows.
            if (s == "")
                return;
            string[] str = s.Split(',');
            lvUSBPrinterList.Items.Clear();
            for (int i = 0; i < str.Length; i++)
            {
                ListViewItem item = new ListViewItem();
                // Each entry is expected to be a one-letter location, a separator, then the name.
                // For example, "R_ABC" gives the text of combo item 0 in the first column and
                // "ABC" in the second, and any other first letter gives item 1.
                item.Text = str[i].Substring(0, 1)=="R"?this.comboBoxPicPosition.Items[0].ToString():this.comboBoxPicPosition.Items[1].ToString();
                item.SubItems.Add(str[i].Substring(2,str[i].Length-2));
                lvUSBPrinterList.Items.Add(item);
            }
        }

        /// <summary>
        /// Reads used and remaining capacity for the location selected in the combo box: index 0
        /// uses the RAM keys and any other index uses the plain keys.
        /// </summary>
        private void GetSpace()
        {
            string use_sizeFlag, remain_sizeFlag;
            if (this.comboBoxPicPosition.SelectedIndex == 0)
            {
                use_sizeFlag = PrinterGDS.PARA_use_capacity_ram;
                remain_sizeFlag = PrinterGDS.PARA_remain_capacity_ram;
            }
            else
            {
                use_sizeFlag = PrinterGDS.PARA_use_capacity;
                remain_sizeFlag = PrinterGDS.PARA_remain_capacity;
            }
            string iUsedSpace = pg.GetVal(use_sizeFlag);
            // With no used-space reply, both iRemainSpace and lblStatus keep their earlier values.
            if (iUsedSpace == "")
                return;
            string iRemainSpaceStr = pg.GetVal(remain_sizeFlag);
            if (iRemainSpaceStr == "")
            {
                // With no remaining-space reply, the limit becomes 0 and lblStatus is left as it
                // was.
                this.iRemainSpace = 0;
                return;
            }
            // Int32.Parse throws on a reply that is not a plain integer, and nothing here catches
            // it.
            this.iRemainSpace = Int32.Parse(iRemainSpaceStr);
            lblStatus.Text = string.Format(PrinterConfigure.ResourceMine.HTSpaceInfo, iRemainSpaceStr, iUsedSpace);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textBox1.Text))
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.noChoiceFile);
                return;
            }

            this.SetCtlStatus(false);
            // The order matters: controls are locked first, then the location is copied and
            // GetSpace refreshes iRemainSpace for that location, before the worker thread reads
            // both.
            iPosi = comboBoxPicPosition.SelectedIndex;
            this.GetSpace();
            this.ok = false;
            downloadThread = new System.Threading.Thread(DownloadFonts);
            // As a background thread it does not keep the process alive if the application exits
            // during a download.
            downloadThread.IsBackground = true;
            downloadThread.Start();
        }

        private void DownloadFonts()
        {
            // The new thread is given GlobalConst.CurCulture explicitly, so resource text produced
            // on it uses the same language as the UI.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(GlobalConst.CurCulture);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(GlobalConst.CurCulture);

            // label4 is handed over along with the ReceiveNotice callback, and it is the same
            // control this method later uses to marshal completion to the UI thread.
            this.printer.SetDownloadEvent(this.label4, new DownloadNoticeEvent(this.ReceiveNotice));
            this.ok = this.printer.Download_FileManage(this.textBox1.Text, "fonts", 0, this.iRemainSpace, iPosi, "");
            if (this.label4 != null && !this.label4.IsDisposed)
            {
                try
                {
                    // Invoke runs downloadCompleted on the UI thread with the form as sender. The
                    // catches cover the form being closed or its handle being gone before the
                    // download ends.
                    this.label4.Invoke(new EventHandler(this.downloadCompleted), this, new EventArgs());
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        /// <summary>
        /// Handles progress notices: the first sets the bar's maximum, packet completions advance
        /// it, and an error reports failure through downloadCompleted.
        /// </summary>
        private void ReceiveNotice(DownloadNoticeEventArgs e)
        {
            this.label4.Text = e.StringHelper();
            this.label4.Refresh();
            switch (e.EventType)
            {
                case DownloadNoticeEventType.HaveGetTotalLength:
                    this.ProgressBarAction("Maximum", e.TotalPackageCount);
                    tempTotal = e.TotalPackageCount;
                    // tempInc is the number of packets to pass between bar updates, roughly one
                    // percent of the total; integer division gives 0 when the total is below 100.
                    tempInc = tempTotal / 100; // 总数除以100
                    tempNo = 0;
                    break;

                case DownloadNoticeEventType.CompleteOnePacket:
                    // The bar moves only once tempNo exceeds tempInc, so it updates every tempInc
                    // + 2 packets. For a total of 1000, tempInc is 10 and every 12th packet
                    // updates it; for a total under 100, every second packet does.
                    if (tempNo > tempInc)
                    {
                        this.ProgressBarAction("SetProgressValue", e.TotalDownloadedPackageCount);
                        tempNo = 0;
                    }
                    else
                    {
                        tempNo++;
                    }

                    break;

                case DownloadNoticeEventType.Error:
                    this.downloadCompleted(this, e);
                    break;
            }
        }

        /// <summary>
        /// The info string selects the action, compared without regard to case; any other value
        /// does nothing.
        /// </summary>
        private void ProgressBarAction(string info, int amount)
        {
            if (string.Equals(info, "Maximum", StringComparison.OrdinalIgnoreCase))
            {
                // Maximum is set before Value is reset, and later values passed in must stay
                // between 0 and this maximum or the ProgressBar throws.
                this.pbDownload.Maximum = amount;
                this.pbDownload.Value = 0;
                this.pbDownload.Visible = true;
                this.pbDownload.Step = 1;
                this.pbDownload.Minimum = 0;
                this.pbDownload.Refresh();
            }
            else if (string.Equals(info, "SetProgressValue", StringComparison.OrdinalIgnoreCase))
            {
                this.pbDownload.Value = amount;
                this.pbDownload.Refresh();
            }
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Shared by btnDownload, which deletes the selected font, and button2, which deletes
            // all of them; disabling the whole form stops other clicks while the printer is
            // polled.
            this.Enabled = false;
            try
            {
                string headFlag = "";
                string str = "";
                if (sender == this.btnDownload)  // 删除所选
                {
                    if (this.lvUSBPrinterList.SelectedItems.Count > 0)
                    {
                        // Rebuilds the stored name by turning the location column back into an
                        // "R_" or "E_" prefix, with "R_" when it matches combo item 0.
                        headFlag = (this.comboBoxPicPosition.Items[0].ToString() == this.lvUSBPrinterList.SelectedItems[0].SubItems[0].Text) ?"R_": "E_";
                        pg.DoActive(PrinterGDS.DO_delete, PrinterGDS.PARA_fonts, headFlag + this.lvUSBPrinterList.SelectedItems[0].SubItems[1].Text);
                        // Polls the printer's reply up to 10 times at 50 ms, about half a second
                        // at most, and stops early on "OK".
                        for (int i = 0; i < 10; i++) // 循环10次，
                        {
                            System.Threading.Thread.Sleep(50); // 让他睡眠50ms
                            str = this.pg.GetVal("");
                            if (str == "OK") // 如果OK了
                            {
                                break;// 这么个命令可删除1个文件了
                            }
                        }
                        // The row is removed whether or not "OK" came back, and GetSpace then
                        // refreshes the capacity shown.
                        lvUSBPrinterList.Items.RemoveAt(lvUSBPrinterList.SelectedItems[0].Index);
                        this.GetSpace();
                    }
                    else
                    {
                        MessageBox.Show(PrinterConfigure.ResourceMine.SelectFontTip);
                    }

                }
                else  // 删除全部
                {
                    for (int i = 0; i < this.lvUSBPrinterList.Items.Count; i++)
                    {
                        headFlag = (this.comboBoxPicPosition.Items[0].ToString() == 
                            this.lvUSBPrinterList.Items[i].SubItems[0].Text) ? "R_" : "E_";
                        pg.DoActive(PrinterGDS.DO_delete, PrinterGDS.PARA_fonts, 
                            headFlag+ this.lvUSBPrinterList.Items[i].SubItems[1].Text);
                        for (int j = 0; j < 10; j++) // 循环10次，
                        {
                            System.Threading.Thread.Sleep(50); // 让他睡眠50ms
                            str = this.pg.GetVal("");
                            if (str == "OK") // 如果OK了
                            {
                                break;// 这么个命令可删除1个文件了
                            }
                        }
                    }
                    // After a delete command has been sent for every row, the list is cleared at
                    // once rather than being read back from the printer.
                    this.lvUSBPrinterList.Items.Clear();
                    this.GetSpace();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
            this.Enabled = true;
        }

        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Lets through digits 0 to 9 (codes 48 to 57), backspace and code 127, and suppresses
            // every other key.
            if (e.KeyChar >= 48 && e.KeyChar <= 57)
            {
            }
            else if (e.KeyChar != 127 && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared by textBox3 and textBox4. Setting Text inside the handler raises TextChanged
        /// again, so an emptied box becomes "0", then "10" on the next pass. textBox3 is capped at
        /// iPW and textBox4 at 210; for example "700" with iPW 576 becomes "576".
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            if (Int32.Parse(((TextBox)sender).Text.Trim()) < 10)
            {
                ((TextBox)sender).Text = "10";
            }
            if (sender == this.textBox3)
            {
                if (Int32.Parse(this.textBox3.Text.Trim()) > iPW)
                {
                    this.textBox3.Text = iPW.ToString();
                }
            }
            else if (sender == this.textBox4)
            {
                if (Int32.Parse(this.textBox4.Text.Trim()) > 210)
                {
                    this.textBox4.Text = "210";
                }
            }

        }

        /// <summary>
        /// Prints textBox2's text as a sample, with the command language chosen by model and
        /// protocol. The port is opened only if it was closed, and the finally block closes it only
        /// in that case.
        /// </summary>
        private void btnClsoe_Click(object sender, EventArgs e)
        {
            if (this.lvUSBPrinterList.SelectedItems.Count == 0)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.SelectFontTip);
                return;
            }
            string szData = "";
            string str = "";
            // FontPrint_T300PRO models name the font with a colon after the location letter, and
            // all other models use an underscore.
            if (GlobalConst.FontPrint_T300PRO.Contains(this.printer.ModelName))
            {
               str =  (this.comboBoxPicPosition.Items[0].ToString() == this.lvUSBPrinterList.SelectedItems[0].SubItems[0].Text) ? "R:" : "E:";
            }
            else
            {
               str = (this.comboBoxPicPosition.Items[0].ToString() == this.lvUSBPrinterList.SelectedItems[0].SubItems[0].Text) ? "R_" : "E_";
            }
            bool flag1 = this.printer.IsPortOpen;
            try
            {
                if (!flag1) this.printer.OpenPort();

                if (GlobalConst.FontPrint_T300PRO.Contains(this.printer.ModelName))
                {
                    string[] strstr = this.textBox2.Lines;
                    szData = "^XA\r\n";
                    // The label length grows by 54 dots per text line: 3 lines give ^LL262 and
                    // rows at y 100, 154 and 208, each with its own ^A@ font selection.
                    szData += "^LL" + (100 + strstr.Length * 54).ToString() + "\r\n";
                    for (int i = 0; i < strstr.Length; i++)
                    {
                        szData += "^A@N,50,50," + str + this.lvUSBPrinterList.SelectedItems[0].SubItems[1].Text + "\r\n";
                        szData += "^FO100," + (100 + 54 * i) + "\r\n";
                        szData += "^FD" + strstr[i] + "^FS\r\n";
                    }
                    szData += "^XZ\r\n";
                }
                else  if (this.printer.iWhichProtocol == BasePrinter.CPCL_PROTOCOL)
                {
                    // The CPCL, EPL and fallback branches print with a fixed built-in font, so the
                    // selected list row does not affect their output.
                    szData = "! 0 20 20 60 1\r\n";
                    szData += "T 9 0 8 8 " + this.textBox2.Text + "\r\n";
                    szData += "FORM\r\n";
                    szData += "PRINT\r\n";
                }
                else if (this.printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL)
                {
                    szData = "SIZE " + textBox3.Text + " mm," + this.textBox4.Text + " mm\r\n";
                    szData += "CLS\r\n";
                    szData += "TEXT 10,10,\"" + this.lvUSBPrinterList.SelectedItems[0].SubItems[1].Text +
                        "\",0,48,48,\"" + this.textBox2.Text + "\"\r\n";
                    szData += "PRINT 1,1\r\n";
                }
                else if (this.printer.iWhichProtocol == BasePrinter.ZPL_PROTOCOL)
                {
                    szData = "^XA\r\n";
                    szData += "^A@N,50,50," + str + this.lvUSBPrinterList.SelectedItems[0].SubItems[1].Text + "\r\n";
                    szData += "^FO100,100\r\n";
                    szData += "^FD" + this.textBox2.Text + "^FS\r\n";
                    szData += "^XZ\r\n";
                }
                else if (this.printer.iWhichProtocol == BasePrinter.EPL_PROTOCOL)
                {
                    szData = "N\r\nA300,10,0,1,2,2,N,\"" + this.textBox2.Text + "\"\r\nP1\r\n";
                }
                else
                {
                    szData = this.textBox2.Text + "\r\n";
                }
                byte[] szSteam =null;
              
                    if (GlobalConst.FontPrint_T300PRO.Contains(this.printer.ModelName))
                    {
                        // FontPrint_T300PRO models get the system default code page, so non-ASCII
                        // sample text can reach the printer. The ASCII encoding used for other
                        // models turns such characters into '?'.
                        szSteam = System.Text.Encoding.Default.GetBytes(szData);
                    }
                    else { szSteam = System.Text.Encoding.GetEncoding("ascii").GetBytes(szData); }
                this.printer.WriteData(szSteam, szSteam.Length);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!flag1) if (this.printer.IsPortOpen) this.printer.ClosePort();
            }
        }

        /// <summary>
        /// 读取名字
        /// </summary>
        private void btnReadFontInfo_Click(object sender, EventArgs e)
        {
            // Disabling the form blocks other clicks while the font list and capacity are read
            // again from the printer.
            this.Enabled = false;
            this.GetAllFonts();
            this.GetSpace();
            this.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control text, sizes and positions come from the form's resources. button2 and
        /// btnDownload share one click handler, and textBox3 and textBox4 share their TextChanged
        /// and KeyPress handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDownloadVectorFonts));
            this.label8 = new System.Windows.Forms.Label();
            this.colNo = new System.Windows.Forms.ColumnHeader();
            this.colSN = new System.Windows.Forms.ColumnHeader();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.lvUSBPrinterList = new System.Windows.Forms.ListView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnClsoe = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxPicPosition = new System.Windows.Forms.ComboBox();
            this.btnDownload = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.OF1 = new System.Windows.Forms.OpenFileDialog();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnReadFontInfo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // colNo
            // 
            resources.ApplyResources(this.colNo, "colNo");
            // 
            // colSN
            // 
            resources.ApplyResources(this.colSN, "colSN");
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // textBox4
            // 
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            this.textBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.textBox3.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            this.textBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // lvUSBPrinterList
            // 
            this.lvUSBPrinterList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNo,
            this.colSN});
            this.lvUSBPrinterList.FullRowSelect = true;
            this.lvUSBPrinterList.GridLines = true;
            this.lvUSBPrinterList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            resources.ApplyResources(this.lvUSBPrinterList, "lvUSBPrinterList");
            this.lvUSBPrinterList.MultiSelect = false;
            this.lvUSBPrinterList.Name = "lvUSBPrinterList";
            this.lvUSBPrinterList.UseCompatibleStateImageBehavior = false;
            this.lvUSBPrinterList.View = System.Windows.Forms.View.Details;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // pbDownload
            // 
            resources.ApplyResources(this.pbDownload, "pbDownload");
            this.pbDownload.Name = "pbDownload";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSelectFile
            // 
            resources.ApplyResources(this.btnSelectFile, "btnSelectFile");
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // btnClsoe
            // 
            resources.ApplyResources(this.btnClsoe, "btnClsoe");
            this.btnClsoe.Name = "btnClsoe";
            this.btnClsoe.UseVisualStyleBackColor = true;
            this.btnClsoe.Click += new System.EventHandler(this.btnClsoe_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // comboBoxPicPosition
            // 
            this.comboBoxPicPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxPicPosition, "comboBoxPicPosition");
            this.comboBoxPicPosition.FormattingEnabled = true;
            this.comboBoxPicPosition.Items.AddRange(new object[] {
            resources.GetString("comboBoxPicPosition.Items"),
            resources.GetString("comboBoxPicPosition.Items1")});
            this.comboBoxPicPosition.Name = "comboBoxPicPosition";
            // 
            // btnDownload
            // 
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // OF1
            // 
            this.OF1.FileName = "openFileDialog1";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnReadFontInfo
            // 
            resources.ApplyResources(this.btnReadFontInfo, "btnReadFontInfo");
            this.btnReadFontInfo.Name = "btnReadFontInfo";
            this.btnReadFontInfo.UseVisualStyleBackColor = true;
            this.btnReadFontInfo.Click += new System.EventHandler(this.btnReadFontInfo_Click);
            // 
            // FormDownloadVectorFonts
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnReadFontInfo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.lvUSBPrinterList);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnClsoe);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxPicPosition);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDownloadVectorFonts";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormDownloadVectorFonts_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
