/*
 * Lets a user read and write printer settings from one dialog: the ADF value, boot mode, the
 * buzzer used when cutting, buzzer volume and the paper-near-end switch. SetPrinter must be called
 * before the form is shown, because the Load handler and every action use the printer and its
 * PrinterGDS wrapper. The Load handler hides and stacks the groups for the current model and reads
 * the current volume and buzzer mode back into the radio buttons. Most button clicks go to the
 * single Do handler, which finds the pressed control by comparing the sender. Many branches depend
 * on whether the model name appears in a GlobalConst list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;
using static BRITETO.Printer.CurrentError;
using System.Threading;

namespace JalnoTra
{
    /// <summary>
    /// Dialog form that holds the printer reference, a few flags and all the controls. Its handlers
    /// talk to the printer directly, either with raw byte commands or through PrinterGDS name/value
    /// settings.
    /// </summary>
    public class FormSetingAD_PM281_K : Form
    {
        /// <summary>
        /// Selects the branch in DoAction: reading the AD/ADF values from the printer or writing
        /// the ADF value to it.
        /// </summary>
        private enum Action
        {
            Read = 0,
            Write = 1,
        }
        /// <summary>
        /// Set by the caller before the form loads. Load shows the AD/ADF group only when this is
        /// true, and it skips the group restacking when it is true.
        /// </summary>
        public Boolean isFactory = false;

        /// <summary>
        /// Set through SetPrinter. When true, the Read button shows a message and reads nothing.
        /// </summary>
        Boolean isLpt = false;

        /// <summary>
        /// Becomes true once any write action has been attempted. On Close it decides whether a
        /// final "saved" message is shown for models outside FTN_SetingADTipType1.
        /// </summary>
        bool ic1 = false;

        /// <summary>
        /// Given in SetPrinter. Each action opens its port when it is closed and closes it in a
        /// finally block. The port therefore ends up closed after an action, even if it was open
        /// before.
        /// </summary>
        BasePrinter printer;
        /// <summary>
        /// Built from the same printer in SetPrinter. It is used for the models whose settings go
        /// through named GDS parameters instead of raw bytes.
        /// </summary>
        PrinterGDS PGDS;

        private IContainer components = null;
        private CheckBox checkAD;
        private CheckBox checkADF;
        private Button btnRead;
        private Button btnWrite;
        private Label label1;
        private Label label2;
        private TextBox txtAD;
        private TextBox txtADF;
        private GroupBox groupBoxAD;
        private Button btnClose;
        private Button btnClear;
        private GroupBox groupBoxBootMode;
        private Button btnBootModeUS;
        private Button btnBootModeZH;
        private GroupBox groupBoxCutedSounding;
        private Label label4;
        private TextBox txtBeepTimes;
        private Label label3;
        private Button btnSetting;
        private Label label10;
        private Label label9;
        private Label label7;
        private TextBox txtTimeForStopBeeping;
        private Label label8;
        private Label label5;
        private TextBox txtBeepingTime;
        private Label label6;
        private GroupBox grbSoundValue;
        private RadioButton rdoSV3;
        private RadioButton rdoSV2;
        private RadioButton rdoSV1;
        private RadioButton rdoSV0;
        private GroupBox gpbPaperNearEnd;
        private Button btnDisableNearEnd;
        private Button btnEnableNearEnd;
        private RadioButton rdoUse2;
        private RadioButton rdoUse1;
        private RadioButton rdoUse0;
        private GroupBox gpbEBuzzer;
        private Label label11;
        private TextBox txtEBeepTimes;
        private Label label12;
        private GroupBox gpbPBuzzer;
        private Button button1;

        /// <summary>
        /// Builds the controls only. The printer is supplied later through SetPrinter.
        /// </summary>
        public FormSetingAD_PM281_K()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form loads. It stores the printer, wraps it in a new PrinterGDS and
        /// records whether the connection is a parallel port.
        /// </summary>
        public void SetPrinter(BasePrinter print,Boolean islpt)
        {
            printer = print;
            PGDS = new PrinterGDS(printer);
            isLpt = islpt;
        }
        /// <summary>
        /// Checks only the ADF box and text. Do runs this before any write, so an empty ADF value
        /// or one over 32 characters stops the write with a message.
        /// </summary>
        private Boolean CheckADF()
        {
            return this.checkOne(this.checkADF, this.txtADF, "ADF", 32);
        }

        private Boolean CheckValue()
        {
            return this.checkOne(this.checkAD, this.txtAD, "AD", 32)
                && this.checkOne(this.checkADF, this.txtADF, "ADF", 32);
        }

        /// <summary>
        /// Passes when the box is unchecked, whatever the text says. When the box is checked, the
        /// trimmed text must be non-empty and at most maxLength characters. A failure shows a
        /// formatted resource message and puts focus on the text box. Example: a checked box with "
        /// " fails as empty.
        /// </summary>
        private Boolean checkOne(CheckBox chk, TextBox txt, String function, Int32 maxLength)
        {
            string isult = MyResources.can_tBeNull;
            string eult = MyResources.can_tLonger;
            if (chk.Checked)
            {
                if (String.IsNullOrEmpty(txt.Text.Trim()))
                {
                    MessageBox.Show(String.Format(isult, function));
                    txt.Focus();
                    
                    return false;
                }

                if (txt.Text.Trim().Length > maxLength)
                {
                    MessageBox.Show(String.Format(eult, function, maxLength));
                    txt.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Shared Click handler for every button in the form. Each if-block compares the sender
        /// with one control, so a click runs exactly one block. The printer actions catch any
        /// exception, show its message, and close the port in their finally block.
        /// </summary>
        private void Do(object sender, EventArgs e)
        {
            bool bRet = false;
            if (sender == btnClose)
            {
                // The model name is wrapped in commas, so it matches only a whole comma-separated
                // entry of the list and not part of a longer name. The same pattern is used for
                // every GlobalConst list in this form.
                if (!GlobalConst.FTN_SetingADTipType1.Contains("," + printer.ModelName + ",") && this.ic1)
                {
                    MessageBox.Show(MyResources.SavingSettingOK);
                }
                this.Close();
            }

            // Reading needs a reply from the printer. Over a parallel port this is refused with a
            // message instead.
            if (sender == btnRead)
            {
                if (isLpt)
                {
                    MessageBox.Show(MyResources.LPTPortCannotSupportThisFeature);
                    return;
                }
                else
                {
                    DoAction(Action.Read);
                }
            }

            // The write goes ahead only after CheckADF passes. ic1 is set before DoAction, so a
            // write rejected by the range check still counts as attempted.
            if (sender == btnWrite)
            {
                if (CheckADF())
                {
                    ic1 = true;
                    DoAction(Action.Write);
                }
            }

            // Clears both text boxes. Nothing is sent to the printer.
            if (sender == btnClear)
            {
                txtAD.Text = "";
                txtADF.Text = "";
            }

            // The two boot-mode buttons send one Command value through PrintDeviceInfo and report
            // success without checking a result.
            if (sender == btnBootModeZH)
            {
                ic1 = true;
                printer.PrintDeviceInfo(Command.SET_OPENPT_CH);
                MessageBox.Show(MyResources.chineseBootModeSuccess);
            }

            if (sender == btnBootModeUS)
            {
                ic1 = true;
                printer.PrintDeviceInfo(Command.SET_OPENPT_US);
                MessageBox.Show(MyResources.englishBootModeSuccess);
            }
            // Both near-end buttons follow the same steps: open the port, send the setting through
            // GDS or as a raw command, report, then close the port.
            if (sender == btnDisableNearEnd)
            {
                try
                {
                if (!printer.IsPortOpen)
                    printer.OpenPort();
                ic1 = true;
                // Models in IsbtnSetingAD_NearendGDS take the named parameter "disable". All other
                // models get the raw byte command that follows.
                if (GlobalConst.IsbtnSetingAD_NearendGDS.Contains("," + printer.ModelName + ","))
                {
                    PGDS.SetVal(PrinterGDS.PARA_nearend, "disable");
                }
                else
                {
                    // This raw command is the same as the enable one except for its last byte:
                    // 0x00 here, 0x01 there.
                    byte[] no_paper = { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0x4E, 0x00, 0x00 };
                    printer.WriteData(no_paper, no_paper.Length);
                }

                MessageBox.Show(MyResources.SavingSettingOK);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                if (printer.IsPortOpen)
                    printer.ClosePort();
                }
            }

            // Mirror of the disable branch, using "enable" for GDS models and a final byte of 0x01
            // for raw commands.
            if (sender == btnEnableNearEnd)
            {
                try
                {
                if (!printer.IsPortOpen)
                    printer.OpenPort();
                ic1 = true;
                if (GlobalConst.IsbtnSetingAD_NearendGDS.Contains("," + printer.ModelName + ","))
                {
                    PGDS.SetVal(PrinterGDS.PARA_nearend, "enable");
                }
                else
                {
                    byte[] no_paper = { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0x4E, 0x00, 0x01 };
                    printer.WriteData(no_paper, no_paper.Length);
                    
                }

                MessageBox.Show(MyResources.SavingSettingOK);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                if (printer.IsPortOpen)
                    printer.ClosePort();
                }
            }

            
            // Saves the buzzer mode used when cutting, then the buzzer details, and waits 100 ms
            // before reporting. A Byte.Parse failure on a text box lands in the catch block and is
            // shown as a message.
            if (sender == btnSetting)
            {
                try
                {
                    if (!printer.IsPortOpen)
                        printer.OpenPort();
                    ic1 = true;
                    // For GDS models the three radio buttons map to the strings "disable",
                    // "printer buzzer" and anything else to "printer and external". Load reads
                    // these same strings back.
                    if (GlobalConst.IsbtnSetingAD_BeepUseGDS.Contains("," + printer.ModelName + ","))
                    {
                        PGDS.SetVal(PrinterGDS.PARA_cut_beep, this.rdoUse0.Checked ? "disable" :
                            this.rdoUse1.Checked ? "printer buzzer" : "printer and external");
                    }
                    else
                    {
                        // The first two bytes stay fixed. Only the third byte changes with the
                        // mode: 0 for rdoUse0, 1 for rdoUse1, 2 otherwise.
                        byte[] cmd_buzzer = new byte[] { 0x1b, (byte)'e', 0x00 };

                        if (this.rdoUse0.Checked)
                        {
                            printer.WriteData(cmd_buzzer, cmd_buzzer.Length);
                        }
                        else if (this.rdoUse1.Checked)
                        {
                            cmd_buzzer[2] = 0x01;
                            printer.WriteData(cmd_buzzer, cmd_buzzer.Length);
                        }
                        else
                        {
                            cmd_buzzer[2] = 0x02;
                            printer.WriteData(cmd_buzzer, cmd_buzzer.Length);
                        }
                    }
                    // This second command is sent in every mode. With rdoUse1 it is the 10-byte
                    // form, whose bytes 7 to 9 come from the three printer-buzzer boxes. Otherwise
                    // it is the 8-byte form, whose byte 7 comes from txtEBeepTimes, even when the
                    // mode is rdoUse0.
                    if (this.rdoUse1.Checked)
                    {
                        byte[] cmd_external_buzzer = new byte[] { 0x12, 0x28, 0x41, 0x05, 0x00, 0x61, 0x64, 0x01, 0x01, 0x01 };
                        cmd_external_buzzer[7] = Byte.Parse(this.txtBeepTimes.Text);
                        cmd_external_buzzer[8] = Byte.Parse(this.txtBeepingTime.Text);
                        cmd_external_buzzer[9] = Byte.Parse(this.txtTimeForStopBeeping.Text);
                        printer.WriteData(cmd_external_buzzer, cmd_external_buzzer.Length);
                    }
                    else
                    {
                        byte[] cmd_external_buzzer = new byte[] { 0x12, 0x28, 0x41, 0x05, 0x00, 0x60, 0x64, 0x00 };
                        cmd_external_buzzer[7] = Byte.Parse(this.txtEBeepTimes.Text);
                        printer.WriteData(cmd_external_buzzer, cmd_external_buzzer.Length);
                    }

                    Thread.Sleep(100);

                    // The success text depends on the model list: models in FTN_SetingADTipType1
                    // get SavingSettingOK and all others get CodePageOK.
                    if (GlobalConst.FTN_SetingADTipType1.Contains("," + printer.ModelName + ","))
                    {
                        MessageBox.Show(MyResources.SavingSettingOK);
                    }
                    else
                    {
                        MessageBox.Show(MyResources.CodePageOK);
                    }                   
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (printer.IsPortOpen)
                        printer.ClosePort();
                }
            }

            
            // Sends a three-byte volume command whose last byte encodes the chosen radio button.
            // bRet records whether the first mapping was used, so the second block is skipped.
            if (sender == button1)//VolumeValue
            {
                try
                {
                    if (!printer.IsPortOpen)
                        printer.OpenPort();
                    byte[] Volum = new byte[] { 0x12, 0x10, 0x00 };
                    bRet = false;
                    // For FTN_BuzzerVolume_ValueType1 models the order is reversed: rdoSV0 gives 3
                    // and rdoSV3 gives 0. Load decodes the one-byte reply with the same table.
                    if (GlobalConst.FTN_BuzzerVolume_ValueType1.Contains("," + printer.ModelName + ","))
                    {
                        if (this.rdoSV0.Checked)
                        {
                            Volum[2] = 0x03;
                        }
                        else if (this.rdoSV1.Checked)
                        {
                            Volum[2] = 0x02;
                        }
                        else if (this.rdoSV2.Checked)
                        {
                            Volum[2] = 0x01;
                        }
                        else if (this.rdoSV3.Checked)
                        {
                            Volum[2] = 0x00;
                        }
                        bRet = true;
                    }
                    if (!bRet)
                    {
                        // Models in IsbtnSetingAD_OldCMD, and the named model when
                        // GlobalConst.Isi9Cut is false, use the same reversed 3..0 table as above.
                        if (GlobalConst.IsbtnSetingAD_OldCMD.Contains("," + printer.ModelName + ",") || (printer.ModelName == "ELDATRO i9" && !GlobalConst.Isi9Cut))
                        {
                            if (this.rdoSV0.Checked)
                            {
                                Volum[2] = 0x03;
                            }
                            else if (this.rdoSV1.Checked)
                            {
                                Volum[2] = 0x02;
                            }
                            else if (this.rdoSV2.Checked)
                            {
                                Volum[2] = 0x01;
                            }
                            else if (this.rdoSV3.Checked)
                            {
                                Volum[2] = 0x00;
                            }
                        }
                        else
                        {
                            // All other models count upward: rdoSV0 gives 1 and rdoSV3 gives 4.
                            // This matches the 1..4 values that Load reads through
                            // PARA_buzzer_volume. Example: rdoSV2 sends { 0x12, 0x10, 0x03 }.
                            if (this.rdoSV0.Checked)
                            {
                                Volum[2] = 0x01;
                            }
                            else if (this.rdoSV1.Checked)
                            {
                                Volum[2] = 0x02;
                            }
                            else if (this.rdoSV2.Checked)
                            {
                                Volum[2] = 0x03;
                            }
                            else if (this.rdoSV3.Checked)
                            {
                                Volum[2] = 0x04;
                            }
                        }
                    }
                    // If no volume radio button were checked, the third byte would stay 0x00. Load
                    // checks rdoSV2 first, so one button is normally selected.
                    printer.WriteData(Volum, Volum.Length);
                    Thread.Sleep(100);
                    MessageBox.Show(MyResources.SavingSettingOK);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (printer.IsPortOpen)
                        printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Always returns an empty string, so callers learn the outcome only from the message boxes
        /// and the text boxes.
        /// </summary>
        private string DoAction(Action action)
        {
            switch (action)
            {
                // Fills only the text boxes whose check boxes are ticked, using the value returned
                // by GetPrinterADFInfo for GET_AD or GET_ADF.
                case Action.Read:
                    if (checkAD.Checked) txtAD.Text = printer.GetPrinterADFInfo(Command.GET_AD).ToString();
                    if (checkADF.Checked) txtADF.Text = printer.GetPrinterADFInfo(Command.GET_ADF).ToString();
                    return "";

                case Action.Write:
                    // Writing needs ADF to be ticked. If it is, AD is unticked, so a later Read
                    // fills only ADF unless AD is ticked again. If ADF is not ticked, nothing is
                    // sent and no message is shown.
                    if (checkADF.Checked) checkAD.Checked = false; else return "";
                    // After the length check, the trimmed text must also parse to 1..4094 once
                    // spaces are removed. Example: "4 000" is written as "4000", but "4095" is
                    // rejected with is_tInRange.
                    if (!this.isInRange(txtADF.Text.Trim()))
                    {
                        MessageBox.Show(MyResources.is_tInRange);
                        return "";
                    }
                    printer.SetDeviceADF(txtADF.Text.Trim(), Command.SET_ADF);
                    MessageBox.Show(MyResources.writeADValveSuccess);

                    return "";

                default:
                    return "";
            }

        }

        /// <summary>
        /// Spaces anywhere in the text are removed before parsing. Accepted values are 1 to 4094; 0
        /// and 4095 are rejected. Text that is not a number is rejected.
        /// </summary>
        public Boolean isInRange(String txt)
        {
            Boolean flag = true;

            txt = txt.Replace(" ", "");
            int val;
            if (!int.TryParse(txt, out val))
            {
                return false;
            }

            if(val <= 0 || val >=4095)
            {
                return false;
            }

            return flag;
        }

        /// <summary>
        /// TextChanged handler for the four buzzer boxes. Empty text becomes "1", and parsed values
        /// are clamped to 1..63 for the two beep-count boxes and to 1..255 for the two time boxes.
        /// Setting Text raises TextChanged again, so the handler runs once more on the corrected
        /// value and then finds nothing to change. Example: typing "300" into txtBeepingTime turns
        /// it into "255".
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if (sender == this.txtBeepTimes)
            {
                if (this.txtBeepTimes.Text.Trim() == "")
                {
                    this.txtBeepTimes.Text = "1";
                    return;
                }
                if (PublicFunction.ParseBoxValue(this.txtBeepTimes.Text.Trim()) > 63)
                {
                    this.txtBeepTimes.Text = "63";
                    return;
                }
                if (PublicFunction.ParseBoxValue(this.txtBeepTimes.Text.Trim()) < 1)
                {
                    this.txtBeepTimes.Text = "1";
                    return;
                }
            }
            else if (sender == this.txtBeepingTime)
            {
                if (this.txtBeepingTime.Text.Trim() == "")
                {
                    this.txtBeepingTime.Text = "1";
                    return;
                }
                if (PublicFunction.ParseBoxValue(this.txtBeepingTime.Text.Trim()) > 255)
                {
                    this.txtBeepingTime.Text = "255";
                    return;
                }
                if (PublicFunction.ParseBoxValue(this.txtBeepingTime.Text.Trim()) < 1)
                {
                    this.txtBeepingTime.Text = "1";
                    return;
                }
            }
            else if (sender == this.txtTimeForStopBeeping)
            {
                if (this.txtTimeForStopBeeping.Text.Trim() == "")
                {
                    this.txtTimeForStopBeeping.Text = "1";
                    return;
                }
                if (PublicFunction.ParseBoxValue(this.txtTimeForStopBeeping.Text.Trim()) > 255)
                {
                    this.txtTimeForStopBeeping.Text = "255";
                    return;
                }
                if (PublicFunction.ParseBoxValue(this.txtTimeForStopBeeping.Text.Trim()) < 1)
                {
                    this.txtTimeForStopBeeping.Text = "1";
                    return;
                }
            }
            else if (sender == this.txtEBeepTimes)
            {
                if (this.txtEBeepTimes.Text.Trim() == "")
                {
                    this.txtEBeepTimes.Text = "1";
                    return;
                }
                if (PublicFunction.ParseBoxValue(this.txtEBeepTimes.Text.Trim()) > 63)
                {
                    this.txtEBeepTimes.Text = "63";
                    return;
                }
                if (PublicFunction.ParseBoxValue(this.txtEBeepTimes.Text.Trim()) < 1)
                {
                    this.txtEBeepTimes.Text = "1";
                    return;
                }
            }
        }
        /// <summary>
        /// KeyPress handler that swallows every key except the digits 0 to 9 and backspace
        /// (character code 8).
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && ((int)e.KeyChar != 8))
            {
                e.Handled = true;
            }      
        }
        /// <summary>
        /// Enables only the detail group that matches the mode: neither for rdoUse0, the
        /// printer-buzzer group for rdoUse1 and the external group for rdoUse2.
        /// </summary>
        private void BuzzerModeChange(object sender, EventArgs e)
        {
            if (this.rdoUse0.Checked)
            {
                this.gpbEBuzzer.Enabled = false;
                this.gpbPBuzzer.Enabled = false;
            }
            else if (this.rdoUse1.Checked)
            {
                this.gpbEBuzzer.Enabled = false;
                this.gpbPBuzzer.Enabled = true;
            }
            else if (this.rdoUse2.Checked)
            {
                this.gpbEBuzzer.Enabled = true;
                this.gpbPBuzzer.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the default volume choice, applies the model lists to visibility, and restacks the
        /// visible groups when not in factory mode. It then reads the current volume and cut-buzzer
        /// mode from the printer. Any exception is passed to ExceptionHandler and the form closes,
        /// which includes a null printer when SetPrinter was not called.
        /// </summary>
        private void FormSetingAD_PM281_K_Load(object sender, EventArgs e)
        {
            int notifyTop = 0;
            int btnTop = 0;
            Boolean flag = false;
            // notifyTop and btnTop start at the AD group's top. In non-factory mode, where the AD
            // group is hidden, the other groups are stacked downward from that position.
            notifyTop = groupBoxAD.Top;
            btnTop = groupBoxAD.Top;
            try
            {
                this.rdoSV2.Checked = true;
                this.groupBoxBootMode.Enabled = false;
                this.groupBoxCutedSounding.Enabled = true;

                this.gpbPaperNearEnd.Visible = !GlobalConst.IsbtnSetingAD_NoPaperNearEnd.Contains("," + printer.ModelName + ",");
                // The AD/ADF group is shown only in factory mode and only for models not in
                // IsbtnSetingAD_NoAD.
                this.groupBoxAD.Visible = this.isFactory && !GlobalConst.IsbtnSetingAD_NoAD.Contains("," + printer.ModelName + ",");
                this.rdoUse2.Enabled = !GlobalConst.IsbtnSetingAD_NoExBeep.Contains("," + printer.ModelName + ",");
                // Each visible group is placed at btnTop, and btnTop then moves to its bottom plus
                // 10. Example: AD top 20 and a cut-sound height of 150 put the volume group at
                // 180.
                if (!isFactory)
                {
                    if(GlobalConst.FTN_groupBoxCutedSounding_NotVisible.Contains("," + printer.ModelName + ","))
                    {
                        this.groupBoxCutedSounding.Visible = false;
                        btnTop = notifyTop;
                    }
                    else
                    {
                        this.groupBoxCutedSounding.Visible = true;
                        this.groupBoxCutedSounding.Top = notifyTop;
                        btnTop = notifyTop + this.groupBoxCutedSounding.Height + 10;
                    }
                    


                    // Checks the same FTN_groupBoxCutedSounding_NotVisible list as above, so the
                    // volume group is hidden or shown together with the cut-sound group.
                    if (GlobalConst.FTN_groupBoxCutedSounding_NotVisible.Contains("," + printer.ModelName + ","))
                    {
                        this.grbSoundValue.Visible = false;
                        btnTop = notifyTop;
                    }
                    else
                    {
                        this.grbSoundValue.Visible = true;
                        this.grbSoundValue.Top = btnTop;
                        notifyTop = this.grbSoundValue.Top;
                        btnTop = notifyTop + this.grbSoundValue.Height + 10;
                    }
                    
                    
                    
                    // The boot-mode group is always placed, but it was disabled earlier in Load
                    // and stays unusable here.
                    this.groupBoxBootMode.Top = btnTop;
                    notifyTop = groupBoxBootMode.Top;
                    btnTop = notifyTop + this.groupBoxBootMode.Height + 10;

                    int btnTopPaperNearEnd = 0;
                    // In non-factory mode this list again decides whether the near-end group is
                    // shown. The result replaces the IsbtnSetingAD_NoPaperNearEnd choice made
                    // above.
                    if (GlobalConst.FTN_groupBoxCutedSounding_NotVisible.Contains("," + printer.ModelName + ","))
                    {
                        this.gpbPaperNearEnd.Visible = false;
                        btnTopPaperNearEnd = btnTop;
                    }
                    else
                    {
                        this.gpbPaperNearEnd.Visible = true;
                        btnTopPaperNearEnd = btnTop;
                        if (this.gpbPaperNearEnd.Visible)
                        {
                            this.gpbPaperNearEnd.Top = btnTopPaperNearEnd;
                            btnTopPaperNearEnd = gpbPaperNearEnd.Top + this.gpbPaperNearEnd.Height + 10;
                        }
                    }

                    this.btnClose.Top = btnTopPaperNearEnd;

                    // The form height is set so it ends 40 below the Close button.
                    this.Height = btnClose.Top + btnClose.Height + 40;
                }
                // For this one model name, boot mode and near-end are hidden, and Close moves
                // under the volume group, in either mode.
                if (printer.ModelName == "G80i")
                {
                    this.groupBoxBootMode.Visible = false;
                    this.gpbPaperNearEnd.Visible = false;
                    this.btnClose.Top = this.grbSoundValue.Top + this.grbSoundValue.Height + 10;
                    this.Height = btnClose.Top + btnClose.Height + 35;
                }
                // flag marks that the volume has already been read, so the GDS read below is
                // skipped.
                flag = false;
                if (!flag && GlobalConst.FTN_BuzzerVolume_ValueType1.Contains("," + printer.ModelName + ","))
                {
                     // Sends a two-byte query, waits 200 ms, and reads one byte. Only a read count
                     // of exactly 1 changes the selection, and an unknown byte leaves rdoSV2
                     // selected.
                     byte[] baVol = new byte[] { 0x12, 0x13 };
                     printer.WriteData(baVol, baVol.Length);
                     Thread.Sleep(200);
                     byte[] readBuffer = new byte[1];
                     int iRetCode = printer.ReadData(ref readBuffer);
                     if(iRetCode == 1)
                     {
                         switch (readBuffer[0])
                         {
                             case 0x03:
                                 this.rdoSV0.Checked = true;
                                 break;
                             case 0x02:
                                 this.rdoSV1.Checked = true;
                                 break;
                             case 0x01:
                                 this.rdoSV2.Checked = true;
                                 break;
                             case 0x00:
                                 this.rdoSV3.Checked = true;
                                 break;
                             default:
                                 break;
                         }
                     }
                     flag = true;
                }

                // Other models read the volume through PARA_buzzer_volume when they are in
                // IsbtnSetingAD_ReadBuzzerVolume, or for the named model when Isi9Cut is true. An
                // empty string leaves the default. int.Parse on non-numeric text throws, which
                // leads to the catch block and closes the form.
                if (!flag)
                {
                    if (GlobalConst.IsbtnSetingAD_ReadBuzzerVolume.Contains("," + printer.ModelName + ",")
                        || (printer.ModelName == "ELDATRO i9" && GlobalConst.Isi9Cut))
                    {
                        string value = PGDS.GetVal(PrinterGDS.PARA_buzzer_volume);
                        if (value != "")
                        {
                            switch (int.Parse(value))
                            {
                                case 1:
                                    this.rdoSV0.Checked = true;
                                    break;
                                case 2:
                                    this.rdoSV1.Checked = true;
                                    break;
                                case 3:
                                    this.rdoSV2.Checked = true;
                                    break;
                                case 4:
                                    this.rdoSV3.Checked = true;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                // Reads back the mode stored by the btnSetting GDS branch. Any string other than
                // the first two selects rdoUse2, and checking a radio button raises
                // BuzzerModeChange to enable the matching group.
                if (GlobalConst.IsbtnSetingAD_BeepUseGDS.Contains("," + printer.ModelName + ","))
                {
                    string value = PGDS.GetVal(PrinterGDS.PARA_cut_beep);
                    if (value == "disable")
                    {
                        this.rdoUse0.Checked = true;
                    }
                    else if (value == "printer buzzer")
                    {
                        this.rdoUse1.Checked = true;
                    }
                    else
                    {
                        this.rdoUse2.Checked = true;
                    }
                }               
            }
            catch (Exception ex)
            {
                ExceptionHandler.ProcessException(this, ex);
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the component container, if one was created, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and applies their localized resources. It wires every button to Do,
        /// the four buzzer text boxes to CheckValue and CheckImportNumber, and the three mode radio
        /// buttons to BuzzerModeChange. Both AD check boxes and rdoUse0 start checked.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSetingAD_PM281_K));
            this.checkAD = new CheckBox();
            this.checkADF = new CheckBox();
            this.btnRead = new Button();
            this.btnWrite = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtAD = new TextBox();
            this.txtADF = new TextBox();
            this.groupBoxAD = new GroupBox();
            this.btnClear = new Button();
            this.btnClose = new Button();
            this.groupBoxBootMode = new GroupBox();
            this.btnBootModeUS = new Button();
            this.btnBootModeZH = new Button();
            this.groupBoxCutedSounding = new GroupBox();
            this.btnSetting = new Button();
            this.gpbEBuzzer = new GroupBox();
            this.label11 = new Label();
            this.txtEBeepTimes = new TextBox();
            this.label12 = new Label();
            this.rdoUse2 = new RadioButton();
            this.gpbPBuzzer = new GroupBox();
            this.label10 = new Label();
            this.label3 = new Label();
            this.label9 = new Label();
            this.txtBeepTimes = new TextBox();
            this.label7 = new Label();
            this.label4 = new Label();
            this.txtTimeForStopBeeping = new TextBox();
            this.label6 = new Label();
            this.label8 = new Label();
            this.txtBeepingTime = new TextBox();
            this.label5 = new Label();
            this.rdoUse1 = new RadioButton();
            this.rdoUse0 = new RadioButton();
            this.grbSoundValue = new GroupBox();
            this.button1 = new Button();
            this.rdoSV3 = new RadioButton();
            this.rdoSV2 = new RadioButton();
            this.rdoSV1 = new RadioButton();
            this.rdoSV0 = new RadioButton();
            this.gpbPaperNearEnd = new GroupBox();
            this.btnDisableNearEnd = new Button();
            this.btnEnableNearEnd = new Button();
            this.groupBoxAD.SuspendLayout();
            this.groupBoxBootMode.SuspendLayout();
            this.groupBoxCutedSounding.SuspendLayout();
            this.gpbEBuzzer.SuspendLayout();
            this.gpbPBuzzer.SuspendLayout();
            this.grbSoundValue.SuspendLayout();
            this.gpbPaperNearEnd.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkAD
            // 
            resources.ApplyResources(this.checkAD, "checkAD");
            this.checkAD.Checked = true;
            this.checkAD.CheckState = CheckState.Checked;
            this.checkAD.Name = "checkAD";
            this.checkAD.UseVisualStyleBackColor = true;
            // 
            // checkADF
            // 
            resources.ApplyResources(this.checkADF, "checkADF");
            this.checkADF.Checked = true;
            this.checkADF.CheckState = CheckState.Checked;
            this.checkADF.Name = "checkADF";
            this.checkADF.UseVisualStyleBackColor = true;
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new EventHandler(this.Do);
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new EventHandler(this.Do);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtAD
            // 
            resources.ApplyResources(this.txtAD, "txtAD");
            this.txtAD.Name = "txtAD";
            // 
            // txtADF
            // 
            resources.ApplyResources(this.txtADF, "txtADF");
            this.txtADF.Name = "txtADF";
            // 
            // groupBoxAD
            // 
            this.groupBoxAD.Controls.Add(this.label1);
            this.groupBoxAD.Controls.Add(this.txtADF);
            this.groupBoxAD.Controls.Add(this.btnClear);
            this.groupBoxAD.Controls.Add(this.txtAD);
            this.groupBoxAD.Controls.Add(this.checkADF);
            this.groupBoxAD.Controls.Add(this.label2);
            this.groupBoxAD.Controls.Add(this.btnWrite);
            this.groupBoxAD.Controls.Add(this.checkAD);
            this.groupBoxAD.Controls.Add(this.btnRead);
            resources.ApplyResources(this.groupBoxAD, "groupBoxAD");
            this.groupBoxAD.Name = "groupBoxAD";
            this.groupBoxAD.TabStop = false;
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.Do);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.Do);
            // 
            // groupBoxBootMode
            // 
            this.groupBoxBootMode.Controls.Add(this.btnBootModeUS);
            this.groupBoxBootMode.Controls.Add(this.btnBootModeZH);
            resources.ApplyResources(this.groupBoxBootMode, "groupBoxBootMode");
            this.groupBoxBootMode.Name = "groupBoxBootMode";
            this.groupBoxBootMode.TabStop = false;
            // 
            // btnBootModeUS
            // 
            resources.ApplyResources(this.btnBootModeUS, "btnBootModeUS");
            this.btnBootModeUS.Name = "btnBootModeUS";
            this.btnBootModeUS.UseVisualStyleBackColor = true;
            this.btnBootModeUS.Click += new EventHandler(this.Do);
            // 
            // btnBootModeZH
            // 
            resources.ApplyResources(this.btnBootModeZH, "btnBootModeZH");
            this.btnBootModeZH.Name = "btnBootModeZH";
            this.btnBootModeZH.UseVisualStyleBackColor = true;
            this.btnBootModeZH.Click += new EventHandler(this.Do);
            // 
            // groupBoxCutedSounding
            // 
            this.groupBoxCutedSounding.Controls.Add(this.btnSetting);
            this.groupBoxCutedSounding.Controls.Add(this.gpbEBuzzer);
            this.groupBoxCutedSounding.Controls.Add(this.rdoUse2);
            this.groupBoxCutedSounding.Controls.Add(this.gpbPBuzzer);
            this.groupBoxCutedSounding.Controls.Add(this.rdoUse1);
            this.groupBoxCutedSounding.Controls.Add(this.rdoUse0);
            resources.ApplyResources(this.groupBoxCutedSounding, "groupBoxCutedSounding");
            this.groupBoxCutedSounding.Name = "groupBoxCutedSounding";
            this.groupBoxCutedSounding.TabStop = false;
            // 
            // btnSetting
            // 
            resources.ApplyResources(this.btnSetting, "btnSetting");
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new EventHandler(this.Do);
            // 
            // gpbEBuzzer
            // 
            this.gpbEBuzzer.Controls.Add(this.label11);
            this.gpbEBuzzer.Controls.Add(this.txtEBeepTimes);
            this.gpbEBuzzer.Controls.Add(this.label12);
            resources.ApplyResources(this.gpbEBuzzer, "gpbEBuzzer");
            this.gpbEBuzzer.Name = "gpbEBuzzer";
            this.gpbEBuzzer.TabStop = false;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txtEBeepTimes
            // 
            resources.ApplyResources(this.txtEBeepTimes, "txtEBeepTimes");
            this.txtEBeepTimes.Name = "txtEBeepTimes";
            this.txtEBeepTimes.TextChanged += new EventHandler(this.CheckValue);
            this.txtEBeepTimes.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // rdoUse2
            // 
            resources.ApplyResources(this.rdoUse2, "rdoUse2");
            this.rdoUse2.Name = "rdoUse2";
            this.rdoUse2.UseVisualStyleBackColor = true;
            this.rdoUse2.CheckedChanged += new EventHandler(this.BuzzerModeChange);
            // 
            // gpbPBuzzer
            // 
            this.gpbPBuzzer.Controls.Add(this.label10);
            this.gpbPBuzzer.Controls.Add(this.label3);
            this.gpbPBuzzer.Controls.Add(this.label9);
            this.gpbPBuzzer.Controls.Add(this.txtBeepTimes);
            this.gpbPBuzzer.Controls.Add(this.label7);
            this.gpbPBuzzer.Controls.Add(this.label4);
            this.gpbPBuzzer.Controls.Add(this.txtTimeForStopBeeping);
            this.gpbPBuzzer.Controls.Add(this.label6);
            this.gpbPBuzzer.Controls.Add(this.label8);
            this.gpbPBuzzer.Controls.Add(this.txtBeepingTime);
            this.gpbPBuzzer.Controls.Add(this.label5);
            resources.ApplyResources(this.gpbPBuzzer, "gpbPBuzzer");
            this.gpbPBuzzer.Name = "gpbPBuzzer";
            this.gpbPBuzzer.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtBeepTimes
            // 
            resources.ApplyResources(this.txtBeepTimes, "txtBeepTimes");
            this.txtBeepTimes.Name = "txtBeepTimes";
            this.txtBeepTimes.TextChanged += new EventHandler(this.CheckValue);
            this.txtBeepTimes.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtTimeForStopBeeping
            // 
            resources.ApplyResources(this.txtTimeForStopBeeping, "txtTimeForStopBeeping");
            this.txtTimeForStopBeeping.Name = "txtTimeForStopBeeping";
            this.txtTimeForStopBeeping.TextChanged += new EventHandler(this.CheckValue);
            this.txtTimeForStopBeeping.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtBeepingTime
            // 
            resources.ApplyResources(this.txtBeepingTime, "txtBeepingTime");
            this.txtBeepingTime.Name = "txtBeepingTime";
            this.txtBeepingTime.TextChanged += new EventHandler(this.CheckValue);
            this.txtBeepingTime.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // rdoUse1
            // 
            resources.ApplyResources(this.rdoUse1, "rdoUse1");
            this.rdoUse1.Name = "rdoUse1";
            this.rdoUse1.UseVisualStyleBackColor = true;
            this.rdoUse1.CheckedChanged += new EventHandler(this.BuzzerModeChange);
            // 
            // rdoUse0
            // 
            resources.ApplyResources(this.rdoUse0, "rdoUse0");
            this.rdoUse0.Checked = true;
            this.rdoUse0.Name = "rdoUse0";
            this.rdoUse0.TabStop = true;
            this.rdoUse0.UseVisualStyleBackColor = true;
            this.rdoUse0.CheckedChanged += new EventHandler(this.BuzzerModeChange);
            // 
            // grbSoundValue
            // 
            this.grbSoundValue.Controls.Add(this.button1);
            this.grbSoundValue.Controls.Add(this.rdoSV3);
            this.grbSoundValue.Controls.Add(this.rdoSV2);
            this.grbSoundValue.Controls.Add(this.rdoSV1);
            this.grbSoundValue.Controls.Add(this.rdoSV0);
            resources.ApplyResources(this.grbSoundValue, "grbSoundValue");
            this.grbSoundValue.Name = "grbSoundValue";
            this.grbSoundValue.TabStop = false;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.Do);
            // 
            // rdoSV3
            // 
            resources.ApplyResources(this.rdoSV3, "rdoSV3");
            this.rdoSV3.Name = "rdoSV3";
            this.rdoSV3.TabStop = true;
            this.rdoSV3.UseVisualStyleBackColor = true;
            // 
            // rdoSV2
            // 
            resources.ApplyResources(this.rdoSV2, "rdoSV2");
            this.rdoSV2.Name = "rdoSV2";
            this.rdoSV2.TabStop = true;
            this.rdoSV2.UseVisualStyleBackColor = true;
            // 
            // rdoSV1
            // 
            resources.ApplyResources(this.rdoSV1, "rdoSV1");
            this.rdoSV1.Name = "rdoSV1";
            this.rdoSV1.TabStop = true;
            this.rdoSV1.UseVisualStyleBackColor = true;
            // 
            // rdoSV0
            // 
            resources.ApplyResources(this.rdoSV0, "rdoSV0");
            this.rdoSV0.Name = "rdoSV0";
            this.rdoSV0.TabStop = true;
            this.rdoSV0.UseVisualStyleBackColor = true;
            // 
            // gpbPaperNearEnd
            // 
            this.gpbPaperNearEnd.Controls.Add(this.btnDisableNearEnd);
            this.gpbPaperNearEnd.Controls.Add(this.btnEnableNearEnd);
            resources.ApplyResources(this.gpbPaperNearEnd, "gpbPaperNearEnd");
            this.gpbPaperNearEnd.Name = "gpbPaperNearEnd";
            this.gpbPaperNearEnd.TabStop = false;
            // 
            // btnDisableNearEnd
            // 
            resources.ApplyResources(this.btnDisableNearEnd, "btnDisableNearEnd");
            this.btnDisableNearEnd.Name = "btnDisableNearEnd";
            this.btnDisableNearEnd.UseVisualStyleBackColor = true;
            this.btnDisableNearEnd.Click += new EventHandler(this.Do);
            // 
            // btnEnableNearEnd
            // 
            resources.ApplyResources(this.btnEnableNearEnd, "btnEnableNearEnd");
            this.btnEnableNearEnd.Name = "btnEnableNearEnd";
            this.btnEnableNearEnd.UseVisualStyleBackColor = true;
            this.btnEnableNearEnd.Click += new EventHandler(this.Do);
            // 
            // FormSetingAD_PM281_K
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gpbPaperNearEnd);
            this.Controls.Add(this.grbSoundValue);
            this.Controls.Add(this.groupBoxCutedSounding);
            this.Controls.Add(this.groupBoxBootMode);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBoxAD);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetingAD_PM281_K";
            this.ShowIcon = false;
            this.Load += new EventHandler(this.FormSetingAD_PM281_K_Load);
            this.groupBoxAD.ResumeLayout(false);
            this.groupBoxAD.PerformLayout();
            this.groupBoxBootMode.ResumeLayout(false);
            this.groupBoxCutedSounding.ResumeLayout(false);
            this.groupBoxCutedSounding.PerformLayout();
            this.gpbEBuzzer.ResumeLayout(false);
            this.gpbEBuzzer.PerformLayout();
            this.gpbPBuzzer.ResumeLayout(false);
            this.gpbPBuzzer.PerformLayout();
            this.grbSoundValue.ResumeLayout(false);
            this.grbSoundValue.PerformLayout();
            this.gpbPaperNearEnd.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
