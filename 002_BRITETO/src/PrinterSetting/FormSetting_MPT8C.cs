/*
 * A Windows Forms dialog reads the Bluetooth name, Bluetooth password, password-required flag,
 * print density and power-off time from a printer through Command_Key when it loads, and writes
 * the edited values back when the write button is clicked. Reading and writing each open the port
 * only if it was closed and close it again in finally, so a connection the caller already opened
 * is left open. Every GetVal and SetVal call passes keyMode, which Load sets from
 * GlobalConst.IsFactory. Input is filtered by key-press and validation handlers and checked by
 * CheckValid before any write.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using System.Text;
using BRITETO.Printer.PrinterConfigure;
using System.Collections.Generic;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_MPT8C : Form
    {
        private BRITETO.Printer.BasePrinter printer = null;
        /// <summary>
        /// Built on the printer passed to the constructor; all parameter reads and writes go
        /// through it.
        /// </summary>
        private Command_Key P_Key = null;
        /// <summary>
        /// Gates both ReadSettings and btnWrite_Click; nothing in this class sets it to false.
        /// </summary>
        bool IsKey = true;
        private System.ComponentModel.IContainer components;
        private Button btnWrite;
        private Button btnClose;
        private GroupBox groupBox1;
        private ComboBox cmbPrintDensity;
        private Label label10;
        private CheckBox chkImportPassword;
        private Label label5;
        private TextBox txtPassword;
        private Label label7;
        private Label label12;
        private TextBox txtBluetoothName;
        private Label label11;
        /// <summary>
        /// 0 in factory mode and 1 otherwise, set on Load; the initial 1 applies until then.
        /// </summary>
        private byte keyMode = 1;
        private Label label21;
        private TextBox txtPowerDown;
        private Label label22;

        public FormSetting_MPT8C(BRITETO.Printer.BasePrinter print)
        {
            InitializeComponent();
            printer = print;
            P_Key = new Command_Key(printer);
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            string Msg = "";
            bool Reset = true;
            bool CSkeyAccess = false;
            // Starts at the failure state and is passed by ref to each DevReadSetKeyRes call.
            int arabicPrintModeVal = GlobalConstVar.CSKRState_Fail;
            bool This_IsSupportDoActive = false;
            bool dSaveRet = false;
            int dSaveValue = 0;

            // Requires exactly 4 characters after trimming, the same length passed to SetVal for
            // the password.
            if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(ResourceMine.BTPWD4Len);
                return;
            }

            if (!this.CheckValid())
            {
                return;
            }

            if (IsKey)
            {
                bool bIsPortOpen = printer.IsPortOpen;
                try
                {
                    if (!bIsPortOpen)
                    {
                        printer.OpenPort();
                    }

                    // Model lists are comma-delimited, so wrapping the name in commas matches
                    // whole entries only: "A1" does not match inside ",A10,". Unlock is sent only
                    // in factory mode for listed models.
                    if (keyMode == 0 && GlobalConst.FTN_DOUnlockPara.Contains("," + printer.ModelName + ","))
                    {
                        P_Key.DoActive(PrinterGDS.PARA_unlock_para);
                    }

                    if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ","))
                    {
                        CSkeyAccess = true;
                    }

                    if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + printer.ModelName + ","))
                    {
                        This_IsSupportDoActive = true;
                    }

                    P_Key.SetVal(keyMode, Command_Key.PARA_bt_name, this.txtBluetoothName.Text.Trim(), false, 32);
                    // For models on the read-set-key-response list, a response is read after each
                    // SetVal, before the next write.
                    if (CSkeyAccess) { P_Key.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, Reset, ref arabicPrintModeVal); }

                    P_Key.SetVal(keyMode, Command_Key.PARA_bt_pwd, this.txtPassword.Text.Trim(), false, 4);
                    if (CSkeyAccess) { P_Key.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, Reset, ref arabicPrintModeVal); }

                    // Checked is stored as 0 and unchecked as 1; ReadSettings maps 0 back to
                    // checked.
                    P_Key.SetVal(keyMode, Command_Key.PARA_bt_need_pwd, (byte)(this.chkImportPassword.Checked ? 0 : 1));
                    if (CSkeyAccess) { P_Key.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, Reset, ref arabicPrintModeVal); }

                    // Combo index 0..2 becomes device density 1..3; ReadSettings subtracts 1
                    // again.
                    P_Key.SetVal(keyMode, Command_Key.PARA_print_density, (byte)cmbPrintDensity.SelectedIndex + 1);
                    if (CSkeyAccess) { P_Key.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, Reset, ref arabicPrintModeVal); }

                    // If the text cannot be parsed, int.Parse throws and the catch below shows the
                    // message.
                    P_Key.SetVal(keyMode, Command_Key.PARA_power_off_time, int.Parse(this.txtPowerDown.Text));
                    if (CSkeyAccess) { P_Key.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, Reset, ref arabicPrintModeVal); }

                    if (GlobalConst.FTN_DevDOSaveParamZone.Contains("," + printer.ModelName + ","))
                    {
                        // The read buffer is cleared before DO_save_param_zone is sent, and the
                        // save response is read only for models on the DoActive list.
                        GlobalDalnerixVar.ClearReadBuffer(printer);
                        P_Key.DoActive(PrinterGDS.DO_save_param_zone);
                        if (This_IsSupportDoActive)
                        {
                            dSaveRet = P_Key.DevReadDoActiveRes_DoSaveParamZone(ref dSaveValue);
                        }
                    }

                    // The success tip appears only when this permission equals the restart-success
                    // option; the text has its "[{0}]" placeholder removed and a second string
                    // appended.
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9903010001__Tip_SetSuccTip__Type ==
                        GlobalConstVar.CV_PmsRes_9903010001__Tip_SetSuccTip__02_Succ_Restar_IsY)
                    {
                        Msg = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210097_11, "[{0}]", "");
                        Msg = Msg + GlobalLangVar.SLang_All_00210081_11;
                        GlobalCmnVar.ShowDefMsg(Msg);
                    }
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message);
                }
                finally
                {
                    // Closes the port only when this method opened it.
                    if (!bIsPortOpen)
                    {
                        if (printer.IsPortOpen)
                        {
                            printer.ClosePort();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Encodes the name and the trimmed password with Encoding.Default and rejects any byte
        /// greater than 128. The password must also have at least 4 characters. An empty name
        /// produces no bytes and passes.
        /// </summary>
        private bool CheckValid()
        {
            //--1 检查是否都是ASCII字符
            string name = this.txtBluetoothName.Text;
            byte[] chInName = Encoding.Default.GetBytes(name);
            int i;
            for (i = 0; i < chInName.Length; i++)
            {
                if ((chInName[i] < 0) || (chInName[i] > 128))
                {
                    MessageBox.Show(ResourceMine.BTNameError);
                    return false;
                }
            }

            //--2 检查密码长度是否不少于4，是否都是ASCII字符
            string pwd = this.txtPassword.Text.Trim();
            if (pwd.Length < 4)
            {
                MessageBox.Show(ResourceMine.BTPWDeError);
                return false;
            }

            byte[] chInPwd = Encoding.Default.GetBytes(pwd);

            for (i = 0; i < chInPwd.Length; i++)
            {
                if ((chInPwd[i] < 0) || (chInPwd[i] > 128))
                {
                    MessageBox.Show(ResourceMine.BTPWDeError);
                    return false;
                }
            }
            return true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormSetting_MPT8C_Load(object sender, EventArgs e)
        {
            // Factory mode selects key mode 0; otherwise 1.
            keyMode = (byte)(GlobalConst.IsFactory ? 0 : 1);
            ReadSettings();
        }

        #region 获取打印机参数

        private void ReadSettings()
        {
            if (IsKey)
            {
                bool isPortOpen = printer.IsPortOpen;
                try
                {
                    if (!isPortOpen)
                    {
                        printer.OpenPort();
                    }
                    int val = 0;
                    byte valb = 0;

                    // Reads and discards 256-byte blocks. The loop reads a fresh block each pass
                    // and stops at the first one whose last byte is 0.
                    byte[] readbuffer = new byte[256];
                    printer.ReadDataS(ref readbuffer, 0, 256);
                    do
                    {
                        readbuffer = new byte[256];
                        printer.ReadDataS(ref readbuffer, 0, 256);
                    } while (readbuffer[255] != 0x0);

                    // The name is read with a 32-byte length and the password with 4, the same
                    // lengths used when writing.
                    txtBluetoothName.Text = P_Key.GetVal(keyMode, Command_Key.PARA_bt_name, 32);
                    txtPassword.Text = P_Key.GetVal(keyMode, Command_Key.PARA_bt_pwd, 4);

                    P_Key.GetVal(keyMode, Command_Key.PARA_bt_need_pwd, ref valb);
                    chkImportPassword.Checked = (valb == 0);

                    P_Key.GetVal(keyMode, Command_Key.PARA_print_density, ref valb);
                    // Device density 1..3 maps to index 0..2. A value of 0 gives -1, which clears
                    // the selection; values above 3 throw, and the catch below reports it.
                    cmbPrintDensity.SelectedIndex = valb - 1;

                    P_Key.GetVal(keyMode, Command_Key.PARA_power_off_time, ref val);
                    this.txtPowerDown.Text = val.ToString();

                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message);
                }
                finally
                {
                    if (!isPortOpen)
                    {
                        if (printer.IsPortOpen)
                        {
                            printer.ClosePort();
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Only digits and backspace (char 8) get through; any other key is marked handled so it is
        /// not entered.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        private void CheckValue(object sender, EventArgs e)
        {
            // An empty box becomes "0" and the method returns early, so that 0 skips the
            // power-down range clamp below.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }

            // Clamps the power-down time to 5..360: "400" becomes "360", and "3" becomes "5".
            if (sender == txtPowerDown)
            {
                if (int.Parse(this.txtPowerDown.Text.Trim()) > 360)
                {
                    this.txtPowerDown.Text = "360";
                }

                if (int.Parse(this.txtPowerDown.Text.Trim()) < 5)
                {
                    this.txtPowerDown.Text = "5";
                }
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
        /// The density combo gets three items from resources, matching the 1..3 mapping.
        /// txtPowerDown is wired to CheckImportNumber on KeyPress and to CheckValue on Validated,
        /// and Load is wired to FormSetting_MPT8C_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_MPT8C));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPowerDown = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chkImportPassword = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.txtPowerDown);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.cmbPrintDensity);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.chkImportPassword);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtBluetoothName);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label21.Name = "label21";
            // 
            // txtPowerDown
            // 
            resources.ApplyResources(this.txtPowerDown, "txtPowerDown");
            this.txtPowerDown.Name = "txtPowerDown";
            this.txtPowerDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPowerDown.Validated += new System.EventHandler(this.CheckValue);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label22.Name = "label22";
            // 
            // cmbPrintDensity
            // 
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2")});
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label10.Name = "label10";
            // 
            // chkImportPassword
            // 
            resources.ApplyResources(this.chkImportPassword, "chkImportPassword");
            this.chkImportPassword.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.chkImportPassword.Name = "chkImportPassword";
            this.chkImportPassword.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label5.Name = "label5";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label7.Name = "label7";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label12.Name = "label12";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label11.Name = "label11";
            // 
            // FormSetting_MPT8C
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_MPT8C";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_MPT8C_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
