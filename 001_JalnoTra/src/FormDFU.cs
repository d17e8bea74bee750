/*
 * Drives a firmware update for the given printer in two stages. Choosing a .dfu file may first
 * query the printer's firmware version and reject a file whose version marker does not match the
 * reply. An accepted file is loaded at once if a DFU device is already attached. Otherwise the
 * printer is sent a mode-switch command, and a USB watcher loads the file when a DFU device
 * arrives. Clicking download starts a worker thread that runs the upgrader on the stored device
 * and file, progress is marshalled to the UI with Invoke, and closing the form closes the loaded
 * file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using System.IO;
using System.Runtime.InteropServices;
using USBMan;
using BRITETO;


namespace JalnoTra
{
	/// <summary>
	/// The UI thread and the upgrade thread share state through fields. The chosen path, the loaded
	/// file and the target device are set during selection or on device arrival, and Thread_DFU
	/// reads them later.
	/// </summary>
	public class FormDFU : Form
	{
        /// <summary>
        /// Path of the accepted .dfu file. It is set only once stage one accepts the file, and it
        /// is read again whenever a DFU device arrives.
        /// </summary>
        private string sFN;
        private BasePrinter printer = null;
        /// <summary>
        /// When true, which is the default, and no DFU device is present, selection writes the
        /// mode-switch command to the printer before waiting. A caller can clear it so the form
        /// only waits for a device.
        /// </summary>
        public bool bSendCMD = true;

        /// <summary>
        /// Created only when no DFU device was found at selection time. It forwards device arrivals
        /// to OnUSBDeviceArrival after DFU and printer notifications are registered.
        /// </summary>
        private USBMana usbMana = null;
        /// <summary>
        /// Shared instance from DFUFile.GetInstance, loaded from sFN and closed in
        /// FormDFU_FormClosed.
        /// </summary>
        private DFUFile dfuFile = null;

        /// <summary>
        /// Device the upgrader writes to. It is either the device handed to OnUSBDeviceArrival or,
        /// when DFU_OK is true, one built from deviceInfo inside Thread_DFU.
        /// </summary>
        private USBDevice usbDevice_ = null;
        private USBDeviceInfo deviceInfo = null;
        /// <summary>
        /// Kept so btnCancel_Click can tell whether the upgrade is still running.
        /// </summary>
        private System.Threading.Thread dfuThread = null;

        /// <summary>
        /// True when a DFU device was already attached at selection time. Thread_DFU then builds
        /// its device from deviceInfo instead of using one from an arrival event.
        /// </summary>
        public bool DFU_OK = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.TextBox txtSelectedFile;
        private System.Windows.Forms.ProgressBar pbDownload;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// The printer is dereferenced on every file selection and used for both the version query
        /// and the mode-switch command.
        /// </summary>
        public FormDFU(BasePrinter print)
        {
            this.InitializeComponent();
            printer = print;
        }

        /// <summary>
        /// Runs both stages for the chosen file. canck ends up true only when the version check
        /// passes, the model needs no check, or the user agrees to go on after the query fails. If
        /// the dialog is cancelled, canck stays false and nothing else happens.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            string fileName = "";
            string fileName2 = "";
            bool canck = false;
            bool bAV = false;
            string strF1 = "";
            bool bOkDown = true;
            string str1 = "";
            string strPath = "";
            string devVerDes = "";
            string strVerUpper = "ELDATRO_I9_";
            string strVerLower = "ELDATRO_I9_";
            string sCmdFAC = "";
            int devMaxLen = 0;
            byte[] bufCmdFAC = null;
            // Receives the version reply; only the count of bytes actually read is decoded.
            byte[] retStrDevDes = new byte[255];


            //【步骤一】选择DFU文件
            //DFU文件类型限定
            this.openFileDialog1.Filter = "*.dfu|*.dfu";
            //以户读启动
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.CheckPathExists = true;
            this.openFileDialog1.ValidateNames = true;
            this.openFileDialog1.FilterIndex = 1;
            //只允许选择一个文件
            this.openFileDialog1.Multiselect = false;
            
            if (this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // When this check on the printer's model name succeeds, the file is
                // version-checked against the printer. Otherwise it is accepted without contacting
                // the printer.
                if (GlobalCmnVar.ContainsBritetoName(this.printer.ModelName, GlobalConst.FTN_Down_Firmware_TipWhenSelFile1__01_CheckVer))
                {
                    try
                    {
                        bOkDown = false;
                        strPath = this.openFileDialog1.FileName;
                        str1 = System.IO.Path.GetFileNameWithoutExtension(strPath);
                        // strF1 keeps the bare file name because str1 is reused below, first for
                        // the reply text and then for a length.
                        strF1 = str1;

                        // The query is built from a hex string: its byte count is computed first,
                        // then the string is converted into that many bytes.
                        sCmdFAC = GlobalCommands.GetCommandHexStr_FirmwareVer_CmdStyle__01_HexStr1D4941();
                        devMaxLen = GlobalCmnVar.GetHexadecimalStrNum(sCmdFAC);
                        bufCmdFAC = GlobalCmnVar.HexadecimalStr2Bytes(sCmdFAC, devMaxLen);

                        printer.WriteData(bufCmdFAC, bufCmdFAC.Length);
                        // Gives the printer one second to answer before reading.
                        GlobalCmnVar.DoSleep(1000);

                        int ret = -1;
                        // ret is the number of bytes read into the 255-byte buffer. Zero or less
                        // sends control to the prompt in the else branch.
                        ret = printer.ReadDataUtilEOF(retStrDevDes, 0, 0, retStrDevDes.Length);

                        if ((ret > 0))
                        {
                            // A zero in the last position read is dropped before decoding with the
                            // system default code page, and any remaining trailing NULs are
                            // trimmed next. For example, with ret 10 and a zero at index 9, only
                            // nine bytes are decoded.
                            string str_temp = System.Text.Encoding.Default.GetString(retStrDevDes, 0, (retStrDevDes[ret - 1] == 0) ? ret - 1 : ret);
                            str1 = str_temp.TrimEnd(new char[] { '\0' });
                            devVerDes = str1;
                            //跳过首个_，取下划线作为版本号
                            if (devVerDes.IndexOf("_") == 0 && devVerDes.IndexOf(" ") > 0)
                            {
                                strVerUpper = devVerDes.Substring(1, devVerDes.IndexOf(" ") - 1);
                            }
                            else
                            {
                                strVerUpper = devVerDes;
                            }
                            if (devVerDes.IndexOf("_1.") > -1)
                            {
                                strVerLower = "ELDATRO_I9_";
                            }
                            else if (devVerDes.IndexOf("_2.") > -1)
                            {
                                strVerLower = "ELDATRO_I9_";
                            }

                            //截取下划线后的段
                            if (strF1.IndexOf("_V") > 0)
                            {
                                int cur = (strF1.Length - (strF1.IndexOf("_V") + "_V".Length));
                                str1 = cur.ToString();
                                fileName2 = (strF1.IndexOf("_V") + "_V".Length).ToString();
                                fileName = strF1.Substring(int.Parse(fileName2), int.Parse(str1));
                            }
                            else
                            {
                                fileName = strF1;
                            }

                          

                            if (strF1.IndexOf("V1.") > -1)
                            {
                                strVerLower = "ELDATRO_I9_";
                            }
                            else if (strF1.IndexOf("V2.") > -1)
                            {
                                strVerLower = "ELDATRO_I9_";
                            }

                            // The file passes only when its name starts with strVerLower and its
                            // version marker agrees with the reply. A name with 'V2.' passes
                            // against a reply containing '_2.', while a name with 'V1.' against
                            // that same reply fails.
                            if (
                                (
                                (strF1.IndexOf(strVerLower) == 0 && strF1.IndexOf("V1.") > -1 && devVerDes.IndexOf("_1.") > -1)
                                ||
                                (strF1.IndexOf(strVerLower) == 0 && strF1.IndexOf("V2.") > -1 && devVerDes.IndexOf("_2.") > -1)
                                )
                                )
                            {
                                bOkDown = true;
                                canck = true;
                            }
                            else
                            {
                                bOkDown = false;
                            }

                            // On a mismatch the user sees a message and the form closes. canck is
                            // false, so stage two below is skipped.
                            if (!bOkDown)
                            {
                                this.btnCancel.Enabled = false;
                                str1 = "";
                                str1 += GlobalLangVar.SLang_All_00210253_52;
                                GlobalCmnVar.ShowDefMsg(str1);
                                canck = false;
                                this.Close();
                                
                            }
                            else
                            {
                                this.btnCancel.Enabled = true;
                            }

                        }
                        else
                        {

                            // With no reply, the user is asked whether to go on; answering yes
                            // accepts the file unchecked.
                            if (GlobalCmnVar.ShowDefQry(GlobalLangVar.SLang_All_00210253_15))
                            {
                                canck = true;
                            }
                            else
                            {
                                canck = false;
                            }


                        }

                    }
                    catch
                    {
                        // Any exception during the query or parsing leads to the same prompt as an
                        // empty reply.
                        if (GlobalCmnVar.ShowDefQry(GlobalLangVar.SLang_All_00210253_15))
                        {
                            canck = true;
                        }
                        else
                        {
                            canck = false;
                        }
                    }
                }
                else
                {
                    canck = true;
                    strPath = this.openFileDialog1.FileName;
                }

                
            }

            //【步骤二：更新设备】选择DFU文件对话框
            if (canck)
            {
                this.sFN = this.openFileDialog1.FileName;
                this.txtSelectedFile.Text = this.sFN;

                // A non-null DevicePath means a DFU device is already attached, so no mode switch
                // is needed.
                this.deviceInfo = new USBDeviceInfo(USBDeviceGuid.USBDFU);
                this.deviceInfo.GetInfo();
                this.DFU_OK = null != this.deviceInfo.DevicePath;

                //如果没有找到设备
                if (!this.DFU_OK)
                {
                    //发送命令
                    if (this.bSendCMD)
                    {
                        //查看一次打印机端口开启的状态，如果件开启就保持原状，如果没开启，就强制开启
                        #region
                        bool bHasOpenP = printer.IsPortOpen;
                        // The port is opened here only if it was closed, and the finally block
                        // closes it only in that case. A port the caller already had open stays
                        // open.
                        try
                        {
                            if (!bHasOpenP)
                            {
                                try
                                {
                                    printer.OpenPort();
                                }
                                catch
                                {
                                    // The method returns when the port cannot be opened. The
                                    // finally block then finds the port still closed and does
                                    // nothing, and no watcher is started.
                                    MessageBox.Show(GlobalCmnVar.GetLangStr("RM_cannotFindUSBPrinter") + "(ERRNO:20191105_112901)");
                                    bAV = true;
                                    return;
                                }
                            }
                            if (!bAV)
                            {
                                byte[] bytes = null;
                                // A QueryProtocol result of 1 selects the text command; any other
                                // value gets the four-byte command.
                                if (printer.QueryProtocol() == 1) // it is ESC
                                {
                                    bytes = System.Text.Encoding.GetEncoding("ASCII").GetBytes("ZZZDFUMODE\n\r");
                                }
                                else
                                {
                                    bytes = new byte[] { 0x1D, 0x75, 0x55, 0xAA };// enter DFU mode
                                }
                                printer.WriteData(bytes, 0, bytes.Length);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            return;
                        }
                        finally
                        {
                            if (!bHasOpenP)
                            {
                                if (printer.IsPortOpen)
                                {
                                    printer.ClosePort();
                                }
                            }
                        }
                        #endregion
                    }

                    if (!bAV)
                    {
                        // The watcher is started before the DFU and printer notifications are
                        // registered. From here on, a DFU device arriving is what loads the file
                        // and supplies usbDevice_.
                        usbMana = new USBMana();
                        usbMana.OnUSBDeviceArrial += new USBMana.USBDeviceArrialHandler(OnUSBDeviceArrival);
                        usbMana.Start();

                        USBDeviceNotification printerNotification = new USBDeviceNotification(USBDeviceGuid.USBPRINTER);
                        USBDeviceNotification DFUNotification = new USBDeviceNotification(USBDeviceGuid.USBDFU);

                        usbMana.RegisterNotification(DFUNotification);
                        usbMana.RegisterNotification(printerNotification);
                    }
                }
                else
                {
                    // Any text in textBox1 is what btnDownload_Click checks as a sign that a
                    // device is ready. Here the device is already attached, so the file is loaded
                    // at once.
                    this.textBox1.Text = "Printer";
                    dfuFile = DFUFile.GetInstance();
                    dfuFile.LoadFromFile(sFN);
                }
            }

        }

        /// <summary>
        /// Runs on the worker thread started by btnDownload_Click. When DFU_OK is false, usbDevice_
        /// must already have been set by OnUSBDeviceArrival, because it is handed to the upgrader
        /// as it stands.
        /// </summary>
        private void Thread_DFU()
        {
            if (DFU_OK)
            {
                this.usbDevice_ = new USBDevice(this.deviceInfo);
            }

            DFUUpgrader upgrader = new DFUUpgrader(this.usbDevice_, this.dfuFile);
            upgrader.OnProgress += new DFUUpgrader.ProgressHandler(OnDFUUpdateProgress);
            upgrader.OnError += new DFUUpgrader.ErrorHandler(OnDFUUpdateError);

            upgrader.Upgrade();
        }

        /// <summary>
        /// Needs both a selected file and text in textBox1, which this form fills once a DFU device
        /// is present and the file is loaded. Without that text, the user is told to replug.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtSelectedFile.Text))
            {
                return;
            }

            if (textBox1.Text == "")
            {
                MessageBox.Show(JalnoTra.MyResources.Replugged);
                return;
            }

            // Locks file selection and swaps the download button for cancel before the worker
            // starts, so download cannot be clicked again.
            this.txtSelectedFile.Enabled = false;
            this.btnSelectFile.Enabled = false;
            this.pbDownload.Visible = true;
            this.lblStatus.Visible = true;
            this.btnDownload.Visible = false;
            this.btnCancel.Visible = true;

            System.Threading.Thread DFUThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.Thread_DFU));
            this.dfuThread = DFUThread;
            DFUThread.Start();
        }

        /// <summary>
        /// Handles device arrivals from the USB watcher. Only DFU devices are acted on, and only
        /// once the form has a window handle, since Invoke needs one.
        /// </summary>
        private void OnUSBDeviceArrival(USBDevice usbDevice)
        {
            System.Windows.Forms.MethodInvoker mUpdateTextBox = null;

            // 自动识别设备并加载固件
            if (USBDeviceGuid.USBDFU == usbDevice.DeviceInfo.DeviceGuid && this.IsHandleCreated)
            {
                if (mUpdateTextBox == null)
                    mUpdateTextBox = delegate ()
                    {
                        this.textBox1.Text = "Printer";
                    };

                    this.Invoke(mUpdateTextBox);

                    // Each DFU arrival reloads the file from sFN and replaces usbDevice_ with the
                    // newest device.
                    dfuFile = DFUFile.GetInstance();
                    dfuFile.LoadFromFile(sFN);

                    this.usbDevice_ = usbDevice;
            }

          
        }

        /// <summary>
        /// Ignored while the upgrade thread is alive. Before the upgrade starts or after it ends, a
        /// click closes the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.dfuThread != null && this.dfuThread.IsAlive)
            {
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Operation 3 updates the erase status, 4 the download status, and 1 shows download at
        /// that percent, then success, and closes the form. An erase at 100% resets the bar to 0,
        /// so the label reads 100% while the download phase starts from an empty bar. percent must
        /// fit the bar's range, or setting Value throws.
        /// </summary>
        private void OnDFUUpdateProgress(int operation, int percent)
        {
            this.Invoke((System.Windows.Forms.MethodInvoker)(() =>
            {
                if (3 == operation)
                {
                    this.lblStatus.Text = JalnoTra.MyResources.DFUErase + percent.ToString() + "%";

                    if (percent == 100)
                    {
                        this.pbDownload.Value = 0;
                    }
                    else
                    {

                        this.pbDownload.Value = percent;
                    }
                }
                if ((4 == operation) || (1 == operation))
                {

                    this.lblStatus.Text = JalnoTra.MyResources.DFUDownload + percent.ToString() + "%";
                    this.pbDownload.Value = percent;
                }
                if (1 == operation)
                {
                    this.lblStatus.Text = JalnoTra.MyResources.DFUSuccess;
                    this.pbDownload.Value = percent;
                    MessageBox.Show(JalnoTra.MyResources.DFUSuccess);
                    this.Close();

                }
            }
            )
                );
        }

        /// <summary>
        /// Shows the failure text followed by the upgrader's detail on a new line.
        /// </summary>
        private void OnDFUUpdateError(string errorInfo)
        {
            MessageBox.Show(JalnoTra.MyResources.DFUFailure + Environment.NewLine + errorInfo);
        }

        /// <summary>
        /// Releases the loaded file whenever the form closes, whether after success, a version
        /// mismatch or cancel.
        /// </summary>
        private void FormDFU_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (null != this.dfuFile)
            {
                this.dfuFile.Close();
            }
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
        /// Most text and positions come from the form's resources through ApplyResources. The code
        /// here wires the three button click handlers and the FormClosed handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDFU));
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.txtSelectedFile = new System.Windows.Forms.TextBox();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // btnSelectFile
            // 
            resources.ApplyResources(this.btnSelectFile, "btnSelectFile");
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // txtSelectedFile
            // 
            resources.ApplyResources(this.txtSelectedFile, "txtSelectedFile");
            this.txtSelectedFile.Name = "txtSelectedFile";
            // 
            // pbDownload
            // 
            resources.ApplyResources(this.pbDownload, "pbDownload");
            this.pbDownload.Name = "pbDownload";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnDownload
            // 
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // FormDFU
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.txtSelectedFile);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDownload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDFU";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDFU_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
