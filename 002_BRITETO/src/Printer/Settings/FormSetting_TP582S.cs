/*
 * Reads a printer's stored settings into a Windows Forms dialog and writes edited values back. On
 * load, the USB type list is refilled and button1_Click reads each parameter through cmdKey into
 * its control. btnOK_Click writes the same parameters in a fixed order and stops at the first one
 * the device rejects. It then saves the parameter zone and closes the form. Both handlers open the
 * port only if it was closed and close only a port they opened. The settingMode chosen in the
 * constructor is passed to every read and write.
 */
using BRITETO.Printer.PrinterConfigure;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// FormSetting_TP582S 的摘要说明
    /// </summary>
    public class FormSetting_TP582S : Form
    {
        private BasePrinter printer;
        /// <summary>
        /// Wraps the same printer object, so its reads and writes go over the port that printer
        /// opens and closes.
        /// </summary>
        private Command_Key cmdKey;

        public FormSetting_TP582S(BasePrinter briteto)
        {
            InitializeComponent();

            printer = briteto;
            cmdKey = new Command_Key(briteto);

            // Mode 0 in factory builds and 1 otherwise, replacing the field's initial 1. Only mode
            // 0 sends the unlock command in btnOK_Click.
            settingMode = (byte)(GlobalConst.IsFactory ? 0 : 1);
        }

        private void FormSetting_TP582S_Load(object sender, EventArgs e)
        {
            // Item order matters because the selected index is sent as the USB interface value, so
            // entry 0 is USB and entry 1 is virtual COM.
            cbxUsbType.Items.Clear();
            cbxUsbType.Items.Add(GlobalCmnVar.GetLangStr("USBSet_USB"));
            cbxUsbType.Items.Add(GlobalCmnVar.GetLangStr("USBSet_VirtualCom"));

            // Reads the device right away, and a failed read closes the dialog before the user can
            // edit anything.
            button1_Click(null, null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Remembered so that finally closes the port only when this method was the one that
            // opened it.
            bool isPortOpened = printer.IsPortOpen;
            try
            {
                if (!isPortOpened)
                {
                    printer.OpenPort();
                }

                if (settingMode == 0)
                {
                    cmdKey.DoActive(PrinterGDS.PARA_unlock_para);
                }

                // Each write runs only while isCmdOK is still true. The first rejected write skips
                // the rest and the save, and the failure message is shown.
                bool isCmdOK = true;

                if (isCmdOK)
                {
                    // A display name goes in with an empty second argument to get the index
                    // string, the reverse of the call in button1_Click. A non-numeric result
                    // throws and lands in the catch.
                    isCmdOK = cmdKey.SetValResult(settingMode, Command_Key.PARA_character_code_page, byte.Parse(printer.GetCodeTableIndex(cmbCodepage.Text, "")));
                }

                if (isCmdOK)
                {
                    // Combo index 0 is sent as 1 and index 1 as 0, matching the read side.
                    if (cbxLanguageMode.SelectedIndex == 0)
                    {
                        isCmdOK = cmdKey.SetValResult(settingMode, Command_Key.PARA_chinese_mode, (byte)1);
                    }
                    else
                    {
                        isCmdOK = cmdKey.SetValResult(settingMode, Command_Key.PARA_chinese_mode, (byte)0);
                    }
                }
                if (isCmdOK)
                {
                    isCmdOK = cmdKey.SetValResult(settingMode, Command_Key.PARA_buzzer_enable, (byte)(cbxBuzzerEnable.Checked ? 1 : 0));
                }
                if (isCmdOK)
                {
                    // The device value is one-based, so combo index 0 is sent as 1 and index 3 as
                    // 4.
                    isCmdOK = cmdKey.SetValResult(settingMode, Command_Key.PARA_buzzer_volum, (byte)(cbxBuzzerVolume.SelectedIndex + 1));
                }
                if (isCmdOK)
                {
                    isCmdOK = cmdKey.SetValResult(settingMode, Command_Key.PARA_print_density, byte.Parse(cbxPrintDensity.Text));
                }
                if (isCmdOK)
                {
                    // The width is the three characters starting at position 5 of the item text,
                    // parsed as a short. Text shorter than 8 characters throws.
                    isCmdOK = cmdKey.SetValResult(settingMode, Command_Key.PARA_print_width, short.Parse(cmbPaperWidth.Text.Substring(5, 3)));
                }
                if (isCmdOK)
                {
                    isCmdOK = cmdKey.SetValResult(settingMode, Command_Key.PARA_usb_interface_select, (byte)cbxUsbType.SelectedIndex);
                }

                if (isCmdOK)
                {
                    // The 100 ms pause comes after the save command and before the data is read
                    // back from the printer.
                    cmdKey.DoActive(PrinterGDS.DO_save_param_zone);
                    System.Threading.Thread.Sleep(100);

                    printer.ReadOldData();

                    // The OEM tip type decides whether to show a plain message box or the
                    // device-specific success tip.
                    if (GlobalCmnDalnerixVar.OemTC.Dev_SetOkTipType == GlobalConstVar.DevSetOkTipType_UnKnownOrOld)
                    {
                        MessageBox.Show(ResourceMine.SavingSettingOK);
                    }
                    else
                    {
                        GlobalDevBriteto.ShowDevSetOkTip();
                    }
                }
                else
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
            }
            catch (Exception ex)
            {
                // Parse errors and port errors both end up here, and the form still closes
                // afterward.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // A failure to close the port is swallowed here and shown only in debug builds.
                try
                {
                    if ((!isPortOpened) && printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
                catch (Exception ex2)
                {
                    if (GlobalUtilityVar.GIsDebug)
                    {
                        GlobalCmnVar.ShowDefMsg("Test:Close Port Fail! " + ex2.Message + "(ERRNO:20200413_172301)");
                    }
                }
            }

            // Reached after success, rejection or exception alike, so the dialog always closes
            // after OK.
            this.Close();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            bool isPortOpened = printer.IsPortOpen;
            try
            {
                if (!isPortOpened)
                {
                    printer.OpenPort();
                }

                // b_val is reused for every byte parameter, and each GetVal overwrites it before
                // it is used.
                Int16 i_val = 0;
                byte b_val = 0;

                // 字符编码页
                cmdKey.GetVal(settingMode, Command_Key.PARA_character_code_page, ref b_val);
                // Reverse lookup: an empty first argument with the index string returns the
                // display text.
                cmbCodepage.Text = printer.GetCodeTableIndex("", b_val.ToString());

                //语言模式
                cmdKey.GetVal(settingMode, Command_Key.PARA_chinese_mode, ref b_val);
                if (b_val == 1)
                {
                    cbxLanguageMode.SelectedIndex = 0;
                }
                else
                {
                    cbxLanguageMode.SelectedIndex = 1;
                }

                //是否启用蜂鸣
                cmdKey.GetVal(settingMode, Command_Key.PARA_buzzer_enable, ref b_val);
                cbxBuzzerEnable.Checked = (b_val == 1);

                //蜂鸣音量 
                cmdKey.GetVal(settingMode, Command_Key.PARA_buzzer_volum, ref b_val);
                // Inverse of the +1 in btnOK_Click, so a stored 1 selects item 0. A value past the
                // item count throws into the catch.
                cbxBuzzerVolume.SelectedIndex = b_val - 1;

                //打印浓度
                cmdKey.GetVal(settingMode, Command_Key.PARA_print_density, ref b_val);
                cbxPrintDensity.Text = b_val.ToString();

                //打印宽度
                cmdKey.GetVal(settingMode, Command_Key.PARA_print_width, ref i_val);
                // Selects the first item whose text contains the width digits. If no item matches,
                // the selection stays as it was.
                for (int i = 0; i < this.cmbPaperWidth.Items.Count; i++)
                {
                    if (cmbPaperWidth.Items[i].ToString().Contains(i_val.ToString()))
                    {
                        cmbPaperWidth.SelectedIndex = i;
                        break;
                    }
                }

                //USB类型
                cmdKey.GetVal(settingMode, Command_Key.PARA_usb_interface_select, ref b_val);
                // The stored value is used directly as the index, so values outside the two items
                // throw into the catch.
                cbxUsbType.SelectedIndex = b_val;


            }
            catch (Exception ex)
            {
                // Any read failure reports the message and closes the dialog.
                MessageBox.Show(ex.Message);
                this.Close();
            }
            finally
            {
                if ((!isPortOpened) && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only base disposal runs.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_TP582S));
            this.btnOK = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbxUsbType = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbPaperWidth = new System.Windows.Forms.ComboBox();
            this.cbxPrintDensity = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cbxLanguageMode = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.cbxBuzzerVolume = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxBuzzerEnable = new System.Windows.Forms.CheckBox();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.ImageKey = ResourceMine.String1;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.ImageKey = ResourceMine.String1;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.cbxUsbType);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.cmbPaperWidth);
            this.groupBox6.Controls.Add(this.cbxPrintDensity);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // cbxUsbType
            // 
            resources.ApplyResources(this.cbxUsbType, "cbxUsbType");
            this.cbxUsbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUsbType.FormattingEnabled = true;
            this.cbxUsbType.Items.AddRange(new object[] {
            resources.GetString("cbxUsbType.Items"),
            resources.GetString("cbxUsbType.Items1")});
            this.cbxUsbType.Name = "cbxUsbType";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ImageKey = ResourceMine.String1;
            this.label17.Name = "label17";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ImageKey = ResourceMine.String1;
            this.label13.Name = "label13";
            // 
            // cmbPaperWidth
            // 
            resources.ApplyResources(this.cmbPaperWidth, "cmbPaperWidth");
            this.cmbPaperWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperWidth.FormattingEnabled = true;
            this.cmbPaperWidth.Items.AddRange(new object[] {
            resources.GetString("cmbPaperWidth.Items"),
            resources.GetString("cmbPaperWidth.Items1")});
            this.cmbPaperWidth.Name = "cmbPaperWidth";
            // 
            // cbxPrintDensity
            // 
            resources.ApplyResources(this.cbxPrintDensity, "cbxPrintDensity");
            this.cbxPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPrintDensity.FormattingEnabled = true;
            this.cbxPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cbxPrintDensity.Items"),
            resources.GetString("cbxPrintDensity.Items1"),
            resources.GetString("cbxPrintDensity.Items2"),
            resources.GetString("cbxPrintDensity.Items3")});
            this.cbxPrintDensity.Name = "cbxPrintDensity";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.cbxLanguageMode);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.cmbCodepage);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // cbxLanguageMode
            // 
            resources.ApplyResources(this.cbxLanguageMode, "cbxLanguageMode");
            this.cbxLanguageMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLanguageMode.FormattingEnabled = true;
            this.cbxLanguageMode.Items.AddRange(new object[] {
            resources.GetString("cbxLanguageMode.Items"),
            resources.GetString("cbxLanguageMode.Items1")});
            this.cbxLanguageMode.Name = "cbxLanguageMode";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = ResourceMine.String1;
            this.label3.Name = "label3";
            // 
            // cmbCodepage
            // 
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Items.AddRange(new object[] {
            resources.GetString("cmbCodepage.Items"),
            resources.GetString("cmbCodepage.Items1"),
            resources.GetString("cmbCodepage.Items2"),
            resources.GetString("cmbCodepage.Items3"),
            resources.GetString("cmbCodepage.Items4"),
            resources.GetString("cmbCodepage.Items5"),
            resources.GetString("cmbCodepage.Items6"),
            resources.GetString("cmbCodepage.Items7"),
            resources.GetString("cmbCodepage.Items8"),
            resources.GetString("cmbCodepage.Items9"),
            resources.GetString("cmbCodepage.Items10"),
            resources.GetString("cmbCodepage.Items11"),
            resources.GetString("cmbCodepage.Items12"),
            resources.GetString("cmbCodepage.Items13"),
            resources.GetString("cmbCodepage.Items14"),
            resources.GetString("cmbCodepage.Items15"),
            resources.GetString("cmbCodepage.Items16"),
            resources.GetString("cmbCodepage.Items17"),
            resources.GetString("cmbCodepage.Items18"),
            resources.GetString("cmbCodepage.Items19"),
            resources.GetString("cmbCodepage.Items20"),
            resources.GetString("cmbCodepage.Items21"),
            resources.GetString("cmbCodepage.Items22"),
            resources.GetString("cmbCodepage.Items23"),
            resources.GetString("cmbCodepage.Items24"),
            resources.GetString("cmbCodepage.Items25"),
            resources.GetString("cmbCodepage.Items26"),
            resources.GetString("cmbCodepage.Items27"),
            resources.GetString("cmbCodepage.Items28"),
            resources.GetString("cmbCodepage.Items29"),
            resources.GetString("cmbCodepage.Items30"),
            resources.GetString("cmbCodepage.Items31"),
            resources.GetString("cmbCodepage.Items32"),
            resources.GetString("cmbCodepage.Items33"),
            resources.GetString("cmbCodepage.Items34"),
            resources.GetString("cmbCodepage.Items35"),
            resources.GetString("cmbCodepage.Items36"),
            resources.GetString("cmbCodepage.Items37"),
            resources.GetString("cmbCodepage.Items38"),
            resources.GetString("cmbCodepage.Items39"),
            resources.GetString("cmbCodepage.Items40"),
            resources.GetString("cmbCodepage.Items41"),
            resources.GetString("cmbCodepage.Items42"),
            resources.GetString("cmbCodepage.Items43"),
            resources.GetString("cmbCodepage.Items44"),
            resources.GetString("cmbCodepage.Items45")});
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = ResourceMine.String1;
            this.label6.Name = "label6";
            // 
            // groupBox12
            // 
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Controls.Add(this.cbxBuzzerVolume);
            this.groupBox12.Controls.Add(this.label4);
            this.groupBox12.Controls.Add(this.cbxBuzzerEnable);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // cbxBuzzerVolume
            // 
            resources.ApplyResources(this.cbxBuzzerVolume, "cbxBuzzerVolume");
            this.cbxBuzzerVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBuzzerVolume.FormattingEnabled = true;
            this.cbxBuzzerVolume.Items.AddRange(new object[] {
            resources.GetString("cbxBuzzerVolume.Items"),
            resources.GetString("cbxBuzzerVolume.Items1"),
            resources.GetString("cbxBuzzerVolume.Items2"),
            resources.GetString("cbxBuzzerVolume.Items3")});
            this.cbxBuzzerVolume.Name = "cbxBuzzerVolume";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = ResourceMine.String1;
            this.label4.Name = "label4";
            // 
            // cbxBuzzerEnable
            // 
            resources.ApplyResources(this.cbxBuzzerEnable, "cbxBuzzerEnable");
            this.cbxBuzzerEnable.ImageKey = ResourceMine.String1;
            this.cbxBuzzerEnable.Name = "cbxBuzzerEnable";
            this.cbxBuzzerEnable.UseVisualStyleBackColor = true;
            // 
            // FormSetting_TP582S
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_TP582S";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormSetting_TP582S_Load);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cbxUsbType;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbPaperWidth;
        private System.Windows.Forms.ComboBox cbxPrintDensity;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.ComboBox cbxBuzzerVolume;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbxBuzzerEnable;
        private System.Windows.Forms.ComboBox cbxLanguageMode;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Initial value only; the constructor always overwrites it.
        /// </summary>
        private byte settingMode = 1;


        /// <summary>
        /// The combo box shows Text because ToString returns it, while Value holds the associated
        /// number.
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
    }
}
