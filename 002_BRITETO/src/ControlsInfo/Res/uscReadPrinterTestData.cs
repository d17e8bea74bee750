/*
 * Polls a printer over a configurable port on a background thread, reading its serial number or
 * main board ID and then a block of test data, and reports both through events. The host sets the
 * printer ID, calls PortInit, optionally sets the test command, wanted item indexes and protocol,
 * then calls Start. Each pass opens the port, sends the protocol select, queries the identifier,
 * reads and parses the test-data reply into TestDataList, keeps only configured items and raises
 * OneTestInitCompleted. Both events fire on the worker thread, so handlers that touch controls
 * must marshal to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.EntLib.Ports;

namespace BRITETO.ControlsInfo.Res
{
    public class uscReadPrinterTestData : UserControl
    {
        #region Error
        //Const
        private const int NO_ERROR = -1;
        private const int SYSTEM_ERROR = 0;
        private const int WRITE_READ_TEST_DATA_CMD_ERROR = 1;
        private const int PROT_INIT_ERROR = 2;
        private const int SEND_GET_SN_CMD_ERROR = 3;
        private const int GET_SN_ERROR = 4;
        private const int READ_TEST_DATA_ERROR = 5;
        private const int WRITE_ERROR = 6;
        private const int READ_ERROR = 7;
        private const int TRANSMIT_ERROR = 8;
        private const int CONNECT_ERROR = 9;

        //ErrorHandler
        public delegate void ErrorHandler(int ErrorNo, string ErrorMSG);
        //OneTestInitCompletedHandler
        public delegate void OneTestInitCompletedHandler(string SN);

        //Event
        public event OneTestInitCompletedHandler OneTestInitCompleted;
        public event ErrorHandler Error;
        #endregion

        #region TLV Struct
        /// <summary>
        /// One record parsed from the test-data reply: a two-byte index, a one-byte length and that
        /// many data bytes, so Length is limited to 0-255.
        /// </summary>
        public struct TLV
        {
            public int Index;
            public int Length;
            public byte[] TestData;
        }
        #endregion

        #region Enum
        private enum Type
        {
            SN = 0,
            MainBoardID = 1
        }
        #endregion

        /// <summary>
        /// Compared against the Type enum when building the query command and when parsing its
        /// reply; set through SetType.
        /// </summary>
        private int iType = 1; //0:SN; 1:MainBoardID
        /// <summary>
        /// Milliseconds to wait between passes, also used as the back-off after a failed step.
        /// </summary>
        private int intReadInterval = 1000;

        private string strPrinterID = "";
        /// <summary>
        /// Comma-separated printer configuration strings; SetProtocol does a substring search in
        /// this text, so any PrinterName found inside it selects the protocol command.
        /// </summary>
        private string StarProtocol = "MPTEII,SMP-M250,SM-L200,";

        private bool IsESC = true;
        private string PrinterName = "";

        private Thread ReadPrinterTestDataThread;
        private bool IsStop;

        private string PrinterSN;
        private IPort currentPort;

        /// <summary>
        /// Builds the identifier query commands; each command is sized with QueryCommandLength
        /// before PrepareCommand fills it.
        /// </summary>
        private CommandHelperBase commandHelper = new CommandHelperBase();

        private System.ComponentModel.IContainer components;

        public uscReadPrinterTestData()
        {
            InitializeComponent();
        }

        public void SetType(int _iType)
        {
            this.iType = _iType;
        }

        //Port Init
        public void PortInit()
        {
            try
            {
                // Must run after SetPrinterID and before Start, because the polling loop uses
                // currentPort without creating it.
                if (strPrinterID != "")
                {
                    IPortSettings CurrentPort = ucPrinterListWithConfigure.GetPortSettings(strPrinterID);
                    // Kept so SetProtocol can decide whether this printer takes the protocol
                    // select command.
                    PrinterName = CurrentPort.GenConfigureString();
                    currentPort = PortUtility.CreatePortObjectFromPortSettins(CurrentPort);
                }
                else
                {
                    OnError(PROT_INIT_ERROR, "The Printer ID is null!");
                }
            }
            catch (Exception ex)
            {
                OnError(PROT_INIT_ERROR, ex.Message);
            }
        }

        public int SetReadInterval
        {
            set { this.intReadInterval = value; }
        }
        public string SetPrinterID
        {
            set { this.strPrinterID = value; }
        }

        public byte[] SetReadTestDataCMD
        {
            set { this.ReadTestDataCMD = value; }
        }
        public int[] ConfigTestItems
        {
            set { this.TestItems = value; }
        }
        public bool IsESCProtocol
        {
            set { this.IsESC = value; }
        }

        //Con/Dis-Struct Event
        public void OnOneTestInitCompleted(string SN)
        {
            if (OneTestInitCompleted != null)
            {
                // Handlers receive the PrinterSN field read during the pass; it is then cleared so
                // the next pass starts without a stale identifier.
                OneTestInitCompleted(PrinterSN);
            }
            PrinterSN = "";
        }
        public void OnError(int ErrorNo, string ErrorMSG)
        {
            if (Error != null)
            {
                Error(ErrorNo, ErrorMSG);
            }
        }

        //Start Read Printer Test Data
        public void Start()
        {
            IsStop = false;
            // A new thread is made on each call; as a background thread it does not keep the
            // process alive after the forms close.
            ReadPrinterTestDataThread = new Thread(new ThreadStart(ReadPrinterTestData));
            ReadPrinterTestDataThread.IsBackground = true;
            ReadPrinterTestDataThread.Start();
        }
        //Stop Read Printer Test Data
        public void Stop()
        {
            // The loop checks this flag only at the top of each pass, so the pass in progress,
            // including its sleeps, finishes first.
            IsStop = true;
        }
        //Read Printer Test Data
        private void ReadPrinterTestData()
        {
            int Rlen = 0;
            byte[] buf;
            while (!IsStop)
            {
                buf = new byte[1024];
                // Opening is retried on every pass; on failure the error is reported and the rest
                // of the pass is skipped after one interval.
                if (!currentPort.IsOpen)
                {
                    try
                    {
                        currentPort.OpenPort();
                        Thread.Sleep(200);
                    }
                    catch (Exception ex)
                    {
                        OnError(CONNECT_ERROR, ex.Message);
                        Thread.Sleep(intReadInterval);
                        continue;
                    }
                }
                // Sends the protocol select with the flag false; its result is not checked, so
                // printers outside StarProtocol go straight on to the query.
                SetProtocol(false);
                Thread.Sleep(100);
                if (currentPort.IsOpen)
                {
                    try
                    {
                        byte[] CMD = null;
                        // ESC printers get GET_SN or GET_DEVICE_ID depending on iType; otherwise
                        // GET_SN_TSPL is sent whatever iType holds.
                        if (IsESC)
                        {
                            if (iType == (int)Type.SN)
                            {
                                CMD = new byte[commandHelper.QueryCommandLength(Command.GET_SN)];
                                commandHelper.PrepareCommand(Command.GET_SN, CMD, 0);
                            }
                            else if (iType == (int)Type.MainBoardID)
                            {
                                CMD = new byte[commandHelper.QueryCommandLength(Command.GET_DEVICE_ID)];
                                commandHelper.PrepareCommand(Command.GET_DEVICE_ID, CMD, 0); 
                            }
                        }
                        else
                        {
                            CMD = new byte[commandHelper.QueryCommandLength(Command.GET_SN_TSPL)];
                            commandHelper.PrepareCommand(Command.GET_SN_TSPL, CMD, 0);
                        }
                        currentPort.WriteData(CMD, 0, CMD.Length);
                    }
                    catch (Exception ex)
                    {
                        OnError(SEND_GET_SN_CMD_ERROR, ex.Message);
                        Thread.Sleep(intReadInterval);
                    }
                    try
                    {
                        // Gives the printer 500 ms to answer before one read of up to 1024 bytes.
                        Thread.Sleep(500);
                        byte[] buff = new byte[1024];
                        Rlen = currentPort.ReadData(buff, 0, buff.Length, false);
                        int ii = 0;
                        if (Rlen > 0)
                        {
                            // The identifier starts after the first byte equal to 95 and the last
                            // reply byte is dropped; for a 10-byte reply with that byte at index
                            // 2, bytes 3 to 8 are decoded. If no such byte exists the count is
                            // negative, GetString throws and GET_SN_ERROR is reported.
                            if (iType == (int)Type.SN)
                            {
                                ii = 0;
                                while (ii < Rlen)
                                {
                                    if (buff[ii] == 95) break;
                                    ii++;
                                }
                                PrinterSN = Encoding.Default.GetString(buff, ii + 1, Rlen - ii - 2);
                            }
                            else if (iType == (int)Type.MainBoardID)
                            {
                                // Here the marker byte is 1 and the text runs to the end of the
                                // reply: a 10-byte reply with the marker at index 2 decodes bytes
                                // 3 to 9.
                                ii = 0;
                                while (ii < Rlen)
                                {
                                    if (buff[ii] == 1) break;
                                    ii++;
                                }
                                PrinterSN = Encoding.Default.GetString(buff, ii + 1, Rlen - ii - 1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        OnError(GET_SN_ERROR, ex.Message);
                        Thread.Sleep(intReadInterval);
                    }

                    // Without both a test command and a list of wanted items, the pass ends after
                    // reporting the identifier alone.
                    if (TestItems == null || ReadTestDataCMD == null)
                    {
                        OnOneTestInitCompleted(strPrinterID);
                        currentPort.ClosePort();
                        Thread.Sleep(intReadInterval);
                        continue;
                    }
                    else
                    {
                        try
                        {
                            currentPort.WriteData(ReadTestDataCMD, 0, ReadTestDataCMD.Length);
                        }
                        catch (Exception ex)
                        {
                            OnError(WRITE_READ_TEST_DATA_CMD_ERROR, ex.Message);
                            Thread.Sleep(intReadInterval);
                        }
                        try
                        {
                            Thread.Sleep(200);
                            Rlen = currentPort.ReadData(buf, 0, buf.Length, false);
                        }
                        catch (Exception ex)
                        {
                            OnError(READ_TEST_DATA_ERROR, ex.Message);
                            Thread.Sleep(intReadInterval);
                        }
                        currentPort.ClosePort();
                        // A zero-length read yields an empty TestDataList, and the completion
                        // event still fires.
                        if (Rlen >= 0)
                        {
                            TransmitTestData(buf, Rlen);
                            // Walks backward so RemoveAt does not shift records not yet checked; a
                            // record stays only if its Index appears in TestItems.
                            for (int i = TestDataList.Count - 1; i >= 0; i--)
                            {
                                int j = 0;
                                for (j = 0; j < TestItems.Length; j++)
                                {
                                    if (TestDataList[i].Index == TestItems[j]) break;
                                }
                                if (j == TestItems.Length) TestDataList.RemoveAt(i);
                            }
                            OnOneTestInitCompleted(strPrinterID);
                        }
                        Thread.Sleep(intReadInterval);
                        continue;
                    }
                }
                else
                {
                    OnError(CONNECT_ERROR, "Connect Error");
                    Thread.Sleep(intReadInterval);
                    continue;
                }
            }
        }
        /// <summary>
        /// Returns false when PrinterName is not found in StarProtocol or the write throws; the
        /// last byte of the command is 0x01 when blnStarProtocol is true and 0x00 otherwise.
        /// </summary>
        public bool SetProtocol(bool blnStarProtocol)
        {
            byte[] bCMD_START_T;
            bool blnRes = true;
            if (StarProtocol.IndexOf(PrinterName) != -1)
            {
                try
                {
                    bCMD_START_T = new byte[] { 0x1B, 0x1B, 0x80, 0x00 };
                    if (blnStarProtocol) bCMD_START_T[3] = 0x01;
                    currentPort.WriteData(bCMD_START_T, 0, 4);
                    blnRes = true;
                }
                catch (Exception)
                {
                    blnRes = false;
                }
            }
            else return false;
            return blnRes;
        }

        //Data Transmit
        private void TransmitTestData(byte[] ReadData, int DataLength)
        {
            try
            {
                // The list is replaced on each call, so earlier results are dropped even when this
                // parse fails.
                TestDataList = new List<TLV>();
                byte[] LongData;
                TLV TL;
                // Records are read back to back: bytes 05 01 02 AA BB give Index 5 + 1*256 = 261,
                // Length 2, data AA BB, and i moves to 5.
                for (int i = 0; i < DataLength;)
                {
                    TL = new TLV();
                    // If a length byte points past the end of ReadData, indexing throws and the
                    // catch clears the list and reports TRANSMIT_ERROR.
                    int tl = ((int)ReadData[i + 2]);
                    LongData = new byte[tl];
                    for (int j = 0; j < tl; j++)
                    {
                        LongData[j] = ReadData[i + 2 + 1 + j];
                    }
                    TL.Index = ReadData[i] + ReadData[i + 1] * 256;
                    TL.Length = ReadData[i + 2];
                    TL.TestData = LongData;
                    TestDataList.Add(TL);
                    i = i + 3 + tl;
                }
            }
            catch (Exception ex)
            {
                TestDataList.Clear();
                OnError(TRANSMIT_ERROR, ex.Message);
            }
        }

        /// <summary>
        /// Opens the port if needed, writes the whole array and closes it; returns false if opening
        /// or writing throws.
        /// </summary>
        public bool WriteData(byte[] WData)
        {
            // Open the Port and Send Data to Port
            #region Open port
            try
            {
                if (!currentPort.IsOpen) this.currentPort.OpenPort();
            }
            catch (Exception)
            {
                return false;
            }
            #endregion
            #region Write Data
            try
            {
                this.currentPort.WriteData(WData, 0, WData.Length);
                this.currentPort.ClosePort();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            #endregion
        }

        /// <summary>
        /// RData must be allocated by the caller, and its length caps the read. Returns the byte
        /// count, or -1 if opening or reading throws; the port is closed after a successful read.
        /// </summary>
        public int ReadData(ref byte[] RData)
        {
            int iReadLenth = 0;
            #region Open port
            try
            {
                if (!currentPort.IsOpen) this.currentPort.OpenPort();
            }
            catch (Exception)
            {
                return -1;
            }
            #endregion
            #region Read Data
            try
            {
                iReadLenth = this.currentPort.ReadData(RData, 0, RData.Length, false);
                this.currentPort.ClosePort();
                return iReadLenth;
            }
            catch (Exception)
            {
                return -1;
            }
            #endregion
        }

        /// <summary>
        /// Filled by the worker thread on each pass and read by the host from the
        /// OneTestInitCompleted handler.
        /// </summary>
        public List<TLV> TestDataList = new List<TLV>();
        private int[] TestItems;
        private byte[] ReadTestDataCMD;

        /// <summary>
        /// True only for lengths of 16 or 11 bytes.
        /// </summary>
        private bool CheckMainBoardID(int iData_Len)
        {
            if (iData_Len == 16 || iData_Len == 11)
                return true;
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only on an explicit Dispose, not from the
            // finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies the control's stored resources between SuspendLayout and ResumeLayout so layout
        /// runs once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscReadPrinterTestData));
            this.SuspendLayout();
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uscReadPrinterTestData";
            this.ResumeLayout(false);
        }

    }
}
