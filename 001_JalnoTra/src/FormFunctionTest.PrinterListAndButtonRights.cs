/*
 * Manages a printer-test form: it builds the printer and port objects from the selected list
 * entry, and it enables, shows and positions the form's buttons for the selected model and port
 * type. Each path that changes the selection (form load and printer-list change) resets the model
 * name and then runs CheckButtonRightsByPrinterType followed by
 * CheckButtonRightsByPrinterType__After. That check stores the comma-wrapped model name in
 * strPrinterName, and the later list lookups and the protocol choice read it. The portChanged flag
 * ties the paths together: a list change sets it, and SetCurrentPrinter or SetCurrentPort clears
 * it once a new object is built. Port data and error events are moved onto the UI thread before
 * they touch form state. Choosing a language stores the culture globally and closes the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Resources;
using System.Reflection;
using System.Globalization;
using BRITETO.ProvideBase;
using BRITETO.Printer;

namespace JalnoTra
{
    /// <summary>
    /// 窗体显示打印机功能页面
    /// </summary>
    public partial class FormFunctionTest : Form
    {
        /// <summary>
        /// Reloads the three localized strings kept in fields, so they must be refreshed after the
        /// thread culture changes; communicate is later used as the prefix of port error messages.
        /// </summary>
        private void setResouresPrinter()
        {
            choicePrinter = MyResources.choicePrinter;
            choiceCom = MyResources.choiceCom;
            communicate = MyResources.communicate;
        }
        /// <summary>
        /// Builds a port object from the settings currently chosen in the printer-list control and
        /// starts a fresh receive buffer for it.
        /// </summary>
        private void SetCurrentPort()
        {
            BRITETO.EntLib.Ports.IPortSettings portSettings = this.ucPrinterListWithConfigure1.GetCurrentPortSettings();
            currentPort = BRITETO.EntLib.Ports.PortUtility.CreatePortObjectFromPortSettins(portSettings);
            // Clearing the buffer means DataReceivedAction starts a new accumulation instead of
            // appending to bytes from the previous port.
            dataReceived = null;
            // Port errors arrive through port_ErrorReceived, which moves the report onto the UI
            // thread.
            currentPort.Error += new EventHandler(port_ErrorReceived);
            // The port now matches the list selection, so callers that check portChanged will not
            // rebuild it.
            this.portChanged = false;
        }

        private void PrinterListChanged(object sender, EventArgs e)
        {
            Act_PrinterListChanged();
        }

        /// <summary>
        /// Runs when the selected printer changes. It closes the old printer's port, flags a
        /// rebuild, refreshes the model name and port type, and re-evaluates every button right for
        /// the new selection. Exceptions anywhere in the sequence go to the shared exception
        /// handler, and the debug protocol call after the try block still runs.
        /// </summary>
        private void Act_PrinterListChanged()
        {
            if (GlobalUtilityVar.GIsDebug && printer != null)
                printer.Get_iWhichProtocol_01_Temp();

            try
            {
                if (printer != null)
                    printer.ClosePort();
                // Setting the flag here makes the later SetCurrentPrinter call, in the TP585L
                // branch or elsewhere, create a new printer object for the new selection rather
                // than reuse the closed one.
                this.portChanged = true;
                AddALineToRichTextBoxA("PrinterListChanged");

                // The model name must be reset and set before the button-rights checks below.
                // Those checks read strPrinterName and CurrBriteto.TheModelName.
                GlobalDevBriteto.InitPara_ModelName();
                GlobalCmnDalnerixVar.CurrBriteto.InitPara_TheModelName();
                Act_SetModelName();
                Act_SetPortType();

                CheckButtonRightsByPrinterType();
                CheckButtonRightsByPrinterType__After();

                // Only these two OEM company builds publish a printer to their own main form.
                // Action_CheckSetCurrentPrinter runs first so that SetPrinter receives the current
                // printer object.
                if (Standard.company == OemCompany.ProtocolTestingToolA_Company) 
                {
                    Action_CheckSetCurrentPrinter(false);
                    FormMain_PtcTstA.GFrmMain_PtcTstA.SetPrinter(printer);
                }
                else if (Standard.company == OemCompany.UpDataSpeedTest_Company)
                {
                    Action_CheckSetCurrentPrinter(false);
                    FormMain_Udst.GFrmMain_Udst.SetPrinter(printer);
                }

                // strPrinterName was refreshed by CheckButtonRightsByPrinterType above, so this
                // test uses the newly selected model.
                if (GlobalConst.TP585L_NewVersion.Contains(strPrinterName))
                {
                    // Builds the printer only if the port changed, so that the command below is
                    // written to the newly selected device.
                    if (this.portChanged)
                        this.SetCurrentPrinter();
                    byte[] sendData = { 0x1B, 0x1C, (byte)'&', (byte)' ',
                                              (byte)'V', (byte)'1', (byte)' ',
                                              (byte)'g', (byte)'e', (byte)'t', (byte)'k', (byte)'e', (byte)'y',
                                              0x0d,0x0a,0x00,
                                              0x6E, 0x00, 0x01 };
                    // The fixed command bytes are written in one call, and the reply is read after
                    // a 100 ms pause.
                    printer.WriteData(sendData, 0, sendData.Length);

                    Thread.Sleep(100);
                    Byte[] recDat = new Byte[2];

                    int nRetR;
                    // Only a return value of 0 from ReadData changes the buttons. It then
                    // overrides what the button-rights checks above set: image management is
                    // disabled and image download enabled. Any other value leaves both buttons as
                    // those checks left them.
                    nRetR = printer.ReadData(ref recDat);
                    if (nRetR == 0)
                    {
                        btnManageImage.Enabled = false;
                        btnDownloadImageFMode.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                CurrentProvider.ExceptionHandler.ProcessException(this, ex);
            }
            if (GlobalUtilityVar.GIsDebug && printer != null)
                printer.Get_iWhichProtocol_01_Temp();
        }

        /// <summary>
        /// Creates a new printer object for the type chosen in the list control. It configures the
        /// object's factory flag, port settings, init flag and timeout, re-runs the button-rights
        /// checks, picks the protocol and finally registers the object globally. It then clears
        /// portChanged.
        /// </summary>
        private void SetCurrentPrinter()
        {
            string printerType = "";
            bool tmpB = false;
            bool tmpBO = false;

            string strBritetoPortType = "";

            // The printer type comes from the list control, and the object is created from it
            // before any port setting is applied.
            printerType = ucPrinterListWithConfigure1.GetCurrentPrinterType();
            // A new printer object is created for each call. Port settings and flags must be set
            // on it before GlobalDevBriteto.MY_SetPrinter publishes it.
            printer = BRITETO.Printer.PrinterUtility.CreatePrinterObject(printerType);
            //增加打印机工厂模式方法
            printer.SetIsFactory1(BRITETO.Printer.GlobalConst.IsFactory);
            // The debug-only reads of the port state are kept in locals and are not used later in
            // this method.
            if (GlobalUtilityVar.GIsDebug)
            {
                tmpB = printer.currentPort_IsNull();
            }
            printer.SetPortsettings(ucPrinterListWithConfigure1.GetCurrentPortSettings());
            if (GlobalUtilityVar.GIsDebug)
            {
                tmpB = printer.currentPort_IsNull();
                tmpBO = printer.currentPort_IsOpen();
            }
            // false 的话会导致打印机个数多，整个界面刷新打印机列表变慢   很小BUG
            printer.SetInitFlag(true);
            // ReadTimeout tcpip 1000 ; com ,usb 500;
            if (printer.PortType != "TCPIP")
                printer.ReadTimeout = 500;

            //软件使用的打印机测试需根据具体的打印机型号作相应的调整，HM-Q300/HM-Q30A需关闭测试打印机通讯功能
            ucPrinterListWithConfigure1.btnConnectTest.Enabled = !BRITETO.Printer.GlobalConst.NIsHaveConnectTestPrinterList.Contains(Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref strBritetoPortType));

            // The checks run before the protocol line because they recompute strPrinterName from
            // the current list text. A stale name would choose the wrong protocol.
            CheckButtonRightsByPrinterType();
            CheckButtonRightsByPrinterType__After();

            // Models found in the TSPL list get the TSPL protocol, and every other model,
            // including an empty name, gets ESC.
            printer.iWhichProtocol = BRITETO.Printer.GlobalConst.TSPL_PrinterList.Contains(strPrinterName) ? BasePrinter.TSPL_PROTOCOL : BasePrinter.ESC_PROTOCOL;

            // The printer is published only after all the settings above are applied.
            GlobalDevBriteto.MY_SetPrinter(printer);

            this.portChanged = false;
        }

        /// <summary>
        /// Handles port data events, which can arrive off the UI thread. Invoke on btnQuit runs
        /// DataReceivedAction on the UI thread and blocks the caller until it has finished, so
        /// appends to dataReceived happen one at a time.
        /// </summary>
        private void printerDataReceived(BRITETO.EntLib.Ports.DataReceivedEventArgs args)
        {
            this.btnQuit.Invoke(new MethodInvoker(
                delegate
                {
                    this.DataReceivedAction(args.BytesReceived);
                }));
        }

        /// <summary>
        /// Appends a received chunk to dataReceived. For example, a buffer of 3 bytes followed by a
        /// chunk of 2 bytes becomes a new 5-byte array, with the old bytes first.
        /// </summary>
        private void DataReceivedAction(byte[] data)
        {
            byte[] tempBuffer = new byte[16];
            int ret = 0;

            // An event with no payload causes a direct read of up to 16 bytes from currentPort.
            // The chunk is sized to the count actually read, so a read of 0 appends nothing.
            if (data == null || data.Length == 0)
            {
                ret = this.currentPort.ReadData(tempBuffer, 0, 16);
                data = new byte[ret];
                for (int i = 0; i < ret; ++i)
                {
                    data[i] = tempBuffer[i];
                }
            }

            // After SetCurrentPort clears the buffer, the first chunk is stored as it is and is
            // not copied.
            if (this.dataReceived == null)
            {
                this.dataReceived = data;
            }
            else
            {
                // Arrays cannot grow in place, so every append allocates a combined array and
                // copies both parts into it.
                byte[] dataAll = new byte[this.dataReceived.Length + data.Length];

                for (int i = 0; i < this.dataReceived.Length; ++i)
                {
                    dataAll[i] = this.dataReceived[i];
                }
                for (int i = 0; i < data.Length; ++i)
                {
                    dataAll[dataReceived.Length + i] = data[i];
                }
                this.dataReceived = dataAll;
            }
        }

        /// <summary>
        /// Port error events are marshalled to the UI thread the same way as data events, because
        /// the handler shows a user notification.
        /// </summary>
        private void port_ErrorReceived(object sender, EventArgs e)
        {
            this.btnQuit.Invoke(new MethodInvoker(
                delegate
                {
                    this.portErrorAction(e);
                }));
        }

        /// <summary>
        /// Wraps the error in an ExceptionData whose message is the localized communicate prefix
        /// joined to the event's text. NotifyUser makes the shared handler report it to the user.
        /// </summary>
        private void portErrorAction(EventArgs e)
        {
            CurrentProvider.ExceptionHandler.ProcessException(this,
                                                    new BRITETO.ProvideBase.ExceptionData(new Exception(),
                                                    communicate + e.ToString(),
                                                    ExceptionAction.NotifyUser));
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Applies a culture to the thread's formatting and UI settings and to both global culture
        /// stores, then reloads the form language and the localized fields. It sets Program.isRun
        /// to true and closes this form, so every language menu item and the language button end
        /// the form.
        /// </summary>
        private void CurrentCulture(string culture)
        {
            // Both the formatting culture and the UI culture are set, because resource lookup
            // follows CurrentUICulture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);

            BRITETO.Printer.GlobalConst.CurCulture = culture;
            BRITETO.Printer.GlobalLangVar.MY_CurCulture = culture;

            Action_InitLanguage();

            // The localized fields are reloaded after Action_InitLanguage, so they follow the new
            // culture.
            setResouresPrinter();
            this.Refresh();
            Program.isRun = true;
            this.Close();
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // English takes its culture name from a shared constant, while the other items below
            // pass literal culture names.
            string culture = BRITETO.Printer.GlobalConstVar.Culture_en_US;

            this.CurrentCulture(culture);
        }

        private void chineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string culture = "zh-CN";
            this.CurrentCulture(culture);
        }

        private void chinesehToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string culture = "zh-TW";
            this.CurrentCulture(culture);
        }

        private void PortugueseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string culture = "pt-BR";
            this.CurrentCulture(culture);
        }

        private void SpaishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string culture = "es-VE";
            this.CurrentCulture(culture);
        }

        private void KoreanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string culture = "ko-KR";
            this.CurrentCulture(culture);
        }

        /// <summary>
        /// Picks the culture from the button's own caption. A caption containing "繁" gives zh-TW,
        /// one containing "English" gives en-US, and anything else gives zh-CN. The "繁" test comes
        /// first, so a caption holding both strings selects zh-TW.
        /// </summary>
        private void btnChangeLange_Click(object sender, EventArgs e)
        {
            string culture;
            if (this.btnChangeLange.Text.Contains("繁"))
            {
                culture = "zh-TW";
            }
            else if (this.btnChangeLange.Text.Contains("English"))
            {
                culture = "en-US";
            }
            else
            {
                culture = "zh-CN";
            }
            this.CurrentCulture(culture);
        }
        private void helpDocumentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help form receives the UI culture name (for example "zh-CN"), and it is opened
            // modelessly, so this form stays usable.
            string culture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name.ToString();
            FormPrinterTestHelp formHelp = new FormPrinterTestHelp(culture);
            formHelp.Show();
        }
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormPrinterTestAbout formAbout = new FormPrinterTestAbout();
            formAbout.Show();
        }

        /// <summary>
        /// Prepares the form when it loads. It sets the build flags, title and model name and runs
        /// the button rights. It then ends the two named server processes, wires the OEM and debug
        /// printer hooks and sets the visibility of the test menus. It builds the printer if a list
        /// change is pending and finally probes TP585L models.
        /// </summary>
        private void FormFunctionTest_Load(object sender, EventArgs e)
        {
            string strBritetoPortType = "";
            if (GlobalUtilityVar.GIsDebug && printer != null)
                printer.Get_iWhichProtocol_01_Temp();

            // 判断是普通版（用户版）还是工厂版,DQA工厂版
            BRITETO.Printer.GlobalConst.IsFactory = (Program.ProgramType == "-Factory");
            BRITETO.Printer.GlobalConst.IsDQA = (Program.ProgramType == "-DQA");

            // An empty stored culture falls back to the thread's culture name, so a culture
            // already chosen through CurrentCulture is kept.
            if (BRITETO.Printer.GlobalConst.CurCulture == "")
                BRITETO.Printer.GlobalConst.CurCulture = Thread.CurrentThread.CurrentCulture.Name;

            SetFormFunctionTestText(true);

            // The factory flag and model name are set before the button-rights checks because
            // those checks read them.
            Act_SetIsFactory();
            Act_SetModelName();
            CheckButtonRightsByPrinterType();
            CheckButtonRightsByPrinterType__After();

            // The connect-test button is disabled for models in NIsHaveConnectTestPrinterList, in
            // the same way that SetCurrentPrinter does it.
            ucPrinterListWithConfigure1.btnConnectTest.Enabled = !BRITETO.Printer.GlobalConst.NIsHaveConnectTestPrinterList.Contains(Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref strBritetoPortType));

            System.Diagnostics.Process[] allprocess;
            // Only the two names are asked for, so no other process that exits meanwhile is read.
            allprocess = System.Diagnostics.Process.GetProcessesByName("DALNERIXServer").Concat(System.Diagnostics.Process.GetProcessesByName("KMServer")).ToArray();
            // Running DALNERIXServer or KMServer processes are ended, and the flags record which
            // ones were running.
            foreach (System.Diagnostics.Process p in allprocess)
            {
                // The two name checks are independent, and each sets its flag before it kills the
                // process. A flag is set even when no printer is later found.
                if (p.ProcessName == "DALNERIXServer")
                {
                    _IsDALNERIX = true;
                    p.Kill();
                }
                if (p.ProcessName == "KMServer")
                {
                    _IsKM = true;
                    p.Kill();
                }
            }

            if (GlobalUtilityVar.GIsDebug == true)
            {
                if (menuStrip1.Visible == false)
                    menuStrip1.Visible = true;
            }
            // This local flag ensures that Action_CheckSetCurrentPrinter(false) runs at most once
            // during load, even when a company branch and the debug branch both apply.
            bool tmpflgInit1 = false;
            if (Standard.company == OemCompany.ProtocolTestingToolA_Company)  //每一个客户版软件需要定义一个不同的常量
            {
                if (!tmpflgInit1)
                {
                    tmpflgInit1 = true;
                    Action_CheckSetCurrentPrinter(false);
                    FormMain_PtcTstA.GFrmMain_PtcTstA.SetPrinter(printer);
                }
            }
            else if (Standard.company == OemCompany.UpDataSpeedTest_Company)  //每一个客户版软件需要定义一个不同的常量
            {
                if (!tmpflgInit1)
                {
                    tmpflgInit1 = true;
                    Action_CheckSetCurrentPrinter(false);
                    FormMain_Udst.GFrmMain_Udst.SetPrinter(printer);
                }
            }

            if (GlobalUtilityVar.GIsDebug == true)
            {
                // These debug-only steps run before the commands form is shown with the printer
                // object, which the checks above may have just created.
                GlobalDalnerixVar.DoTestAfterMainFormOk();

                GlobalDalnerixVar.ShowSetupWarn();

                if (!tmpflgInit1)
                {
                    tmpflgInit1 = true;
                    Action_CheckSetCurrentPrinter(false);
                }
                BRITETO.Printer.GlobalCmnDalnerixVar.ShowFrmCommands(this.printer);
            }

            // The test menu is hidden unless the debug argument flag is set, and mitemTestA is
            // hidden unless debug mode is on.
            this.testToolStripMenuItem.Visible = false;
            if (GlobalUtilityVar.GIsDbgInArgs)
                this.testToolStripMenuItem.Visible = true;
            this.mitemTestA.Visible = false;
            if (GlobalUtilityVar.GIsDebug)
                this.mitemTestA.Visible = true;
            if (GlobalUtilityVar.GIsDebug && printer != null)
                printer.Get_iWhichProtocol_01_Temp();

            if (Standard.company == OemCompany.ProtocolTestingToolA_Company)  //每一个客户版软件需要定义一个不同的常量
            {
                FormMain_PtcTstA frmMain_PtcTstA = FormMain_PtcTstA.GFrmMain_PtcTstA;
            }
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
                Test_LangVisibleSetOrOther();

            if (GlobalUtilityVar.IsDbgF1OfRealIsY() && Standard.BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__02_DalnerixPosPrts)
                GlobalCmnVar.ShowDefMsg("TEST - Dalnerix Pos (INFONO:20210818_090800)" + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr());

            // Builds the printer if the selection changed before or during load, so the TP585L
            // probe below writes through a current printer object.
            if (this.portChanged)
                this.SetCurrentPrinter();

            // Sends the same probe as Act_PrinterListChanged: a return of 0 from ReadData disables
            // image management and enables image download.
            if (BRITETO.Printer.GlobalConst.TP585L_NewVersion.Contains(strPrinterName))
            {
                byte[] sendData = { 0x1B, 0x1C, (byte)'&', (byte)' ',
                                              (byte)'V', (byte)'1', (byte)' ',
                                              (byte)'g', (byte)'e', (byte)'t', (byte)'k', (byte)'e', (byte)'y',
                                              0x0d,0x0a,0x00,
                                              0x6E, 0x00, 0x01 };
                printer.WriteData(sendData, 0, sendData.Length);

                Thread.Sleep(100);
                Byte[] recDat = new Byte[2];

                int nRetR;
                nRetR = printer.ReadData(ref recDat);
                if (nRetR == 0)
                {
                    btnManageImage.Enabled = false;
                    btnDownloadImageFMode.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Places the tool panel and aligns the buttons in its row with btnFWUpdate. With the tab
        /// layout the panel sits 12 pixels below tabcMain: for example, a Top of 40 and a Height of
        /// 300 give 352. Otherwise the panel returns to its stored top.
        /// </summary>
        private void Act_SetPos_btnFWUpdate()
        {
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConst.FTN_MainForm_tabcMainStyle__02_UseIsY))
            {
                pnlToolA.Top = tabcMain.Top + tabcMain.Height + 12;
            }
            else
            {
                pnlToolA.Top = M_pnlToolA_Top;
            }

            // Every button in the row takes btnFWUpdate's Top, so moving that button moves the
            // whole row.
            btnFWUpt.Top = btnFWUpdate.Top;

            btnChangeLange.Top = btnFWUpdate.Top;
            btnQuit.Top = btnFWUpdate.Top;

            // btnOpFwUpdate is moved into the panel, sized to btnFWUpdate's height, placed just to
            // its right and then hidden.
            btnOpFwUpdate.Parent = pnlToolA;
            btnOpFwUpdate.Top = btnFWUpdate.Top;
            btnOpFwUpdate.Left = btnFWUpdate.Left + btnFWUpdate.Width;
            btnOpFwUpdate.Height = btnFWUpdate.Height;
            btnOpFwUpdate.Visible = false;
        }

        /// <summary>
        /// Enables font download unless the model is in the no-download list, or the port is COM
        /// and the model is in the COM-excluded list. For example, a COM connection to a model in
        /// IsbtnFontDownload_COMNot disables the button, while USB to the same model leaves it
        /// enabled.
        /// </summary>
        private void Act_ChkButtonRightsByPrinterType_btnFontDownload(string tmpfDevPort)
        {
            bool tmpB = false;
            bool tmpB1 = false;

            this.btnFontDownload.Enabled = !BRITETO.Printer.GlobalConst.NIsbtnFontDownload.Contains(strPrinterName) &&
                !(tmpfDevPort == "COM" && BRITETO.Printer.GlobalConst.IsbtnFontDownload_COMNot.Contains(strPrinterName));
            // The debug values are computed for inspection and do not affect the result.
            if (GlobalUtilityVar.GIsDebug)
            {
                tmpB = BRITETO.Printer.GlobalConst.NIsbtnFontDownload.Contains(strPrinterName);
                tmpB1 = BRITETO.Printer.GlobalConst.IsbtnFontDownload_COMNot.Contains(strPrinterName);
                tmpB = !BRITETO.Printer.GlobalConst.NIsbtnFontDownload.Contains(strPrinterName);
                tmpB1 = !(tmpfDevPort == "COM" && BRITETO.Printer.GlobalConst.IsbtnFontDownload_COMNot.Contains(strPrinterName));
            }
            // Factory builds can re-enable a button the rules disabled, but only for models in the
            // factory list. They never disable a button that the rules enabled.
            if (BRITETO.Printer.GlobalConst.IsFactory && !this.btnFontDownload.Enabled)//require
                this.btnFontDownload.Enabled = BRITETO.Printer.GlobalConst.IsbtnFontDownloadWhenIsFactory.Contains(strPrinterName);
        }

        /// <summary>
        /// Decides the firmware update button in stages, where tmpB records that an earlier stage
        /// has already enabled it and the later stages are skipped. A USB model in the FTN list is
        /// enabled first. Next comes a USB model that has a DFU file entry and is in DFU_Command.
        /// Otherwise the COM and YModem rules below decide.
        /// </summary>
        private void Act_ChkButtonRightsByPrinterType_btnFWUpdate(string tmpfDevPort)
        {
            bool tmpB = false;
            string theName = "";

            if (!tmpB)
            {
                if (tmpfDevPort == "USB" && GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConst.FTN_FormFunctionTest_btnFWUpdateEnabled_DevPortUSB__01_IsY))
                {
                    this.btnFWUpdate.Enabled = true;
                    tmpB = true;
                }
            }

            if (!tmpB)
            {
                // 这两个常量区别：DFU_Command：是软件判断打印机支持固件更新的机型名称，NIsbtnDFU是固定的不同固件更新形式下，yModem，DB，celeste应该判断不同的型号的名称
                //MT-800II 参与4进制固件更新判断，不参与DFU判断
                if (GlobalDalnerixFuncFTN.GetFTNIsByModelName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConstVar.CFTNNo_DFU_Type1_DfuFile, ref theName)
                    && GlobalConst.DFU_Command.Contains(strPrinterName) && tmpfDevPort == "USB")//require
                {
                    this.btnFWUpdate.Enabled = true;
                    tmpB = true;
                }
            }

            if (!tmpB)
            {
                //串口不默认直接使能，需要根据每款打印机判断
                if (GlobalConst.NotUpdateByCom.Contains(strPrinterName) && tmpfDevPort == "COM")
                {
                    this.btnFWUpdate.Enabled = false;
                    return;
                }

                // If the list text is empty, or the model is in no YModem list, the button is
                // enabled unless the model is in NIsbtnDFU.
                if (this.Act_Get_lstPrinter_Text_TrimIsN() != ""   //添加此判断，添加此判断的原因是：避免只有串口，在软件启动时对固件更新的按钮状态创建不正常（默认能发送，实际打印机端类型在后期才会获取到）
                    && (GlobalConst.DFU_YModemCOM.Contains(strPrinterName) || GlobalConst.DFU_YModemUSB.Contains(strPrinterName) || GlobalConst.DFU_YModemTCPIP.Contains(strPrinterName)))
                {
                    // YModem models are enabled only on a port type whose list contains them. For
                    // example, a model listed only in DFU_YModemUSB is disabled when reached over
                    // COM or Ethernet.
                    this.btnFWUpdate.Enabled = (tmpfDevPort == "USB" && GlobalConst.DFU_YModemUSB.Contains(strPrinterName)) ||
                        (tmpfDevPort == "COM" && GlobalConst.DFU_YModemCOM.Contains(strPrinterName)) || (tmpfDevPort == GlobalConstVar.PortTypeB_ETH && GlobalConst.DFU_YModemTCPIP.Contains(strPrinterName));
                }
                else
                {
                    this.btnFWUpdate.Enabled = !GlobalConst.NIsbtnDFU.Contains(strPrinterName);
                }
            }
        }

        /// <summary>
        /// Enables image management using a per-model setting from CurrBriteto when that setting is
        /// present, whatever the lists say. Only when it is absent does the button depend on the
        /// model not being in NIsbtnManageImage.
        /// </summary>
        private void Act_ChkButtonRightsByPrinterType_btnManageImage(string tmpfBritetoName, string tmpfDevPort)
        {
            bool tmpB = false;
            bool tmpflgN1 = false;
            bool wGetEnabled = false;
            bool wEnabledA = false;

            if (!tmpflgN1)
            {
                BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetEnabledByBriteto_FormFunctionTest_btnManageImage(ref wGetEnabled, ref wEnabledA);
                if (wGetEnabled)
                {
                    tmpB = wEnabledA;
                    tmpflgN1 = true;
                }
            }
            if (!tmpflgN1)
            {
                tmpB = !BRITETO.Printer.GlobalConst.NIsbtnManageImage.Contains(strPrinterName);
                tmpflgN1 = true;
            }
            this.btnManageImage.Enabled = tmpB;
        }

        /// <summary>
        /// Works like the image-management check: the per-model setting from CurrBriteto wins when
        /// present. In the list fallback only, a factory build can also re-enable the button for
        /// models in the factory list.
        /// </summary>
        private void Act_ChkButtonRightsByPrinterType_btnDownloadImageFMode(string tmpfBritetoName, string tmpfDevPort)
        {
            bool tmpB = false;
            bool tmpflgN1 = false;
            bool wGetEnabled = false;
            bool wEnabledA = false;
            if (!tmpflgN1)
            {
                BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetEnabledByBriteto_FormFunctionTest_btnDownloadImageFMode(ref wGetEnabled, ref wEnabledA);
                if (wGetEnabled)
                {
                    tmpB = wEnabledA;
                    tmpflgN1 = true;
                }
            }
            if (!tmpflgN1)
            {
                tmpB = !BRITETO.Printer.GlobalConst.NIsbtnDownloadImageFMode.Contains(strPrinterName);
                if (BRITETO.Printer.GlobalConst.IsFactory && !tmpB)//require
                    tmpB = BRITETO.Printer.GlobalConst.IsbtnDownloadImageFModeWhenIsFactory.Contains(strPrinterName);
                tmpflgN1 = true;
            }
            this.btnDownloadImageFMode.Enabled = tmpB;
        }

        /// <summary>
        /// Enables the complex test unless the comma-wrapped model name is in the list of models
        /// where it is turned off.
        /// </summary>
        private void Act_ChkButtonRightsByPrinterType_btnComplexTest(string tmpfBritetoName, string tmpfDevPort)
        {
            bool tmpB = true;
            if (BRITETO.Printer.GlobalConst.FTN_MainFm_btnComplexTest_Visible__02_IsN.Contains(tmpfBritetoName))
            {
                tmpB = false;
            }

            this.btnComplexTest.Enabled = tmpB;
        }

        /// <summary>
        /// Re-evaluates every model-dependent button and layout for the current list selection, and
        /// it is called on load, on a list change and from SetCurrentPrinter. It first refreshes
        /// strPrinterName, which later steps and the protocol choice in SetCurrentPrinter read. It
        /// then sets the enable and visibility states, the form size, the tab layout and the info
        /// text.
        /// </summary>
        private void CheckButtonRightsByPrinterType()
        {
            bool wTmpSupports_CwEx = false;

            string strhaveName = "";

            // The name is wrapped in commas, so "TP585" becomes ",TP585,". Every list check below
            // receives this wrapped form.
            this.strPrinterName = "," + this.Act_LtT_GetBritetoName(this.Act_Get_lstPrinter_Text_TrimIsN(), true, ref strhaveName) + ",";
            string strBritetoPortType = "";
            // The port type is looked up only when the trimmed list text is not empty, and it
            // stays "" otherwise. Every port comparison in the helpers then fails.
            if (this.Act_Get_lstPrinter_Text_TrimIsY().Length > 0)
            {
                strBritetoPortType = this.Act_LtT_GetBritetoPortType(this.Act_Get_lstPrinter_Text_TrimIsN(), true);
            }

            if (printer != null)    //退出时会调用
            {
                // Connection checking is allowed for models not in the no-connect-test list, for
                // printers that support bidirectional data, or for PPTII serial models.
                this.ucPrinterListWithConfigure1.CanCheckConnected =
                    !BRITETO.Printer.GlobalConst.NIsHaveConnectTestPrinterList.Contains(strPrinterName)
                    || printer.SupportBidi
                    || BRITETO.Printer.GlobalConst.PPTII_Serial.Contains(strPrinterName); //PP-T21-II通讯测试需要关闭打印机然后开机再发指令才能接收到数据，对客户使用无差异
            }

            // Models whose connect test only opens the port get a HotTrack-coloured button, and
            // all others get the normal text colour.
            if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.TheModelName, BRITETO.Printer.GlobalConst.FTN_GetConnectTest_DoStyle__01_JustOpenPort))
                this.ucPrinterListWithConfigure1.btnConnectTest.ForeColor = SystemColors.HotTrack;
            else
                this.ucPrinterListWithConfigure1.btnConnectTest.ForeColor = SystemColors.ControlText;

            Act_ChkButtonRightsByPrinterType_btnFWUpdate(strBritetoPortType);
            Act_ChkButtonRightsByPrinterType_btnComplexTest(strPrinterName, strBritetoPortType);
            Act_ChkButtonRightsByPrinterType_btnManageImage(strPrinterName, strBritetoPortType);
            Act_ChkButtonRightsByPrinterType_btnFontDownload(strBritetoPortType);
            Act_ChkButtonRightsByPrinterType_btnDownloadImageFMode(strPrinterName, strBritetoPortType);

            // Code-page setting is enabled unless the model is excluded, whereas parameter setting
            // is enabled only for models listed in its include list.
            this.btnCodePageSetting.Enabled = !BRITETO.Printer.GlobalConst.NIsbtnCodePageSetting.Contains(strPrinterName);
            this.btnParameterSetting.Enabled = BRITETO.Printer.GlobalConst.IsbtnParameterSetting.Contains(strPrinterName);
            this.btnAdvancedSettings.Enabled = IsAdvancedSettings();
            this.btnPrinterTest.Enabled = !BRITETO.Printer.GlobalConst.NoAnyTest.Contains(strPrinterName);

            // The final advanced-settings state replaces the result of IsAdvancedSettings. If that
            // result was true the model must also be absent from NoAnySet, and if it was false the
            // YesAnySet lists can still enable the button.
            bool tmpB = false;
            if (this.btnAdvancedSettings.Enabled)
                tmpB = this.IsAdvancedSettings_Part2();
            else
                tmpB = IsAdvancedSettings_Part3();
            this.btnAdvancedSettings.Enabled = tmpB;

            #region FTN_MainFm__OfMainFm_QTest_Specify Visible
            if (BRITETO.Printer.GlobalConst.FTN_MainFm__btnOfMainFm_PrintConfigInfo_Visible__01_IsY.Contains(strPrinterName))
                this.btnOfMainFm_PrintConfigInfo.Visible = true;
            else
                this.btnOfMainFm_PrintConfigInfo.Visible = false;

            if (BRITETO.Printer.GlobalConst.FTN_MainFm__btnOfMainFm_PrintText_Visible__01_IsY.Contains(strPrinterName))
                this.btnOfMainFm_PrintText.Visible = true;
            else
                this.btnOfMainFm_PrintText.Visible = false;

            if (BRITETO.Printer.GlobalConst.FTN_MainFm__btnOfMainFm_btnStartLearn_Visible__01_IsY.Contains(strPrinterName))
                this.btnOfMainFm_btnStartLearn.Visible = true;
            else
                this.btnOfMainFm_btnStartLearn.Visible = false;

            if (BRITETO.Printer.GlobalConst.FTN_MainFm__btnOfMainFm_btnFrontLearn_Visible__01_IsY.Contains(strPrinterName))
                this.btnOfMainFm_btnFrontLearn.Visible = true;
            else
                this.btnOfMainFm_btnFrontLearn.Visible = false;

            if (BRITETO.Printer.GlobalConst.FTN_MainFm__btnOfMainFm_btnFactorySetting_Visible__01_IsY.Contains(strPrinterName))
                this.btnOfMainFm_btnFactorySetting.Visible = true;
            else
                this.btnOfMainFm_btnFactorySetting.Visible = false;

            if (BRITETO.Printer.GlobalConst.FTN_MainFm__btnOfMainFm_btnHeadLength_Visible__01_IsY.Contains(strPrinterName))
                this.btnOfMainFm_btnHeadLength.Visible = true;
            else
                this.btnOfMainFm_btnHeadLength.Visible = false;
            #endregion

            // When M_GetWidth_IsY is set, models in FTN_MainForm_Size__02 get the stored form size
            // with 64 extra pixels of height, and all other models get the stored size unchanged.
            if (M_GetWidth_IsY)
            {
                if (!wTmpSupports_CwEx)
                {
                    int tmpSetFormsizeWhenSelectprinerSupportStyle = BRITETO.Printer.GlobalCmnDalnerixVar.OemTC.M_MainFm_SetFormsize_WhenSelectpriner_SupportStyle;
                    if (tmpSetFormsizeWhenSelectprinerSupportStyle == GlobalConstVar.CV_MainFm_SetFormsize_WhenSelectpriner_SupportStyle__01_IsY)
                    { }
                }
                if (!wTmpSupports_CwEx)
                {
                    if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConst.FTN_MainForm_Size__02))
                    {
                        this.SetFormsize_WhenSelectpriner(M_Width_OfOld, M_Height_OfOld + 64, GlobalConstVar.CV_SetFormsize__01_WH);
                    }
                    else
                    {
                        this.SetFormsize_WhenSelectpriner(M_Width_OfOld, M_Height_OfOld, GlobalConstVar.CV_SetFormsize__01_WH);
                    }
                }
            }

            // With the tab layout, tabcMain grows by 6 pixels in width and 32 in height, and the
            // button group moves into its first page at 0,0. Otherwise the tab control is hidden
            // and the group returns to the form at the tab control's stored position and size.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConst.FTN_MainForm_tabcMainStyle__02_UseIsY))
            {
                this.tabcMain.Visible = true;
                tabcMain.Top = M_tabcMain_Top;
                tabcMain.Left = M_tabcMain_Left;
                tabcMain.Width = M_tabcMain_Width + 6;
                tabcMain.Height = M_tabcMain_Height + 32;

                grpBtnRgts.Parent = this.tabpMain_OpBtn;
                grpBtnRgts.Top = 0;
                grpBtnRgts.Left = 0;
                grpBtnRgts.Width = M_tabcMain_Width;
                grpBtnRgts.Height = M_tabcMain_Height;

                // Called after the resize because Act_SetPos_btnFWUpdate places the tool panel
                // using tabcMain's new Top and Height.
                Act_SetPos_btnFWUpdate();
            }
            else
            {
                this.tabcMain.Visible = false;

                grpBtnRgts.Parent = this;
                grpBtnRgts.Top = M_tabcMain_Top;
                grpBtnRgts.Left = M_tabcMain_Left;
                grpBtnRgts.Width = M_tabcMain_Width;
                grpBtnRgts.Height = M_tabcMain_Height;

                Act_SetPos_btnFWUpdate();
            }

            // The info box is reset before the firmware lines are added, so switching to a model
            // outside the list leaves it without them.
            rtxtMain_Info_Init();

            // For models in this FTN list, the info box shows localized lines on the firmware
            // update method, the request command, packet size, packet header and model groups.
            // Each label goes through GetLangDStr, while the command text and model names are
            // added as they are.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConst.FTN_rtxt_Fw__01_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket))
            {
                string tmpstr = "";
                tmpstr = "";
                tmpstr += GlobalUtilityVar.GetLangDStr("固件更新方式:");

                tmpstr += GlobalUtilityVar.GetLangDStr("固件更新请求指令:") + "[0x1b][0x1c]& V1 do \"enter_ota\"" + GlobalUtilityVar.GetLangDStr("[回车][换行]");
                this.rtxtMain_Info_AddALine(tmpstr);

                tmpstr = "";
                tmpstr += GlobalUtilityVar.GetLangDStr("分包大小:");
                tmpstr += GlobalUtilityVar.GetLangDStr("通过指令从固件获取");   //改为通过指令获取
                this.rtxtMain_Info_AddALine(tmpstr);

                tmpstr = "";
                tmpstr += GlobalUtilityVar.GetLangDStr("分包信息:");
                tmpstr += GlobalUtilityVar.GetLangDStr("每个分包的前面有 [0x1b][0x1c] & V1 do \"ota\" 回车字符 换行字符 (共17个字节)");
                this.rtxtMain_Info_AddALine(tmpstr);

                tmpstr = "";
                tmpstr += GlobalUtilityVar.GetLangDStr("机型-票据打印机:");
                tmpstr = tmpstr + "[" + GlobalPrintConst.GetDef__CModelName_1073()
                    + "][TP585][" + GlobalPrintConst.GetDef__CModelName_1062() + "]";
                this.rtxtMain_Info_AddALine(tmpstr);

                tmpstr = "";
                tmpstr += GlobalUtilityVar.GetLangDStr("机型-便携打印机:");
                tmpstr += "[]";
                this.rtxtMain_Info_AddALine(tmpstr);

                tmpstr = "";
                tmpstr += GlobalUtilityVar.GetLangDStr("机型-标签打印机:");
                tmpstr += "[]";
                this.rtxtMain_Info_AddALine(tmpstr);

                tmpstr = "";
                tmpstr += GlobalUtilityVar.GetLangDStr("机型-其他打印机:");
                tmpstr += "[]";
                this.rtxtMain_Info_AddALine(tmpstr);
            }
        }

        /// <summary>
        /// Returns true when the model is in YesAnySet_OfSwitchProgrammer and the global
        /// switch-programmer flag is on, or when the model is in YesAnySet_1. &amp;&amp; binds
        /// tighter than ||, so the second list applies whatever the flag holds.
        /// </summary>
        private bool IsAdvancedSettings_Part3()
        {
            bool tmpB = false;
            bool tmpflgN1 = false;
            if (!tmpflgN1)
            {
                if (GlobalConst.YesAnySet_OfSwitchProgrammer.Contains(strPrinterName) && GlobalUtilityVar.GSwitchProgrammer
                    || GlobalConst.YesAnySet_1.Contains(strPrinterName)
                    )
                {
                    tmpB = true;
                    tmpflgN1 = true;
                }
            }
            return tmpB;
        }

        /// <summary>
        /// Returns true for any model not in NoAnySet, including the wrapped empty name ",," unless
        /// that list contains it.
        /// </summary>
        private bool IsAdvancedSettings_Part2()
        {
            return !BRITETO.Printer.GlobalConst.NoAnySet.Contains(strPrinterName);
        }
    }
}
