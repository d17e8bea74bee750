/*
 * Wraps the uscDownloadFonts control in a fixed dialog. Each constructor hands the control the
 * target printer and, optionally, another file type and a TSPL flag. The close button asks the
 * control to cancel before closing the form, and loading retitles the window when a file type was
 * given.
 */
namespace BRITETO.Printer.Settings
{
    using System;
    using System.Windows.Forms;
    using BRITETO.Printer.PrinterConfigure;

    /// <summary>下载字库
    /// </summary>
    public partial class FormDownloadFonts : Form
    {
        /// <summary>
        /// Read by the Load handler; while it stays empty the font-download titles from the
        /// resources are kept.
        /// </summary>
        private string OtherFile_Type = "";

        /// <summary>构造
        /// </summary>
        /// <param name="printer">设置到此打印机</param>
        public FormDownloadFonts(BasePrinter printer)
        {
            InitializeComponent();
            this.uscDownloadFonts1.SetPrinter(printer);
        }

        /// <summary>构造
        /// </summary>
        /// <param name="printer">设置到此打印机</param>
        /// <param name="OtherFileType">下载其他文件类型</param>
        public FormDownloadFonts(BasePrinter printer, string OtherFileType)
        {
            InitializeComponent();
            this.OtherFile_Type = OtherFileType;
            // The options are set on the control before SetPrinter, so they are already in place
            // when the control receives the printer.
            this.uscDownloadFonts1.OtherFileType = OtherFileType;
            this.uscDownloadFonts1.SetPrinter(printer);
        }

        /// <summary>构造
        /// </summary>
        /// <param name="printer">设置到此打印机</param>
        /// <param name="OtherFileType">下载其他文件类型</param>
        public FormDownloadFonts(BasePrinter printer, string OtherFileType, bool blnTSPLCommand)
        {
            InitializeComponent();
            this.OtherFile_Type = OtherFileType;
            this.uscDownloadFonts1.IsTSPLCommand = blnTSPLCommand;
            this.uscDownloadFonts1.OtherFileType = OtherFileType;
            this.uscDownloadFonts1.SetPrinter(printer);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.uscDownloadFonts1.CancelDownload();
            this.Close();
        }

        private void FormDownloadFonts_Load(object sender, EventArgs e)
        {
            // Any non-empty file type, whatever its value, switches both the group box and the
            // window to the other titles.
            if (("" != this.OtherFile_Type))
            {
                this.groupBox1.Text = ResourceMine.DownloadFontAsFile1;
                this.Text = ResourceMine.DownloadFontAsFile2;
            }
        }
    }
}
