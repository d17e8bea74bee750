/*
 * Lets the user read and write a printer's settings: print density, power-off time, suspend time,
 * paper width and buzzer enable. Every value goes through a Command_Key built on the given
 * BasePrinter. On load, Init1 picks the key access level and InitLanguage fills the labels, combo
 * boxes and caption dictionaries. ReadSettings then queries the device and shows what it returns.
 * The write button runs the reverse path, turning captions back into device values, and may also
 * unlock, check each result or save the parameter zone, depending on model lists. Both device
 * paths open the port only if it is closed, and close only a port they opened.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// MT810附件参数设置界面
    /// </summary>
    public class FormSetting_Mobile_IntKey_MT810 : Form
    {
        /// <summary>
        /// Device connection passed to the constructor; ReadSettings and btnWrite_Click open and
        /// close its port around their work.
        /// </summary>
        BasePrinter printer;
        /// <summary>
        /// Created from printer in the constructor; every parameter read and write in this form
        /// goes through it.
        /// </summary>
        private Command_Key P_Key;

        /// 密钥KeyActive使用
        private byte keyAccessLevel = 1;
        /// <summary>
        /// Only ever set to true in this class, so ReadSettings and btnWrite_Click always take
        /// their key-value path.
        /// </summary>
        private bool IsKey = true;

        /// DIC_<设置-用户参数>
        Dictionary<string, string> M_DictPaperMode = new Dictionary<string, string>();
        /// <summary>
        /// Filled by InitLanguage from CurrBriteto as value-to-caption pairs, then used to
        /// translate device widths to combo captions and back.
        /// </summary>
        Dictionary<string, string> M_DictPaperWidth = new Dictionary<string, string>();
        /// <summary>
        /// Same role as the paper width dictionary, for the buzzer enable values and their
        /// captions.
        /// </summary>
        Dictionary<string, string> M_DictBuzzerEnable = new Dictionary<string, string>();
        Dictionary<string, string> M_DictActAfterCoverInEnable = new Dictionary<string, string>();

        bool ToGet_PaperMode = false;
        bool ToSet_PaperMode = false;
        bool M_PaperSensorOrPaperDetectEnable_SupportStyle__01_IsY;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="print"></param>
        public FormSetting_Mobile_IntKey_MT810(BasePrinter print)
        {
            InitializeComponent();
            printer = print;
            // Must follow the assignment of printer, or Command_Key would be built from a null
            // printer.
            P_Key = new Command_Key(printer);

        }

        /// <summary>
        /// 初始化参数，除了语言。语言需要单独设置，防止打开窗口后更换语言，
        /// 但不更新内容。
        /// </summary>
        private void Init1()
        {
            // Factory mode uses level 0 and all other use level 1; level 0 also makes
            // btnWrite_Click send the unlock command before writing.
            keyAccessLevel = GlobalConst.IsFactory ? (byte)0 : (byte)1;
            return;
        }

        /// <summary>
        /// 初始化语言
        /// </summary>
        public void InitLanguage()
        {
            Int32 IntTmp = 0;
            this.Text = GlobalLangVar.SLang_All_00210091_11;
            //
            // tab A 基本设置 : tabcA
            //
            tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_11;
            //
            // tabcA-UserA : tabpUserParaA
            //
            txtlbl_PowerDown.Text = GlobalLangVar.SLang_All_00210119_11;
            // The 0-6 range shown here matches the clamp that CheckValue applies to txtPowerDown.
            txtSupport_PowerDown.Text = "(0-6) " + GlobalLangVar.SLang_All_00210120_14;



            txtlbl_StandBy.Text = GlobalLangVar.SLang_All_00210132_11;
            // The 0-360 range shown here matches the clamp that CheckValue applies to txtStandBy.
            txtSupport_StandBy.Text = "(0-360) " + GlobalLangVar.SLang_All_00210120_13;

            txtlbl_PrintDensity.Text = GlobalLangVar.SLang_All_00210095_11 + GlobalLangVar.SLang_All_00010002_11;

            // Clearing the items also clears any selection, so calling this again after
            // ReadSettings leaves no density selected.
            cmbPrintDensity.Items.Clear();
            // The items are "1", "2" and "3", so index i holds density i+1; ReadSettings and
            // btnWrite_Click rely on that offset.
            for (IntTmp = 1; IntTmp <= 3; IntTmp++)
            {
                cmbPrintDensity.Items.Add("" + IntTmp);
            }
            txtlbl_PaperWidth.Text = GlobalLangVar.SLang_All_00210166_11;
            // The dictionary is filled by reference first, and the combo items are then built from
            // it, so captions and dictionary stay in step.
            GlobalCmnDalnerixVar.CurrBriteto.GetPaperWidthInfo(ref M_DictPaperWidth);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPaperWidth, cmbPaperWidth);

            txtlbl_BuzzerEnable.Text = GlobalLangVar.SLang_All_00210133_11 + GlobalLangVar.SLang_All_00010002_11;
            GlobalCmnDalnerixVar.CurrBriteto.GetBuzzerEnableInfo(ref M_DictBuzzerEnable);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictBuzzerEnable, cmbBuzzerEnable);
            btnWrite.Text = GlobalLangVar.SLang_Pos_00010024_11;
            btnClose.Text = GlobalLangVar.SLang_All_00210026_11;
        }

        /// <summary>
        /// 载入窗口时，显示选项参数信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSetting_Mobile_IntKey_MT810_Load(object sender, EventArgs e)
        {
            // Init1 must run first so reads use the right access level, and InitLanguage must run
            // before ReadSettings so dictionaries and combo items exist for the value lookups.
            Init1();

            InitLanguage();

            ReadSettings();
            return;
        }

        /// <summary>
        /// 读取参数
        /// </summary>
        private void ReadSettings()
        {
            #region
            byte[] bytBuf;
            byte btData = 0;
            Int32 IntTmp = 0;
            Int16 it16 = 0;
            string s1 = "";
            string stmp1 = "";
            string stmp2 = "";
            string stmp = "";

            if (IsKey)
            {
                // Records whether the port was already open, so the finally block closes only a
                // port this method opened.
                bool isOpen = false;
                try
                {
                    //判断端口是否打开
                    isOpen = printer.IsPortOpen;
                    if (isOpen == false)
                    {
                        //端口打开
                        printer.OpenPort();
                    }
                    //表示标签打印机存储设置参数连续read两次串口返回的数据只有其中一个是正确的，需要再次通过命令读取一次
                    bytBuf = new byte[256];
                    printer.ReadDataS(ref bytBuf, 0, 256);

                    do
                    {
                        // Reads fresh 256-byte blocks until one ends in a zero byte, clearing
                        // pending data before the GetVal queries begin.
                        bytBuf = new byte[256];
                        printer.ReadDataS(ref bytBuf, 0, 256);

                    } while (bytBuf[255] != 0);

                    #region
                    P_Key.GetVal(keyAccessLevel, Command_Key.PARA_print_density, ref btData);
                    // Maps device density to a combo index, e.g. 3 gives index 2, "3". A value of
                    // 0 gives -1 and clears the selection; a value above 3 throws, the catch
                    // reports it, and the remaining reads are skipped.
                    cmbPrintDensity.SelectedIndex = btData - 1;

                    // IntTmp is reused as the int output for both the power-off and suspend
                    // queries.
                    P_Key.GetVal(keyAccessLevel, Command_Key.PARA_power_off_time, ref IntTmp);
                    txtPowerDown.Text = "" + IntTmp;

                    P_Key.GetVal(keyAccessLevel, Command_Key.PARA_suspend_time, ref IntTmp);
                    txtStandBy.Text = "" + IntTmp;

                    // Width is read as Int16, turned into text and looked up in M_DictPaperWidth.
                    // IntTmp is reused as the lookup flag, and only 1 (found) changes the combo
                    // selection.
                    P_Key.GetVal(keyAccessLevel, Command_Key.PARA_print_width, ref it16);

                    stmp1 = "" + it16;
                    s1 = GlobalCmnDalnerixVar.DictValue2Caption(stmp1, M_DictPaperWidth, ref IntTmp);
                    if (IntTmp == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPaperWidth, s1);
                    }

                    // The buzzer byte goes through the same value-to-caption lookup; an unmatched
                    // value leaves the combo as it was.
                    P_Key.GetVal(keyAccessLevel, Command_Key.PARA_buzzer_enable, ref btData);
                    stmp2 = btData + "";
                    stmp = GlobalCmnDalnerixVar.DictValue2Caption(stmp2, M_DictBuzzerEnable, ref IntTmp);
                    if (IntTmp == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbBuzzerEnable, stmp);
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // Any exception from the port or a query is shown as a message, and the reads
                    // after it are not done.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    //如果打开就关闭
                    if (isOpen == false && printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
            #endregion
            return;
        }

        /// <summary>
        /// 写入（设置）参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            #region
            string stmp = "";
            if (IsKey)
            {
                bool isOpen = false;
                try
                {
                    //判断端口是否打开
                    isOpen = printer.IsPortOpen;
                    if (isOpen == false)
                    {
                        //端口打开
                        printer.OpenPort();
                    }
                    // okGet is passed as true to every DevReadSetKeyRes call, and each call
                    // overwrites M_Res_SetKeyRes with its own result.
                    bool okGet = true;
                    bool M_Y_DevReadSetKeyRes = false;
                    Int32 M_Res_SetKeyRes = GlobalConstVar.CSKRState_Fail;
                    bool M_Y_DevReadDoActiveRes = false;
                    bool M_Res_DevReadDoActiveRes = false;
                    Int32 M_Res_DevReadDoActiveRes_Payload = 0;
                    Int32 IntVal = 0;
                    Int32 IntRt = 0;
                    string stmp1 = "";
                    string stmp2 = "";
                    if (keyAccessLevel == 0)
                    {
                        // ModelName is wrapped in commas so it matches only a whole list entry;
                        // for example ",A," is not found in ",AB,".
                        if (GlobalConst.FTN_DOUnlockPara.Contains("," + printer.ModelName + ","))
                        {

                            // Sent only at access level 0, before any value is written.
                            P_Key.DoActive(PrinterGDS.PARA_unlock_para);
                        }
                    }
                    if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ","))
                    {
                        M_Y_DevReadSetKeyRes = true;
                    }
                    if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + printer.ModelName + ","))
                    {
                        M_Y_DevReadDoActiveRes = true;
                    }
                    // Reverses the read mapping, index plus one; with nothing selected the result
                    // is -1+1, so 0 is sent.
                    P_Key.SetVal(keyAccessLevel, Command_Key.PARA_print_density, (byte)(cmbPrintDensity.SelectedIndex + 1));
                    if (M_Y_DevReadSetKeyRes)
                    {
                        P_Key.DevReadSetKeyRes(Command_Key.PARA_print_density, okGet, ref M_Res_SetKeyRes);
                    }

                    // Text that is empty or not a number throws here; the catch reports it, and
                    // later writes and the save step are skipped.
                    P_Key.SetVal(keyAccessLevel, Command_Key.PARA_power_off_time, int.Parse(txtPowerDown.Text));
                    if (M_Y_DevReadSetKeyRes)
                    {
                        P_Key.DevReadSetKeyRes(Command_Key.PARA_power_off_time, okGet, ref M_Res_SetKeyRes);
                    }

                    P_Key.SetVal(keyAccessLevel, Command_Key.PARA_suspend_time, int.Parse(txtStandBy.Text));
                    if (M_Y_DevReadSetKeyRes)
                    {
                        P_Key.DevReadSetKeyRes(Command_Key.PARA_suspend_time, okGet, ref M_Res_SetKeyRes);
                    }
                    stmp = cmbPaperWidth.Text;
                    // Maps the shown caption back to its device value. IntRt equal to 1 means it
                    // was found; otherwise the width is not written.
                    stmp1 = GlobalCmnDalnerixVar.DictCaption2Value(cmbPaperWidth.Text, M_DictPaperWidth, ref IntRt);
                    if (IntRt == 1)
                    {
                        P_Key.SetVal(keyAccessLevel, Command_Key.PARA_print_width, short.Parse(stmp1));
                        if (M_Y_DevReadSetKeyRes)
                        {
                            P_Key.DevReadSetKeyRes(Command_Key.PARA_print_width, okGet, ref M_Res_SetKeyRes);
                        }
                    }
                    stmp = cmbBuzzerEnable.Text;
                    // IntRt is overwritten by this lookup, so the buzzer decision does not depend
                    // on the paper width result.
                    stmp2 = GlobalCmnDalnerixVar.DictCaption2Value(cmbBuzzerEnable.Text, M_DictBuzzerEnable, ref IntRt);
                    if (IntRt == 1)
                    {
                        P_Key.SetVal(keyAccessLevel, Command_Key.PARA_buzzer_enable, byte.Parse(stmp2));
                        if (M_Y_DevReadSetKeyRes)
                        {
                            P_Key.DevReadSetKeyRes(Command_Key.PARA_buzzer_enable, okGet, ref M_Res_SetKeyRes);
                        }
                    }
                    if (GlobalConst.FTN_DevDOSaveParamZone.Contains("," + printer.ModelName + ","))
                    {
                        // The read buffer is cleared before the save command, so any result read
                        // afterwards follows that command.
                        GlobalDalnerixVar.ClearReadBuffer(printer);
                        P_Key.DoActive(PrinterGDS.DO_save_param_zone);
                        if (M_Y_DevReadDoActiveRes)
                        {
                            M_Res_DevReadDoActiveRes = P_Key.DevReadDoActiveRes_DoSaveParamZone(ref M_Res_DevReadDoActiveRes_Payload);
                        }
                    }

                    // A message appears only when this permission equals the restart-tip value. It
                    // removes the "[{0}]" placeholder from one text and appends a second one;
                    // otherwise nothing is shown on success.
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9903010001__Tip_SetSuccTip__Type ==
                        GlobalConstVar.CV_PmsRes_9903010001__Tip_SetSuccTip__02_Succ_Restar_IsY)
                    {
                        stmp = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210097_11, "[{0}]", "");
                        stmp = stmp + GlobalLangVar.SLang_All_00210081_11;
                        GlobalCmnVar.ShowDefMsg(stmp);
                    }

                    //使用键值设置  end here
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    //如果打开就关闭
                    if (isOpen == false && printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
            #endregion
            return;
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #region 输入框输入控制
        /// <summary>
        /// KeyPress handler that suppresses any character outside '0'-'9' except backspace (8). In
        /// InitializeComponent it is attached only to txtPowerDown, so txtStandBy relies on
        /// CheckValue alone.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // 只允许数字键 0-9 和 退格键 
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                //判断是否是退格键   
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Validated handler that sets empty or non-integer text to "0" and then clamps it:
        /// txtPowerDown to 0-6, txtStandBy to 0-360. For example, "999" in txtStandBy becomes
        /// "360", and a value too large for int fails TryParse and becomes "0".
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            int valueTmp;
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out valueTmp))
            {
                ((TextBox)sender).Text = "0";
                return;
            }

            if (sender == txtPowerDown)
            {
                if (int.Parse(txtPowerDown.Text.Trim()) > 6)
                {
                    txtPowerDown.Text = "6";
                }
                if (int.Parse(txtPowerDown.Text.Trim()) < 0)
                {
                    txtPowerDown.Text = "0";
                }
            }
            if (sender == txtStandBy)
            {
                if (int.Parse(txtStandBy.Text.Trim()) > 360)
                {
                    txtStandBy.Text = "360";
                }
                if (int.Parse(txtStandBy.Text.Trim()) < 0)
                {
                    txtStandBy.Text = "0";
                }
            }
        }
        System.ComponentModel.IContainer components;
        Button btnWrite;
        Button btnClose;
        ComboBox cmbPrintDensity;
        TextBox txtPowerDown;
        TabControl tabcA;
        TabPage tabpUserParaA;
        Panel pnlUserParaA;
        TextBox txtSupport_PowerDown;
        TextBox txtlbl_PowerDown;
        TextBox txtlbl_PrintDensity;
        TextBox txtlbl_StandBy;
        TextBox txtSupport_StandBy;
        TextBox txtStandBy;
        TextBox txtlbl_BuzzerEnable;
        ComboBox cmbBuzzerEnable;
        TextBox txtlbl_PaperWidth;
        ComboBox cmbPaperWidth;
        #endregion


        /// <summary>
        /// Disposes the designer components container when it exists and disposing is true, then
        /// lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRITETO.PrinterSetting.FormSetting_Mobile_IntKey_MT810));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtPowerDown = new System.Windows.Forms.TextBox();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.txtlbl_PaperWidth = new System.Windows.Forms.TextBox();
            this.cmbPaperWidth = new System.Windows.Forms.ComboBox();
            this.txtlbl_BuzzerEnable = new System.Windows.Forms.TextBox();
            this.cmbBuzzerEnable = new System.Windows.Forms.ComboBox();
            this.txtlbl_StandBy = new System.Windows.Forms.TextBox();
            this.txtSupport_StandBy = new System.Windows.Forms.TextBox();
            this.txtStandBy = new System.Windows.Forms.TextBox();
            this.txtlbl_PrintDensity = new System.Windows.Forms.TextBox();
            this.txtlbl_PowerDown = new System.Windows.Forms.TextBox();
            this.txtSupport_PowerDown = new System.Windows.Forms.TextBox();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtPowerDown
            // 
            resources.ApplyResources(this.txtPowerDown, "txtPowerDown");
            this.txtPowerDown.Name = "txtPowerDown";
            this.txtPowerDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPowerDown.Validated += new System.EventHandler(this.CheckValue);
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            resources.ApplyResources(this.tabcA, "tabcA");
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            resources.ApplyResources(this.tabpUserParaA, "tabpUserParaA");
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA
            // 
            this.pnlUserParaA.Controls.Add(this.txtlbl_PaperWidth);
            this.pnlUserParaA.Controls.Add(this.cmbPaperWidth);
            this.pnlUserParaA.Controls.Add(this.txtlbl_BuzzerEnable);
            this.pnlUserParaA.Controls.Add(this.cmbBuzzerEnable);
            this.pnlUserParaA.Controls.Add(this.txtlbl_StandBy);
            this.pnlUserParaA.Controls.Add(this.txtSupport_StandBy);
            this.pnlUserParaA.Controls.Add(this.txtStandBy);
            this.pnlUserParaA.Controls.Add(this.txtlbl_PrintDensity);
            this.pnlUserParaA.Controls.Add(this.txtlbl_PowerDown);
            this.pnlUserParaA.Controls.Add(this.txtSupport_PowerDown);
            this.pnlUserParaA.Controls.Add(this.txtPowerDown);
            this.pnlUserParaA.Controls.Add(this.cmbPrintDensity);
            resources.ApplyResources(this.pnlUserParaA, "pnlUserParaA");
            this.pnlUserParaA.Name = "pnlUserParaA";
            // 
            // txtlbl_PaperWidth
            // 
            this.txtlbl_PaperWidth.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_PaperWidth, "txtlbl_PaperWidth");
            this.txtlbl_PaperWidth.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_PaperWidth.Name = "txtlbl_PaperWidth";
            this.txtlbl_PaperWidth.ReadOnly = true;
            // 
            // cmbPaperWidth
            // 
            this.cmbPaperWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperWidth.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPaperWidth, "cmbPaperWidth");
            this.cmbPaperWidth.Name = "cmbPaperWidth";
            // 
            // txtlbl_BuzzerEnable
            // 
            this.txtlbl_BuzzerEnable.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_BuzzerEnable, "txtlbl_BuzzerEnable");
            this.txtlbl_BuzzerEnable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_BuzzerEnable.Name = "txtlbl_BuzzerEnable";
            this.txtlbl_BuzzerEnable.ReadOnly = true;
            // 
            // cmbBuzzerEnable
            // 
            this.cmbBuzzerEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuzzerEnable.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBuzzerEnable, "cmbBuzzerEnable");
            this.cmbBuzzerEnable.Name = "cmbBuzzerEnable";
            // 
            // txtlbl_StandBy
            // 
            this.txtlbl_StandBy.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_StandBy, "txtlbl_StandBy");
            this.txtlbl_StandBy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_StandBy.Name = "txtlbl_StandBy";
            this.txtlbl_StandBy.ReadOnly = true;
            // 
            // txtSupport_StandBy
            // 
            this.txtSupport_StandBy.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_StandBy.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.txtSupport_StandBy, "txtSupport_StandBy");
            this.txtSupport_StandBy.Name = "txtSupport_StandBy";
            this.txtSupport_StandBy.ReadOnly = true;
            // 
            // txtStandBy
            // 
            resources.ApplyResources(this.txtStandBy, "txtStandBy");
            this.txtStandBy.Name = "txtStandBy";
            this.txtStandBy.Validated += new System.EventHandler(this.CheckValue);
            // 
            // txtlbl_PrintDensity
            // 
            this.txtlbl_PrintDensity.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_PrintDensity, "txtlbl_PrintDensity");
            this.txtlbl_PrintDensity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_PrintDensity.Name = "txtlbl_PrintDensity";
            this.txtlbl_PrintDensity.ReadOnly = true;
            // 
            // txtlbl_PowerDown
            // 
            this.txtlbl_PowerDown.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_PowerDown, "txtlbl_PowerDown");
            this.txtlbl_PowerDown.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_PowerDown.Name = "txtlbl_PowerDown";
            this.txtlbl_PowerDown.ReadOnly = true;
            // 
            // txtSupport_PowerDown
            // 
            this.txtSupport_PowerDown.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_PowerDown.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.txtSupport_PowerDown, "txtSupport_PowerDown");
            this.txtSupport_PowerDown.Name = "txtSupport_PowerDown";
            this.txtSupport_PowerDown.ReadOnly = true;
            // 
            // FormSetting_Mobile_IntKey_MT810
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabcA);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_Mobile_IntKey_MT810";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Mobile_IntKey_MT810_Load);
            this.tabcA.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.pnlUserParaA.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
