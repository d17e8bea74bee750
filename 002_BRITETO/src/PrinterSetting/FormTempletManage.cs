/*
 * A dialog for managing files stored on a printer, driven entirely by text commands sent through
 * the BasePrinter handed to SetPrinter. The combo box picks which storage location is targeted:
 * index 0 sends commands with no location prefix or with "N", any other index uses "F". Load
 * selects index 0, which fires RefreshTemplet to list the files and read the free space. Delete,
 * download and print actions then write commands, and most of them re-run RefreshTemplet so the
 * list and the space label stay current. RefreshTemplet always closes the port when it finishes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BRITETO.Printer;
namespace BRITETO.PrinterSetting {
    public partial class FormTempletManage : Form {
        /// <summary>
        /// Every command goes through this printer; it must be set before the form loads.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;
        /// <summary>
        /// Free bytes for the selected location, taken from the last ZZZFILESSIZE reply and handed
        /// to the download dialog as its limit.
        /// </summary>
        private int iFreeSpace;
        private IContainer components;
        private ComboBox comboBoxPicPosition;
        private Button btnDeleteAll;
        private Button btnDownload;
        private Button btnDelete;
        private Button btnPrint;
        private Button btnRefresh;
        private Label label1;
        private ListBox lstImages;
        private Label lblSpace;
        private Button btnDelPosiAll;
        private Label label2;
        /// <summary>
        /// Label template from resources; {0} and {1} are replaced with kilobyte values in
        /// RefreshTemplet.
        /// </summary>
        private string SpaceInfo = "";
        private Button btnClsoe;
        public FormTempletManage() {
            this.InitializeComponent();
        }
        /// <summary>
        /// Call before showing the form, because Load triggers a refresh that uses the printer.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter p) {
            this.printer = p;
        }
        private void btnDownload_Click(object sender, EventArgs e) {
            FormDownloadFile_TSPL formDownloadFile_TSPL = new FormDownloadFile_TSPL();
            formDownloadFile_TSPL.iFreeSpace = this.iFreeSpace;
            // Tells the dialog whether the index 0 location is the target; the list is refreshed
            // after the modal dialog closes.
            formDownloadFile_TSPL.bInSpace = (this.comboBoxPicPosition.SelectedIndex == 0);
            formDownloadFile_TSPL.SetPrinter(this.printer);
            formDownloadFile_TSPL.ShowDialog();
            this.RefreshTemplet();
        }
        /// <summary>
        /// Shared handler for the three delete buttons, chosen by sender. If the user answers No,
        /// text stays empty, and a zero-length write and a refresh still follow.
        /// </summary>
        private void Do(object sender, EventArgs e) {
            string text = "";
            if (sender == this.btnDelete) {
                if (this.lstImages.SelectedIndex == -1) {
                    return;
                }
                if (MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.IsSureDelete, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    if (this.comboBoxPicPosition.SelectedIndex == 0) {
                        // The selected name is quoted; only the non-zero index adds the "F,"
                        // location prefix.
                        text = "KILL \"" + this.lstImages.SelectedItem.ToString() + "\"\r\n";
                    } else {
                        text = "KILL F,\"" + this.lstImages.SelectedItem.ToString() + "\"\r\n";
                    }
                }
            } else {
                if (sender == this.btnDelPosiAll) {
                    if (MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.IsSureDelete, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        if (this.comboBoxPicPosition.SelectedIndex == 0) {
                            text = "KILL \"*\"\r\n";
                        } else {
                            text = "KILL F,\"*\"\r\n";
                        }
                    }
                } else {
                    if (sender == this.btnDeleteAll) {
                        if (MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.IsSureDelete, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                            // Clears both locations in one write, whichever location is currently
                            // selected.
                            text = "KILL \"*\"\r\nKILL F,\"*\"\r\n";
                        }
                    }
                }
            }
            byte[] bytes = System.Text.Encoding.GetEncoding("ASCII").GetBytes(text);
            if (!this.printer.IsPortOpen) {
                this.printer.OpenPort();
            }
            this.printer.WriteData(bytes, bytes.Length);
            // The 300 ms pause comes before the refresh queries the list again; RefreshTemplet
            // then closes the port this method may have opened.
            System.Threading.Thread.Sleep(300);
            this.RefreshTemplet();
        }
        private void button2_Click(object sender, EventArgs e) {
            base.Close();
        }
        private void btnRefresh_Click(object sender, EventArgs e) {
            this.RefreshTemplet();
        }
        private void RefreshTemplet() {
            try {
                try {
                    if (!this.printer.IsPortOpen) {
                        this.printer.OpenPort();
                    }
                    string text;
                    if (this.comboBoxPicPosition.SelectedIndex == 0) {
                        text = "ZZZFILES N\r\n";
                    } else {
                        text = "ZZZFILES F\r\n";
                    }
                    byte[] bytes = System.Text.Encoding.GetEncoding("ASCII").GetBytes(text);
                    this.printer.WriteData(bytes, bytes.Length);
                    System.Threading.Thread.Sleep(300);
                    byte[] array = new byte[1024];
                    // Reads into the 1024-byte buffer; num is the byte count returned.
                    int num = this.printer.ReadDataUtilEOF(array, 0, 13, 1024);
                    this.lstImages.Items.Clear();
                    if (num > 1) {
                        // Decodes the whole buffer minus its last byte, not just num bytes, and
                        // drops the final comma piece. For example, "A,B," followed by unused
                        // bytes lists A and B.
                        string text2 = System.Text.Encoding.Default.GetString(array, 0, array.Length - 1);
                        string[] array2 = text2.Split(new char[]
                        {
                            ','
                        });
                        for (int i = 0; i < array2.Length - 1; i++) {
                            this.lstImages.Items.Add(array2[i]);
                        }
                    }
                    // Both bulk-delete buttons are enabled only when the current location lists at
                    // least one file.
                    this.btnDelPosiAll.Enabled = (this.lstImages.Items.Count > 0);
                    this.btnDeleteAll.Enabled = (this.lstImages.Items.Count > 0);
                    text = "ZZZFILESSIZE\r\n";
                    bytes = System.Text.Encoding.GetEncoding("ASCII").GetBytes(text);
                    this.printer.WriteData(bytes, bytes.Length);
                    System.Threading.Thread.Sleep(300);
                    array = new byte[16];
                    num = this.printer.ReadData(ref array, 0, array.Length);
                    // The reply must be exactly 16 bytes: two 8-byte blocks, the first for index 0
                    // and the second otherwise. Each block holds two little-endian 32-bit values,
                    // free space first. For example, the bytes 00 10 00 00 give 4096.
                    if (num == 16) {
                        int num2 = (this.comboBoxPicPosition.SelectedIndex == 0) ? 0 : 8;
                        this.iFreeSpace = (int)(array[0 + num2] + array[0 + num2 + 1] * 256 + array[0 + num2 + 2] * 256 * 256 + array[0 + num2 + 3] * 256 * 256 * 256);
                        int num3 = (int)(array[num2 + 4] + array[num2 + 4 + 1] * 256 + array[num2 + 4 + 2] * 256 * 256 + array[num2 + 4 + 3] * 256 * 256 * 256);
                        // Integer division truncates, so 1500 bytes shows as 1 KB.
                        this.lblSpace.Text = this.SpaceInfo.Replace("{0}", (num3 / 1024).ToString()).Replace("{1}", (this.iFreeSpace / 1024).ToString());
                    } else {
                        MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess);
                    }
                }
                catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                }
            }
            finally {
                this.printer.ClosePort();
            }
        }
        private void FormTempletManage_Load(object sender, EventArgs e) {
            // SpaceInfo must be loaded before the index is set, because that change fires
            // RefreshTemplet, which fills the label from it.
            this.SpaceInfo = BRITETO.Printer.PrinterConfigure.ResourceMine.SpaceInfo;
            this.comboBoxPicPosition.SelectedIndex = 0;
        }
        private void btnPrint_Click(object sender, EventArgs e) {
            if (this.lstImages.SelectedIndex < 0) {
                return;
            }
            if (!this.printer.IsPortOpen) {
                this.printer.OpenPort();
            }
            // Runs the selected stored file by name, then closes the port without a pause or a
            // refresh.
            string s = "RUN \"" + this.lstImages.SelectedItem.ToString() + "\"\r\n";
            byte[] bytes = System.Text.Encoding.GetEncoding("ASCII").GetBytes(s);
            this.printer.WriteData(bytes, bytes.Length);
            this.printer.ClosePort();
        }
        private void comboBoxPicPosition_SelectedIndexChanged(object sender, EventArgs e) {
            // Each change of location re-queries the file list and the free space for that
            // location.
            this.RefreshTemplet();
        }
    }
}
