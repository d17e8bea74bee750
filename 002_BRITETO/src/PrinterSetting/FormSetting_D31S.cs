/*
 * Reads a 256-byte settings block from the printer, shows chosen fields of it in the form's
 * controls, and writes the edited block back. On load, ReadSettings picks a read command by model,
 * reads the reply in up to two chunks, checks the 0x78 lead byte and the checksum in bytes 254 and
 * 255, then SplitSetting fills the controls. The write button runs ReplacePrintSetting to copy the
 * controls back into the same buffer, sets a new checksum and sends the block behind a write
 * command. SetPrinter must run before the form loads.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Printing;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
namespace BRITETO.PrinterSetting{
	public partial class FormSetting_D31S : System.Windows.Forms.Form{
		/// <summary>
		/// The single buffer shared by reading and writing: bytes that no control maps are sent
		/// back exactly as read, and bytes 254 and 255 hold the checksum, low byte first.
		/// </summary>
		private byte[] dataReceived = new byte[256];
	    private byte[] PrinterVersion = new byte[4];
        private byte[] LPQDesVersion = {0x01, 0x04, 0x05, 0x00};
        private byte[] LPQSeagullVersion = {0x02, 0x05, 0x11, 0x00};
        private static byte[] writeByte = new byte[5];
        private const int ESC_PROTOCOL = 0; //ESC
        private const int TSPL_PROTOCOL = 1; //TSPL
        private const int STAR_PROTOCOL = 2; //STAR
        public int WhichProtocol = -1; //-1:initial
        private	BasePrinter	printer;
		private int intSettingCount = 0;
        private bool bln5AutoLocaVer = false;
        private int PrinterVerLen = 0;
        private bool bSeagullDriver = false;
        
		public FormSetting_D31S(){
			InitializeComponent();
		}
		
		/// <summary>
		/// Must be called before the form is shown, because the Load handler uses printer straight
		/// away.
		/// </summary>
		public void SetPrinter(BasePrinter print){
			printer = print;
		}
		
		private void btnClose_Click(object sender, EventArgs e){
			Close();
		}
		
		/// <summary>
		/// A TimeoutException on the first read gets one retry; a timeout on the retry is not
		/// caught here.
		/// </summary>
		private void FormSetting_Load(object sender, EventArgs e){
			try{
			    ReadSettings();
			}
			catch (TimeoutException){
			    ReadSettings();
			}
		}
        #region ReadSettings
        /// <summary>
        /// Returns early with a message if the port does not open; on a bad lead byte or checksum
        /// it closes both the port and the form.
        /// </summary>
        private void ReadSettings(){
            byte[] ESCCMD = { 0x12, 0x62 };
            byte[] TSPLCMD = { 0x5A, 0x5A, 0x5A, 0x43, 0x52, 0x0A };
            printer.OpenPort(true);
            if (!printer.IsPortOpen){
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }
            #region 发送命令,老款打印机不支持ESC命令
            // Wrapping the model name in commas makes it match only a whole entry of the list, not
            // part of a longer name.
            if (GlobalConst.D31SBuyCarden_D31XCMD.Contains("," + printer.ModelName + ",")
                )
            {
                printer.WriteData(ESCCMD, 2);
            }
            else{
                printer.WriteData(TSPLCMD, 6);
            }
            // Gives the printer time to answer before reading, with a longer wait over TCPIP.
            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            #endregion
            int readBytesCount = printer.ReadData(ref dataReceived);
            Thread.Sleep(100);
            // A reply can arrive in two reads: if the checksum bytes are still zero and fewer than
            // 256 bytes came in, a second read is appended after the first, up to the end of the
            // buffer.
            if (dataReceived[254] == 0x00 && dataReceived[255] == 0x00 && readBytesCount != 256){
                var data = new byte[256];
                int count = printer.ReadData(ref data);
                for (int i = 0; i < count && readBytesCount + i < dataReceived.Length; i++){
                    dataReceived[readBytesCount + i] = data[i];
                }
            }
            // The sum is taken after any second read has been merged, so it covers the whole
            // reply.
            int iSum = CreateCKSum();
            //check the first bytes
            if (dataReceived[0] != 0x78){
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                Close();
                return;
            }
            // Example: a sum of 4660 (0x1234) must arrive as byte 254 = 52 (0x34) and byte 255 =
            // 18 (0x12).
            if (dataReceived[254] != iSum % 256 || dataReceived[255] != (int)(iSum / 256)){
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                Close();
                return;
            }
            //split setting
            SplitSetting();
            printer.ClosePort();
        }

		/// <summary>
		/// Offsets here must match ReplacePrintSetting: name 199..214, password 20..23. Heat adjust
		/// is read as a signed pair: when byte 131 is nonzero, 130 = 253 gives -(255 - 253 + 1) =
		/// -3. Print speed index is byte 132 minus 2, so 2 selects the first item.
		/// </summary>
		private void SplitSetting(){
	        byte[] temp = new byte[16];
	        for (int i = 0; i < 16; i++){
	            temp[i] = dataReceived[199 + i];
	        }
	        txtBluetoothName.Text = Encoding.Default.GetString(temp);
	        byte[] temp1 = new byte[4];
	        for (int i = 0; i < 4; i++){
	            temp1[i] = dataReceived[20 + i];
	        }
	        txtPassword.Text = Encoding.Default.GetString(temp1);
            chkSimplePairing.Checked = dataReceived[162] == 1;

            // An out-of-range value falls back to the first list item rather than throwing.
            if (dataReceived[56] < cmbInternatCharSet.Items.Count)
                cmbInternatCharSet.SelectedIndex = dataReceived[56];
            else
                cmbInternatCharSet.SelectedIndex = 0;


            //Codepage
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[55].ToString());

            //AutoFeedLabel
            if (dataReceived[83] == 0){
                rdoAutoFeedLabelDisable.Checked = true;
            }
            else
            {
                rdoAutoFeedLabelEnable.Checked = true;
            }
            //reprint check option
	        if (dataReceived[100] == 0){
	            rdoReprintDisable.Checked = true;
	        }
            else if (dataReceived[100] == 1){
                // Any other value leaves the designer default, Enable, checked; the same holds for
                // the reprint hint below.
                rdoReprintEnable.Checked = true;
            }
            //reprint hint option
            if (dataReceived[113] == 0)
            {
                rdoPrintReprintHintD.Checked = true;
            }
            else if (dataReceived[113] == 1)
            {
                rdoPrintReprintHintE.Checked = true;
            }
            //Print Density
            if (dataReceived[34] < cmbPrintDensity.Items.Count)
                cmbPrintDensity.SelectedIndex = dataReceived[34];
            else
                cmbPrintDensity.SelectedIndex = 0;

            //JudgePaperMode
            if (dataReceived[58] < cmbJudgePaperMode.Items.Count)
                cmbJudgePaperMode.SelectedIndex = dataReceived[58];
            else
                cmbJudgePaperMode.SelectedIndex = 0;

            //Prevent label paper glue
            txtPreventGluePaper.Text = dataReceived[114].ToString();

            //HeatAdjust
            if (dataReceived[131] == 0)
                cmbHeatAdjust.Text = dataReceived[130].ToString();
            else
                cmbHeatAdjust.Text = (-(255 - dataReceived[130] + 1)).ToString();

            //print tone
            if (dataReceived[132] < cmbPrintSpeed.Items.Count + 2)
                cmbPrintSpeed.SelectedIndex = dataReceived[132] - 2;
            else
                cmbPrintSpeed.SelectedIndex = 0;
	    }
		#endregion
		
        #region BtnWrite_Click
        /// <summary>
        /// Writing is refused unless a read succeeded, since the block sent back is the buffer that
        /// was read. The password must be exactly 4 characters after trimming.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e){
            bool result = false;
            if (dataReceived[0] != 0x78){
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                return;
            }
            #region 蓝牙密码4位限制
            if (this.txtPassword.Text.Trim().Length != 4){
                MessageBox.Show(ResourceMine.BTPWD4Len);
                return;
            }
            #endregion

            byte[] ESCCMD = { 0x12, 0x63 };
            byte[] TSPLCMD = { 0x5A, 0x5A, 0x5A, 0x43, 0x57, 0x20 };
            printer.OpenPort(true);
            if (!printer.IsPortOpen){
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }
            try{
                ReplacePrintSetting();//替换设置项
                // The checksum is recomputed after the controls have been copied in, so it matches
                // the bytes actually sent.
                int i = CreateCKSum();
                dataReceived[254] = (byte)(i % 256);
                dataReceived[255] = (byte)(i / 256);
                // Sized for the longest frame; the ESC frame uses 258 bytes and the TSPL frame 264
                // (6 + 256 + 2), and only that count is passed to WriteData.
                byte[] sendByte = new byte[256 + 14];
                if (GlobalConst.D31SBuyCarden_D31XCMD.Contains("," + printer.ModelName + ",")){//实体卡打印机
                    sendByte[0] = ESCCMD[0];
                    sendByte[1] = ESCCMD[1];
                    for (int j = 0; j < 256; j++){
                        sendByte[j + 2] = dataReceived[j];
                    }
                    // 256 data bytes + 2 command bytes = 258.
                    result = printer.WriteData(sendByte, dataReceived.Length + ESCCMD.Length);
                }
                else{
                    sendByte[0] = TSPLCMD[0];
                    sendByte[1] = TSPLCMD[1];
                    sendByte[2] = TSPLCMD[2];
                    sendByte[3] = TSPLCMD[3];
                    sendByte[4] = TSPLCMD[4];
                    sendByte[5] = TSPLCMD[5];
                    for (int j = 0; j < 256; j++){
                        sendByte[j + 6] = dataReceived[j];
                    }
                    // The TSPL frame ends with CR LF after the 256 data bytes.
                    byte[] h = { 13, 10 };
                    Array.Copy(h, 0, sendByte, dataReceived.Length + TSPLCMD.Length, h.Length);
                    result = printer.WriteData(sendByte, dataReceived.Length + TSPLCMD.Length + h.Length);
                }
                if (!result){
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
                else{
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                    this.Close();
                }
            }
            finally{
            	// Closes the port even when a parse in ReplacePrintSetting throws.
            	if (printer.IsPortOpen)
            		printer.ClosePort();
            }
        }
        #endregion

        #region ReplacePrintSetting
        /// <summary>
        /// Copies the control values into their buffer offsets. The name is cut or zero-padded to
        /// 16 bytes and the password to 4, so an 18-byte name loses its last 2 bytes.
        /// </summary>
        private void ReplacePrintSetting(){
			byte[] tempByte = Encoding.Default.GetBytes(this.txtBluetoothName.Text);
			for(int i = 0; i < 16; i++){
				if(i < tempByte.Length){
					dataReceived[199 + i] = tempByte[i];
				}
				else{
					dataReceived[199 + i] = 0;
				}
			}
			byte[] tempByte1 = Encoding.Default.GetBytes(this.txtPassword.Text);
			for(int i = 0; i < 4; i++){
				if(i < tempByte1.Length){
					dataReceived[20 + i] = tempByte1[i];
				}
				else{
					dataReceived[20 + i] = 0;
				}
			}
            dataReceived[162] = (byte)(chkSimplePairing.Checked ? 1 : 0);
			dataReceived[34] = (byte)cmbPrintDensity.SelectedIndex;
            dataReceived[56] = (byte)printer.GetInternetLanguageIndex(cmbInternatCharSet.Text);
			dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));			
	        dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked ? 0 : 1);
			// Bytes 59 and 58 both receive the paper-mode index; SplitSetting reads only 58 back.
			dataReceived[59] = (byte)cmbJudgePaperMode.SelectedIndex;
            dataReceived[58] = (byte)cmbJudgePaperMode.SelectedIndex;
	        // Stores the number shown in the selected item, not its index; the item text must
	        // parse as 0..255.
	        dataReceived[132] = byte.Parse(cmbPrintSpeed.Text);
            // Relies on CheckValue having limited the field to 0..255. The key filter still allows
            // '.', so any fraction is dropped before parsing.
            dataReceived[114] = byte.Parse(GlueText());
            // If neither radio button is checked, byte 100 keeps the value that was read.
            if (rdoReprintDisable.Checked){
                dataReceived[100] = 0;
            }
            if (rdoReprintEnable.Checked){
                dataReceived[100] = 1;
            }
            //reprint hint
            if (rdoPrintReprintHintD.Checked)
            {
                dataReceived[113] = 0;
            }
            if (rdoPrintReprintHintE.Checked)
            {
                dataReceived[113] = 1;
            }
	        if (cmbHeatAdjust.SelectedIndex < 0){
	        	// No list item matched the value read, so bytes 130 and 131 keep the printer's value.
	        }
	        else if(int.Parse(cmbHeatAdjust.Text)>=0){
	        	// A zero or positive value goes in byte 130 with 0 in byte 131 as the sign byte.
	        	dataReceived[130] = byte.Parse(cmbHeatAdjust.Text);
	        	dataReceived[131] = 0;
	        }
	        else{
	        	// Example: -3 & 0xFF = 253 in byte 130 with 255 in byte 131; SplitSetting turns
	        	// this pair back into -3.
	        	dataReceived[130] = (byte)((int.Parse(cmbHeatAdjust.Text)) & 0xFF);
	        	dataReceived[131] = 255;
	        }
        }
		#endregion
		
		#region checksum
        /// <summary>
        /// A plain int sum of bytes 0..253. The largest possible value, 254 * 255 = 64770, fits the
        /// two checksum bytes.
        /// </summary>
        private int CreateCKSum(){
            int inckSum = 0;
            // 验证和
            for (int i = 0; i < 254; i++){
                inckSum += dataReceived[i];
            }
            return inckSum;
        }
        #endregion
        #region CheckImport
        /// <summary>
        /// Lets through digits, '/' and backspace; setting Handled drops every other key.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e){
            if (e.KeyChar < '0' || e.KeyChar > '9'){
                if (e.KeyChar != '/' && e.KeyChar != (char)8)
                    e.Handled = true;
            }
        }
        /// <summary>
        /// Runs when a text box loses focus: an empty box becomes "0". The glue box is also clamped
        /// to 0..255, so "300.7" becomes "300" and then "255".
        /// </summary>
        private void CheckValue(object sender, System.EventArgs e){
            if (((TextBox)sender).Text.Trim() == ""){
                ((TextBox)sender).Text = "0";
                return;
            }
            if (sender == txtPreventGluePaper){
                txtPreventGluePaper.Text = GlueText();
                if (int.Parse(txtPreventGluePaper.Text.Trim()) > 255){
                    txtPreventGluePaper.Text = "255";
                }
                if (int.Parse(txtPreventGluePaper.Text.Trim()) < 0){
                    txtPreventGluePaper.Text = "0";
                }
            }
        }
        /// <summary>
        /// Keeps the text before the first '.', so "12.9" gives "12" and ".5" gives "0".
        /// </summary>
        private string GlueText(){
            string s = txtPreventGluePaper.Text.Trim().Split('.')[0];
            return s == "" ? "0" : s;
        }
        /// <summary>
        /// Lets through digits, '.' and backspace; the designer wires it to the glue and password
        /// boxes.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e){
            if (e.KeyChar < '0' || e.KeyChar > '9'){
                if (e.KeyChar != '.' && e.KeyChar != (char)8)
                    e.Handled = true;
            }
        }
        /// <summary>
        /// Lets through printable ASCII from '!' to '~', plus 127 and backspace, so a space cannot
        /// be typed into the Bluetooth name.
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e){
            if (e.KeyChar < '!' || e.KeyChar > '~'){
                if (e.KeyChar != 127 && e.KeyChar != (char)8)
                    e.Handled = true;
            }
        }
        #endregion
	}
}
