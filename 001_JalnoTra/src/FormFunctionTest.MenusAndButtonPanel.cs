/*
 * These are the menu, timer and button-panel handlers of the function test form, plus helpers that
 * copy the selected printer entry's names, port type and factory flag into several global holders.
 * Most printer menu items first refresh the current printer, through Action_CheckSetCurrentPrinter
 * or through SetCurrentPrinter when portChanged is set, and then open a dialog that uses
 * this.printer. The MB2 panel mirrors a set of main buttons: CheckButtonRightsByPrinterType__After
 * rebuilds its dynamic list from those buttons' current Enabled or Visible state, lays the shown
 * ones out and can resize the panels and the form. Status text is kept in toolStripStatusTip1 and
 * reaches the label only through Action_SetToolStripStatusTip.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    public partial class FormFunctionTest : Form
    {
        #region 方法

        #region 操作

        /// <summary>
        /// Resolves the selected list entry into names and pushes them into every global printer
        /// holder. The lookup is done twice with the same arguments: tmpStr1 feeds the command
        /// layer, device object, current printer and OEM settings, while tmpStr3 feeds the model
        /// and base names of GlobalDalnerixVar.
        /// </summary>
        void Act_SetModelName()
        {
            string tmpStr1 = "";
            string tmpStr2 = "";
            string tmpStr3 = "";
            // The lookup returns one name and writes the second into tmpStr2 through the ref
            // argument, so tmpStr2 needs its initial value only to satisfy definite assignment.
            tmpStr1 = Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref tmpStr2);

            GlobalCmdsVar.Cmds_SetPrinterDefName(tmpStr2);
            // The name is wrapped in commas before the search, so only whole entries of a
            // comma-delimited list match: with a list ",A,B,", the name "A" becomes ",A," and is
            // found, while a part of an entry is not. Listed models keep their base name
            // untransformed.
            if (!GlobalConst.NotNeedTransformModem.Contains(string.Format(",{0},", tmpStr1)))
            {
                GlobalCmdsVar.Cmds_SetPrinterBasName(GlobalDalnerixFuncFTN.TransformBritetoName(tmpStr1, GlobalConstVar.CV_TransBritetoNType_001));
            }

            // This runs only after the def name and, where applicable, the base name have been set
            // on the command layer.
            GlobalCmdsVar.Cmds_DoAfterInitPara_SetPermission();

            // The status tip changes only in debug mode: it shows a language string for the
            // PMN_HM_T230 def name and is cleared for every other name. Outside debug mode the tip
            // keeps its earlier text.
            if (GlobalUtilityVar.GIsDebug)
            {
                if (tmpStr2 == GlobalPrintConst.PMN_HM_T230)
                {
                    toolStripStatusTip1 = GlobalLangVar.SLang_All_00210060_11;
                    Action_SetToolStripStatusTip();
                }
                else
                {
                    toolStripStatusTip1 = "";
                    Action_SetToolStripStatusTip();
                }
            }
            tmpStr3 = Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref tmpStr2);
            GlobalDalnerixVar.ModelName = tmpStr3;
            GlobalDalnerixVar.PrinterDefName = tmpStr2;
            GlobalDalnerixVar.PrinterBasName = tmpStr3;
            GlobalDalnerixVar.PrinterBasName__01 = tmpStr3;

            // SetParaByPrintModelName reads ModelName, so the assignment above has to come first.
            GlobalDalnerixVar.SetParaByPrintModelName(GlobalDalnerixVar.ModelName);
            // Each holder gets its name before its DoAfterInitPara call. CurrBriteto receives both
            // the name and the def name before its own DoAfterInitPara_TheModelName.
            GlobalDevBriteto.ModelName = tmpStr1;
            GlobalDevBriteto.DoAfterInitPara_ModelName();

            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = tmpStr1;
            GlobalCmnDalnerixVar.CurrBriteto.SetPrinterDefNameForDifferenceFunction(tmpStr2);
            GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();

            GlobalCmnDalnerixVar.OemTC.SetParaByBritetoName(tmpStr1);
        }
        /// <summary>
        /// Returns true only when ProgramType equals "-Factory" exactly, with case-sensitive
        /// comparison. Any other value, including null, gives false.
        /// </summary>
        bool Act_GetIsFactory()
        {
            bool tnBoolValue = false;

            if (Program.ProgramType == "-Factory")
            {
                tnBoolValue = true;
            }
            return (tnBoolValue);
        }
        /// <summary>
        /// The flag comes from GlobalConst.IsFactory, not from Act_GetIsFactory. Two holders also
        /// get a matching area, factory or customer, while CurrBriteto receives the flag alone.
        /// </summary>
        void Act_SetIsFactory()
        {
            GlobalDalnerixVar.IsFactory = GlobalConst.IsFactory;
            if (GlobalConst.IsFactory)
            {
                GlobalDalnerixVar.Area = GlobalConstVar.Area_0_Factory;
            }
            else
            {
                GlobalDalnerixVar.Area = GlobalConstVar.Area_1_Customer;
            }

            GlobalDevBriteto.IsFactory = GlobalConst.IsFactory;
            if (GlobalConst.IsFactory)
            {
                GlobalDevBriteto.Area = GlobalConstVar.Area_0_Factory;
            }
            else
            {
                GlobalDevBriteto.Area = GlobalConstVar.Area_1_Customer;
            }

            GlobalCmnDalnerixVar.CurrBriteto.IsFactory_1 = GlobalConst.IsFactory;
        }
        /// <summary>
        /// Takes the port type from the selected entry. An empty selection or any type other than
        /// USB or COM clears only GlobalDalnerixVar.PortType; GlobalDevBriteto keeps its previous port
        /// type in that case.
        /// </summary>
        void Act_SetPortType()
        {
            string tmpStr2 = "";
            // The trimmed text decides whether anything is selected, so text made only of
            // whitespace leaves tmpStr2 empty. The untrimmed text is what goes to the port lookup.
            if (Act_Get_lstPrinter_Text_TrimIsY().Length > 0)
            {
                tmpStr2 = Act_LtT_GetBritetoPortType(Act_Get_lstPrinter_Text_TrimIsN(), true);
            }

            // The string comparisons are exact and case-sensitive, so a port type that differs
            // only in case falls into the final branch.
            if (tmpStr2 == GlobalConstVar.PortTypeUSB)
            {
                GlobalDalnerixVar.PortType = GlobalConstVar.PortTypeUSB;
                GlobalDevBriteto.PortType = GlobalConstVar.PortTypeUSB;
            }
            else if (tmpStr2 == GlobalConstVar.PortTypeCOM)
            {
                GlobalDalnerixVar.PortType = GlobalConstVar.PortTypeCOM;
                GlobalDevBriteto.PortType = GlobalConstVar.PortTypeCOM;
            }
            else
            {
                GlobalDalnerixVar.PortType = "";
            }
        }
        private void mitemGetBritetoName_Click(object sender, EventArgs e)
        {
            // The current printer is refreshed before the name check runs.
            Action_CheckSetCurrentPrinter(false);
            GlobalDevBriteto.CheckDevBritetoName();
        }
        private void mitemCheckBriteto_Click(object sender, EventArgs e)
        {
            // Toggles the check mark and copies the new state into the OEM flag. The two stay in
            // step as long as only this handler changes them.
            mitemCheckBriteto.Checked = !(mitemCheckBriteto.Checked);
            GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs = mitemCheckBriteto.Checked;
        }
        private void PMenuMore_Opening(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// Returns the same value as DesignMode. The local starts true and is cleared only when
        /// DesignMode is false.
        /// </summary>
        public bool IsInDesighMode()
        {
            bool isInDesighMode = true;
            if (!this.DesignMode)
            {
                isInDesighMode = false;
            }
            return (isInDesighMode);
        }

        #region 显示

        #region 显示对话框

        public void AddALineToRichTextBoxA(string tmpvALineStr)
        {
            // Appends a space and a timestamp in year-month-day, 24-hour and milliseconds format
            // after each line.
            richTextBoxA.AppendText(tmpvALineStr + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + System.Environment.NewLine);
        }
        public void rtxtMain_Info_Init()
        {
            rtxtMain_Info.Clear();
        }
        public void rtxtMain_Info_AddALine(string tmpvALineStr)
        {
            // Unlike AddALineToRichTextBoxA, this appends no timestamp.
            rtxtMain_Info.AppendText(tmpvALineStr + System.Environment.NewLine);
        }

        #endregion

        #endregion

        #region 打印机

        #region 功能

        /// <summary>
        /// Both handlers refresh the current printer before handing this.printer to the form they
        /// open.
        /// </summary>
        private void mitemShowFrmTestMain_Click(object sender, EventArgs e)
        {
            Action_CheckSetCurrentPrinter(false);
            GlobalCmnDalnerixVar.ShowFrmTestMain(this.printer);
        }
        private void mitemShowGFrmCommands_Click(object sender, EventArgs e)
        {
            Action_CheckSetCurrentPrinter(false);
            GlobalCmnDalnerixVar.ShowFrmCommands(this.printer);
        }

        #endregion

        #endregion

        #region 线程

        #region 定时器

        /// <summary>
        /// Outside debug mode the tick does nothing. In debug mode it copies toolStripStatusTip1 to
        /// the label again.
        /// </summary>
        private void timerA_Tick(object sender, EventArgs e)
        {
            if (GlobalUtilityVar.GIsDebug)
            {
                Action_SetToolStripStatusTip();
            }
        }

        #endregion

        #endregion

        #region 控件

        #region ToolStripStatusLabel

        void Action_SetToolStripStatusTip()
        {
            toolStripStatusLabelA.Text = toolStripStatusTip1;
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #region 事件

        private void mitemCommandsTest_Click(object sender, EventArgs e)
        {
            // The printer is rebuilt only when the port changed; otherwise the existing
            // this.printer goes to the modal dialog.
            if (portChanged)
            {
                this.SetCurrentPrinter();
            }

            FormCommands frmCommands = new FormCommands();
            frmCommands.SetPrinter(this.printer);
            frmCommands.ShowDialog();
        }
        /// <summary>
        /// Both handlers show the def and base names in debug mode and do nothing otherwise.
        /// </summary>
        private void mitemGetBritetoBasName_Click(object sender, EventArgs e)
        {
            string tmpStr1 = "";
            string tmpStr2 = "";
            if (GlobalUtilityVar.GIsDebug)
            {
                tmpStr1 = Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref tmpStr2);
                GlobalCmnVar.ShowDefMsg("Test - BritetoDefName:" + tmpStr2 + ",BritetoBasName:" + tmpStr1);
            }
        }
        private void mitemGetBritetoBasName_Click_1(object sender, EventArgs e)
        {
            string tmpStr1 = "";
            string tmpStr2 = "";
            if (GlobalUtilityVar.GIsDebug)
            {
                tmpStr1 = Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text_TrimIsN(), true, ref tmpStr2);
                GlobalCmnVar.ShowDefMsg("Test - BritetoDefName:" + tmpStr2 + ",BritetoBasName:" + tmpStr1);
            }
        }
        /// <summary>
        /// The form to open is chosen by string key.
        /// </summary>
        private void mitemShowFmUltPrinter_Click(object sender, EventArgs e)
        {
            GlobalCmdsVar.Cmds_ShowForm("UltPrinter");
        }
        private void mitemShowFmUltFunctn_Click(object sender, EventArgs e)
        {
            GlobalCmdsVar.Cmds_ShowForm("UltFunctn");
        }
        private void mitem_Show_FormSettingMobileIntKeyDynamicA_Click(object sender, EventArgs e)
        {
            // Opened modally, with no printer passed in.
            BRITETO.PrinterSetting.FormSetting_Mobile_IntKey_DynamicA frmSetting_Mobile_IntKey_DynamicA = new BRITETO.PrinterSetting.FormSetting_Mobile_IntKey_DynamicA();
            frmSetting_Mobile_IntKey_DynamicA.ShowDialog();
        }

        /// <summary>
        /// The inner catch hands exceptions to the exception handler. The outer finally runs on
        /// every exit, including the early returns, so the ports are closed and async reception is
        /// switched off however the method leaves.
        /// </summary>
        private void mitemBritetoIoTest_Click(object sender, EventArgs e)
        {
            // This call sits outside both try blocks, so an exception from it is not caught here.
            Act_PrinterListChanged();
            try
            {
                try
                {
                    #region 参数设定

                    if (!this.ucPrinterListWithConfigure1.SelectedPrinter())
                    {
                        MessageBox.Show(this.choicePrinter);
                        return;
                    }

                    if (portChanged)
                    {
                        this.SetCurrentPrinter();
                    }

                    if (this.printer != null) this.printer.ReadOldData();

                    // Logs the read timeout before it is changed. The log in the finally block
                    // records the value afterwards.
                    GlobalUtilityVar.TempLog(printer.ReadTimeout.ToString());
                    if (!printer.CanClaimPort)
                    {
                        MessageBox.Show(this.choiceCom);
                        return;
                    }

                    // The global device object gets this printer only when it has none yet; an
                    // existing one is kept.
                    if (GlobalDevBriteto.MYPriObjIsNull())
                    {
                        GlobalDevBriteto.MY_SetPrinter(printer);
                    }

                    // Every port type except "TCPIP" gets a read timeout of 500, and TCPIP keeps
                    // its value.
                    if (printer.PortType != "TCPIP")
                        printer.ReadTimeout = 500;

                    if (!printer.IsPortOpen)
                    {
                        printer.OpenPort();
                    }

                    #endregion
                }
                catch (Exception ex)
                {
                    CurrentProvider.ExceptionHandler.ProcessException(this, ex);
                }
            }
            finally
            {
                if (this.printer != null) GlobalUtilityVar.TempLog(printer.ReadTimeout.ToString());

                if (this.printer != null && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }

                // currentPort has ReceiveDataAsync cleared even when it was not open.
                if (this.currentPort != null)
                {
                    if (this.currentPort.IsOpen)
                    {
                        this.currentPort.ClosePort();
                    }
                    this.currentPort.ReceiveDataAsync = false;
                }
            }
        }

        #region M_Obj_Ult_ManageDynamicA_MB

        void CheckButtonRightsByPrinterType__After()
        {
            // Both positions start at 0 and are passed by ref to the layout call. The list is
            // cleared first, so repeated calls do not add entries twice.
            int tmpvX = 0;
            int tmpvY = 0;

            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Clear();
            M_Obj_Ult_ManageDynamicA_MB_Init1();
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_SetBtnPosByCtlVisibleIsY(ref tmpvX, ref tmpvY);

            // Only in the IsY style: the panel takes the list's total height, and the tool panel
            // is placed 12 below it. For example, a Top of 40 and a total of 200 give pnlToolA.Top
            // 252. The form is then resized with its client width unchanged.
            if (GlobalCmnDalnerixVar.OemTC.M_MainFm_SetFormsize_WhenSelectpriner_SupportStyle == GlobalConstVar.CV_MainFm_SetFormsize_WhenSelectpriner_SupportStyle__01_IsY)
            {
                this.pnlMainB.Height = M_Obj_Ult_ManageDynamicA_MB.M_Res_TotalHeight;
                this.pnlToolA.Top = this.pnlMainB.Top + this.pnlMainB.Height + 12;

                SetFormsize_WhenSelectpriner(this.ClientSize.Width, GetHeightByRelative1_FormClientHeight_AfterSetPnlToolAPos(), GlobalConstVar.CV_SetFormsize__02_CWH);
            }
        }
        /// <summary>
        /// Copies the current texts of the main buttons, so it has to run after their language
        /// texts are set.
        /// </summary>
        void InitLanguage_btnMB2()
        {
            #region 菜单

            this.btnMB2_btnPrinterTest.Text = this.btnPrinterTest.Text;
            this.btnMB2_btnManageImage.Text = this.btnManageImage.Text;
            this.btnMB2_btnCodePageSetting.Text = this.btnCodePageSetting.Text;
            this.btnMB2_btnParameterSetting.Text = this.btnParameterSetting.Text;
            this.btnMB2_btnComplexTest.Text = this.btnComplexTest.Text;
            this.btnMB2_btnDownloadImageFMode.Text = this.btnDownloadImageFMode.Text;
            this.btnMB2_btnFontDownload.Text = this.btnFontDownload.Text;

            this.btnMB2_btnAdvancedSettings.Text = this.btnAdvancedSettings.Text;

            #endregion

        }
        /// <summary>
        /// Each entry pairs a control with a show flag. MB2 buttons use the Enabled state of their
        /// main counterpart, while the btnOfMainFm_ controls use their own Visible, which reads
        /// false while any parent is hidden. Entries are added in the order written.
        /// </summary>
        void M_Obj_Ult_ManageDynamicA_MB_Init1()
        {
            Obj_Ult_DynamicA tmpvMYuDyA = null;

            tmpvMYuDyA = new Obj_Ult_DynamicA();
            tmpvMYuDyA.M_CtlA = this.btnMB2_btnParameterSetting;
            tmpvMYuDyA.M_CtlVisibleIsY = this.btnParameterSetting.Enabled;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpvMYuDyA);

            tmpvMYuDyA = new Obj_Ult_DynamicA();
            tmpvMYuDyA.M_CtlA = this.btnOfMainFm_PrintConfigInfo;
            tmpvMYuDyA.M_CtlVisibleIsY = this.btnOfMainFm_PrintConfigInfo.Visible;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpvMYuDyA);

            tmpvMYuDyA = new Obj_Ult_DynamicA();
            tmpvMYuDyA.M_CtlA = this.btnMB2_btnPrinterTest;
            tmpvMYuDyA.M_CtlVisibleIsY = this.btnPrinterTest.Enabled;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpvMYuDyA);

            tmpvMYuDyA = new Obj_Ult_DynamicA();
            tmpvMYuDyA.M_CtlA = this.btnMB2_btnComplexTest;
            tmpvMYuDyA.M_CtlVisibleIsY = this.btnComplexTest.Enabled;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpvMYuDyA);

            tmpvMYuDyA = new Obj_Ult_DynamicA();
            tmpvMYuDyA.M_CtlA = this.btnMB2_btnManageImage;
            tmpvMYuDyA.M_CtlVisibleIsY = this.btnManageImage.Enabled;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpvMYuDyA);

            tmpvMYuDyA = new Obj_Ult_DynamicA();
            tmpvMYuDyA.M_CtlA = this.btnMB2_btnDownloadImageFMode;
            tmpvMYuDyA.M_CtlVisibleIsY = this.btnDownloadImageFMode.Enabled;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpvMYuDyA);

            tmpvMYuDyA = new Obj_Ult_DynamicA();
            tmpvMYuDyA.M_CtlA = this.btnMB2_btnCodePageSetting;
            tmpvMYuDyA.M_CtlVisibleIsY = this.btnCodePageSetting.Enabled;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpvMYuDyA);

            tmpvMYuDyA = new Obj_Ult_DynamicA();
            tmpvMYuDyA.M_CtlA = this.btnMB2_btnFontDownload;
            tmpvMYuDyA.M_CtlVisibleIsY = this.btnFontDownload.Enabled;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpvMYuDyA);

            tmpvMYuDyA = new Obj_Ult_DynamicA();
            tmpvMYuDyA.M_CtlA = this.btnMB2_btnAdvancedSettings;
            tmpvMYuDyA.M_CtlVisibleIsY = this.btnAdvancedSettings.Enabled;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpvMYuDyA);

            tmpvMYuDyA = new Obj_Ult_DynamicA();
            tmpvMYuDyA.M_CtlA = this.btnOfMainFm_PrintText;
            tmpvMYuDyA.M_CtlVisibleIsY = this.btnOfMainFm_PrintText.Visible;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpvMYuDyA);

            tmpvMYuDyA = new Obj_Ult_DynamicA();
            tmpvMYuDyA.M_CtlA = this.btnOfMainFm_btnStartLearn;
            tmpvMYuDyA.M_CtlVisibleIsY = this.btnOfMainFm_btnStartLearn.Visible;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpvMYuDyA);

            tmpvMYuDyA = new Obj_Ult_DynamicA();
            tmpvMYuDyA.M_CtlA = this.btnOfMainFm_btnFrontLearn;
            tmpvMYuDyA.M_CtlVisibleIsY = this.btnOfMainFm_btnFrontLearn.Visible;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpvMYuDyA);

            tmpvMYuDyA = new Obj_Ult_DynamicA();
            tmpvMYuDyA.M_CtlA = this.btnOfMainFm_btnFactorySetting;
            tmpvMYuDyA.M_CtlVisibleIsY = this.btnOfMainFm_btnFactorySetting.Visible;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpvMYuDyA);

            tmpvMYuDyA = new Obj_Ult_DynamicA();
            tmpvMYuDyA.M_CtlA = this.btnOfMainFm_btnHeadLength;
            tmpvMYuDyA.M_CtlVisibleIsY = this.btnOfMainFm_btnHeadLength.Visible;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_Add(tmpvMYuDyA);

            // Width and height come from btnPrinterTest and are set on the manager before
            // LtDynamicA_DoSetSizeOrOther is called.
            M_Obj_Ult_ManageDynamicA_MB.M_Width = this.btnPrinterTest.Width;
            M_Obj_Ult_ManageDynamicA_MB.M_Height = this.btnPrinterTest.Height;
            M_Obj_Ult_ManageDynamicA_MB.LtDynamicA_DoSetSizeOrOther();

        }
        /// <summary>
        /// Each MB2 handler passes its main counterpart button, not its own sender, together with
        /// the original event args, to this.Do.
        /// </summary>
        private void btnMB2_btnPrinterTest_Click(object sender, EventArgs e)
        {
            this.Do(this.btnPrinterTest, e);
        }
        private void btnMB2_btnManageImage_Click(object sender, EventArgs e)
        {
            this.Do(this.btnManageImage, e);
        }
        private void btnMB2_btnCodePageSetting_Click(object sender, EventArgs e)
        {
            this.Do(this.btnCodePageSetting, e);
        }
        private void btnMB2_btnParameterSetting_Click(object sender, EventArgs e)
        {
            this.Do(this.btnParameterSetting, e);
        }
        private void btnMB2_btnComplexTest_Click(object sender, EventArgs e)
        {
            this.Do(this.btnComplexTest, e);
        }
        private void btnMB2_btnDownloadImageFMode_Click(object sender, EventArgs e)
        {
            this.Do(this.btnDownloadImageFMode, e);
        }
        private void btnMB2_btnFontDownload_Click(object sender, EventArgs e)
        {
            this.Do(this.btnFontDownload, e);
        }
        private void btnMB2_btnAdvancedSettings_Click(object sender, EventArgs e)
        {
            this.Do(this.btnAdvancedSettings, e);
        }

        #endregion

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        private void mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01_Click(object sender, EventArgs e)
        {
            BRITETO.PrinterSetting.FormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01 frmSetting_AllTypeBriteto_AllTypeKey_AllTemplate01 = null;

            // The printer is refreshed before the settings form is built, so the form's
            // constructor receives the current printer.
            Action_CheckSetCurrentPrinter(false);
            frmSetting_AllTypeBriteto_AllTypeKey_AllTemplate01 = new BRITETO.PrinterSetting.FormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01(printer);
            frmSetting_AllTypeBriteto_AllTypeKey_AllTemplate01.ShowDialog();
        }
        private void mitemUserDefinedA_Click(object sender, EventArgs e)
        {
            // As in mitemCommandsTest_Click, the printer is rebuilt only after a port change.
            if (portChanged)
            {
                this.SetCurrentPrinter();
            }

            FormMain_UserDefinedA frmMain_UserDefinedA = new FormMain_UserDefinedA(printer);
            frmMain_UserDefinedA.ShowDialog();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is not null, while the
            // base Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
