/*
 * Lets the user read and change a printer's paper mode, print density, print speed and, for some
 * models, shutdown time. On load, the three combo boxes are filled with choices that depend on the
 * current permission settings and the model name, the port is opened if needed, and the printer is
 * queried once per setting, with each one-byte reply selecting the matching item. InitLanguage
 * sets the captions and the shutdown-time flags that the write handler later reads, so it must run
 * first, as Load ensures. The write handler sends one set command per setting and checks each
 * reply as the model requires, and both handlers close the port only if they opened it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_X3 : Form
    {
        /// <summary>
        /// The printer passed in by the caller; the form opens and closes its port around each
        /// exchange but never replaces it.
        /// </summary>
        BasePrinter printer;
        /// <summary>
        /// The model name is copied here because InitLanguage and the write handler test it against
        /// model lists from GlobalConst.
        /// </summary>
        public FormSetting_X3(BasePrinter print)
        {
            InitializeComponent();
            this.printer = print;
            M_ModelName = print.ModelName;
        }

        /// <summary>
        /// Fills every choice list before any port work, so each reply below is matched against
        /// complete item lists; an exception anywhere in the try block is shown in a message box,
        /// and the port is still restored in finally.
        /// </summary>
        private void FormSetting_X3_Load(object sender, EventArgs e)
        {
            Init1();
            InitLanguage();

            // Remembers whether the caller already had the port open, so finally closes it only
            // when this handler opened it.
            bool oldPortOpen = printer.IsPortOpen;
            try
            {
                // Both branches offer receipt and label, but the label item's value is 2 under
                // this permission and 1 otherwise; that value is the byte matched against the
                // printer's reply and sent back when writing.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000002__PaperType_Value_Type == GlobalConstVar.CV_PmsRes_PaperType_Value_03_IsY)
                {
                    this.cmbJudgePaperMode.Items.Clear();
                    ComboBoxItem item = new ComboBoxItem();
                    item.Value = 0;
                    item.Text = ResourceMine.PaperTypeReceipt;
                    this.cmbJudgePaperMode.Items.Add(item);

                    item = new ComboBoxItem();
                    item.Value = 2;
                    item.Text = ResourceMine.PaperTypeLabel;
                    this.cmbJudgePaperMode.Items.Add(item);
                }
                else
                {
                    this.cmbJudgePaperMode.Items.Clear();
                    ComboBoxItem item = new ComboBoxItem();
                    item.Value = 0;
                    item.Text = ResourceMine.PaperTypeReceipt;
                    this.cmbJudgePaperMode.Items.Add(item);

                    item = new ComboBoxItem();
                    item.Value = 1;
                    item.Text = ResourceMine.PaperTypeLabel;
                    this.cmbJudgePaperMode.Items.Add(item);
                }
                // Density values are the raw bytes exchanged with the printer: a reply of 75
                // selects the medium item, and choosing high later sends 95.
                this.cmbPrintDensity.Items.Clear();
                {
                    
                    ComboBoxItem item = new ComboBoxItem();
                    item.Value = 55;
                    item.Text = ResourceMine.DesLow;
                    this.cmbPrintDensity.Items.Add(item);

                    item = new ComboBoxItem();
                    item.Value = 75;
                    item.Text = ResourceMine.DesMedium;
                    this.cmbPrintDensity.Items.Add(item);

                    item = new ComboBoxItem();
                    item.Value = 95;
                    item.Text = ResourceMine.DesHigh;
                    this.cmbPrintDensity.Items.Add(item);
                }
                this.cmbPrintSpeed.Items.Clear();
                {
                    int i, j;                    
                    // The search can only hit the model name where commas surround it. The
                    // branches are tried in order and the first match wins; a model in none of the
                    // lists gets an empty speed combo, which makes the write handler refuse to
                    // save.
                    if (GlobalConst.PrintSpeed_X3.Contains("," + printer.ModelName + ","))
                    {
                        ComboBoxItem item = new ComboBoxItem();
                        item.Value = 5;
                        item.Text = "5";
                        this.cmbPrintSpeed.Items.Add(item);

                        item = new ComboBoxItem();
                        item.Value = 10;
                        item.Text = "10";
                        this.cmbPrintSpeed.Items.Add(item);
                    }
                    else if (GlobalConst.PrintSpeed_X2.Contains("," + printer.ModelName + ","))
                    {
                        ComboBoxItem item = new ComboBoxItem();
                        item.Value = 6;
                        item.Text = "6";
                        this.cmbPrintSpeed.Items.Add(item);

                        item = new ComboBoxItem();
                        item.Value = 10;
                        item.Text = "10";
                        this.cmbPrintSpeed.Items.Add(item);
                    }
                    else if (GlobalConst.PrintSpeed_X4.Contains("," + printer.ModelName + ","))
                    {
                        ComboBoxItem item = new ComboBoxItem();
                        item.Value = 10;
                        item.Text = "10";
                        this.cmbPrintSpeed.Items.Add(item);

                        item = new ComboBoxItem();
                        item.Value = 15;
                        item.Text = "15";
                        this.cmbPrintSpeed.Items.Add(item);

                        item = new ComboBoxItem();
                        item.Value = 20;
                        item.Text = "20";
                        this.cmbPrintSpeed.Items.Add(item);
                    }
                    else if (GlobalConst.FTN_PrintSpeed_ValueDoStyle__From0006To0010.Contains("," + printer.ModelName + ","))
                    {
                        // Gives the five speeds 6, 7, 8, 9 and 10, each shown as its own number.
                        for (i = 6; i <= 10; i++)
                        {
                            ComboBoxItem item = new ComboBoxItem();
                            item.Value = i;
                            item.Text = i.ToString();
                            this.cmbPrintSpeed.Items.Add(item);
                        }
                    }
                    else if (GlobalConst.FTN_PrintSpeed_ValueDoStyle__From0004To0010.Contains("," + printer.ModelName + ","))
                    {
                        // Gives the seven speeds 4 through 10.
                        for (j = 4; j <= 10; j++)
                        {
                            ComboBoxItem item = new ComboBoxItem();
                            item.Value = j;
                            item.Text = j.ToString();
                            this.cmbPrintSpeed.Items.Add(item);
                        }
                    }
                }

                // Opened only after the lists are built; if OpenPort throws, the catch shows the
                // message and finally leaves the still-closed port alone.
                if (!oldPortOpen)
                {
                    printer.OpenPort();
                }

                byte[] buf = new byte[256];

                // The result of this first read is not used; later reads overwrite buf with each
                // query's reply.
                printer.ReadData(ref buf);
                byte[] cmdBuf;
                cmdBuf = new byte[5] { 0x1d, 0x67, 0x65, 0x74, 0x70 };//开机提纸模式"getp"
                // When this write fails or the reply is empty, the paper-mode combo keeps no
                // selection, and the density query is still sent.
                bool writeSuccess = printer.WriteData(cmdBuf, 0, cmdBuf.Length);
                if (writeSuccess)
                {
                    int count = printer.ReadData(ref buf);
                    if (count > 0)
                    {
                        foreach (ComboBoxItem item in this.cmbJudgePaperMode.Items)
                        {
                            // The device reply is one byte compared against the item values; if no
                            // item matches, the combo keeps no selection, and the write handler
                            // will then report failure without sending anything.
                            if (item.Value == buf[0])
                            {
                                this.cmbJudgePaperMode.SelectedItem = item;
                            }
                        }
                    }
                }

                cmdBuf = new byte[5] { 0x1d, 0x67, 0x65, 0x74, 0x63 };//打印浓度"getc"
                writeSuccess = printer.WriteData(cmdBuf, 0, cmdBuf.Length);
                if (writeSuccess)
                {
                    int count = printer.ReadData(ref buf);
                    if (count > 0)
                    {
                        foreach (ComboBoxItem item in this.cmbPrintDensity.Items)
                        {
                            // As with paper mode, only buf[0] is compared; any further bytes of
                            // the reply are ignored.
                            if (item.Value == buf[0])
                            {
                                this.cmbPrintDensity.SelectedItem = item;
                            }
                        }
                    }
                }

                cmdBuf = new byte[5] { 0x1d, 0x67, 0x65, 0x74, 0x73 };//打印速度"gets"
                writeSuccess = printer.WriteData(cmdBuf, 0, cmdBuf.Length);
                if (writeSuccess)
                {
                    int count = printer.ReadData(ref buf);
                    if (count > 0)
                    {
                        // The reply byte is the speed itself, so a reply of 10 selects the item
                        // shown as 10 in whichever list was built.
                        foreach (ComboBoxItem item in this.cmbPrintSpeed.Items)
                        {
                            if (item.Value == buf[0])
                            {
                                this.cmbPrintSpeed.SelectedItem = item;
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            finally
            {
                // Checking IsPortOpen as well keeps ClosePort from being called when OpenPort
                // failed and the port never opened.
                if (!oldPortOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Set by the constructor and used for every model-list test in this form.
        /// </summary>
        private string M_ModelName = "";
        /// <summary>
        /// Reset by InitLanguage to true, then set to false for models in the
        /// FTN_Set_PaperType_GetAndSetStyle__02_RIsN_WIsY list.
        /// </summary>
        private bool M_ToGet_PaperType = true;
        private bool M_ToSet_PaperType = true;
        /// <summary>
        /// Sets captions from GlobalLangVar, hides the second tab and derives the shutdown-time
        /// flags; the write handler relies on M_ToSet_ShutdownTime, so this must run before any
        /// write, which Load ensures by calling it before the form is shown.
        /// </summary>
        public void InitLanguage()
        {           
            this.Text = GlobalLangVar.SLang_All_00210091_11;
            tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_11;
            tabpUserParaB.Text = GlobalLangVar.SLang_All_00210091_11;
            GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, false);

            M_ToGet_PaperType = true;
            M_ToSet_PaperType = true;
            if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_Set_PaperType_GetAndSetStyle__02_RIsN_WIsY))
            {
                M_ToGet_PaperType = false;
                M_ToSet_PaperType = true;
            }


            // Both shutdown flags start false, and only the RIsN_WIsY permission turns on setting;
            // reading the shutdown time is left off in both branches.
            M_ToGet_ShutdownTime = false;
            M_ToSet_ShutdownTime = false;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000002__ShutdownTime_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0128000002__ShutdownTime_GetAndSetStyle__02_RIsN_WIsY)
            {
                M_ToGet_ShutdownTime = false;
                M_ToSet_ShutdownTime = true;
            }
            else
            {
                M_ToGet_ShutdownTime = false;
                M_ToSet_ShutdownTime = false;
            }
            this.txtLbl_ShutdownTime.Text = GlobalLangVar.SLang_All_00210119_11;
            if (M_ToSet_ShutdownTime)
            {
                this.cmbShutdownTime.Enabled = true;
            }
            else
            {
                this.cmbShutdownTime.Enabled = false;
                // When setting is not allowed, the combo is disabled and its selection cleared;
                // the write handler skips the shutdown command in that case.
                this.cmbShutdownTime.SelectedIndex = -1;
            }
            // The support note picks one of two texts by the same permission test as above.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000002__ShutdownTime_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0128000002__ShutdownTime_GetAndSetStyle__02_RIsN_WIsY)
            {
                this.txtSupport_ShutdownTime.Text = GlobalLangVar.SLang_All_00010026_13;
            }
            else
            {
                this.txtSupport_ShutdownTime.Text = GlobalLangVar.SLang_All_00010023_11;
            }
            // The dictionary filled here is the same instance the write handler later passes to
            // DictCaption2Value together with the combo's text.
            GlobalCmnDalnerixVar.CurrBriteto.GetShutdownTimeInfo(ref M_DictShutdownTime);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictShutdownTime, this.cmbShutdownTime);


            this.btnViewNoteInfo.Text = GlobalLangVar.SLang_Pos_00010035_11;
            this.btnViewNoteInfo.Enabled = false;
            // The note button is enabled only for models named in the
            // FTN_btnViewNoteInfo_Enabled__01_IsY list.
            if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_btnViewNoteInfo_Enabled__01_IsY))
            {
                this.btnViewNoteInfo.Enabled = true;
            }
        }

        private bool M_ToGet_ShutdownTime = false;
        private bool M_ToSet_ShutdownTime = false;
        /// <summary>
        /// Filled by InitLanguage through GetShutdownTimeInfo and read by btnWrite_Click; nothing
        /// in this form refills it between writes.
        /// </summary>
        private Dictionary<string, string> M_DictShutdownTime = new Dictionary<string, string>();
        private void Init1()
        {

        }

        /// <summary>
        /// Sends paper mode, density and speed in that order, then optionally shutdown time. Each
        /// setting is sent before the next is tried, so a failure partway leaves earlier settings
        /// already applied on the printer while later ones are never sent; success is reported only
        /// after every step passes.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool srcParse = false;
            int destParse = 0;
            string cmbText = "";
            short theValue = 0;
            byte hValue = 0;
            byte lValue = 0;
            string cmdHexStr = "";
            int dataLength = 0;
            byte[] cmdBytes = null;

            // A combo with no selection, as after a failed or unmatched query on load or an empty
            // speed list, stops the write before the port is touched.
            if (this.cmbJudgePaperMode.SelectedItem == null || this.cmbPrintDensity.SelectedItem == null || this.cmbPrintSpeed.SelectedItem == null)
            {
                MessageBox.Show(ResourceMine.SettingsFailure);
                return;
            }

            bool oldPortOpen = printer.IsPortOpen;
            try
            {
                if (!oldPortOpen)
                {
                    printer.OpenPort();
                }

                byte[] buf = new byte[256];

                // As in Load, this read's result is unused; it runs before the first set command.
                printer.ReadData(ref buf);
                byte[] cmdBuf;
                cmdBuf = new byte[6] { 0x1d, 0x73, 0x65, 0x74, 0x70, 0x00 };//开机提纸模式"setp"
                ComboBoxItem item = this.cmbJudgePaperMode.SelectedItem as ComboBoxItem;
                // Every combo box was checked for a selection above, before anything was sent.
                cmdBuf[5] = (byte)item.Value;
                bool writeSuccess = printer.WriteData(cmdBuf, 0, cmdBuf.Length);
                // Reply handling depends on model lists: models in the __02_IsN list get no check,
                // __03_ClearReadBuffer models have their buffer cleared without a check, and all
                // others need a successful write followed by a reply of exactly the two ASCII
                // characters OK, so a longer reply such as OK plus a line ending counts as
                // failure.
                if (!GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_ReadResponse_WhenSetOrAfterSet_Style__02_IsN))
                {
                    if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_ReadResponse_WhenSetOrAfterSet_Style__03_ClearReadBuffer))
                    {
                        GlobalDalnerixVar.ClearReadBuffer(printer);
                    }
                    else if (writeSuccess)
                    {
                        int count = printer.ReadData(ref buf);
                        if (count <= 0 || System.Text.Encoding.ASCII.GetString(buf, 0, count) != "OK")
                        {
                            MessageBox.Show(ResourceMine.SettingsFailure);
                            // Returning here skips density, speed and shutdown time; finally still
                            // closes the port if this handler opened it.
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show(ResourceMine.SettingsFailure);
                        return;
                    }
                }

                // Same pattern as paper mode, with the density value, 55, 75 or 95, in the last
                // byte.
                cmdBuf = new byte[6] { 0x1d, 0x73, 0x65, 0x74, 0x63, 0x00 };//打印浓度"setc"
                item = this.cmbPrintDensity.SelectedItem as ComboBoxItem;
                cmdBuf[5] = (byte)item.Value;
                writeSuccess = printer.WriteData(cmdBuf, 0, cmdBuf.Length);
                if (!GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_ReadResponse_WhenSetOrAfterSet_Style__02_IsN))
                {
                    if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_ReadResponse_WhenSetOrAfterSet_Style__03_ClearReadBuffer))
                    {
                        GlobalDalnerixVar.ClearReadBuffer(printer);
                    }
                    else if (writeSuccess)
                    {
                        int count = printer.ReadData(ref buf);
                        if (count <= 0 || System.Text.Encoding.ASCII.GetString(buf, 0, count) != "OK")
                        {
                            MessageBox.Show(ResourceMine.SettingsFailure);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show(ResourceMine.SettingsFailure);
                        return;
                    }
                }
                // Speed is the last of the three checked settings; its value, such as 10, goes in
                // the final byte.
                cmdBuf = new byte[6] { 0x1d, 0x73, 0x65, 0x74, 0x73, 0x00 };//打印速度"sets"
                item = this.cmbPrintSpeed.SelectedItem as ComboBoxItem;
                cmdBuf[5] = (byte)item.Value;
                writeSuccess = printer.WriteData(cmdBuf, 0, cmdBuf.Length);
                if (!GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_ReadResponse_WhenSetOrAfterSet_Style__02_IsN))
                {
                    if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_ReadResponse_WhenSetOrAfterSet_Style__03_ClearReadBuffer))
                    {
                        GlobalDalnerixVar.ClearReadBuffer(printer);
                    }
                    else if (writeSuccess)
                    {
                        int count = printer.ReadData(ref buf);
                        if (count <= 0 || System.Text.Encoding.ASCII.GetString(buf, 0, count) != "OK")
                        {
                            MessageBox.Show(ResourceMine.SettingsFailure);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show(ResourceMine.SettingsFailure);
                        return;
                    }
                }

                // Sent only when InitLanguage allowed setting and the command-style permission is
                // the L5 one; otherwise shutdown time is left untouched and success is still
                // reported.
                if (M_ToSet_ShutdownTime)
                {
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000005__ShutdownTime_CmdWStyle__Type == GlobalConstVar.CV_PmsRes_0128000005__ShutdownTime_CmdWStyle__05_Cmd01Key_L5_Hex1d73657474XXXX_IsY)
                    {
                        cmbText = this.cmbShutdownTime.Text;
                        // The shown caption is looked up in M_DictShutdownTime; this step
                        // continues only when destParse comes back as 1 and the result parses as a
                        // short, and otherwise nothing is sent and no message is shown.
                        cmdHexStr = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbShutdownTime.Text, M_DictShutdownTime, ref destParse);
                        if (destParse == 1)
                        {
                            srcParse = short.TryParse(cmdHexStr, out theValue);
                            if (srcParse == true)
                            {
                                // Unless the value style is Other01, the number is multiplied by
                                // 60, so a value of 10 becomes 600; 546 is the largest value whose
                                // product, 32760, still fits a short.
                                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000050__ShutdownTime_ValueDoStyle__Type != GlobalConstVar.CV_PmsRes_0128000050__ShutdownTime_ValueDoStyle__01_Other01) { theValue *= 60; }
                                // Int16_To_Bytes fills hValue and lValue; lValue goes into the {0}
                                // slot of the command template and hValue into {1}.
                                GlobalCmnVar.Int16_To_Bytes(theValue, ref hValue, ref lValue);
                                {
                                    cmdHexStr = GlobalCommands.GetCommandHexStr_PowerDown_Set_L5();
                                    cmdHexStr = GlobalCmnVar.StringFullReplace(cmdHexStr, "{0}", GlobalCmnVar.IntToHexStr(lValue, 2));
                                    cmdHexStr = GlobalCmnVar.StringFullReplace(cmdHexStr, "{1}", GlobalCmnVar.IntToHexStr(hValue, 2));
                                    // The filled hex string is counted and converted to bytes;
                                    // this write's result is not checked, and no reply is read
                                    // after it.
                                    dataLength = GlobalCmnVar.GetHexadecimalStrNum(cmdHexStr);
                                    cmdBytes = GlobalCmnVar.HexadecimalStr2Bytes(cmdHexStr, dataLength);
                                    printer.WriteData(cmdBytes, cmdBytes.Length);
                                }
                            }
                        }
                    }
                }
                // Reached only after every set command passed its check, so a failure return above
                // also skips this pause and buffer clearing.
                if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_ClearReadBuffer_AfterSet_Style__01_IsY))
                {
                    GlobalCmnVar.DoSleep(100);
                    GlobalDalnerixVar.ClearReadBuffer(printer);
                }
                MessageBox.Show(ResourceMine.SettingsSuccess);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            finally
            {
                if (!oldPortOpen && printer.IsPortOpen)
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
        /// One combo entry: ToString returns Text, so the combo shows the text while Value carries
        /// the number compared with replies and sent to the printer. Values are cast to byte when
        /// written, and every value built in Load fits in a byte.
        /// </summary>
        class ComboBoxItem
        {
            public int Value;
            public string Text;
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Builds three lines, each joining a different GlobalLangVar item with the same two
        /// strings SLang_All_00010002_11 and SLang_All_00010026_12, separates them with MyNewLine
        /// and shows the result through ShowDefMsg.
        /// </summary>
        private void btnViewNoteInfo_Click(object sender, EventArgs e)
        {           
            string T_Tmp = "";                        
            T_Tmp += GlobalLangVar.SLang_All_00210093_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00010026_12;
            if (T_Tmp != "")
            {
                T_Tmp += GlobalCmnVar.MyNewLine;
            }
            T_Tmp += GlobalLangVar.SLang_All_00210095_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00010026_12;
            if (T_Tmp != "")
            {
                T_Tmp += GlobalCmnVar.MyNewLine;
            }
            T_Tmp += GlobalLangVar.SLang_All_00210096_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00010026_12;             
            GlobalCmnVar.ShowDefMsg(T_Tmp);
        }
    }
}
