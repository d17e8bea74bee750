/*
 * Sends a chosen file to a printer on a background thread and reports progress and the result in
 * this control. SetPrinter stores the printer and, for models listed in GlobalConst, shows an
 * extra delay field with its range caption. Clicking download locks the inputs and starts
 * DownloadFonts, which picks one printer method from OtherFileType and IsTSPLCommand. The
 * printer's notices drive ReceiveNotice, which moves the progress bar or ends the run on an error.
 * downloadCompleted shows the outcome and unlocks the controls, after the download finishes, on an
 * error notice, or on cancel.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Threading;
using System.Globalization;

using BRITETO.Printer;

namespace BRITETO.Printer.Settings
{
    public partial class uscDownloadFonts : UserControl
    {
        /// <summary>
        /// Background thread started by btnDownload_Click; nothing here joins or aborts it.
        /// </summary>
        private Thread downloadThread;

        /// <summary>
        /// Must be set, normally through SetPrinter, before a download starts; every download path
        /// calls methods on it.
        /// </summary>
        public BasePrinter printer;
        /// <summary>
        /// Consulted only when OtherFileType matches none of its known values; then true selects
        /// the TSPL font download.
        /// </summary>
        public bool IsTSPLCommand = false;
        /// <summary>
        /// Chooses the download method in DownloadFonts. An empty value means a plain font
        /// download, which alone allows the sample print. Any non-empty value changes the label
        /// text on load and the failure message.
        /// </summary>
        public string OtherFileType = "";
		/// <summary>
		/// Result of the last download, read by downloadCompleted to pick the success or failure
		/// message.
		/// </summary>
		private bool ok;
		/// <summary>
		/// Progress throttling state set by ReceiveNotice: the total packet count, the packets
		/// allowed between bar updates, and the packets counted since the last update.
		/// </summary>
		private int tempTotal, tempNo, tempInc;
		private bool cancel;
		/// <summary>
		/// Set once a result message has been shown, so DownloadFonts does not show a second one
		/// after an error notice already did.
		/// </summary>
		private bool isShowErr;



        /// <summary>
        /// The model name is wrapped in commas and looked up in a comma-separated list, so only a
        /// whole entry matches: a model "X" matches ",X," but not ",XY,". Listed models get the
        /// delay field shown with a default of 2.
        /// </summary>
        public void Init1(string tmpfBritetoName)
        {
            //追加仕様(Bluetooth FW Download対応)
            if (GlobalConst.FTN_DownloadFonts_ReadResponseInPacket_Before_Delay_Def__01.Contains("," + tmpfBritetoName + ","))
            {
                txtlbl_ReadResponseInPacket_Before_Delay.Visible = true;
                txtReadResponseInPacket_Before_Delay.Visible = true;
                DownloadFonts_ReadResponseInPacket_Before_Delay_Def = 2;
                this.txtReadResponseInPacket_Before_Delay.Text = DownloadFonts_ReadResponseInPacket_Before_Delay_Def.ToString();
            }
        }

        /// <summary>
        /// Builds the delay field's caption from language strings, pads it with spaces, then
        /// appends the range with {0} and {1} replaced by min and max, followed by the current
        /// default.
        /// </summary>
        public void InitLanguage(string tmpfBritetoName)
        {
            string tmpfCmt = "";
            string tmpfCmtMinMax = "";

            //追加仕様(Bluetooth FW Download対応)
            if (GlobalConst.FTN_DownloadFonts_ReadResponseInPacket_Before_Delay_Min__01_0000.Contains("," + tmpfBritetoName + ","))
            {
                // For listed models the range is set explicitly, to the same values as the field
                // initializers.
                DownloadFonts_ReadResponseInPacket_Before_Delay_Min = 0;
            }


            if (GlobalConst.FTN_DownloadFonts_ReadResponseInPacket_Before_Delay_Max__01_0010.Contains("," + tmpfBritetoName + ","))
            {
                DownloadFonts_ReadResponseInPacket_Before_Delay_Max = 10;
            }


            tmpfCmt = GlobalLangVar.SLang_All_00210340_11
                 + "("
                 + GlobalLangVar.SLang_All_00210120_11
                 + ")"
                 + GlobalLangVar.SLang_All_00010002_11;

            // Pads the caption with a fixed run of spaces before the range text is appended.
            tmpfCmt = tmpfCmt + "                                                                                           ";
            tmpfCmtMinMax = "(" + GlobalLangVar.SLang_All_00210343_11 + ")";
            tmpfCmtMinMax = GlobalCmnVar.StringFullReplace(tmpfCmtMinMax, "{0}", DownloadFonts_ReadResponseInPacket_Before_Delay_Min.ToString());
            tmpfCmtMinMax = GlobalCmnVar.StringFullReplace(tmpfCmtMinMax, "{1}", DownloadFonts_ReadResponseInPacket_Before_Delay_Max.ToString());
            tmpfCmt = tmpfCmt + tmpfCmtMinMax;

            tmpfCmt = tmpfCmt
                      + "("
                      + GlobalLangVar.SLang_All_00210345_11
                      + ":" + 
                      DownloadFonts_ReadResponseInPacket_Before_Delay_Def.ToString()
                      + ")";

            this.txtlbl_ReadResponseInPacket_Before_Delay.Text = tmpfCmt;
        }




        /// <summary>
        /// Bounds and default for the delay field. The Validated handler clamps entries into
        /// Min..Max and resets non-numbers to Def, which stays 0 unless Init1 sets 2.
        /// </summary>
        private int DownloadFonts_ReadResponseInPacket_Before_Delay_Min = 0;
        private int DownloadFonts_ReadResponseInPacket_Before_Delay_Max = 10;
        private int DownloadFonts_ReadResponseInPacket_Before_Delay_Def = 0;


        public uscDownloadFonts()
       {
            InitializeComponent();



            //初始化手動
            {
                //追加仕様(Bluetooth FW Download対応)
                txtlbl_ReadResponseInPacket_Before_Delay.Visible = false;
                // The delay field stays hidden unless Init1 finds the printer model in its list.
                txtReadResponseInPacket_Before_Delay.Visible = false;

            }


        }

        public void SetPrinter(BasePrinter p)
        {
            this.printer = p;


            // Init1 runs first because InitLanguage writes the default that Init1 sets into the
            // caption.
            Init1(this.printer.ModelName);
            InitLanguage(this.printer.ModelName);

        }

        public void CancelDownload()
        {
            // The cancel button is visible only while a download is running, so this does nothing
            // when idle.
            if (this.btnCancel.Visible)
            {
                btnCancel_Click(this.btnCancel, new EventArgs());
            }
        }

        #region Selete a file from local disk path
        public void SelectFile(object sender, EventArgs e)
       {
            openFileDialog1.Filter = BRITETO.Printer.PrinterConfigure.ResourceMine.allFile + "|*.*";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.CheckPathExists = true;
            openFileDialog1.ValidateNames = true;
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Multiselect = false;
			
			// The path is only copied into the text box; btnDownload_Click reads it from there.
			if (openFileDialog1.ShowDialog() == DialogResult.OK) 
			{
                this.txtSelectedFile.Text = openFileDialog1.FileName;
			}
        }
        #endregion
		
        private void btnDownload_Click(object sender, EventArgs e)
        {
			// An empty path shows a message and starts nothing.
			if(string.IsNullOrEmpty(this.txtSelectedFile.Text))
			{
				MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.noChoiceFile);
				return;
			}
			
			isShowErr = false;
			// Locks the file choice and swaps the download button for cancel; downloadCompleted
			// reverses these changes.
			txtSelectedFile.Enabled =false;
			btnSelectFile.Enabled=false;
			pbDownload.Visible =true;
			lblStatus.Visible=true;
			btnDownload.Visible=false;
			btnCancel.Visible=true;
			// Cleared so a failed or cancelled run does not report an earlier success.
			ok=false;

            downloadThread = new Thread(new ThreadStart(DownloadFonts));
			// As a background thread it does not keep the process alive if the application exits
			// mid-download.
			downloadThread.IsBackground = true;
			downloadThread.Start();
        }

        private void DownloadFonts()
		{
			try
			{
                // The new thread does not take the UI thread's culture, so it is set from
                // GlobalConst.CurCulture for text produced during the download.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(GlobalConst.CurCulture);
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(GlobalConst.CurCulture);
			    
				// Registers ReceiveNotice so the printer reports progress and errors to this
				// control, with lblStatus passed alongside.
				this.printer.SetDownloadEvent(this.lblStatus,new DownloadNoticeEvent(ReceiveNotice));

                //追加仕様(Bluetooth FW Download対応
                if ("RFID" == OtherFileType)
                {
                    // OtherFileType is tested first; IsTSPLCommand matters only when OtherFileType
                    // matches none of these values.
                    ok = printer.DownloadFile(this.txtSelectedFile.Text);
                }
                else if ("WebPage" == OtherFileType)
                {
                    ok = printer.DownloadWebPage(this.txtSelectedFile.Text);
                }
                else if ("ghtybn" == OtherFileType)
                {
                    ok = printer.q2p9zFont(this.txtSelectedFile.Text);
                }
                else if ("HeadFile" == OtherFileType)
                {
                    ok = this.printer.DownloadHeadFile(this.txtSelectedFile.Text);
                }
                else if ("YModem" == OtherFileType)
                {
                    ok = this.printer.DFUByYModem(this.txtSelectedFile.Text);
                }

                //TSPLのGSFonts
                else if ("DownloadGDSFont" == OtherFileType)
                {
                    ok = this.printer.DownloadFontsTSPL(this.txtSelectedFile.Text, "DownloadGDSFont");
                }
                //追加(TSPLのFontの場合)
                else if (IsTSPLCommand)
                {
                    ok = this.printer.DownloadFontsTSPL(this.txtSelectedFile.Text, "DownloadFont");
                }

                else
                {
                    try
                    {
                        //追加仕様(Bluetooth FW Download対応
                        if (this.txtReadResponseInPacket_Before_Delay.Visible)
                        {
                            // The delay is passed only while its field is visible, that is for
                            // models Init1 listed; the text is parsed here, after the Validated
                            // handler has clamped it.
                            printer.Set_Temp__DownloadFonts_ReadResponseInPacket_Before_Delay_UseId(true);
                            printer.Set_Temp__DownloadFonts_ReadResponseInPacket_Before_Delay(int.Parse(this.txtReadResponseInPacket_Before_Delay.Text));
                        }



                        printer.FontType = this.textBox1.Text;
                        ok = printer.DownloadFonts(this.txtSelectedFile.Text);
                    }
                    finally
                    {
                        //追加仕様(Bluetooth FW Download対応
                        if (this.txtReadResponseInPacket_Before_Delay.Visible)
                        {
                            // The finally resets the printer's delay to off and 0 whether or not
                            // the download throws, so later downloads on the same printer do not
                            // inherit it.
                            printer.Set_Temp__DownloadFonts_ReadResponseInPacket_Before_Delay_UseId (false);
                            printer.Set_Temp__DownloadFonts_ReadResponseInPacket_Before_Delay(0);
                        }
                    }
                }


                if ("" == OtherFileType)
                {
                    // The sample print happens only for plain font downloads that succeeded with
                    // the box ticked.
                    if (ok == true && this.chkPrintSampleTextAfterDownload.Checked)
                    {
                        this.printer.PrintSampleText_SimpleChinese();
                    }
                }

                if (this.lblStatus != null && !isShowErr)
                {
                    // Invoke runs downloadCompleted on the label's UI thread; this is skipped when
                    // an error notice already showed the result.
                    this.lblStatus.Invoke(new EventHandler(downloadCompleted), new object[]{this, new EventArgs()});
                }
            }
            catch
            {
            }
		}

		private void ReceiveNotice(DownloadNoticeEventArgs e)
		{
			try
			{
				// Shows each notice's text, then acts on its type. SetMaximum resets the bar and
				// counters, CompleteOnePacket advances the bar, and Error ends the run with the
				// notice as its cause.
				lblStatus.Text = e.StringHelper();
				lblStatus.Refresh();			
				if(e.EventType == DownloadNoticeEventType.SetMaximum)
				{
					ProgressBarAction("Maximum",e.TotalPackageCount);
					tempTotal = e.TotalPackageCount;
					// Gives one bar update per tempInc+2 packets. With 1000 packets tempInc is 10,
					// tempNo counts up to 11, and the 12th packet sets the bar. With under 100
					// packets tempInc is 0, so every second packet updates.
					tempInc = tempTotal/100;
					tempNo=0;
				}
				else 
				{
                    if (e.EventType == DownloadNoticeEventType.CompleteOnePacket)
                    {
                        if (tempNo > tempInc)
                        {
                            // Sets the bar to the printer's running total rather than stepping it,
                            // so the skipped packets still count.
                            ProgressBarAction("SetProgressValue", e.TotalDownloadedPackageCount);
                            tempNo = 0;
                        }
                        else
                        {
                            tempNo++;
                        }
                    }
                    else
                    {
                        if (e.EventType == DownloadNoticeEventType.Error)
                        {
                            // Passes the notice itself so the failure message can append its error
                            // text.
                            downloadCompleted(this, e);
                        }
                    }
				}
			}
			catch
			{
			}
		}

        #region Actions depend registed event type
		/// <summary>
		/// Action names are compared case-insensitively. "Maximum" resets the bar to 0..amount with
		/// step 1, "SetProgressValue" moves it to amount, and any other name does nothing.
		/// </summary>
		private void ProgressBarAction(string info,int amount)
		{
			try
			{
                if (string.Equals(info, "Maximum", StringComparison.OrdinalIgnoreCase))
                {
                    pbDownload.Maximum = amount;
                    pbDownload.Value = 0;
                    pbDownload.Visible = true;
                    pbDownload.Step = 1;
                    pbDownload.Minimum = 0;
                    pbDownload.Refresh();
                }
                else
                {
                    if (string.Equals(info, "SetProgressValue", StringComparison.OrdinalIgnoreCase))
                    {
                        // A value beyond Maximum makes ProgressBar throw
                        // ArgumentOutOfRangeException, which the catch below absorbs.
                        pbDownload.Value = amount;
                        pbDownload.Refresh();
                    }
                }
			}
			catch
			{
			}
		}
        #endregion
		
        private void btnCancel_Click(object sender, EventArgs e)
        {
			try
			{			
				// Asks the printer to stop, waits one second on the calling thread, then unlocks
				// the controls. Passing the button as sender makes downloadCompleted skip the
				// result message.
				printer.CancelCommunication = true;
				System.Threading.Thread.Sleep(1000);
				downloadCompleted(sender,e);
			}
			catch
			{
			}
        }

        private void downloadCompleted(object sender, EventArgs e)
        {
			try
			{
				// Any sender other than the cancel button shows a result; the two branches differ
				// only in the failure text.
				if(sender!=this.btnCancel)		
				{
					//追加仕様(Bluetooth FW Download対応)
					if ("" != OtherFileType)
					{
						if(ok)
						{
							pbDownload.Value = pbDownload.Maximum;
						}

						// Because + binds tighter than ?:, the error cause is appended only to the
						// failure text, and only when e is a DownloadNoticeEventArgs.
						MessageBox.Show(ok ? BRITETO.Printer.PrinterConfigure.ResourceMine.FontDownloadSuccess : BRITETO.Printer.PrinterConfigure.ResourceMine.fontAsFileDownloadFailureAndRestartPrinter
							+(e is DownloadNoticeEventArgs ? BRITETO.Printer.PrinterConfigure.ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage : ""));
					}
					else
					{
						if(ok)
						{
							pbDownload.Value = pbDownload.Maximum;
						}
						MessageBox.Show(ok ? BRITETO.Printer.PrinterConfigure.ResourceMine.FontDownloadSuccess : BRITETO.Printer.PrinterConfigure.ResourceMine.fontDownloadFailureAndRestartPrinter
							+(e is DownloadNoticeEventArgs ? BRITETO.Printer.PrinterConfigure.ResourceMine.errorCause + ((DownloadNoticeEventArgs)e).ErrorMessage : ""));
					}
					isShowErr = true;
				}
				txtSelectedFile.Enabled =true;
				// Restores the controls locked by btnDownload_Click, including after a cancel.
				btnDownload.Enabled=true;
				btnDownload.Visible=true;
				btnCancel.Visible=false;
				btnSelectFile.Enabled=true;
			}
			catch
			{
			}
		}

        private void uscDownloadFonts_Load(object sender, EventArgs e)
        {
            // OtherFileType must be set before the control loads for this label change to take
            // effect.
            if ("" != OtherFileType)
            {
                label1.Text = BRITETO.Printer.PrinterConfigure.ResourceMine.DownloadFontAsFile;
            }
        }

        private void txtReadResponseInPacket_Before_Delay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys that GlobalCmnVar.CharIsOkForNum rejects are swallowed before they reach the
            // text.
            if (false == GlobalCmnVar.CharIsOkForNum(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtReadResponseInPacket_Before_Delay_Validated(object sender, EventArgs e)
        {
            int delay;
            // Non-numeric text, including empty text, is reset to the default.
            if (!int.TryParse(this.txtReadResponseInPacket_Before_Delay.Text.Trim(), out delay))
            {
                this.txtReadResponseInPacket_Before_Delay.Text = DownloadFonts_ReadResponseInPacket_Before_Delay_Def.ToString();
                return;
            }

            // Clamps the entry into Min..Max: with Max 10, an entry of 25 becomes 10.
            if (int.Parse(this.txtReadResponseInPacket_Before_Delay.Text.Trim()) > DownloadFonts_ReadResponseInPacket_Before_Delay_Max)
            {
                this.txtReadResponseInPacket_Before_Delay.Text = DownloadFonts_ReadResponseInPacket_Before_Delay_Max.ToString();
            }

            if (int.Parse(this.txtReadResponseInPacket_Before_Delay.Text.Trim()) <  DownloadFonts_ReadResponseInPacket_Before_Delay_Min)
            {
                this.txtReadResponseInPacket_Before_Delay.Text = DownloadFonts_ReadResponseInPacket_Before_Delay_Min .ToString();
            }
        }

    }
}
