/*
 * Updates printer firmware over a serial port using YModem-style framing, driven by a step counter
 * (iStep) that the serial DataReceived handler advances as the printer answers. btnDownload_Click
 * opens the chosen file, opens SP1 from ComSetting, and sends a wake sequence and then '1'. After
 * that, each reply decides the next frame: block 0 with name and size, 1024-byte data blocks built
 * by CreateFileDate, EOT, an empty block 0 and a final 0x33. CreateFileDate itself moves iStep to
 * 4 when it builds the last data block. timer1 polls CurPacketIdx for the progress display and
 * closes the form once IsFinish is set.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;
using BRITETO.ProvideBase;

namespace BRITETO.Printer.Settings
{
    public partial class FormDFUByYModem : Form
    {
        /// <summary>
        /// Serial setting text. The part before the first comma is the port name, and the part
        /// after the first '_' in the second comma field is the baud rate, so "COM3,X_115200" opens
        /// COM3 at 115200.
        /// </summary>
        public string ComSetting;

        /// <summary>
        /// Protocol state: 0 awaits any reply to the wake sequence, 1 awaits 'C' for block 0, 2
        /// awaits 'C' for the first data block, 3 sends data, 4 awaits the ACK of the last block, 5
        /// awaits 'C' after EOT, and 6 awaits the ACK of the closing empty block.
        /// </summary>
        int iStep;

        /// <summary>
        /// Set when any byte arrives in step 0, so btnDownload_Click does not send '1' itself after
        /// its wait.
        /// </summary>
        bool HaveDate;
        /// <summary>
        /// Checked by timer1 on the UI thread; once it is set, the next tick closes the form.
        /// </summary>
        bool IsFinish;

        //读取文件
        int CurPacketIdx, PacketCnt;
        /// <summary>
        /// Payload bytes per data block; PacketCnt is the file size divided by this, rounded up,
        /// e.g. 2500 bytes gives 3 blocks.
        /// </summary>
        int PacketSize=1024;
        /// <summary>
        /// Counts the 'C' bytes received in place of an ACK during data transfer; it is reset only
        /// when a download starts, so the limit of 5 covers the whole transfer, not each block.
        /// </summary>
        int RetryTime;
        /// <summary>
        /// Full path and bare file name of the selected file; the name is sent in block 0 and shown
        /// in the status text.
        /// </summary>
        string sP, sF;
        long lFilePosi, lFileSize;
        /// <summary>
        /// Bytes still to be sent; CreateFileDate subtracts each block's length from it, while
        /// lFileSize keeps the total for block 0.
        /// </summary>
        long fileLength;
        private FileStream Fs;
        private bool FsIsOpen;
        /// <summary>
        /// Frame buffers: 128 header payload bytes, the 133-byte block-0 frame (3 header bytes, 128
        /// payload bytes, 2 CRC bytes) and the 1029-byte data frame (3 header, 1024 payload, 2
        /// CRC); bDataT is kept between replies so a block can be resent unchanged.
        /// </summary>
        byte[] bCMD = new byte[128];
        byte[] bCMDT = new byte[133];
        byte[] bDataT = new byte[1029];
        byte[] arrDFU;
        byte[] readBuffer;
        byte[] bTmp;
        public FormDFUByYModem()
        {
            InitializeComponent();
        }
        public void SetPrinter(string pr)
        {
            ComSetting = pr;
        }
        /// <summary>
        /// 释放文件读取对象
        /// </summary>
        private void FreeFile()
        {
            // Errors are swallowed so this can run from every failure path, including ones where
            // Fs was never opened; Action_CheckAndCloseFs then clears FsIsOpen.
            try
            {
                Fs.Close();
                Action_CheckAndCloseFs();
            }
            catch { }
        }
        private void btnSelectFile_Click(object sender, EventArgs e)
        {

            // The filter has a single entry that matches every file, so FilterIndex 1 selects it.
            openFileDialog1.Filter = PrinterConfigure.ResourceMine.allFile+ "|*.*";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.CheckPathExists = true;
            openFileDialog1.ValidateNames = true;
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Multiselect = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtSelectedFile.Text = openFileDialog1.FileName;
                sP = openFileDialog1.FileName;
                sF = Path.GetFileName(sP);
            }


        }

        /// <summary>
        /// Closing SP1 stops further DataReceived events; the buttons are swapped back so a new
        /// download can be started.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            SP1.Close();
            btnDownload.Visible = true;
            btnCancel.Visible = false;
        }
        /// <summary>
        /// The flag lets this run any number of times, e.g. at the start of every download and on
        /// form close, without closing Fs twice.
        /// </summary>
        void Action_CheckAndCloseFs()
        {
            if (FsIsOpen)
            {
                Fs.Close();
                FsIsOpen = false;
            }
        }
        public   void  SetPrinter(BasePrinter tmpfBriteto)
        {
            printer = tmpfBriteto;
        }
        public BasePrinter printer;

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Releases a file left open by a previous attempt before a new FileStream is created.
            Action_CheckAndCloseFs();
            try
            {
                if (string.IsNullOrEmpty(txtSelectedFile.Text))
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.noChoiceFile);
                    return;
                }
                // Only serial connections are accepted, since the transfer goes through SP1.
                if (!ComSetting.ToUpper().Contains("COM"))
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.DFUbyCOM);
                    return;
                }

                txtSelectedFile.Enabled = false;
                btnSelectFile.Enabled = false;
                pbDownload.Visible = true;
                lblStatus.Visible = true;
                // Resetting the state lets the same form run a new attempt.
                iStep = 0;
                RetryTime = 0;
                HaveDate = false;


                Fs = new FileStream(sP, FileMode.Open, FileAccess.Read);
                FsIsOpen = true;
                lFileSize = Fs.Length;
                fileLength = lFileSize;
                // Rounds up so a final partial block counts, e.g. 2500 / 1024 gives 3; the bar's
                // Maximum matches, so the bar is full after the last block.
                PacketCnt = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(lFileSize) / Convert.ToDouble(PacketSize)));

                CurPacketIdx = 0;

                lblStatus.Visible = true;
                pbDownload.Maximum = PacketCnt;


                // Closes the printer object's own connection before SP1 opens the port named in
                // ComSetting.
                if (printer != null && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
                SP1.PortName = ComSetting.Split(',')[0].Trim();
                // Example: "COM3,X_115200" splits to "X_115200", then to "115200".
                SP1.BaudRate = int.Parse(ComSetting.Split(',')[1].Split('_')[1].Trim());
                SP1.WriteTimeout = 500;
                SP1.ReadTimeout = 500;
                SP1.Open();
                // Starts progress polling; timer1 ticks every 300 ms.
                timer1.Enabled = true;

                // Wake sequence sent before the YModem exchange; any reply to it is handled in
                // step 0 of SP1_DataReceived.
                byte[] bTmp = new byte[] { 0x1d, 0x75, 0x55, 0xaa };
                SP1.Write(bTmp, 0, bTmp.Length);
                // The commas around the model name let only a whole comma-separated entry match;
                // listed models get an 8000 wait instead of a 1000 ms sleep.
                if (printer != null && GlobalConst.FTN_N_FDFUUpdata_Comm_PM281_K.Contains("," + printer.ModelName + ","))
                {
                    PublicFunction.delay(8000);
                }
                else
                     Thread.Sleep(1000);
                // If the printer stayed silent during the wait, this moves to step 1 itself and
                // sends '1', the same byte step 0 sends on a reply.
                if (!HaveDate)
                {
                    iStep = 1;
                    bTmp = new byte[] { 0x31 };
                    SP1.Write(bTmp, 0, bTmp.Length);
                }


                // Cancel replaces Download while the transfer runs, and btnCancel_Click swaps them
                // back.
                btnCancel.Visible = true;
                btnDownload.Visible = false;

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// SerialPort raises this on a worker thread, not the UI thread. Each call reads everything
        /// buffered and acts on it according to iStep. Any exception closes the port and the file
        /// and shows the message.
        /// </summary>
        private void SP1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                UInt16 iCRC16;
                int i;
                int iCnt = 0;
                iCnt = SP1.BytesToRead;
                if (iCnt > 0)
                {
                    readBuffer = new byte[iCnt];
                    SP1.Read(readBuffer, 0, iCnt);

                    if (iStep == 0)//开通讯协议
                    {
                        HaveDate = true;
                        iStep = 1;
                        if (printer != null && GlobalConst.FTN_N_FDFUUpdata_Comm_PM281_K.Contains("," + printer.ModelName + ","))
                        {
                            PublicFunction.delay(8000);
                        }
                        else
                           Thread.Sleep(300);
                        // '1' is sent after the delay; step 1 then waits for the receiver's 'C'.
                        arrDFU = new byte[] { 0x31 };
                        SP1.Write(arrDFU, 0, arrDFU.Length);


                    }
                    else if (iStep == 1)
                    {
                        // Other bytes are ignored while waiting; 0x43 is 'C', the receiver's
                        // request for CRC-mode blocks.
                        if (readBuffer[0] != 0x43)
                            return;
                        iStep = 2;
                        // Block 0 header: SOH (128-byte block), number 0 and its complement 255.
                        // The payload is the file name, a zero byte, then the size in decimal
                        // ASCII, with every other byte zero.
                        bCMDT[0] = 1;
                        bCMDT[1] = 0;
                        bCMDT[2] = 255;
                        Array.Clear(bCMD, 0, bCMD.Length);
                        bTmp = Encoding.GetEncoding("ASCII").GetBytes(sF);
                        for (i = 0; i < bTmp.Length; i++)
                        {
                            bCMD[i] = bTmp[i];
                        }
                        bTmp = Encoding.GetEncoding("ASCII").GetBytes(lFileSize.ToString());
                        for (i = 0; i < bTmp.Length; i++)
                        {
                            // The size starts one byte after the name, leaving the zero byte from
                            // Array.Clear as the separator, e.g. the name "a.bin" puts the size at
                            // offset 6.
                            bCMD[sF.Length + 1 + i] = bTmp[i];
                        }
                        for (i = 0; i < bCMD.Length; i++)
                        {
                            bCMDT[3 + i] = bCMD[i];
                        }
                        // The CRC covers only the 128 payload bytes, not the 3 header bytes, and
                        // is written at offset 131, the last two bytes of the frame.
                        iCRC16 = swap16(crc16(bCMD, (UInt16)bCMD.Length));
                        ByteArrayUtility.UInt16ToByteArray(iCRC16, bCMDT, 131);
                        SP1.Write(bCMDT, 0, bCMDT.Length);
                    }
                    else if (iStep == 2)
                    {
                        // 0x06 is ACK; any reply other than ACK or 'C' aborts.
                        if ((readBuffer[0] != 0x06) && (readBuffer[0] != 0x43))
                        {
                            SP1.Close();
                            FreeFile();
                            MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                            return;
                        }
                        // An ACK for block 0 is ignored; the first data block goes out only on a
                        // 'C', which may arrive in the same read as the ACK.
                        if (readBuffer[0] == 0x06 && NumInByteCnt(readBuffer, 0x43) == 0) return;
                        iStep = 3;
                        bDataT = new byte[1029];

                        CreateFileDate(ref bDataT);
                        SP1.Write(bDataT, 0, bDataT.Length);
                    }
                    else if (iStep == 3)
                    {
                        // A trailing 0x18 (CAN) means the receiver aborted.
                        if (readBuffer[iCnt - 1] == 0x18)
                        {
                            SP1.Close();
                            FreeFile();
                            MessageBox.Show(PrinterConfigure.ResourceMine.fontAsFileDownloadFailureAndRestartPrinter);
                            return;
                        }
                        if (readBuffer[0] != 0x06)
                        {
                            // A 'C' in place of an ACK resends the same frame; RetryTime grows by
                            // the number of 'C' bytes in this read, so several in one read use up
                            // retries faster.
                            if ((readBuffer[0] == 0x43) && (RetryTime < 5))
                            {
                                RetryTime += NumInByteCnt(readBuffer, 0x43);
                                SP1.Write(bDataT, 0, bDataT.Length);
                                return;
                            }
                            else
                            {
                                SP1.Close();
                                FreeFile();
                                MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                                return;
                            }
                        }
                        else
                        {
                            // On ACK the next block is built and sent; when CreateFileDate builds
                            // the last one, it sets iStep to 4 so that block's ACK is handled
                            // there.
                            bDataT = new byte[1029];
                            CreateFileDate(ref bDataT);
                            SP1.Write(bDataT, 0, bDataT.Length);
                        }
                    }
                    else if (iStep == 4)
                    {
                        if (readBuffer[0] != 0x06)
                        {
                            SP1.Close();
                            FreeFile();
                            MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                            return;
                        }
                        iStep = 5;
                        // 0x04 is EOT, ending the file.
                        bDataT = new byte[] { 0x04 };
                        SP1.Write(bDataT, 0, bDataT.Length);
                    }
                    else if (iStep == 5)
                    {
                        if ((readBuffer[0] != 0x06) && (readBuffer[0] != 0x43))
                        {
                            SP1.Close();
                            FreeFile();
                            MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                            return;
                        }
                        if (readBuffer[0] == 0x06 && NumInByteCnt(readBuffer, 0x43) == 0) return;
                        // An all-zero block 0 tells the receiver no further file follows, ending
                        // the batch.
                        iStep = 6;
                        bCMD = new byte[128];
                        bCMDT = new byte[133];
                        bCMDT[0] = 1;
                        bCMDT[1] = 0;
                        bCMDT[2] = 255;
                        for (i = 0; i < bCMD.Length; i++)
                        {
                            bCMD[i] = 0;
                        }
                        for (i = 0; i < bCMD.Length; i++)
                        {
                            bCMDT[3 + i] = bCMD[i];
                        }
                        iCRC16 = swap16(crc16(bCMD, (UInt16)bCMD.Length));
                        ByteArrayUtility.UInt16ToByteArray(iCRC16, bCMDT, 131);
                        SP1.Write(bCMDT, 0, bCMDT.Length);
                    }
                    else if (iStep == 6)
                    {
                        if (readBuffer[0] != 0x06)
                        {
                            SP1.Close();
                            FreeFile();
                            MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                            return;
                        }
                        // 0x33 is sent after the final ACK; then the port and file are released,
                        // and IsFinish lets timer1 close the form.
                        bDataT = new byte[] { 0x33 };
                        SP1.Write(bDataT, 0, bDataT.Length);
                        SP1.Close();
                        FreeFile();
                        MessageBox.Show(PrinterConfigure.ResourceMine.downloadSuccess);
                        IsFinish = true;
                    }
                    else
                    {
                        // Any other step value ends the transfer with the restart-printer message.
                        SP1.Close();
                        FreeFile();
                        MessageBox.Show(PrinterConfigure.ResourceMine.fontAsFileDownloadFailureAndRestartPrinter);
                        return;
                    }


                }
            }
            catch (Exception ex)
            {
                SP1.Close();
                FreeFile();
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Builds the next STX frame: 0x02, the block number, its complement, 1024 payload bytes
        /// and the CRC at offset 1027. The last block carries the remaining bytes padded with
        /// zeros, since bFileDataTmp is freshly allocated. Example: a 2500-byte file leaves 1476,
        /// then 452, so the third call reads 452 bytes and sets iStep to 4; with 2048 bytes the
        /// second call reaches 0 and sets iStep to 4 there.
        /// </summary>
        private void CreateFileDate(ref byte[] bDataT)
        {
            UInt16 iCRC16;
            UInt16 i;
            int j;
            byte[] bFileDataTmp = new byte[1024];
            if (fileLength >= PacketSize)
            {
                j = PacketSize;
                fileLength -= j;
                if (fileLength == 0)
                {
                    iStep = 4;
                }
            }
            else
            {
                j = (int)fileLength;
                iStep = 4;
            }
            for (i = 0; i < bDataT.Length; i++)
            {
                bDataT[i] = 255;
            }
            bDataT[0] = 0x02;
            // The block number wraps modulo 256 through the byte cast, and the complement follows
            // it, e.g. block 1 gives 1 and 254, and block 256 gives 0 and 255.
            bDataT[1] = (byte)(++CurPacketIdx);
            bDataT[2] = (byte)(255 - CurPacketIdx);
            if (j > 0)
            {
                Fs.Read(bFileDataTmp, 0, j);
            }
            for (i = 0; i < bFileDataTmp.Length; i++)
            {
                bDataT[3 + i] = bFileDataTmp[i];
            }
            iCRC16 = swap16(crc16(bFileDataTmp, (UInt16)bFileDataTmp.Length));
            ByteArrayUtility.UInt16ToByteArray(iCRC16, bDataT, 1027);
        }
        /// <summary>
        /// Shifts one data bit into the 16-bit register, most significant first; when the bit
        /// shifted out is 1, the result is XORed with 0x1021.
        /// </summary>
        private UInt16 crc_update(UInt16 crc_in, int incr)
        {

            UInt16 iXor = (UInt16)(crc_in >> 15);
            UInt16 iTmp = (UInt16)(crc_in << 1);
            if (incr > 0)
            {
                iTmp++;
            }
            if (iXor > 0)
            {
                iTmp = (UInt16)(iTmp ^ 0x1021);
            }
            return iTmp;
        }
        /// <summary>
        /// Feeds every bit of the data, most significant first, then 16 zero bits, so the register
        /// holds the remainder of the data times 2^16 by polynomial 0x1021, starting from 0.
        /// </summary>
        private UInt16 crc16(byte[] data, UInt16 size)
        {
            UInt16 iCrc = 0x00;
            UInt16 i, j;
            iCrc = 0;
            for (i = 0; i < size; i++)
            {
                for (j = 0x80; j > 0; j >>= 1)
                {
                    iCrc = crc_update(iCrc, data[i] & j);
                }
            }
            for (i = 0; i < 16; i++)
            {
                iCrc = crc_update(iCrc, 0);
            }
            return iCrc;
        }

        /// <summary>
        /// Exchanges the two bytes, e.g. 0x1234 becomes 0x3412, before ByteArrayUtility writes the
        /// value into the frame.
        /// </summary>
        private UInt16 swap16(UInt16 inNo)
        {
            return ((UInt16)((inNo >> 8) | ((inNo & 0xff) << 8)));
        }

        /// <summary>
        /// Runs on the UI thread every 300 ms, copying CurPacketIdx into the label and bar; after
        /// success it stops itself and closes the form.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!IsFinish)
            {
                lblStatus.Text = string.Format(PrinterConfigure.ResourceMine.DownloadFile, sF, CurPacketIdx.ToString().Trim(), PacketCnt.ToString().Trim());
                lblStatus.Refresh();
                pbDownload.Value = CurPacketIdx;
                pbDownload.Refresh();
            }
            else
            {
                timer1.Enabled = false;
                this.Close();
            }

        }
        /// <summary>
        /// Counts how many bytes in the array equal the value, e.g. how many 'C' bytes arrived in
        /// one read.
        /// </summary>
        private int NumInByteCnt(byte[] bIn, int intIn)
        {
            int iTmp = 0;
            int i;
            for (i = 0; i < bIn.Length; i++)
            {
                if (bIn[i] == intIn)
                {
                    iTmp++;
                }
            }
            return iTmp;
        }

        /// <summary>
        /// Releases the file if the window closes while it is still open.
        /// </summary>
        private void FormDFUByYModem_FormClosed(object sender, FormClosedEventArgs e)
        {
            Action_CheckAndCloseFs();
        }

    }
}
