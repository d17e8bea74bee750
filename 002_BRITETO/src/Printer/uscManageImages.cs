/*
 * A WinForms user control that lists the images stored in a printer and lets the user download,
 * print, or delete selected images or all of them. SetPrinter supplies the printer, download mode
 * and protocol, and it must run before any button is used, since every handler dereferences the
 * printer. Each handler records whether the port was already open, opens it if not and, in
 * finally, closes it only if it opened it itself. A nested call, such as the refresh after a
 * delete, therefore finds the port open and leaves closing to the outer handler. RefreshImageList
 * reloads the list, the free space and the summary label after each change.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using BRITETO.Printer;
using System.Drawing.Imaging;

namespace BRITETO.Printer
{
    public class uscManageImages : System.Windows.Forms.UserControl
    {
        #region --- private const ---
        /// <summary>
        /// Protocol codes compared with iWhichProtocol; only ESC and STAR receive an alignment
        /// command in btnPrint_Click.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2; // STAR Mode(TSP series)
        #endregion --- private const ---
        
        #region --- private member ---
        private BasePrinter printer = null;
        private bool isDownloadFMode = false;
        private BRITETO.ProvideBase.ILogger logger;
        public BRITETO.ProvideBase.ILogger Logger
        {
            get { return this.logger; }
            set { this.logger = value; }
        }

        /// <summary>
        /// Free image space from the last ImageQuerySpace call; RefreshImageList divides it by 1024
        /// for display, and btnDownload_Click refuses the download while it is below 100.
        /// </summary>
        private int space = 0;
        /// <summary>
        /// Total image space for display, chosen per model in RefreshImageList.
        /// </summary>
        private int Tspace = 0;
        private int iWhichProtocol = 0;
        #endregion --- private member ---

        #region Designer Code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListBox lstImages;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnDeleteAll;
        private System.Windows.Forms.Label lblSpace;
        private System.Windows.Forms.ComboBox comboBoxPicPosition;

        #endregion Designer Code

        #region -- Ctor --
        public uscManageImages()
        {
            InitializeComponent();

            // Allows several images to be selected, and both print and delete iterate over the
            // selection.
            this.lstImages.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;

            // Item order matters: index 0 is the heading entry and indexes 1-3 are left, centre
            // and right, matching the switch in btnPrint_Click.
            this.comboBoxPicPosition.Items.Add(BRITETO.Printer.PrinterConfigure.ResourceMine.PicPrintPosition);
            this.comboBoxPicPosition.Items.Add(BRITETO.Printer.PrinterConfigure.ResourceMine.left);
            this.comboBoxPicPosition.Items.Add(BRITETO.Printer.PrinterConfigure.ResourceMine.centre);
            this.comboBoxPicPosition.Items.Add(BRITETO.Printer.PrinterConfigure.ResourceMine.right);
            this.comboBoxPicPosition.SelectedIndex = 0;
        }
        #endregion --- Ctor ---

        #region -- Public methods --
        public void SetPrinter(BasePrinter print, bool isdownloadfmode, int WhichProtocol)
        {
            this.printer = print;
            this.isDownloadFMode = isdownloadfmode;
            this.iWhichProtocol = WhichProtocol;
            // Refreshes at once, which opens the port if it is closed and closes it again
            // afterwards.
            this.RefreshImageList();
        }
        #endregion -- Public methods --

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Uses the space read by the last refresh; no new query is made here.
            if (this.space < 100)
            {
                System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.ImageErrror_NoEnoughSpace);
            }
            else
            {
                bool isIoOpen = this.printer.IsPortOpen;

                try
                {
                    if (isIoOpen == false)
                    {
                        this.printer.OpenPort();
                    }
                    // Cleared before the dialog opens; the list is reloaded afterwards only if
                    // hased is still false, so anything that sets it during the dialog skips the
                    // refresh.
                    GlobalConst.hased = false;

                    Printer.Settings.FormDownloadImages fdi = new Printer.Settings.FormDownloadImages(this.printer, this.isDownloadFMode, iWhichProtocol, space);
                    fdi.ShowDialog();

                    if (!GlobalConst.hased)
                    {
                        this.RefreshImageList();
                    }
                }
                catch (Exception ex)
                {
                    // Logs when a logger is attached, then rethrows; the finally block still
                    // closes a port this handler opened.
                    if (this.logger != null)
                    {
                        this.logger.WriteExceptionInfo(ex);
                    }
                    throw ex;
                }
                finally
                {
                    if (isIoOpen == false && printer.IsPortOpen == true)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            CommandHelperBase tmpCmd = new CommandHelperBase();
            bool isIoOpen = this.printer.IsPortOpen;

            int picAlign = comboBoxPicPosition.SelectedIndex;
            byte alignTyle = 0x30;//左对齐
            // Index 0 (the heading) and index 1 both map to 0x30, so an untouched selection prints
            // left-aligned; e.g. index 2 gives 0x31.
            switch (picAlign)
            {
                case 0://选择标准打印图片的方式
                    alignTyle = 0x30; //左对齐
                    break;
                case 1:
                    alignTyle = 0x30; //左对齐
                    break;
                case 2:
                    alignTyle = 0x31; //居中对齐
                    break;
                case 3:
                    alignTyle = 0x32; //右对齐
                    break;
                default:
                    alignTyle = 0x30; //左对齐
                    break;
            }

            byte[] CmdAlign = null;//获取图片对齐方式的命令

            // The alignment byte goes at offset 2 of the ESC command and offset 3 of the STAR
            // command; for any other protocol CmdAlign stays null and is passed to PrintImage as
            // null.
            if (this.iWhichProtocol == uscManageImages.ESC_PROTOCOL)//ESC协议
            {
                CmdAlign = tmpCmd.GetCommand(Command.ALGINMENT_ESC);
                CmdAlign[2] = alignTyle;
            }
            else if (this.iWhichProtocol == uscManageImages.STAR_PROTOCOL)//STAR协议
            {
                CmdAlign = tmpCmd.GetCommand(Command.ALGINMENT_STAR);
                CmdAlign[3] = alignTyle;
            }

            
            try
            {
                if (isIoOpen == false)
                {
                    this.printer.OpenPort();
                }

                foreach (object tmp in lstImages.SelectedItems)
                {
                    // The first two ASCII bytes of an item's text form the image key; e.g. the
                    // text "AB" gives 65 and 66. Items shorter than two characters are skipped.
                    byte[] tmpImage = System.Text.Encoding.ASCII.GetBytes(tmp.ToString());

                    if (tmpImage.Length > 1)
                        this.printer.PrintImage(tmpImage[0], tmpImage[1],CmdAlign );
                }
            }
            catch (Exception ex)
            {
                if (this.logger != null)
                {
                    this.logger.WriteExceptionInfo(ex);
                }
                throw ex;
            }
            finally
            {
                if (isIoOpen == false && printer.IsPortOpen == true)
                {
                    printer.ClosePort();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            bool isIoOpen = this.printer.IsPortOpen;
            
            try
            {
                if (isIoOpen == false)
                {
                    this.printer.OpenPort();
                }

                // If nothing is listed or selected, a message is shown and no delete is sent,
                // though the port is still opened and closed.
                if (lstImages.Items.Count > 0 && lstImages.SelectedItems.Count > 0)
                {
                    foreach (object tmp in lstImages.SelectedItems)
                    {
                        // Trimmed before encoding, so leading spaces in the list text do not shift
                        // the two key bytes.
                        byte[] tmpImage = System.Text.Encoding.ASCII.GetBytes(tmp.ToString().Trim());

                        printer.DeleteOneImage(tmpImage[0], tmpImage[1]);
                    }

                    // Blocks the UI thread for 3 s after the delete commands, before the list is
                    // re-read.
                    System.Threading.Thread.Sleep(3000);

                    this.RefreshImageList();
                }
                else
                {
                    this.ShowMessage(PrinterConfigure.ResourceMine.ImageErrror_NotSelectFile);
                }
            }
            catch (Exception ex)
            {
                if (this.logger != null)
                {
                    this.logger.WriteExceptionInfo(ex);
                }
                throw ex;
            }
            finally
            {
                if (isIoOpen == false && printer.IsPortOpen == true)
                {
                    printer.ClosePort();
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshImageList();
        }

        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="message"></param>
        private void ShowMessage(string message)
        {
            System.Windows.Forms.MessageBox.Show(message);
        }

        /// <summary>
        /// 刷新下载的画面列表
        /// </summary>
        private void RefreshImageList()
        {
            bool isIoOpen = this.printer.IsPortOpen;

            try
            {
                // Disabled for the whole read and re-enabled in finally, even when the read
                // throws.
                this.btnRefresh.Enabled = false;
                if (isIoOpen == false)
                {
                    this.printer.OpenPort();
                }

                // ReadOldData runs before the list is filled from the printer, and the free space
                // is queried afterwards.
                printer.ReadOldData();
                PrinterUtility.SetImageList(lstImages, this.printer);
                this.space = this.printer.ImageQuerySpace();                
                this.Tspace = 0;

                #region listenr类添加判断语句，获取的打印机图片空间大小为256或者512
                // The model checks run in order and the first match wins; wrapping the name in
                // commas means only a whole entry of each comma-separated list matches. Models in
                // the first list get 512 or 256 depending on Isi9Cut, RetImageSpaceByCMD models
                // query the printer, and unlisted models use TotalImageSpace.
                if (GlobalConst.Elgini9Setting.Contains("," + this.printer.ModelName + ","))
                {
                    if (GlobalConst.Isi9Cut)
                    {
                        Tspace = 512;
                    }
                    else
                    {
                        Tspace = 256;
                    } 
                }
                else if (GlobalConst.RetImageSpaceByCMD.Contains("," + this.printer.ModelName + ","))
                {
                    // Integer division by 1024; e.g. a reported 524288 gives 512.
                    Tspace = this.printer.ImageQueryTotalSpace() / 1024;
                }
                else if(GlobalConst.ImageTotalSize256.Contains("," + this.printer.ModelName + ","))
                {
                    Tspace = 256;
                }
                else if (GlobalConst.ImageTotalSize512.Contains("," + this.printer.ModelName + ","))
                {
                    Tspace = 512;
                }
                else
                {
                    Tspace = this.printer.TotalImageSpace / 1024;
                }
                #endregion listenr类添加判断语句，获取的打印机图片空间大小为256或者512

                // A negative space reading blanks the label instead of showing a summary.
                if (space >= 0)
                {
                    // Sizes are shown divided by 1024 with integer division; e.g. a space of
                    // 204800 shows as 200. CalcRemainedImageQty receives the undivided space and
                    // the current item count.
                    lblSpace.Text = string.Format(PrinterConfigure.ResourceMine.ImageSpaceInformation, Tspace.ToString(), printer.MaxImageCount.ToString().Trim()
                        , (printer.MinImageSize / 1024).ToString().Trim(), (printer.MaxImageSize / 1024).ToString().Trim()
                        , lstImages.Items.Count.ToString().Trim(), (this.space / 1024).ToString().Trim()
                        , printer.CalcRemainedImageQty(this.space, lstImages.Items.Count).ToString().Trim());
                }
                else
                {
                    lblSpace.Text = "";
                }

                this.lstImages.Refresh();
                this.lblSpace.Refresh();
            }
            catch (Exception ex)
            {
                if (this.logger != null)
                {
                    this.logger.WriteExceptionInfo(ex);
                }
                throw ex;
            }
            finally
            {
                this.btnRefresh.Enabled = true;
                if (isIoOpen == false && printer.IsPortOpen == true)
                {
                    printer.ClosePort();
                }
            }
            // Reached only when no exception escaped, after the finally block.
            this.Refresh();
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            bool isIoOpen = this.printer.IsPortOpen;

            try
            {
                if (isIoOpen == false)
                {
                    this.printer.OpenPort();
                }

                // Written before DeleteAllImage on the same open port.
                byte[] CmdReset = { 0x1b,
                              0x40 };

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                printer.WriteData(CmdReset, CmdReset.Length);

                printer.DeleteAllImage();

                // Same 3 s pause as the single delete before the list is re-read.
                System.Threading.Thread.Sleep(3000);

                this.RefreshImageList();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                if (this.logger != null)
                {
                    this.logger.WriteExceptionInfo(ex);
                }
                throw ex;
            }
            finally
            {
                if (isIoOpen == false && printer.IsPortOpen == true)
                {
                    printer.ClosePort();
                }
            }
        }

        #region Clean up any resources being used.

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Clean up any resources being used.

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscManageImages));
            this.lstImages = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.lblSpace = new System.Windows.Forms.Label();
            this.comboBoxPicPosition = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lstImages
            // 
            resources.ApplyResources(this.lstImages, "lstImages");
            this.lstImages.FormattingEnabled = true;
            this.lstImages.Name = "lstImages";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDownload
            // 
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnDeleteAll
            // 
            resources.ApplyResources(this.btnDeleteAll, "btnDeleteAll");
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.UseVisualStyleBackColor = true;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // lblSpace
            // 
            resources.ApplyResources(this.lblSpace, "lblSpace");
            this.lblSpace.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblSpace.Name = "lblSpace";
            // 
            // comboBoxPicPosition
            // 
            resources.ApplyResources(this.comboBoxPicPosition, "comboBoxPicPosition");
            this.comboBoxPicPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPicPosition.FormattingEnabled = true;
            this.comboBoxPicPosition.Name = "comboBoxPicPosition";
            // 
            // uscManageImages
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.comboBoxPicPosition);
            this.Controls.Add(this.lblSpace);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstImages);
            this.Name = "uscManageImages";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Designer generated code

    }
}
