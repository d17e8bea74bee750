using System;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_106B_HTP108K : Form
    {
        private const int ESC_PROTOCOL = 0;	//When the index value of WhichProtocol is 0, it indicates that the current protocol is ESC.
        private const int TSPL_PROTOCOL = 1;//When the index value of WhichProtocol is 1, it indicates that the current protocol is TSPL.
        private const int STAR_PROTOCOL = 2;
        private BasePrinter printer = null;
        private static byte[] writeByte = new byte[5];
        private byte[] dataReceived = new byte[256];
        public int WhichProtocol;
        public bool IsFactory = false;	//Whether it is factory
        private int intSettingCount = 0;		//How many times the printer has been set
        private int iVersionValue;          //Version of current firmware
        private int iPreventGluePaperVer;   //Firmware Version supported
        private int iTakenPaperVer;         //Printing order supported
        private int PDLevel = 5;            //Supported print order levels
        int iCurPosi;
        bool IsBeta = false;

        public FormSetting_106B_HTP108K()
        {
            InitializeComponent();
        }

        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            //Supported Firmware Version
            iPreventGluePaperVer = 150;
            //Supported Printing order.          
            iTakenPaperVer = 161;

            //The value of dynamically get printer.
            groupBox1.Enabled = GlobalConst.HLP106B_Serial.Contains("," + printer.ModelName.Trim() + ",");

            // The label length can be edited only in factory mode.
            lblLabelLength.Enabled = IsFactory;
            txtLabelLength.Enabled = IsFactory;
            lblLabelLength1.Enabled = IsFactory;

            // InitControls must run first, because SplitSetting reads iVersionValue to decide
            // whether byte 104 is shown.
            this.InitControls();
            this.ReadSettings();
        }


        /// <summary>
        /// initializing Controls 
        /// </summary>
        private void InitControls()
        {
            this.printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            if (ESC_PROTOCOL == WhichProtocol)
            {
                //Read firmware version.
                byte[] arrayGetVersion;
                byte[] CmdVersion = new byte[3];
                CmdVersion[0] = (byte)0x1D;         //GS
                CmdVersion[1] = (byte)0x49;			//"I"
                CmdVersion[2] = (byte)0x41;			//"A"
                printer.WriteData(CmdVersion, CmdVersion.Length);     //Send Firmware command to printer.
                System.Threading.Thread.Sleep(200);
                arrayGetVersion = new byte[20];
                printer.ReadData(ref arrayGetVersion);
                // Bytes 1, 3, 4, 6 and 7 of the reply are read as ASCII digits, and subtracting 48
                // turns '0'..'9' into 0..9. The reply must arrive within the 200 ms wait, or the
                // digits read as stale or zero bytes.
                iVersionValue = (arrayGetVersion[1] - 48) * 100 + ((arrayGetVersion[3] - 48) * 10 + (arrayGetVersion[4] - 48)) * 10 + (arrayGetVersion[6] - 48) * 10 + (arrayGetVersion[7] - 48);
            }

            if (TSPL_PROTOCOL == WhichProtocol)
            {
                iVersionValue = printer.CheckVersionTSPL();
            }

            //If the firmware version is 1.50 or later, five print order levels are supported.
            if (iVersionValue >= iPreventGluePaperVer)
            {
                PDLevel = 5;
            }
            else
            {
                PDLevel = 3;
            }

            //Display printing order level according to PdLevel Order Level.
            rdoPrintDes4.Visible = (PDLevel == 5);
            rdoPrintDes5.Visible = (PDLevel == 5);

            //If the version is greater or equal to this version.
            if (iVersionValue >= 157)
            {
                // The anti-glue entry is enabled only from firmware 157 on.
                label5.Enabled = true;
                label6.Enabled = true;
                txtPreventGluePaper.Enabled = true;
            }
            else
            {
                label5.Enabled = false;
                label6.Enabled = false;
                txtPreventGluePaper.Enabled = false;
            }

            // The code page can be edited only when the model name contains "HLP".
            lblCodepage.Enabled = printer.ModelName.Contains("HLP");
            cmbCodepage.Enabled = printer.ModelName.Contains("HLP");
        }


        /// <summary>
        /// Read the data into the array
        /// There are total 256 pieces of data 
        /// </summary>
        private void ReadSettings()
        {
            int intResult = 0;

            this.printer.OpenPort(true);

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            byte[] ReadPrintData_TSPL = new byte[6];
            ReadPrintData_TSPL[0] = (byte)0x5A;	//"Z"
            ReadPrintData_TSPL[1] = (byte)0x5A;	//"Z"
            ReadPrintData_TSPL[2] = (byte)0x5A;	//"Z"
            ReadPrintData_TSPL[3] = (byte)0x43;	//"C"
            ReadPrintData_TSPL[4] = (byte)0x52;	//"R"
            ReadPrintData_TSPL[5] = (byte)0x0A;	//LineFeed
            byte[] ReadPrintData_ESC = new byte[2];
            ReadPrintData_ESC[0] = (byte)0x12;	//Claim Command Start Flag
            ReadPrintData_ESC[1] = (byte)0x62;	//This variable is used to set claim commands.

            //To determine what instructions need to be sent to the printer
            if (1 == WhichProtocol)
            {
                printer.WriteData(ReadPrintData_TSPL, 6);	//Reads the print data of the printer.
            }
            else
            {
                printer.WriteData(ReadPrintData_ESC, 2);	//Reads the print data of the printer.
            }

            // Over TCPIP the reply takes longer, so the wait is 1000 ms instead of 200 ms.
            System.Threading.Thread.Sleep((printer.PortType == "TCPIP") ? 1000 : 200);

            intResult = printer.ReadData(ref dataReceived);	//Save the data into dataReceived.
            // Bytes 254 and 255 still being zero after a short read means the block arrived in two
            // parts. The second read is appended right after the first, up to the end of the
            // 256-byte buffer.
            if ((dataReceived[254] == 0) && (dataReceived[255] == 0) && (intResult != 256))
            {
                System.Threading.Thread.Sleep(100);
                byte[] aCode = new byte[256];
                int n = printer.ReadData(ref aCode);
                for (int i = 0; i < n && intResult + i < dataReceived.Length; i++)
                {
                    dataReceived[intResult + i] = aCode[i];
                }
            }

            // The checksum is the plain sum of bytes 0..253 and is stored low byte first in 254
            // and 255. For example, a sum of 1000 gives 232 in byte 254 and 3 in byte 255.
            int iChecksum = CreateCKSum();
            // Byte 0 must be 0x78 for the block to count as a settings block. Otherwise the dialog
            // closes without showing any values.
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }
            if (dataReceived[254] != (byte)(iChecksum % 256) || dataReceived[255] != (byte)(iChecksum / 256))
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }

            // Split print setting.
            SplitSetting();
            printer.ClosePort();
        }

        /// <summary>
        ///Extract data from the dataReceived array into the settings of the controls.
        /// </summary>
        private void SplitSetting()
        {
            //place the printing sequence of dataReceived' 34 into printDescribe.
            if (dataReceived[34] == (byte)0x00)
            {
                rdoPrintDes1.Checked = true;
            }
            else if (dataReceived[34] == (byte)0x01)
            {
                rdoPrintDes2.Checked = true;
            }
            else if (dataReceived[34] == (byte)0x02)
            {
                rdoPrintDes3.Checked = true;
            }
            else if (dataReceived[34] == (byte)0x03)
            {
                rdoPrintDes4.Checked = true;
            }
            else if (dataReceived[34] == (byte)0x04)
            {
                rdoPrintDes5.Checked = true;
            }

            //place the printing type of dataReceived'76 into printType.
            if (dataReceived[76] == (byte)0x00)
            {
                rdoPrintType1.Checked = true;
            }
            else if (dataReceived[76] == (byte)0x01)
            {
                rdoPrintType2.Checked = true;
            }

            //place the auto feed label setting of dataReceived'83 into grpAutoFeedLabel.
            if (dataReceived[83] > 1)
            {
                // Values above 1 are left as they are: the group is disabled, and
                // ReplacePrintSetting then does not overwrite byte 83.
                grpAutoFeedLabel.Enabled = false;
            }
            else
            {
                grpAutoFeedLabel.Enabled = true;
                if (dataReceived[83] == (byte)0x00)
                {
                    rdoAutoFeedLabelDisable.Checked = true;
                }
                else if (dataReceived[83] == (byte)0x01)
                {
                    rdoAutoFeedLabelEnable.Checked = true;
                }
            }
            //place the label's length of dataReceived'70 ,71's value into txtLabelLength.Text.

            txtLabelLength.Text = ((dataReceived[71] * 256 + dataReceived[70]) / 8).ToString();
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[55].ToString());


            //place the judge Paper value of dataReceived'59 into cmbJudgePaperMode.SelectedIndex.
            if (dataReceived[59] < (cmbJudgePaperMode.Items.Count + 1))
            {
                // Byte 59 is 1-based. With three items, 1..3 select 0..2 and larger values fall
                // back to the first item. A value of 0 gives index -1, which leaves nothing
                // selected.
                cmbJudgePaperMode.SelectedIndex = dataReceived[59] - 1;
            }
            else
            {
                cmbJudgePaperMode.SelectedIndex = 0;
            }

            if (dataReceived[100] == (byte)0x00)
            {
                rdoReprintDisable.Checked = true;
            }
            else if (dataReceived[100] == (byte)0x01)
            {
                rdoReprintEnable.Checked = true;
            }

            //Set the smalllabel mark by model.
            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                // Byte 101 is used only for models in the small-label list. For other models it is
                // written back unchanged.
                if (dataReceived[101] == (byte)0x00)
                {
                    rdoSmallLabelDisable.Checked = true;
                }
                else if (dataReceived[101] == (byte)0x01)
                {
                    rdoSmallLabelEnable.Checked = true;
                }
            }

            // Byte 104 is shown and written only from firmware 150 on. On older firmware the value
            // read from the printer is kept.
            if (iVersionValue >= iPreventGluePaperVer)
            {
                txtPreventGluePaper.Text = dataReceived[104].ToString();
            }
        }


        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool result = false;
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                return;
            }
            // From the second write on, the protocol is asked from the printer again instead of
            // using the value set by the caller.
            intSettingCount++;
            if (intSettingCount > 1)
            {
                this.WhichProtocol = this.printer.IsESCProtocol();
            }

            //instructions settled by ESC, and claiming for a printer.
            byte[] WritePrintData = new byte[2];
            WritePrintData[0] = (byte)0x12;					    //The 1~2Bytes are DC2 "c"
            WritePrintData[1] = (byte)0x63;					    //The this variable is set.
            //instructions settled by TSPL, and claiming for a printer.
            byte[] WritePrintData_TSPL = new byte[6];
            WritePrintData_TSPL[0] = (byte)0x5A;				//"Z"
            WritePrintData_TSPL[1] = (byte)0x5A;				//"Z"
            WritePrintData_TSPL[2] = (byte)0x5A;				//"Z"
            WritePrintData_TSPL[3] = (byte)0x43;				//"C"
            WritePrintData_TSPL[4] = (byte)0x57;				//"W"
            WritePrintData_TSPL[5] = (byte)0x20;				//space


            this.printer.OpenPort(true);

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            //According to the interface settings, the print data array.            
            ReplacePrintSetting();			//Replace data array options set by the user.

            // The checksum must be taken after ReplacePrintSetting, so that it covers the edited
            // bytes. The printer checks the block against bytes 254 and 255.
            int ckSum = this.CreateCKSum();
            dataReceived[254] = (byte)(ckSum % 256);
            dataReceived[255] = (byte)(ckSum / 256);

            try
            {
                // One buffer holds either frame: 2 + 256 = 258 bytes for ESC, or 6 + 256 + 2 = 264
                // bytes for TSPL.
                byte[] WritePrintData_temp = new byte[270];

                if (ESC_PROTOCOL == this.WhichProtocol)
                {

                    WritePrintData_temp[0] = WritePrintData[0];
                    WritePrintData_temp[1] = WritePrintData[1];
                    for (int a = 0; a < 256; a++)
                    {
                        WritePrintData_temp[a + 2] = dataReceived[a];	//Assigns the settings of the content used to retain the printer.
                    }
                    result = this.printer.WriteData(WritePrintData_temp, dataReceived.Length + WritePrintData.Length);
                }

                if (1 == this.WhichProtocol)
                {
                    //Copy the WritePrintData_TSPL to WritePrintData_temp array
                    WritePrintData_temp[0] = WritePrintData_TSPL[0];
                    WritePrintData_temp[1] = WritePrintData_TSPL[1];
                    WritePrintData_temp[2] = WritePrintData_TSPL[2];
                    WritePrintData_temp[3] = WritePrintData_TSPL[3];
                    WritePrintData_temp[4] = WritePrintData_TSPL[4];
                    WritePrintData_temp[5] = WritePrintData_TSPL[5];

                    for (int a = 0; a < 256; a++)
                    {
                        WritePrintData_temp[a + 6] = dataReceived[a];	//Assigns the settings of the content used to retain the printer.
                    }

                    // Add a Line Feed.
                    byte[] LineFeed = new byte[2];
                    LineFeed[0] = (byte)0x0D;
                    LineFeed[1] = (byte)0x0A;
                    // CR LF goes right after the block, at offset 262.
                    Array.Copy(LineFeed, 0, WritePrintData_temp, dataReceived.Length + WritePrintData_TSPL.Length, LineFeed.Length);

                    result = printer.WriteData(WritePrintData_temp, dataReceived.Length + WritePrintData_TSPL.Length + LineFeed.Length);	//Used Rewrite setup.
                }

                if (!result)
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
                else
                {
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                }

            }
            finally
            {
                // The port is closed even when writing throws.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// This copies the control states into dataReceived. Bytes not handled here are written
        /// back exactly as they were read.
        /// </summary>
        private void ReplacePrintSetting()
        {
            if (rdoPrintDes1.Checked)         //print order 1, Head nozzle
            {
                dataReceived[34] = (byte)0x00;
            }
            if (rdoPrintDes2.Checked)		//print order 2, Cutter
            {
                dataReceived[34] = (byte)0x01;
            }

            if (rdoPrintDes3.Checked)           //print order 3, Tear ribbonb
            {
                dataReceived[34] = (byte)0x02;
            }

            if (rdoPrintDes4.Checked)           //print order 4, Left side
            {
                dataReceived[34] = (byte)0x03;
            }

            if (rdoPrintDes5.Checked)           //print order 5, Right side
            {
                dataReceived[34] = (byte)0x04;
            }

            if (rdoPrintType1.Checked)
            {
                dataReceived[76] = (byte)0x00;
            }
            if (rdoPrintType2.Checked)
            {
                dataReceived[76] = (byte)0x01;
            }
            //Set the print codepage
            dataReceived[55] = System.Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            

            if (grpAutoFeedLabel.Enabled)    //=0,1. Factory is not set here.
            {
                dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked ? 0x00 : 0x01);
            }

            //The label length is entered in mm. Convert it to dot (8 dots/mm) and multiply it by 8.

            dataReceived[70] = (byte)((System.Convert.ToInt16(txtLabelLength.Text) * 8) % 256);
            dataReceived[71] = (byte)((System.Convert.ToInt16(txtLabelLength.Text) * 8) / 256);

            // The mode is written back 1-based, and byte 58 gets its own code: index 0 writes 1,
            // index 1 writes 0 and index 2 writes 2. With no item selected, byte 59 becomes 0 and
            // byte 58 is left as read.
            dataReceived[59] = (byte)(cmbJudgePaperMode.SelectedIndex + 1);

            switch (cmbJudgePaperMode.SelectedIndex)
            {
                case 0:
                    dataReceived[58] = (byte)1;
                    break;
                case 1:
                    dataReceived[58] = (byte)0;
                    break;
                case 2:
                    dataReceived[58] = (byte)2;
                    break;
            }

            if (rdoReprintDisable.Checked)
            {
                dataReceived[100] = (byte)0x00;
            }
            if (rdoReprintEnable.Checked)
            {
                dataReceived[100] = (byte)0x01;
            }

            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                if (rdoSmallLabelDisable.Checked)
                {
                    dataReceived[101] = (byte)0x00;
                }
                if (rdoSmallLabelEnable.Checked)
                {
                    dataReceived[101] = (byte)0x01;
                }
            }

            if (iVersionValue >= iPreventGluePaperVer)
            {
                // CheckValue keeps this entry between 0 and 255, so it fits one byte.
                dataReceived[104] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);
            }
        }

        /// <summary>
        /// Bytes 254 and 255 hold the checksum itself, so they are left out of the sum. The largest
        /// sum is 254 × 255 = 64770, which fits in the two bytes.
        /// </summary>
        private int CreateCKSum()
        {
            int checkSum = 0;

            for (int i = 0; i < 254; i++)
            {
                checkSum += dataReceived[i];
            }

            return checkSum;
        }

        /// <summary>
        /// Only digits, backspace (8) and 0x7F get through. Every other key is dropped.
        /// </summary>
        private void CheckImportNumber(Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                //Backspace Key and Delete Key can be entered.
                if (e.KeyChar != 0x7F && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        private void CheckValue(Object sender, System.EventArgs e)
        {
            // An empty entry becomes "0".
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
        
            if (sender == this.txtLabelLength)
            {
                // The label length is clamped to 35..300 mm when the field loses focus.
                if (float.Parse(this.txtLabelLength.Text.Trim()) > 300f)
                {
                    this.txtLabelLength.Text = "300";
                }
                if (float.Parse(this.txtLabelLength.Text.Trim()) < 35f)
                {
                    this.txtLabelLength.Text = "35";
                }
            }
            else if (sender == this.txtPreventGluePaper)
            {
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) > 255)
                {
                    this.txtPreventGluePaper.Text = "255";
                }

                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) < 0)
                {
                    this.txtPreventGluePaper.Text = "0";
                }
            }
        }

        private void EnterSelectAll(Object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }      
    }
}
