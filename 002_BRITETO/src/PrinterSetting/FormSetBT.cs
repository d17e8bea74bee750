/*
 * Reads and writes a printer's Bluetooth name, four-digit password and simple-pairing flag by one
 * of three paths, chosen by which comma-delimited GlobalConst model list contains the printer's
 * ModelName: Command_Key parameter-level access, PrinterGDS named values, or a raw 34-byte block
 * exchanged after the bCMD command. SetPrinter must run before the form is shown, because Load
 * calls ReadPara, which uses the printer and both helpers that SetPrinter creates. btnWrite_Click
 * sends the edited values back by the same path and then writes a fixed byte sequence. Both
 * methods open the port only if it was closed, and close it again only in that case.
 */
using BRITETO.Printer;

using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using static BRITETO.Printer.CurrentError;
namespace BRITETO.PrinterSetting
{
    public partial class FormSetBT : Form
    {
        private BasePrinter printer;
        private PrinterGDS pg;
        private Command_Key commandKey;
        /// <summary>
        /// Command header shared by the read and write paths of the raw-block branch; byte 11 is
        /// overwritten in place, so each caller sets it before sending.
        /// </summary>
        byte[] bCMD = { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0x42, 0x00, 0x57, 0x41 };
        /// <summary>
        /// 34-byte parameter block: name in bytes 0-15, password in 22-25, pairing flag at 31.
        /// Write reuses what ReadPara left here, so the bytes in between go back to the printer
        /// unchanged.
        /// </summary>
        byte[] bData = new byte[34];
        /// <summary>
        /// Parameter level passed to every Command_Key call; 1 unless SetPrinter lowers it to 0.
        /// </summary>
        private byte byteSetParamLevel = 1;
        public FormSetBT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Models are matched as ",name," inside comma-wrapped lists, so a model such as T30 does
        /// not match a list entry T300.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            pg = new PrinterGDS(printer);
            commandKey = new Command_Key(print);
            //如果是工厂模式,并且当前机型是低参数层输出模式,则所有参数的写入都写入低参数层
            if (GlobalConst.IsFactory && GlobalConst.SetParam_Level.Contains(","
                + print.ModelName + ",")) byteSetParamLevel = 0;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormSetBT_Load(object sender, EventArgs e)
        {
            ReadPara();
        }

        private void ReadPara()
        {
            // Remembered so the finally block closes only a port this method opened.
            bool startOpened = printer.IsPortOpen;
            try
            {
                if (!startOpened) printer.OpenPort();
                if (GlobalConst.SetBTParam_T300PRO.Contains(","
                    + printer.ModelName + ","))//机型从参数层读取
                {
                    //读取数据前先读取一次垃圾内容,以清空打印机
                    byte nbtNeedPwd = 0;
                    byte[] byteVerifyBTPWD = new byte[256];
                    // The first read is discarded, and the loop below keeps reading until the last
                    // byte of a freshly zeroed 256-byte buffer comes back 0.
                    printer.ReadDataS(ref byteVerifyBTPWD, 0, 256);
                    while (true)
                    {
                        byteVerifyBTPWD = new byte[256];
                        printer.ReadDataS(ref byteVerifyBTPWD, 0, 256);
                        if (byteVerifyBTPWD[255] == 0) break;
                    }
                    txtBluetoothName.Text = commandKey.GetVal(this.byteSetParamLevel, Command_Key.PARA_bt_name, 31);
                    txtPassword.Text = commandKey.GetVal(this.byteSetParamLevel, Command_Key.PARA_bt_pwd, 31);
                    // The need-password flag is read by reference into nbtNeedPwd, which stays 0
                    // if nothing is written to it.
                    commandKey.GetVal(this.byteSetParamLevel, Command_Key.PARA_bt_need_pwd, ref nbtNeedPwd);
                    bool bReverse = false;
                    if (GlobalConst.FormSetting_Deli_BTSetting.Contains(
                        string.Format(",{0},", printer.ModelName))) bReverse = true;
                    // Models in the reversed list invert the flag: 0 checks the box for them and
                    // clears it for others. Any value other than 0 or 1 leaves the checkbox as
                    // designed.
                    switch (nbtNeedPwd)
                    {
                        case 0://机型读取逻辑反相
                            chkSimplePairing.Checked = bReverse;
                            break;
                        case 1:
                            chkSimplePairing.Checked = !bReverse;
                            break;
                    }
                }
                //配置需要调用GDS读取蓝牙参数的机型,则调用
                else if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains(","
                    + printer.ModelName + ","))
                {
                    string strRet = pg.GetVal(PrinterGDS.PARA_bt_name);
                    // Drops a five-character suffix that starts with '-' for models in
                    // BTNameWithMAC. Example: "Printer-1A2B" has '-' at index 7 (length 12 minus
                    // 5), so the name becomes "Printer".
                    this.txtBluetoothName.Text = strRet.Substring(0, GlobalConst.BTNameWithMAC.Contains("," + printer.ModelName + ",") 
                        && strRet.Length > 5 && strRet.Substring(strRet.Length - 5, 1) == "-" ? strRet.Length - 5:strRet.Length);
                    // The shown name is then capped at 10 characters.
                    this.txtBluetoothName.Text = this.txtBluetoothName.Text.Substring(0, 
                        this.txtBluetoothName.Text.Length > 10 ? 10 : this.txtBluetoothName.Text.Length);
                    this.txtPassword.Text = pg.GetVal(PrinterGDS.PARA_bt_pwd);
                    strRet = pg.GetVal(PrinterGDS.PARA_bt_simple_pairing);
                    // Only the exact string "enable" checks the box.
                    this.chkSimplePairing.Checked = strRet == "enable";
                }
                else
                {
                    bCMD[11] = 0x52;//读取蓝牙参数
                    printer.WriteData(bCMD, bCMD.Length);
                    // Gives the printer 200 ms to answer before the first read.
                    System.Threading.Thread.Sleep(200);
                    int nLen = printer.ReadData(ref bData);
                    int nLen2 = 0;
                    // A short first read is completed by a second read appended at offset nLen,
                    // for replies split across two reads.
                    if (nLen != 34)
                    {
                        byte[] bBuf = new byte[256];
                        nLen2 = printer.ReadData(ref bBuf);
                        for (int i = 0; i < nLen2; i++)
                        {
                            bData[nLen + i] = bBuf[i];
                        }
                    }
                    if (nLen + nLen2 != 34)
                    {
                        MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess);
                        printer.ClosePort();
                        Close();
                    }
                    byte[] bTemp1 = new byte[16];
                    for (int i = 0; i < 16; i++) bTemp1[i] = bData[i];
                    // All 16 name bytes are decoded, so trailing zero padding becomes part of the
                    // text.
                    txtBluetoothName.Text = System.Text.Encoding.Default.GetString(bTemp1);
                    byte[] bTemp2 = new byte[4];
                    for (int i = 0; i < 4; i++) bTemp2[i] = bData[22 + i];
                    txtPassword.Text = System.Text.Encoding.Default.GetString(bTemp2);
                    chkSimplePairing.Checked = (bData[31] == 1);
                }
            }
            catch (Exception ex1)
            {
                ExceptionHandler.ProcessException(this, ex1);
                Close();
            }
            finally
            {
                if ((!startOpened) && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            bCMD[11] = 0x57;//写入蓝牙参数
            // Checked before the port is touched; spaces around the four characters are ignored by
            // this test.
            if (txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWD4Len);
                return;
            }
            bool startOpened = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen) printer.OpenPort();
                bool bSuccess = false;
                if (GlobalConst.SetBTParam_T300PRO.Contains(","
                    + printer.ModelName + ","))//机型从参数层读取
                {
                    //先设置解密指令
                    if (GlobalConst.FormSetting_Deli_BTSetting.Contains(","
                        + printer.ModelName + ",")) pg.DoActive(PrinterGDS.DO_unlock_para);
                    // Name and password are ASCII-encoded into zero-filled 31-byte buffers;
                    // anything longer than 31 bytes is cut off.
                    byte[] bBTNameTemp = new byte[31];
                    byte[] btTempName = System.Text.Encoding.ASCII.GetBytes(
                        txtBluetoothName.Text);
                    Array.Copy(btTempName, 0, bBTNameTemp, 0, btTempName.Length > bBTNameTemp.Length ? bBTNameTemp.Length : btTempName.Length);
                    this.commandKey.SetVal(this.byteSetParamLevel, Command_Key.PARA_bt_name, bBTNameTemp);
                    byte[] bBTPwdTemp = new byte[31];
                    byte[] btTempPwd = System.Text.Encoding.ASCII.GetBytes(
                        txtPassword.Text);
                    Array.Copy(btTempPwd, 0, bBTPwdTemp, 0, btTempPwd.Length > bBTPwdTemp.Length ? bBTPwdTemp.Length : btTempPwd.Length);
                    this.commandKey.SetVal(this.byteSetParamLevel, Command_Key.PARA_bt_pwd, bBTPwdTemp);
                    bool bReverse = false;
                    if (GlobalConst.FormSetting_Deli_BTSetting.Contains(
                        string.Format(",{0},", printer.ModelName))) bReverse = true;
                    // Mirror of the read mapping: for reversed models a checked box stores 0,
                    // otherwise 1.
                    if (chkSimplePairing.Checked)
                    {
                        if (bReverse)
                        {
                            this.commandKey.SetVal(this.byteSetParamLevel, Command_Key.PARA_bt_need_pwd, 0);
                        }
                        else
                        {
                            this.commandKey.SetVal(this.byteSetParamLevel, Command_Key.PARA_bt_need_pwd, 1);
                        }
                    }
                    else
                    {
                        if (bReverse)
                        {
                            this.commandKey.SetVal(this.byteSetParamLevel, Command_Key.PARA_bt_need_pwd, 1);
                        }
                        else
                        {
                            this.commandKey.SetVal(this.byteSetParamLevel, Command_Key.PARA_bt_need_pwd, 0);
                        }
                    }
                    // Reversed models also unlock before writing and save the parameter zone
                    // afterwards; every model on this path is then reset.
                    if (GlobalConst.FormSetting_Deli_BTSetting.Contains(","
                        + printer.ModelName + ",")) pg.DoActive(PrinterGDS.DO_save_param_zone);
                    pg.DoActive(PrinterGDS.DO_reset_printer);
                    bSuccess = true;
                }
                else if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," 
                    + printer.ModelName + ","))
                {
                    // The GDS path writes trimmed text, unlike the Command_Key path, which encodes
                    // the raw text.
                    pg.SetVal(PrinterGDS.PARA_bt_name, txtBluetoothName.Text.Trim(), false);
                    pg.SetVal(PrinterGDS.PARA_bt_pwd, txtPassword.Text.Trim());
                    pg.SetVal(PrinterGDS.PARA_bt_simple_pairing, chkSimplePairing.Checked ? "enable" : "disable");
                    bSuccess = true;
                }
                else
                {
                    // Bytes beyond 16 for the name and 4 for the password are dropped; shorter
                    // input is zero-padded.
                    byte[] nTemp1 = System.Text.Encoding.Default.GetBytes(txtBluetoothName.Text);
                    for (int i = 0; i < 16; i++)
                    {
                        if (i < nTemp1.Length)
                        {
                            bData[i] = nTemp1[i];
                        }
                        else
                        {
                            bData[i] = 0;
                        }
                    }
                    byte[] bTemp2 = System.Text.Encoding.Default.GetBytes(txtPassword.Text);

                    for (int i = 0; i < 4; i++)
                    {
                        if (i < bTemp2.Length)
                        {
                            bData[22 + i] = bTemp2[i];
                        }
                        else
                        {
                            bData[22 + i] = 0;
                        }
                    }
                    bData[31] = (byte)(chkSimplePairing.Checked ? 1 : 0);
                    // Header and block go out as two writes; the block is sent only if the header
                    // write succeeds.
                    bSuccess = printer.WriteData(bCMD, bCMD.Length);
                    if (bSuccess)
                    {
                        bSuccess = printer.WriteData(bData, bData.Length);
                    }
                }
                // A failed path shows an error and keeps the form open so the user can retry.
                if (!bSuccess)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
                    return;
                }

                MessageBox.Show(GlobalLangVar.SCmn_ResourceMine_SetOKRestaring);
                // Fixed 27-byte sequence written to every model after a successful write, once the
                // user has dismissed the success message.
                byte[] datas = new byte[27];
                datas[0] = 27;
                datas[1] = 28;
                datas[2] = 38;
                datas[3] = 32;
                datas[4] = 86;
                datas[5] = 49;
                datas[6] = 32;
                datas[7] = 100;
                datas[8] = 111;
                datas[9] = 32;
                datas[10] = 34;
                datas[11] = 114;
                datas[12] = 101;
                datas[13] = 115;
                datas[14] = 101;
                datas[15] = 116;
                datas[16] = 95;
                datas[17] = 112;
                datas[18] = 114;
                datas[19] = 105;
                datas[20] = 110;
                datas[21] = 116;
                datas[22] = 101;
                datas[23] = 114;
                datas[24] = 34;
                datas[25] = 13;
                datas[26] = 10;
                // Reopens the port if it is no longer open before the final write.
                if (!printer.IsPortOpen) printer.OpenPort();
                printer.WriteData(datas, 0, datas.Length);
                Close();
            }
            finally
            {
                if ((!startOpened) && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Lets only the digits '0' to '9' and backspace into the password box.
            if (e.KeyChar < '\u0030' || e.KeyChar > '\u0039')
            {
                if (e.KeyChar != '\b') e.Handled = true;
            }
        }

        private void txtBluetoothName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks control characters other than backspace and anything above U+007F, so the
            // name stays within the range the ASCII encoding on the write path can hold.
            if (e.KeyChar < ' ' || e.KeyChar > '\u007F')
            {
                if (e.KeyChar != '\b') e.Handled = true;
            }
        }
    }
}
