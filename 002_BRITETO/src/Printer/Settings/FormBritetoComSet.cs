/*
 * Dialog that reads and writes five serial-port settings of a printer through GlobalDevBriteto:
 * baud rate, data bits, stop bits, parity and flow control. SetPrinter must supply the printer
 * before the form loads. On Load, InitLanguage fills each combo from a caption/value dictionary
 * and sets per-item read and write flags by matching the model name. SetShow1 then enables the
 * buttons from those flags, and a one-shot timer starts the first read. Reads turn device values
 * into captions and select them in the combos; writes turn the selected captions back into values,
 * send them after an unlock call and end with a save call. Both paths open the port only if it was
 * closed, and close only a port they opened.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;

namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// InitLanguage sets up the instance fields below, and the read and write paths use them.
    /// </summary>
    public class FormBritetoComSet : System.Windows.Forms.Form
    {
        /// <summary>
        /// Printer passed to SetPrinter; every device call below goes through it and the two helper
        /// objects built from it.
        /// </summary>
        BasePrinter M_BritetoObj;
        PrinterGDS M_BritetoGdsObj;
        Command_Key M_BritetoCmkObj;
        /// <summary>
        /// Must be called before the form loads. The model name taken here decides which items are
        /// readable and writable in InitLanguage, and Action_DoRead returns without doing anything
        /// while M_BritetoObj is null.
        /// </summary>
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
            // Both helpers are built from the same printer and are passed alongside it to every
            // GlobalDevBriteto call, so calling SetPrinter again replaces all three together.
            M_BritetoGdsObj = new PrinterGDS(tmpfPrint);
            M_BritetoCmkObj = new Command_Key(tmpfPrint);
            // Kept here because InitLanguage matches this name against the per-item model lists;
            // calling SetPrinter after Load changes nothing on screen unless InitLanguage runs
            // again.
            M_ModelName = M_BritetoObj.ModelName;
        }

        /// <summary>
        /// The timer is created with this container, so Dispose releases it along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TabPage tabpUserParaA;
        private System.Windows.Forms.Panel pnlUserParaA;
        private System.Windows.Forms.TextBox txtSupport_ComDataBit;
        private System.Windows.Forms.TextBox txtSupport_ComBaudRate;
        private System.Windows.Forms.ComboBox cmbComDataBit;
        private System.Windows.Forms.TextBox txtLbl_ComDataBit;
        private System.Windows.Forms.ComboBox cmbComBaudRate;
        private System.Windows.Forms.TextBox txtLbl_ComBaudRate;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Panel pnlOp;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.TabControl tabcA;

        private System.Windows.Forms.TextBox txtSupport_ComStopBit;
        private System.Windows.Forms.ComboBox cmbComStopBit;
        private System.Windows.Forms.TextBox txtLbl_ComStopBit;
        private System.Windows.Forms.TextBox txtSupport_ComParityCheck;
        private System.Windows.Forms.ComboBox cmbComParityCheck;
        private System.Windows.Forms.TextBox txtLbl_ComParityCheck;
        private System.Windows.Forms.TextBox txtSupport_ComFlowControl;
        private System.Windows.Forms.ComboBox cmbComFlowControl;
        private System.Windows.Forms.TextBox txtLbl_ComFlowControl;
        private System.Windows.Forms.StatusStrip statusStripA;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelA;
        /// <summary>
        /// One-shot timer enabled at the end of Load; its tick handler switches it off before
        /// reading.
        /// </summary>
        private System.Windows.Forms.Timer tmGet;
        string M_ModelName = "";
        #region xxx项变量
        /// <summary>
        /// Caption/value pairs for the baud-rate combo: the combo shows captions, the device uses
        /// values, and DictValue2Caption and DictCaption2Value translate between them. The other
        /// four items follow the same pattern of one dictionary plus two flags.
        /// </summary>
        private Dictionary<string, string> M_DictComBaudRate = new Dictionary<string, string>();
        /// <summary>
        /// InitLanguage always sets both flags of a pair to the same value. The flags gate the
        /// buttons in SetShow1 and the per-item blocks in Action_DoRead and Action_DoWrite.
        /// </summary>
        private bool M_ToGet_ComBaudRate = false;
        private bool M_ToSet_ComBaudRate = false;
        private Dictionary<string, string> M_DictComDataBit = new Dictionary<string, string>();
        private bool M_ToGet_ComDataBit = false;
        private bool M_ToSet_ComDataBit = false;
        private Dictionary<string, string> M_DictComStopBit = new Dictionary<string, string>();
        private bool M_ToGet_ComStopBit = false;
        private bool M_ToSet_ComStopBit = false;
        private Dictionary<string, string> M_DictComParityCheck = new Dictionary<string, string>();
        private bool M_ToGet_ComParityCheck = false;
        private bool M_ToSet_ComParityCheck = false;
        private Dictionary<string, string> M_DictComFlowControl = new Dictionary<string, string>();
        private bool M_ToGet_ComFlowControl = false;
        private bool M_ToSet_ComFlowControl = false;
        #endregion
        /// <summary>
        /// Starting with both buttons off lets SetShow1 turn on only the ones some item needs.
        /// </summary>
        private void SetShow1_SetAllEnabledToN()
        {
            btnGet.Enabled = false;
            btnSet.Enabled = false;
        }
        /// <summary>
        /// Must run after InitLanguage has set the flags. Get is enabled if any item is readable
        /// and Set if any is writable, so a model that matches none of the lists leaves both
        /// buttons disabled.
        /// </summary>
        private void SetShow1()
        {
            SetShow1_SetAllEnabledToN();
            if (M_ToGet_ComBaudRate == true || M_ToGet_ComDataBit == true || M_ToGet_ComStopBit == true || M_ToGet_ComParityCheck == true || M_ToGet_ComFlowControl == true) {
                btnGet.Enabled = true;
            }
            if (M_ToSet_ComBaudRate == true || M_ToSet_ComDataBit == true || M_ToSet_ComStopBit == true || M_ToSet_ComParityCheck == true || M_ToSet_ComFlowControl == true) {
                btnSet.Enabled = true;
            }
        }
        private void SetTip1(string tmpfTssTip)
        {
            toolStripStatusLabelA.Text = tmpfTssTip;
            // Refresh repaints the strip at once, so each progress tip shows while the next
            // blocking port call runs on the UI thread.
            statusStripA.Refresh();
        }
        private void tmGet_Tick(object sender, EventArgs e)
        {
            // Switching the timer off first makes the tick act only once. It then runs the same
            // clear-then-read sequence as btnGet_Click, from the message loop after Load has
            // returned.
            tmGet.Enabled = false;
            SetShow_Part_BeforeGet();
            Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }
        private void Init1()
        {
        }
        /// <summary>
        /// Each item is first reset to unsupported, then its dictionary and combo are filled, then
        /// the model lookup decides whether it becomes readable and writable. SetShow1,
        /// Action_DoRead and Action_DoWrite rely on the flags set here, so rerunning this method
        /// resets them all.
        /// </summary>
        public void InitLanguage()
        {
            Text = GlobalLangVar.SLang_All_00210191_11;
            tabpUserParaA.Text = GlobalLangVar.SLang_All_00210191_11;
            #region xxx项初始化
            txtLbl_ComBaudRate.Text = GlobalLangVar.SLang_All_00210190_12;
            txtSupport_ComBaudRate.Text = GlobalLangVar.GetLang_Pos_00010003_11();
            cmbComBaudRate.Enabled = false;
            M_ToGet_ComBaudRate = false;
            M_ToSet_ComBaudRate = false;
            // The combo items come from GlobalCmnDalnerixVar.CurrBriteto, not from M_BritetoObj. The
            // dictionary must be filled before the combo because the combo is built from it.
            GlobalCmnDalnerixVar.CurrBriteto.GetComBaudRateInfo(ref M_DictComBaudRate);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComBaudRate, cmbComBaudRate);
            // The model name is wrapped in commas and searched in a comma-delimited list, so only
            // a whole entry matches. With the list ",A1,A10,", model A1 searches ",A1," and
            // matches, while model A searches ",A," and does not.
            if (GlobalConst.FTN_ComBaudRate_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ",")) {
                txtSupport_ComBaudRate.Text = GlobalLangVar.SLang_Pos_00010004_11;
                cmbComBaudRate.Enabled = true;
                M_ToGet_ComBaudRate = true;
                M_ToSet_ComBaudRate = true;
            } else {
                txtSupport_ComBaudRate.Text = GlobalLangVar.SLang_Pos_00010003_11;
                cmbComBaudRate.Enabled = false;
                // Clearing the selection keeps an unsupported item from showing a value that was
                // never read from the device.
                cmbComBaudRate.SelectedIndex = -1;
                M_ToGet_ComBaudRate = false;
                M_ToSet_ComBaudRate = false;
            }
            // Data bits repeat the baud-rate steps with their own label, dictionary, combo and
            // model list.
            txtLbl_ComDataBit.Text = GlobalLangVar.SLang_All_00210190_13;
            txtSupport_ComDataBit.Text = GlobalLangVar.GetLang_Pos_00010003_11();
            cmbComDataBit.Enabled = false;
            M_ToGet_ComDataBit = false;
            M_ToSet_ComDataBit = false;
            GlobalCmnDalnerixVar.CurrBriteto.GetComDataBitInfo(ref M_DictComDataBit);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComDataBit, cmbComDataBit);
            if (GlobalConst.FTN_ComDataBit_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ",")) {
                txtSupport_ComDataBit.Text = GlobalLangVar.SLang_Pos_00010004_11;
                cmbComDataBit.Enabled = true;
                M_ToGet_ComDataBit = true;
                M_ToSet_ComDataBit = true;
            } else {
                txtSupport_ComDataBit.Text = GlobalLangVar.SLang_Pos_00010003_11;
                cmbComDataBit.Enabled = false;
                cmbComDataBit.SelectedIndex = -1;
                M_ToGet_ComDataBit = false;
                M_ToSet_ComDataBit = false;
            }
            // Stop bits follow the same reset, fill and model-lookup steps.
            txtLbl_ComStopBit.Text = GlobalLangVar.SLang_All_00210190_14;
            txtSupport_ComStopBit.Text = GlobalLangVar.GetLang_Pos_00010003_11();
            cmbComStopBit.Enabled = false;
            M_ToGet_ComStopBit = false;
            M_ToSet_ComStopBit = false;
            GlobalCmnDalnerixVar.CurrBriteto.GetComStopBitInfo(ref M_DictComStopBit);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComStopBit, cmbComStopBit);
            if (GlobalConst.FTN_ComStopBit_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ",")) {
                txtSupport_ComStopBit.Text = GlobalLangVar.SLang_Pos_00010004_11;
                cmbComStopBit.Enabled = true;
                M_ToGet_ComStopBit = true;
                M_ToSet_ComStopBit = true;
            } else {
                txtSupport_ComStopBit.Text = GlobalLangVar.SLang_Pos_00010003_11;
                cmbComStopBit.Enabled = false;
                cmbComStopBit.SelectedIndex = -1;
                M_ToGet_ComStopBit = false;
                M_ToSet_ComStopBit = false;
            }
            // Parity follows the same reset, fill and model-lookup steps.
            txtLbl_ComParityCheck.Text = GlobalLangVar.SLang_All_00210190_15;
            txtSupport_ComParityCheck.Text = GlobalLangVar.GetLang_Pos_00010003_11();
            cmbComParityCheck.Enabled = false;
            M_ToGet_ComParityCheck = false;
            M_ToSet_ComParityCheck = false;
            GlobalCmnDalnerixVar.CurrBriteto.GetComParityCheckInfo(ref M_DictComParityCheck);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComParityCheck, cmbComParityCheck);
            if (GlobalConst.FTN_ComParityCheck_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ",")) {
                txtSupport_ComParityCheck.Text = GlobalLangVar.SLang_Pos_00010004_11;
                cmbComParityCheck.Enabled = true;
                M_ToGet_ComParityCheck = true;
                M_ToSet_ComParityCheck = true;
            } else {
                txtSupport_ComParityCheck.Text = GlobalLangVar.SLang_Pos_00010003_11;
                cmbComParityCheck.Enabled = false;
                cmbComParityCheck.SelectedIndex = -1;
                M_ToGet_ComParityCheck = false;
                M_ToSet_ComParityCheck = false;
            }
            // Flow control follows the same reset, fill and model-lookup steps.
            txtLbl_ComFlowControl.Text = GlobalLangVar.SLang_All_00210190_16;
            txtSupport_ComFlowControl.Text = GlobalLangVar.GetLang_Pos_00010003_11();
            cmbComFlowControl.Enabled = false;
            M_ToGet_ComFlowControl = false;
            M_ToSet_ComFlowControl = false;
            GlobalCmnDalnerixVar.CurrBriteto.GetComFlowControlInfo(ref M_DictComFlowControl);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictComFlowControl, cmbComFlowControl);
            if (GlobalConst.FTN_ComFlowControl_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ",")) {
                txtSupport_ComFlowControl.Text = GlobalLangVar.SLang_Pos_00010004_11;
                cmbComFlowControl.Enabled = true;
                M_ToGet_ComFlowControl = true;
                M_ToSet_ComFlowControl = true;
            } else {
                txtSupport_ComFlowControl.Text = GlobalLangVar.SLang_Pos_00010003_11;
                cmbComFlowControl.Enabled = false;
                cmbComFlowControl.SelectedIndex = -1;
                M_ToGet_ComFlowControl = false;
                M_ToSet_ComFlowControl = false;
            }
            #endregion
            // Button captions are set here, but their Enabled state is left to SetShow1, which
            // Load calls next.
            btnGet.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnSet.Text = GlobalLangVar.SLang_Pos_00010024_11;
        }

        public FormBritetoComSet()
        {
            // Builds the controls only; nothing is filled, enabled or read until the Load handler
            // runs, and that handler needs SetPrinter to have been called.
            InitializeComponent();
        }
        private void FormBritetoComSet_Load(object sender, EventArgs e)
        {
            // Order matters: InitLanguage sets the flags SetShow1 reads, and the timer starts last
            // so the first read sees the final flags and filled combos.
            Init1();
            InitLanguage();
            SetShow1();
            tmGet.Enabled = true;
        }

        /// <summary>
        /// Reads each readable item from the device and selects its caption in the combo. Per-item
        /// failures are collected into one message shown at the end. An exception stops the
        /// remaining items and is reported by the catch instead.
        /// </summary>
        void Action_DoRead(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            string tmpTs = "";
            // The null test short-circuits, so IsPortOpen is never touched on a null printer; the
            // early return below then exits without any message.
            bool tmpOpend = tmpfBritetoObj != null && tmpfBritetoObj.IsPortOpen;
            // Records whether this method opened the port, so the finally closes only a port it
            // opened and leaves an already open one open.
            bool tmpOped = false;
            string tmpErrTip = "";
            bool tmpBSucc = true;
            int tmpSucc = 0;
            int tmpFail = 0;
            string tmpTip2 = "";
            bool tmpRB;
            int tmpDCI = 0;
            String tmpRStr_ComBaudRate = "";
            string tmpStrCaption_ComBaudRate;
            string tmpStrValue_ComBaudRate;
            String tmpRStr_ComDataBit = "";
            string tmpStrCaption_ComDataBit;
            string tmpStrValue_ComDataBit;
            String tmpRStr_ComStopBit = "";
            string tmpStrCaption_ComStopBit;
            string tmpStrValue_ComStopBit;
            String tmpRStr_ComParityCheck = "";
            string tmpStrCaption_ComParityCheck;
            string tmpStrValue_ComParityCheck;
            String tmpRStr_ComFlowControl = "";
            string tmpStrCaption_ComFlowControl;
            string tmpStrValue_ComFlowControl;
            if (tmpfBritetoObj == null) {
                return;
            }
            try {
                try {
                    if (tmpOpend == false) {
                        tmpOped = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    SetTip1("");
                    #region xxx项操作
                    if (M_ToGet_ComBaudRate == true) {
                        // The tip names the item being read, so if a device call stalls or throws,
                        // the status strip shows which item it was.
                        tmpTs = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_12);
                        SetTip1(tmpTs);
                        // Baud rate is read with the 32-bit numeric key and the other four items
                        // with the 8-bit key. The raw value comes back as a string in
                        // tmpRStr_ComBaudRate.
                        tmpRB = GlobalDevBriteto.GetComBaudRate(GlobalConstVar.CV_NumKey_Int32, ref tmpRStr_ComBaudRate, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTs);
                        if (tmpRB == true) {
                            tmpSucc++;
                            tmpStrValue_ComBaudRate = tmpRStr_ComBaudRate;
                            tmpStrCaption_ComBaudRate = GlobalCmnDalnerixVar.DictValue2Caption(tmpStrValue_ComBaudRate, M_DictComBaudRate, ref tmpDCI);
                            // Only a value found in the dictionary (tmpDCI 1) selects a caption.
                            // Otherwise the combo stays deselected, as SetShow_Part_BeforeGet left
                            // it, and the item still counts as a success.
                            if (tmpDCI == 1) {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComBaudRate, tmpStrCaption_ComBaudRate);
                            }
                        } else {
                            // A failed item does not stop the remaining ones. Its message is
                            // appended on a new line to tmpErrTip, so all failures are shown
                            // together after the port is closed.
                            tmpBSucc = false;
                            tmpFail++;
                            tmpTs = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210190_12);
                            SetTip1(tmpTs);
                            tmpErrTip = GlobalCmnVar.AddStrWithNewLine(tmpErrTip, tmpTs);
                        }
                    }
                    if (M_ToGet_ComDataBit == true) {
                        tmpTs = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_13);
                        SetTip1(tmpTs);
                        tmpRB = GlobalDevBriteto.GetComDataBit(GlobalConstVar.CV_NumKey_Int08, ref tmpRStr_ComDataBit, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTs);
                        if (tmpRB == true) {
                            tmpSucc++;
                            tmpStrValue_ComDataBit = tmpRStr_ComDataBit;
                            tmpStrCaption_ComDataBit = GlobalCmnDalnerixVar.DictValue2Caption(tmpStrValue_ComDataBit, M_DictComDataBit, ref tmpDCI);
                            if (tmpDCI == 1) {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComDataBit, tmpStrCaption_ComDataBit);
                            }
                        } else {
                            tmpBSucc = false;
                            tmpFail++;
                            tmpTs = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210190_13);
                            SetTip1(tmpTs);
                            tmpErrTip = GlobalCmnVar.AddStrWithNewLine(tmpErrTip, tmpTs);
                        }
                    }
                    if (M_ToGet_ComStopBit == true) {
                        tmpTs = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_14);
                        SetTip1(tmpTs);
                        tmpRB = GlobalDevBriteto.GetComStopBit(GlobalConstVar.CV_NumKey_Int08, ref tmpRStr_ComStopBit, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTs);
                        if (tmpRB == true) {
                            tmpSucc++;
                            tmpStrValue_ComStopBit = tmpRStr_ComStopBit;
                            tmpStrCaption_ComStopBit = GlobalCmnDalnerixVar.DictValue2Caption(tmpStrValue_ComStopBit, M_DictComStopBit, ref tmpDCI);
                            if (tmpDCI == 1) {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComStopBit, tmpStrCaption_ComStopBit);
                            }
                        } else {
                            tmpBSucc = false;
                            tmpFail++;
                            tmpTs = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210190_14);
                            SetTip1(tmpTs);
                            tmpErrTip = GlobalCmnVar.AddStrWithNewLine(tmpErrTip, tmpTs);
                        }
                    }
                    if (M_ToGet_ComParityCheck == true) {
                        tmpTs = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_15);
                        SetTip1(tmpTs);
                        tmpRB = GlobalDevBriteto.GetComParityCheck(GlobalConstVar.CV_NumKey_Int08, ref tmpRStr_ComParityCheck, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTs);
                        if (tmpRB == true) {
                            tmpSucc++;
                            tmpStrValue_ComParityCheck = tmpRStr_ComParityCheck;
                            tmpStrCaption_ComParityCheck = GlobalCmnDalnerixVar.DictValue2Caption(tmpStrValue_ComParityCheck, M_DictComParityCheck, ref tmpDCI);
                            if (tmpDCI == 1) {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComParityCheck, tmpStrCaption_ComParityCheck);
                            }
                        } else {
                            tmpBSucc = false;
                            tmpFail++;
                            tmpTs = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210190_15);
                            SetTip1(tmpTs);
                            tmpErrTip = GlobalCmnVar.AddStrWithNewLine(tmpErrTip, tmpTs);
                        }
                    }
                    if (M_ToGet_ComFlowControl == true) {
                        tmpTs = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_16);
                        SetTip1(tmpTs);
                        tmpRB = GlobalDevBriteto.GetComFlowControl(GlobalConstVar.CV_NumKey_Int08, ref tmpRStr_ComFlowControl, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTs);
                        if (tmpRB == true) {
                            tmpSucc++;
                            tmpStrValue_ComFlowControl = tmpRStr_ComFlowControl;
                            tmpStrCaption_ComFlowControl = GlobalCmnDalnerixVar.DictValue2Caption(tmpStrValue_ComFlowControl, M_DictComFlowControl, ref tmpDCI);
                            if (tmpDCI == 1) {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbComFlowControl, tmpStrCaption_ComFlowControl);
                            }
                        } else {
                            tmpBSucc = false;
                            tmpFail++;
                            tmpTs = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210190_16);
                            SetTip1(tmpTs);
                            tmpErrTip = GlobalCmnVar.AddStrWithNewLine(tmpErrTip, tmpTs);
                        }
                    }
                    #endregion
                } finally {
                    // Runs both on normal completion and on an exception, so a port opened above
                    // is closed before either message box at the end appears.
                    if (tmpOped == true) {
                        tmpfBritetoObj.ClosePort();
                    }
                    // The success tip needs at least one item read and none failed. With no
                    // readable items tmpSucc stays 0 and the strip keeps the last tip. Because
                    // this check sits in the finally, it also runs when an exception escapes after
                    // earlier items all succeeded.
                    if (tmpBSucc == true && tmpSucc > 0 && tmpFail == 0) {
                        SetTip1(GlobalLangVar.SLang_All_00210099_53);
                    }
                }
                // Reached only when the items finished without an exception; otherwise control
                // goes from the finally to the catch, and this list is not shown.
                if (tmpErrTip != "") {
                    GlobalCmnVar.ShowDefMsg(tmpErrTip);
                }
            } catch (Exception exp) {
                // The item placeholder is replaced with an empty string, so the message names no
                // item; GetErrNoStr appends an error code and the exception text.
                tmpTip2 = GlobalLangVar.SLang_All_00010011_11;
                tmpTip2 = GlobalCmnVar.StringFullReplace(tmpTip2, "{0}", "");
                GlobalCmnVar.ShowDefMsg(tmpTip2 + GlobalCmnVar.GetErrNoStr("20200811_114101", exp.Message));
            }
        }
        /// <summary>
        /// Clears every combo, readable or not, so after a read only values that were returned and
        /// found in a dictionary are shown.
        /// </summary>
        void SetShow_Part_BeforeGet()
        {
            SetTip1("");
            cmbComBaudRate.SelectedIndex = -1;
            cmbComDataBit.SelectedIndex = -1;
            cmbComStopBit.SelectedIndex = -1;
            cmbComParityCheck.SelectedIndex = -1;
            cmbComFlowControl.SelectedIndex = -1;
        }
        /// <summary>
        /// Same clear-then-read sequence the startup timer uses.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            SetShow_Part_BeforeGet();
            Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }
        /// <summary>
        /// Returns true with an empty tip in every case, so btnSet_Click always goes on to
        /// Action_DoWrite.
        /// </summary>
        private bool Action_CheckData(ref string tmpfTip1)
        {
            bool tmpRB = false;
            tmpfTip1 = "";
            if (tmpRB == false) {
                tmpRB = true;
            }
            return tmpRB;
        }
        /// <summary>
        /// Writes each writable item from its combo selection, then calls the save routine. Returns
        /// false only when the printer is null or an exception is thrown, with the exception text
        /// placed in tmpfTip1. Per-item failures are shown inside this method, and it still returns
        /// true.
        /// </summary>
        bool Action_DoWrite(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1)
        {
            bool tmpRB = false;
            string tmpTip2 = "";
            tmpfTip1 = "";
            if (tmpfBritetoObj == null) {
                // Returns with tmpfTip1 empty, so btnSet_Click shows no message for a missing
                // printer.
                return false;
            }
            bool tmpOpend = tmpfBritetoObj.IsPortOpen;
            bool tmpOped = false;
            string tmpErrTip = "";
            bool tmpBSucc = true;
            int tmpSucc = 0;
            int tmpFail = 0;
            int tmpDCI = 0;
            string tmpStrCaption_ComBaudRate;
            string tmpStrValue_ComBaudRate;
            string tmpStrCaption_ComDataBit;
            string tmpStrValue_ComDataBit;
            string tmpStrCaption_ComStopBit;
            string tmpStrValue_ComStopBit;
            string tmpStrCaption_ComParityCheck;
            string tmpStrValue_ComParityCheck;
            string tmpStrCaption_ComFlowControl;
            string tmpStrValue_ComFlowControl;
            bool tmpRBTemp;
            try {
                try {
                    if (tmpOpend == false) {
                        tmpOped = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    // Runs once, before any item is written, in the same port session as the
                    // writes and the save.
                    GlobalDevBriteto.DOUnlockPara(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTip2);
                    SetTip1("");
                    #region xxx项操作
                    if (M_ToSet_ComBaudRate == true) {
                        tmpStrCaption_ComBaudRate = this.cmbComBaudRate.Text;
                        // An item is written only when its combo text maps to a value (tmpDCI 1).
                        // Otherwise it is skipped and counts as neither success nor failure. Since
                        // the combos are DropDownList, Text is always an item caption or empty.
                        tmpStrValue_ComBaudRate = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbComBaudRate.Text, M_DictComBaudRate, ref tmpDCI);
                        if (tmpDCI == 1) {
                            tmpTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16, "{0}", GlobalLangVar.SLang_All_00210190_12);
                            SetTip1(tmpTip2);
                            // The dictionary value is sent, not the caption shown; baud rate again
                            // uses the 32-bit key.
                            tmpRBTemp = GlobalDevBriteto.SetComBaudRate(GlobalConstVar.CV_NumKey_Int32, tmpStrValue_ComBaudRate, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTip2);
                            if (tmpRBTemp == true) {
                                tmpSucc++;
                            } else {
                                tmpBSucc = false;
                                tmpFail++;
                                // As in the read path, failures go both to the strip and, line by
                                // line, into tmpErrTip for one combined message.
                                tmpTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210190_12);
                                SetTip1(tmpTip2);
                                tmpErrTip = GlobalCmnVar.AddStrWithNewLine(tmpErrTip, tmpTip2);
                            }
                        }
                    }
                    if (M_ToSet_ComDataBit == true) {
                        tmpStrCaption_ComDataBit = this.cmbComDataBit.Text;
                        tmpStrValue_ComDataBit = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbComDataBit.Text, M_DictComDataBit, ref tmpDCI);
                        if (tmpDCI == 1) {
                            tmpTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16, "{0}", GlobalLangVar.SLang_All_00210190_13);
                            SetTip1(tmpTip2);
                            tmpRBTemp = GlobalDevBriteto.SetComDataBit(GlobalConstVar.CV_NumKey_Int08, tmpStrValue_ComDataBit, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTip2);
                            if (tmpRBTemp == true) {
                                tmpSucc++;
                            } else {
                                tmpBSucc = false;
                                tmpFail++;
                                tmpTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210190_13);
                                SetTip1(tmpTip2);
                                tmpErrTip = GlobalCmnVar.AddStrWithNewLine(tmpErrTip, tmpTip2);
                            }
                        }
                    }
                    if (M_ToSet_ComStopBit == true) {
                        tmpStrCaption_ComStopBit = this.cmbComStopBit.Text;
                        tmpStrValue_ComStopBit = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbComStopBit.Text, M_DictComStopBit, ref tmpDCI);
                        if (tmpDCI == 1) {
                            tmpTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16, "{0}", GlobalLangVar.SLang_All_00210190_14);
                            SetTip1(tmpTip2);
                            tmpRBTemp = GlobalDevBriteto.SetComStopBit(GlobalConstVar.CV_NumKey_Int08, tmpStrValue_ComStopBit, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTip2);
                            if (tmpRBTemp == true) {
                                tmpSucc++;
                            } else {
                                tmpBSucc = false;
                                tmpFail++;
                                tmpTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210190_14);
                                SetTip1(tmpTip2);
                                tmpErrTip = GlobalCmnVar.AddStrWithNewLine(tmpErrTip, tmpTip2);
                            }
                        }
                    }
                    if (M_ToSet_ComParityCheck == true) {
                        tmpStrCaption_ComParityCheck = this.cmbComParityCheck.Text;
                        tmpStrValue_ComParityCheck = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbComParityCheck.Text, M_DictComParityCheck, ref tmpDCI);
                        if (tmpDCI == 1) {
                            tmpTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16, "{0}", GlobalLangVar.SLang_All_00210190_15);
                            SetTip1(tmpTip2);
                            tmpRBTemp = GlobalDevBriteto.SetComParityCheck(GlobalConstVar.CV_NumKey_Int08, tmpStrValue_ComParityCheck, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTip2);
                            if (tmpRBTemp == true) {
                                tmpSucc++;
                            } else {
                                tmpBSucc = false;
                                tmpFail++;
                                tmpTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210190_15);
                                SetTip1(tmpTip2);
                                tmpErrTip = GlobalCmnVar.AddStrWithNewLine(tmpErrTip, tmpTip2);
                            }
                        }
                    }
                    if (M_ToSet_ComFlowControl == true) {
                        tmpStrCaption_ComFlowControl = this.cmbComFlowControl.Text;
                        tmpStrValue_ComFlowControl = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbComFlowControl.Text, M_DictComFlowControl, ref tmpDCI);
                        if (tmpDCI == 1) {
                            tmpTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210208_16, "{0}", GlobalLangVar.SLang_All_00210190_16);
                            SetTip1(tmpTip2);
                            tmpRBTemp = GlobalDevBriteto.SetComFlowControl(GlobalConstVar.CV_NumKey_Int08, tmpStrValue_ComFlowControl, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTip2);
                            if (tmpRBTemp == true) {
                                tmpSucc++;
                            } else {
                                tmpBSucc = false;
                                tmpFail++;
                                tmpTip2 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210190_16);
                                SetTip1(tmpTip2);
                                tmpErrTip = GlobalCmnVar.AddStrWithNewLine(tmpErrTip, tmpTip2);
                            }
                        }
                    }
                    #endregion
                    // The save runs after all items, even when some failed, and sits inside the
                    // try so the port is still open. tmpRB becomes true once the save returns,
                    // whatever the per-item results were.
                    GlobalDevBriteto.DoSaveParamZone(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTip2);
                    tmpRB = true;
                } finally {
                    // Closes only a port this method opened, as in Action_DoRead.
                    if (tmpOped == true) {
                        tmpfBritetoObj.ClosePort();
                    }
                }
                // Unlike the read path, this check is outside the finally, so an exception skips
                // the success tip.
                if (tmpBSucc == true && tmpSucc > 0 && tmpFail == 0) {
                    SetTip1(GlobalLangVar.SLang_All_00210099_55);
                }
                if (tmpErrTip != "") {
                    GlobalCmnVar.ShowDefMsg(tmpErrTip);
                }
            } catch (Exception exp) {
                // The message goes back to the caller through tmpfTip1 rather than being shown
                // here; btnSet_Click shows it.
                tmpTip2 = GlobalLangVar.SLang_All_00010013_11;
                tmpTip2 = GlobalCmnVar.StringFullReplace(tmpTip2, "{0}", "");
                tmpTip2 = tmpTip2 + GlobalCmnVar.GetErrNoStr("20200811_134401", exp.Message);
                tmpfTip1 = tmpTip2;
            }
            return tmpRB;
        }

        /// <summary>
        /// Checks, then writes, then shows a completion tip; if either step returns false, its tip
        /// is shown if non-empty and the handler stops.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            bool tmpRB = false;
            string tmpTip1 = "";
            string tmpTip2 = "";
            SetTip1("");
            tmpRB = Action_CheckData(ref tmpTip1);
            if (tmpRB == false) {
                if (tmpTip1 != "") {
                    GlobalCmnVar.ShowDefMsg(tmpTip1);
                }
                return;
            }
            tmpRB = Action_DoWrite(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpTip1);
            if (tmpRB == false) {
                if (tmpTip1 != "") {
                    GlobalCmnVar.ShowDefMsg(tmpTip1);
                }
                return;
            }
            // Reached whenever Action_DoWrite returns true, even after per-item failures, and
            // replaces the tip that method set at its end.
            tmpTip2 = GlobalLangVar.SLang_All_00210097_11;
            // The placeholder is removed together with its brackets, so the tip names no item.
            tmpTip2 = GlobalCmnVar.StringFullReplace(tmpTip2, "[{0}]", "");
            SetTip1(tmpTip2);
        }

        /// <summary>
        /// components owns tmGet, so disposing it here frees the timer along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: each setting row has a label box, a DropDownList combo and a read-only
        /// support box. InitLanguage replaces the texts set here at load. tmGet gets its Tick
        /// handler but keeps the default interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.txtSupport_ComFlowControl = new System.Windows.Forms.TextBox();
            this.cmbComFlowControl = new System.Windows.Forms.ComboBox();
            this.txtLbl_ComFlowControl = new System.Windows.Forms.TextBox();
            this.txtSupport_ComParityCheck = new System.Windows.Forms.TextBox();
            this.cmbComParityCheck = new System.Windows.Forms.ComboBox();
            this.txtLbl_ComParityCheck = new System.Windows.Forms.TextBox();
            this.txtSupport_ComStopBit = new System.Windows.Forms.TextBox();
            this.cmbComStopBit = new System.Windows.Forms.ComboBox();
            this.txtLbl_ComStopBit = new System.Windows.Forms.TextBox();
            this.txtSupport_ComDataBit = new System.Windows.Forms.TextBox();
            this.txtSupport_ComBaudRate = new System.Windows.Forms.TextBox();
            this.cmbComDataBit = new System.Windows.Forms.ComboBox();
            this.txtLbl_ComDataBit = new System.Windows.Forms.TextBox();
            this.cmbComBaudRate = new System.Windows.Forms.ComboBox();
            this.txtLbl_ComBaudRate = new System.Windows.Forms.TextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.pnlOp = new System.Windows.Forms.Panel();
            this.btnGet = new System.Windows.Forms.Button();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.statusStripA = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelA = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmGet = new System.Windows.Forms.Timer(this.components);
            this.tabpUserParaA.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.pnlOp.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.statusStripA.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            this.tabpUserParaA.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaA.Size = new System.Drawing.Size(620, 144);
            this.tabpUserParaA.TabIndex = 0;
            this.tabpUserParaA.Text = "x 打印机串口设置";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA
            // 
            this.pnlUserParaA.Controls.Add(this.txtSupport_ComFlowControl);
            this.pnlUserParaA.Controls.Add(this.cmbComFlowControl);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ComFlowControl);
            this.pnlUserParaA.Controls.Add(this.txtSupport_ComParityCheck);
            this.pnlUserParaA.Controls.Add(this.cmbComParityCheck);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ComParityCheck);
            this.pnlUserParaA.Controls.Add(this.txtSupport_ComStopBit);
            this.pnlUserParaA.Controls.Add(this.cmbComStopBit);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ComStopBit);
            this.pnlUserParaA.Controls.Add(this.txtSupport_ComDataBit);
            this.pnlUserParaA.Controls.Add(this.txtSupport_ComBaudRate);
            this.pnlUserParaA.Controls.Add(this.cmbComDataBit);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ComDataBit);
            this.pnlUserParaA.Controls.Add(this.cmbComBaudRate);
            this.pnlUserParaA.Controls.Add(this.txtLbl_ComBaudRate);
            this.pnlUserParaA.Location = new System.Drawing.Point(5, 6);
            this.pnlUserParaA.Name = "pnlUserParaA";
            this.pnlUserParaA.Size = new System.Drawing.Size(609, 136);
            this.pnlUserParaA.TabIndex = 7;
            // 
            // txtSupport_ComFlowControl
            // 
            this.txtSupport_ComFlowControl.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_ComFlowControl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_ComFlowControl.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ComFlowControl.Location = new System.Drawing.Point(489, 108);
            this.txtSupport_ComFlowControl.Name = "txtSupport_ComFlowControl";
            this.txtSupport_ComFlowControl.ReadOnly = true;
            this.txtSupport_ComFlowControl.Size = new System.Drawing.Size(113, 21);
            this.txtSupport_ComFlowControl.TabIndex = 61;
            this.txtSupport_ComFlowControl.Text = "x 此机型支持读取，不支持设置";
            // 
            // cmbComFlowControl
            // 
            this.cmbComFlowControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComFlowControl.FormattingEnabled = true;
            this.cmbComFlowControl.Location = new System.Drawing.Point(230, 109);
            this.cmbComFlowControl.Name = "cmbComFlowControl";
            this.cmbComFlowControl.Size = new System.Drawing.Size(253, 20);
            this.cmbComFlowControl.TabIndex = 60;
            // 
            // txtLbl_ComFlowControl
            // 
            this.txtLbl_ComFlowControl.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_ComFlowControl.Location = new System.Drawing.Point(5, 109);
            this.txtLbl_ComFlowControl.Name = "txtLbl_ComFlowControl";
            this.txtLbl_ComFlowControl.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_ComFlowControl.TabIndex = 59;
            this.txtLbl_ComFlowControl.Text = "x流控：";
            // 
            // txtSupport_ComParityCheck
            // 
            this.txtSupport_ComParityCheck.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_ComParityCheck.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_ComParityCheck.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ComParityCheck.Location = new System.Drawing.Point(489, 82);
            this.txtSupport_ComParityCheck.Name = "txtSupport_ComParityCheck";
            this.txtSupport_ComParityCheck.ReadOnly = true;
            this.txtSupport_ComParityCheck.Size = new System.Drawing.Size(113, 21);
            this.txtSupport_ComParityCheck.TabIndex = 58;
            this.txtSupport_ComParityCheck.Text = "x 此机型支持读取，不支持设置";
            // 
            // cmbComParityCheck
            // 
            this.cmbComParityCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComParityCheck.FormattingEnabled = true;
            this.cmbComParityCheck.Location = new System.Drawing.Point(230, 83);
            this.cmbComParityCheck.Name = "cmbComParityCheck";
            this.cmbComParityCheck.Size = new System.Drawing.Size(253, 20);
            this.cmbComParityCheck.TabIndex = 57;
            // 
            // txtLbl_ComParityCheck
            // 
            this.txtLbl_ComParityCheck.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_ComParityCheck.Location = new System.Drawing.Point(5, 83);
            this.txtLbl_ComParityCheck.Name = "txtLbl_ComParityCheck";
            this.txtLbl_ComParityCheck.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_ComParityCheck.TabIndex = 56;
            this.txtLbl_ComParityCheck.Text = "x奇偶校验：";
            // 
            // txtSupport_ComStopBit
            // 
            this.txtSupport_ComStopBit.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_ComStopBit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_ComStopBit.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ComStopBit.Location = new System.Drawing.Point(489, 56);
            this.txtSupport_ComStopBit.Name = "txtSupport_ComStopBit";
            this.txtSupport_ComStopBit.ReadOnly = true;
            this.txtSupport_ComStopBit.Size = new System.Drawing.Size(113, 21);
            this.txtSupport_ComStopBit.TabIndex = 55;
            this.txtSupport_ComStopBit.Text = "x 此机型支持读取，不支持设置";
            // 
            // cmbComStopBit
            // 
            this.cmbComStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComStopBit.FormattingEnabled = true;
            this.cmbComStopBit.Location = new System.Drawing.Point(230, 57);
            this.cmbComStopBit.Name = "cmbComStopBit";
            this.cmbComStopBit.Size = new System.Drawing.Size(253, 20);
            this.cmbComStopBit.TabIndex = 54;
            // 
            // txtLbl_ComStopBit
            // 
            this.txtLbl_ComStopBit.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_ComStopBit.Location = new System.Drawing.Point(5, 57);
            this.txtLbl_ComStopBit.Name = "txtLbl_ComStopBit";
            this.txtLbl_ComStopBit.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_ComStopBit.TabIndex = 53;
            this.txtLbl_ComStopBit.Text = "x停止位：";
            // 
            // txtSupport_ComDataBit
            // 
            this.txtSupport_ComDataBit.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_ComDataBit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_ComDataBit.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ComDataBit.Location = new System.Drawing.Point(490, 30);
            this.txtSupport_ComDataBit.Name = "txtSupport_ComDataBit";
            this.txtSupport_ComDataBit.ReadOnly = true;
            this.txtSupport_ComDataBit.Size = new System.Drawing.Size(113, 21);
            this.txtSupport_ComDataBit.TabIndex = 52;
            this.txtSupport_ComDataBit.Text = "x 此机型支持读取，不支持设置";
            // 
            // txtSupport_ComBaudRate
            // 
            this.txtSupport_ComBaudRate.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_ComBaudRate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_ComBaudRate.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ComBaudRate.Location = new System.Drawing.Point(491, 5);
            this.txtSupport_ComBaudRate.Name = "txtSupport_ComBaudRate";
            this.txtSupport_ComBaudRate.ReadOnly = true;
            this.txtSupport_ComBaudRate.Size = new System.Drawing.Size(113, 21);
            this.txtSupport_ComBaudRate.TabIndex = 51;
            this.txtSupport_ComBaudRate.Text = "x 此机型支持读取，不支持设置";
            // 
            // cmbComDataBit
            // 
            this.cmbComDataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComDataBit.FormattingEnabled = true;
            this.cmbComDataBit.Location = new System.Drawing.Point(231, 31);
            this.cmbComDataBit.Name = "cmbComDataBit";
            this.cmbComDataBit.Size = new System.Drawing.Size(253, 20);
            this.cmbComDataBit.TabIndex = 10;
            // 
            // txtLbl_ComDataBit
            // 
            this.txtLbl_ComDataBit.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_ComDataBit.Location = new System.Drawing.Point(6, 31);
            this.txtLbl_ComDataBit.Name = "txtLbl_ComDataBit";
            this.txtLbl_ComDataBit.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_ComDataBit.TabIndex = 9;
            this.txtLbl_ComDataBit.Text = "x数据位：";
            // 
            // cmbComBaudRate
            // 
            this.cmbComBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComBaudRate.FormattingEnabled = true;
            this.cmbComBaudRate.Location = new System.Drawing.Point(231, 5);
            this.cmbComBaudRate.Name = "cmbComBaudRate";
            this.cmbComBaudRate.Size = new System.Drawing.Size(253, 20);
            this.cmbComBaudRate.TabIndex = 8;
            // 
            // txtLbl_ComBaudRate
            // 
            this.txtLbl_ComBaudRate.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_ComBaudRate.Location = new System.Drawing.Point(6, 5);
            this.txtLbl_ComBaudRate.Name = "txtLbl_ComBaudRate";
            this.txtLbl_ComBaudRate.Size = new System.Drawing.Size(219, 21);
            this.txtLbl_ComBaudRate.TabIndex = 7;
            this.txtLbl_ComBaudRate.Text = "x波特率：";
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(316, 4);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(297, 23);
            this.btnSet.TabIndex = 1;
            this.btnSet.Text = "x设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // pnlOp
            // 
            this.pnlOp.Controls.Add(this.btnSet);
            this.pnlOp.Controls.Add(this.btnGet);
            this.pnlOp.Location = new System.Drawing.Point(0, 172);
            this.pnlOp.Name = "pnlOp";
            this.pnlOp.Size = new System.Drawing.Size(627, 32);
            this.pnlOp.TabIndex = 18;
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(12, 4);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(297, 23);
            this.btnGet.TabIndex = 0;
            this.btnGet.Text = "x读取";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Location = new System.Drawing.Point(0, 0);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(628, 170);
            this.tabcA.TabIndex = 19;
            // 
            // statusStripA
            // 
            this.statusStripA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelA});
            this.statusStripA.Location = new System.Drawing.Point(0, 204);
            this.statusStripA.Name = "statusStripA";
            this.statusStripA.Size = new System.Drawing.Size(629, 22);
            this.statusStripA.TabIndex = 39;
            this.statusStripA.Text = "statusStrip1";
            // 
            // toolStripStatusLabelA
            // 
            this.toolStripStatusLabelA.Name = "toolStripStatusLabelA";
            this.toolStripStatusLabelA.Size = new System.Drawing.Size(614, 17);
            this.toolStripStatusLabelA.Spring = true;
            this.toolStripStatusLabelA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tmGet
            // 
            this.tmGet.Tick += new System.EventHandler(this.tmGet_Tick);
            // 
            // FormBritetoComSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 226);
            this.Controls.Add(this.statusStripA);
            this.Controls.Add(this.pnlOp);
            this.Controls.Add(this.tabcA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBritetoComSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "x 打印机串口设置";
            this.Load += new System.EventHandler(this.FormBritetoComSet_Load);
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.pnlUserParaA.PerformLayout();
            this.pnlOp.ResumeLayout(false);
            this.tabcA.ResumeLayout(false);
            this.statusStripA.ResumeLayout(false);
            this.statusStripA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
