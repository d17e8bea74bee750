/*
 * Lets the user pick image files, turns each one into a black/white dot grid and sends it to the
 * printer's stored-image area. In normal mode the download builds one raster command per file,
 * each under a fresh two-character key that does not clash with keys the printer already reports.
 * In F mode a single command carries every file. The summed length of all built commands is
 * checked against the space limit before anything is written, so an oversized set sends nothing.
 * The port is opened only if it was closed on entry, and closed again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// 下载图片到打印机 NV 存储区.
    /// 普通方式: 每张图片一条 GS ( L fn=67 (光栅格式, 键码 kc1 kc2), 超过 65535 字节时用 GS 8 L;
    /// F 方式: 一条 FS q n 定义全部图片 (列格式, 宽高以 8 点为单位), 覆盖原有图片.
    /// </summary>
    public partial class FormDownloadImages : Form
    {
        private BasePrinter printer;
        private bool isDownloadFMode;
        private int iWhichProtocol;
        /// <summary>
        /// Byte limit for one download, compared with the total length of all built commands,
        /// header bytes included.
        /// </summary>
        private int space;

        public FormDownloadImages(BasePrinter printer, bool isDownloadFMode, int WhichProtocol, int space)
        {
            InitializeComponent();
            this.printer = printer;
            this.isDownloadFMode = isDownloadFMode;
            this.iWhichProtocol = WhichProtocol;
            this.space = space;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Image(*.bmp;*.png;*.jpg;*.gif)|*.bmp;*.png;*.jpg;*.gif|*.*|*.*";
                ofd.Multiselect = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    lstFiles.Items.AddRange(ofd.FileNames);
                }
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lstFiles.SelectedIndex >= 0)
            {
                lstFiles.Items.RemoveAt(lstFiles.SelectedIndex);
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (lstFiles.Items.Count == 0)
            {
                return;
            }
            // The entry state of the port decides whether the finally block closes it, so a port
            // the caller had open stays open.
            bool isIoOpen = printer.IsPortOpen;
            try
            {
                if (!isIoOpen)
                {
                    printer.OpenPort();
                }
                List<byte[]> tmpfCmds = new List<byte[]>();
                int tmpfTotal = 0;
                // F mode builds one command for the whole list, so its length alone is the total.
                if (isDownloadFMode)
                {
                    byte[] tmpfCmd = BuildFMode(lstFiles.Items);
                    tmpfCmds.Add(tmpfCmd);
                    tmpfTotal = tmpfCmd.Length;
                }
                else
                {
                    List<string> tmpfUsed = new List<string>();
                    foreach (byte[] tmpfImage in printer.GetImageList())
                    {
                        // The first two bytes of each stored image entry are read as its key
                        // characters, so bytes 0x30 0x31 become "01".
                        tmpfUsed.Add(((char)tmpfImage[0]).ToString() + (char)tmpfImage[1]);
                    }
                    // Keys are tried as two-digit decimal text counting up from 1, skipping used
                    // ones; with "01" and "03" taken, three files get "02", "04" and "05".
                    int tmpfKey = 1;
                    foreach (object tmpfFile in lstFiles.Items)
                    {
                        while (tmpfUsed.Contains(tmpfKey.ToString("00")))
                        {
                            tmpfKey++;
                        }
                        string tmpfKc = tmpfKey.ToString("00");
                        // Marking the key as used stops a later file in this same loop from
                        // getting it.
                        tmpfUsed.Add(tmpfKc);
                        byte[] tmpfCmd = BuildRaster(tmpfFile.ToString(), (byte)tmpfKc[0], (byte)tmpfKc[1]);
                        tmpfCmds.Add(tmpfCmd);
                        tmpfTotal += tmpfCmd.Length;
                    }
                }
                // This check runs after every command is built but before any is written.
                if (tmpfTotal > space)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.ImageErrror_NoEnoughSpace);
                    return;
                }
                foreach (byte[] tmpfCmd in tmpfCmds)
                {
                    printer.WriteData(tmpfCmd, tmpfCmd.Length);
                }
                MessageBox.Show(PrinterConfigure.ResourceMine.ImageDownloadSuccess);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Only a port this method opened is closed, and only if it is still open.
                if (!isIoOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 黑点为 true (亮度小于 128 且不透明)
        /// </summary>
        private static bool[,] LoadDots(string file)
        {
            using (Bitmap bmp = new Bitmap(file))
            {
                bool[,] dots = new bool[bmp.Width, bmp.Height];
                for (int y = 0; y < bmp.Height; y++)
                {
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        Color c = bmp.GetPixel(x, y);
                        // Brightness uses integer weights of 299, 587 and 114 per thousand. Pure
                        // red (255,0,0) gives 76, below 128, so it becomes a dot. Any pixel with
                        // alpha below 128 is never a dot, whatever its colour.
                        dots[x, y] = c.A >= 128 && (c.R * 299 + c.G * 587 + c.B * 114) / 1000 < 128;
                    }
                }
                return dots;
            }
        }

        /// <summary>
        /// GS ( L / GS 8 L  m=30 fn=43 a=30 kc1 kc2 b=01 xL xH yL yH c=31 数据(每行 (x+7)/8 字节, 高位在左)
        /// </summary>
        public static byte[] BuildRaster(string file, byte kc1, byte kc2)
        {
            bool[,] dots = LoadDots(file);
            // Bytes per row are rounded up, so a 10-dot width takes 2 bytes and the last 6 bits
            // are padding.
            int w = dots.GetLength(0), h = dots.GetLength(1), row = (w + 7) / 8;
            // Width and height are stored low byte first, so a width of 300 is written as 0x2C
            // 0x01.
            List<byte> para = new List<byte> { 0x30, 0x43, 0x30, kc1, kc2, 0x01, (byte)w, (byte)(w >> 8), (byte)h, (byte)(h >> 8), 0x31 };
            for (int y = 0; y < h; y++)
            {
                for (int bx = 0; bx < row; bx++)
                {
                    byte b = 0;
                    for (int bit = 0; bit < 8; bit++)
                    {
                        int x = bx * 8 + bit;
                        if (x < w && dots[x, y])
                        {
                            // The leftmost dot of each group of eight goes in the high bit.
                            // Padding positions past the width stay 0.
                            b |= (byte)(0x80 >> bit);
                        }
                    }
                    para.Add(b);
                }
            }
            List<byte> cmd = new List<byte>();
            int p = para.Count;
            // The length counts the 11 parameter bytes plus the image data. A 576x1000 image gives
            // 72*1000+11 = 72011, which is above 65535, so the 4-byte-length form is used.
            if (p <= 0xFFFF)
            {
                cmd.AddRange(new byte[] { 0x1D, 0x28, 0x4C, (byte)p, (byte)(p >> 8) });
            }
            else
            {
                cmd.AddRange(new byte[] { 0x1D, 0x38, 0x4C, (byte)p, (byte)(p >> 8), (byte)(p >> 16), (byte)(p >> 24) });
            }
            cmd.AddRange(para);
            return cmd.ToArray();
        }

        /// <summary>
        /// FS q n [xL xH yL yH d1...dk]...  x、y 以 8 点为单位, 数据按列, 每字节纵向 8 点 (高位在上)
        /// </summary>
        public static byte[] BuildFMode(System.Collections.IList files)
        {
            List<byte> cmd = new List<byte> { 0x1C, 0x71, (byte)files.Count };
            foreach (object file in files)
            {
                bool[,] dots = LoadDots(file.ToString());
                int w = dots.GetLength(0), h = dots.GetLength(1);
                // Both sizes round up to multiples of 8. A 10x20 image gives x8=2 and y8=3, which
                // is 16 columns of 3 bytes each, or 48 data bytes.
                int x8 = (w + 7) / 8, y8 = (h + 7) / 8;
                cmd.AddRange(new byte[] { (byte)x8, (byte)(x8 >> 8), (byte)y8, (byte)(y8 >> 8) });
                // Columns run to x8*8, so empty columns pad past the real width. Within a column,
                // bytes go from top to bottom and dots past the height stay 0.
                for (int x = 0; x < x8 * 8; x++)
                {
                    for (int by = 0; by < y8; by++)
                    {
                        byte b = 0;
                        for (int bit = 0; bit < 8; bit++)
                        {
                            int y = by * 8 + bit;
                            if (x < w && y < h && dots[x, y])
                            {
                                b |= (byte)(0x80 >> bit);
                            }
                        }
                        cmd.Add(b);
                    }
                }
            }
            return cmd.ToArray();
        }
    }
}
