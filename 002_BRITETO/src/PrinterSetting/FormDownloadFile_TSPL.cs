/*
 * Lets the user build a list of local files and send each one to a TSPL printer with a DOWNLOAD
 * command, after checking that their combined size fits in iFreeSpace. The caller sets the printer
 * and the public bInSpace and iFreeSpace fields before the form is used. bInSpace chooses between
 * the plain DOWNLOAD form and the one with the F target. Each file goes out as command text, raw
 * file bytes and a closing CR LF, and the port is closed when the run ends.
 */
namespace BRITETO.PrinterSetting
{
    // System
    using System;
    using System.IO;
    using System.Windows.Forms;
    using BRITETO.Printer;
    using BRITETO.Printer.PrinterConfigure;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>下载文件(TSPL打印机)
    /// </summary>
    public partial class FormDownloadFile_TSPL : System.Windows.Forms.Form
    {
        /// <summary>是否在内部空间下
        /// </summary>
        public bool bInSpace = false;

        /// <summary>可用空间
        /// </summary>
        public int iFreeSpace;

        /// <summary>打印机
        /// </summary>
        private BasePrinter printer;

        public string sT = "";

        /// <summary>构造窗体
        /// </summary>
        public FormDownloadFile_TSPL()
        {
            InitializeComponent();
        }

        /// <summary>设置当前打印机
        /// </summary>
        /// <param name="p">打印机指针</param>
        public void SetPrinter(BasePrinter p)
        {
            this.printer = p;
        }

        /// <summary>选择文件
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {

            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (string fileName in this.openFileDialog1.FileNames)
                {
                    // Only paths that exist are added. The same path may be added twice, and it is
                    // then sent twice.
                    if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                    {
                        this.lstFileNames.Items.Add(fileName);
                        btnDownloadF.Enabled = true;
                    }
                }

                lstFileNames.Refresh();
            }
        }

        /// <summary>删除选中项
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstFileNames.Items.Count == 0)
            {
                MessageBox.Show(ResourceMine.ImageErrror_NotSelectFile);
                return;
            }

            if (this.lstFileNames.SelectedItems.Count == 0)
            {
                MessageBox.Show(ResourceMine.ImageErrror_NotSelectFile);
                return;
            }

            // Selected items are copied first, because removing them from Items while enumerating
            // SelectedItems would change that collection mid-loop.
            List<object> lstremove = new List<object>();
            foreach (object o in this.lstFileNames.SelectedItems)
            {
                lstremove.Add(o);
            }

            foreach (object o in lstremove)
            {
                this.lstFileNames.Items.Remove(o);
            }
        }

        /// <summary>下载G系列文件
        /// </summary>
        private void btnDownloadG_Click(object sender, EventArgs e)
        {
            // This button does nothing but close the form.
            this.Close();
        }

        /// <summary>下载F系列文件
        /// </summary>
        private void btnDownloadF_Click(object sender, EventArgs e)
        {
            long iAllFileSize = 0;
            // The port is opened here if needed, but it is closed at the end whether or not it was
            // open before.
            if (!this.printer.IsPortOpen)
            {
                this.printer.OpenPort();
            }

            // Any missing file stops the run before anything is sent.
            for (int i = 0; i < lstFileNames.Items.Count; i++)
            {
                if (File.Exists(lstFileNames.Items[i].ToString()))
                {
                    FileInfo f = new FileInfo(lstFileNames.Items[i].ToString());
                    iAllFileSize += f.Length;
                }
                else
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.FileNotExist + lstFileNames.Items[i].ToString());
                    return;
                }
            }

            // The total size in bytes is compared directly with iFreeSpace.
            if (iAllFileSize > iFreeSpace)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ImageErrror_NoEnoughSpace);
                return;
            }

            for (int i = 0; i < lstFileNames.Items.Count; i++)
            {
                string fileName = lstFileNames.Items[i].ToString();

                //通过二进制读取文件
                using (BinaryReader br =
                    new BinaryReader(File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    byte[] cmd = null;
                    string sCMD = "";
                    if (bInSpace)
                    {
                        sCMD = "DOWNLOAD ";
                    }
                    else
                    {
                        sCMD = "DOWNLOAD F,";
                    }
                    // Example: C:\img\logo.bmp of 1200 bytes with bInSpace false gives DOWNLOAD
                    // F,"logo.bmp",1200, followed by the 1200 file bytes.
                    sCMD += "\"" + Path.GetFileName(fileName) + "\"," + br.BaseStream.Length + ",";
                    cmd = Encoding.GetEncoding("ASCII").GetBytes(sCMD);
                    printer.WriteData(cmd, cmd.Length);
                    byte[] bdata = new byte[1024];
                    try
                    {
                        br.BaseStream.Position = 0;
                        int reallen;
                        // Copies in 1024-byte chunks and stops after the first short read: 1200
                        // bytes go as 1024 then 176, while exactly 2048 go as 1024, 1024 and a
                        // final empty write.
                        do
                        {
                            reallen = br.BaseStream.Read(bdata, 0, bdata.Length);
                            printer.WriteData(bdata, reallen);
                        } while (reallen != 0 && reallen >= bdata.Length);
                        // The command line ends with CR LF after the file bytes.
                        printer.WriteData(new byte[] { 0x0D, 0x0A }, 2);
                    }
                    catch (Exception Err)
                    {
                        // A failure on one file closes the port and abandons the files after it.
                        printer.ClosePort();
                        MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ImageDownloadFailure + ":" + Err);
                        return;
                    }
                }
            }

            printer.ClosePort();

            MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.downloadSuccess);
            Close();
        }
    }
}
