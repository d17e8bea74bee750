/*
 * Dialog whose whole client area is an image-management control; SetPrinter just passes the
 * printer, F-mode flag and protocol through to that control.
 */
using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// 管理打印机中存储的图片, 内容由 uscManageImages 提供
    /// </summary>
    public partial class FormManageImages : Form
    {
        public FormManageImages()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 读取图片列表前必须先调用
        /// </summary>
        public void SetPrinter(BasePrinter printer, bool isDownloadFMode, int WhichProtocol)
        {
            this.uscManageImages1.SetPrinter(printer, isDownloadFMode, WhichProtocol);
        }
    }
}
