/*
 * Event handlers for a mobile Wi-Fi settings form. The combo handlers look up the selected caption
 * in a dictionary and enable or disable the matching password text box, fetch button and
 * show-password check box. The scan button opens the printer port if needed, sends a Wi-Fi scan
 * command and reads back the reply. It fills comboBox1 from tab-separated lines, then closes the
 * port only if it opened it. While the scan runs, the shared bEn flag and SetCtlState, started on
 * a background thread, disable the panels and then enable them again.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

using BRITETO.Printer;


namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_Mobile_Wifi : System.Windows.Forms.Form
    {

        private void chkWifiStaWifiIpAddr_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkWifiStaWifiIpAddr.Checked)
            {
                GlobalCmnVar.SetEditEnabledToY(this.txtWifiStaWifiIpAddr);
                // The model name is wrapped in commas so it only matches a whole entry of the
                // comma-separated list, e.g. ",A," does not match inside ",AB,".
                if (GlobalConst.FTN_WifiStaWifiIpAddr_Tip_01.Contains("," + printer.ModelName + ","))
                {
                    GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00210178_11);
                    return;
                }
            }
            else
            {
                GlobalCmnVar.SetEditEnabledToN(this.txtWifiStaWifiIpAddr);
                // The address is cleared when unchecked so the disabled box keeps no old value.
                this.txtWifiStaWifiIpAddr.Text = "";
            }
        }

        #region "common 20190128"

        /// <summary>
        /// Password controls stay disabled unless the lookup gives iRet of 1 and the value equals
        /// the "on" value.
        /// </summary>
        private void cmbWifiApWifiNeedPwd_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iRet = 0;
            string _Val = "";
            string _Now = "";
            bool _IsEnabled = false;

            _Now = this.cmbWifiApWifiNeedPwd.Text;
            _Val = GlobalCmnDalnerixVar.DictCaption2Value(_Now, this.M_DictWifiApWifiNeedPwd, ref iRet);
            if (iRet == 1 && (_Val == GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiNeedPwdValueOn()))
            {
                _IsEnabled = true;
            }

            this.txtWifiApWifiPwd.Enabled = _IsEnabled;
            this.btnGetWifiApWifiPwd.Enabled = _IsEnabled;
            this.chkWifiApWifiPwdShowIs.Enabled = _IsEnabled;
        }


        private void cmbWifiStaWifiAuth_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iRet = 0;
            string _Val = "";
            string _Now = "";
            bool _IsEnabled = true;
            // When M_ToSet_WifiStaWifiAuth is false, _IsEnabled keeps its default of true, so the
            // password controls are enabled.
            if (M_ToSet_WifiStaWifiAuth == true)
            {
                _Now = this.cmbWifiStaWifiAuth.Text;
                _Val = GlobalCmnDalnerixVar.DictCaption2Value(_Now, this.M_DictWifiStaWifiAuth, ref iRet);
                if (iRet == 1 && (_Val == GlobalCmnDalnerixVar.CurrBriteto.GetWifiStaWifiAuthValue_OPEN()))
                {
                    _IsEnabled = false;
                }

            }

            this.txtWifiStaWifiPwd.Enabled = _IsEnabled;
            this.btnGetWifiStaWifiPwd.Enabled = _IsEnabled;
            this.chkWifiStaWifiPwdShowIs.Enabled = _IsEnabled;
        }


        private void cmbWifiApWifiAuth_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iRet = 0;
            string _Val = "";
            string _Now = "";
            bool _IsEnabled = true;
            // Same rule as the station handler: only a looked-up OPEN value disables the AP
            // password controls.
            if (M_ToSet_WifiApWifiAuth == true)
            {
                _Now = this.cmbWifiApWifiAuth.Text;
                _Val = GlobalCmnDalnerixVar.DictCaption2Value(_Now, this.M_DictWifiApWifiAuth, ref iRet);
                if (iRet == 1 && (_Val == GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiAuthValue_OPEN()))
                {
                    _IsEnabled = false;
                }

            }


            this.txtWifiApWifiPwd.Enabled = _IsEnabled;
            this.btnGetWifiApWifiPwd.Enabled = _IsEnabled;
            this.chkWifiApWifiPwdShowIs.Enabled = _IsEnabled;



        }


        #endregion

        private void pnlSta_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            string t = "";
            DateTime timeStart = DateTime.Now;
            DateTime timeEnd = DateTime.Now;

            // Records whether the port was already open, so the finally block closes only a port
            // opened here.
            bool b = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen)
                    printer.OpenPort();

                printer.ReadOldData();
                P_GDS.DoActive(PrinterGDS.DO_wifi_scan);

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // bEn must be set before the thread starts, because SetCtlState reads it when it
                // runs.
                bEn = false;
                downloadThread = new Thread(SetCtlState);
                downloadThread.IsBackground = true;
                downloadThread.Start();
                timeStart = DateTime.Now;
                PublicFunction.delay(2500);
                
                string ret = P_GDS.GetVal("", 20, 400, true);
                timeEnd = DateTime.Now;
                t = GlobalCmnVar.GetDateTimeSpanSeconds(timeStart, timeEnd).ToString();

                // A reply of five characters or fewer counts as a failed read.
                if (ret.Length > 5)
                {
                    // CRLF is turned into CR first, so splitting on '\r' handles both line
                    // endings.
                    SSIDList = ret.Replace("\r\n", "\r").Split('\r');
                    comboBox1.Items.Clear();
                    for (int i = 0; i < SSIDList.Length; i++)
                    {
                        string s1 = SSIDList[i];
                        string[] s2 = s1.Split('\t');
                        // Only lines with at least three tab fields are used, and the second one
                        // is listed, e.g. "a\tb\tc" adds "b".
                        if (s2.Length > 2)
                        {
                            comboBox1.Items.Add(s2[1]);
                        }
                    }
                }
                else
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess);

                
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
            finally
            {
                // This runs even after an exception, so the panels are always enabled again.
                bEn = true;
                downloadThread = new Thread(SetCtlState);
                downloadThread.IsBackground = true;
                downloadThread.Start();
                this.Cursor = System.Windows.Forms.Cursors.Default;

                if (b == false && printer.IsPortOpen == true)
                {
                    printer.ClosePort();
                }
            }
            // Logs the elapsed seconds, or an empty string if the scan failed before the time was
            // taken.
            GlobalUtilityVar.TempLog(t);
        }

        /// <summary>
        /// 设置界面的状态
        /// </summary>
        private void SetCtlState()
        {
            // Invoke is needed because this runs on a worker thread, and form controls must be
            // changed on the UI thread.
            this.Invoke((EventHandler)delegate {
                this.Cursor =bEn ? System.Windows.Forms.Cursors.Default : System.Windows.Forms.Cursors.WaitCursor;
                this.pnlWifiStateOrOther.Enabled = bEn;
                this.pnlSta.Enabled = bEn;
                this.pnlGetOrOther.Enabled = bEn;
            });
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
