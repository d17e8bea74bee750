/*
 * Drives one SerialPort for printer traffic: OpenPort or OpenThePort copies the SerialPortSettings
 * values onto the port, then the write methods send data, cutting anything over one packet size
 * into 128-byte chunks (2560 with WriteDataWithSize), in three of them waiting for CTS before each
 * chunk, and in some pausing between chunks. Methods that find the port closed open it; the
 * chunked writers and ReadData close it again in finally, while the other methods leave it open.
 * Static helpers list COM ports through SerialPort or setupapi, fill WinForms ComboBoxes with
 * setting choices, and convert between hex text and bytes.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Management;
using System.Collections;
using System.Windows.Forms;
using System.Threading;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 本類別用來處理Serial Port的相關動作及Event. 
    /// </summary>
    public class SerialPortObject : IPort
    {

        #region Key-Value to Serial Port DLL

        /// <summary>
        /// Win32 setupapi imports in their ANSI forms; EnumerateDevices uses them to map a device
        /// class name to class GUIDs, list the present devices of each GUID, and read each device's
        /// name from the registry.
        /// </summary>
        [DllImport("setupapi.dll")]
        public static extern bool SetupDiClassGuidsFromNameA(
            String ClassN, ref Guid guids, UInt32 ClassNameSize, ref UInt32 ReqSize);

        [DllImport("setupapi.dll")]
        public static extern IntPtr SetupDiGetClassDevsA(
            ref Guid ClassGuid, UInt32 Enumerator, IntPtr hwndParent, UInt32 Flags);

        [DllImport("setupapi.dll")]
        public static extern Boolean SetupDiEnumDeviceInfo(
            IntPtr DeviceInfoSet, UInt32 MemberIndex, [In, Out] SP_DEVINFO_DATA DeviceInfoData);

        [DllImport("setupapi.dll")]
        public static extern Boolean SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet);

        [DllImport("setupapi.dll")]
        public static extern Boolean SetupDiGetDeviceRegistryPropertyA(
            IntPtr DeviceInfoSet, [In, Out] SP_DEVINFO_DATA DeviceInfoData
            , UInt32 Property, UInt32 PropertyRegDataType
            , [Out] StringBuilder PropertyBuffer, UInt32 PropertyBufferSize, IntPtr RequiredSize);

        /// <summary>
        /// Managed mirror of the native device-info record; because it is a class, it is passed by
        /// reference, filled in place by SetupDiEnumDeviceInfo, and then handed to the
        /// registry-property call for the same device.
        /// </summary>
        [ StructLayout(LayoutKind.Sequential)]
        public class SP_DEVINFO_DATA
        {
            public Int32 cbSize;
            public Guid ClassGuid;
            public Int32 DevInst;
            public ulong Reserved;
        }

        /// <summary>
        /// Flag asking SetupDiGetClassDevsA for devices that are present now; MAX_DEV_LEN serves
        /// both as the registry name buffer size and as the CTS poll count in the chunked writers.
        /// </summary>
        protected const Int32 DIGCF_PRESENT = 0x00000002;
        protected const Int32 MAX_DEV_LEN = 1000;
        protected const Int32 SPDRP_FRIENDLYNAME = 0x0000000c;
        protected const Int32 SPDRP_DEVICEDESC = 0x00000000;
        #endregion

        #region Fields
        /// <summary>
        /// 單一packet允許送出的資料量(當單一packet送出的量大於此值時，將會切封包送出)
        /// </summary>
        private const int MAX_WRITE_PACKET_SIZE = 128;
        /// <summary>
        /// 單一packet允許送出的資料量(當單一packet送出的量大於此值時，將會切封包送出)
        /// </summary>
        private const int MAX_WRITE_PACKET_SIZE_2 = 2560;
        public byte EndByte = 35;
        /// <summary>
        /// 系統內建的標準Serial Port類別的物件.
        /// </summary>
        private SerialPort comPort = new SerialPort();
        /// <summary>
        /// Copied onto comPort only inside OpenPort and OpenThePort, so changes made through
        /// PortSettings after opening take effect at the next open.
        /// </summary>
        SerialPortSettings _portSettings = new SerialPortSettings();
        /// <summary>
        /// Serial Port 讀取資料的Timeout時間設定
        /// </summary>
        private int readTimeout = 2000;
        /// <summary>
        /// Seraial Port 寫入資料的Timeout時間設定
        /// </summary>
        private int writeTimeout = 2000;
        /// <summary>
        /// Scratch buffer for one 128-byte chunk, reused by every WriteData(IntPtr, ...) call on
        /// this instance, so such calls must not overlap.
        /// </summary>
        private byte[] tmp = new byte[MAX_WRITE_PACKET_SIZE];
        private byte[] tmp2 = new byte[MAX_WRITE_PACKET_SIZE_2];
        #endregion
        #region Construct & Destruct
        /// <summary>
        /// Only this constructor, and the string constructor that chains to it, hooks
        /// ErrorReceived; objects built by the other two constructors never raise Error.
        /// </summary>
        public SerialPortObject(string name, SerialPortBaudRates baud, Parity par, SerialPortDatabits dBits, StopBits sBits, Handshake handshake) 
        {
            this._portSettings.SetPortProperties(name, baud, par, dBits, sBits, handshake);

            comPort.ErrorReceived += new SerialErrorReceivedEventHandler(comPort_ErrorReceived);
        }

        /// <summary>
        /// Each string must name an enum member, or its number, as Enum.Parse reads it, for example
        /// "BaudRate_19200", "None" or "One"; an unknown name throws ArgumentException and no
        /// object is built.
        /// </summary>
        public SerialPortObject(string name, string baud, string par, string dBits, string sBits, string handshake)
            : this(name,
            (SerialPortBaudRates)System.Enum.Parse(typeof(SerialPortBaudRates), baud),
            (Parity)System.Enum.Parse(typeof(Parity), par),
            (SerialPortDatabits)System.Enum.Parse(typeof(SerialPortDatabits), dBits),
            (StopBits)System.Enum.Parse(typeof(StopBits), sBits),
            (Handshake)System.Enum.Parse(typeof(Handshake), handshake)
            ) { }

        public SerialPortObject() { 
        }

        /// <summary>
        /// Keeps the caller's settings object itself, so later edits to it are picked up by the
        /// next OpenPort.
        /// </summary>
        public SerialPortObject(SerialPortSettings settings)
        {
            this._portSettings = settings;
        }

        #endregion
        #region Read Data Async
        /// <summary>
        /// 於開啟Port前就設定資料啟用非同步接收模式, 此值無法重新設定.
        /// </summary>
        public bool ReceiveDataAsync
        {
            get { return this.receiveDataAsync; }
            set
            {
                // The subscription can only be changed while the port is closed; true subscribes
                // comPort_DataReceived and false removes that subscription.
                if (!this.IsOpen)
                {
                    receiveDataAsync = value;
                    if (receiveDataAsync)
                    {
                        comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
                    }
                    else
                    {
                        comPort.DataReceived -= new SerialDataReceivedEventHandler(comPort_DataReceived);
                    }
                }
                else { 
                    throw new Exception(strCanntSetPortOpen);
                }
            }
        }
        bool receiveDataAsync = false;
        /// <summary>
        /// Public flag set by SendCommand and StartToReceiveMPTAutoReplyInfo and cleared by
        /// SendCommand; this class only writes it.
        /// </summary>
        public bool ReceiveEventFlag = false;

        #endregion

        #region Port Event
        /// <summary>
        /// 當傳送資料發生錯誤時會進入此Event.
        /// </summary>
        public event EventHandler Error;

        /// <summary>
        /// 當有接收資料進來時會進入此Event.
        /// </summary>
        public event DataReceivedEventHandler DataReceived;

        /// <summary>
        /// Runs on the SerialPort event thread once bytes are buffered. It forwards only a
        /// notification, building the args with a null array, so handlers must fetch the bytes
        /// themselves, for example through ReadData.
        /// </summary>
        private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (!receiveDataAsync) return;
            if (DataReceived != null)
            {
                DataReceived(new DataReceivedEventArgs(null));
            }
        }

        /// <summary>
        /// Passes the SerialPort sender and its SerialErrorReceivedEventArgs straight to Error
        /// subscribers.
        /// </summary>
        private void comPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            if (Error != null)
            {
                Error(sender, e);
            }
        }

        #endregion
        //for message from resources mine
        /// <summary>
        /// serial port configure 
        /// </summary>
        private static string strCanntSetPortOpen = "";
        /// <summary>
        /// Fills the static message that ReceiveDataAsync throws when it is set on an open port;
        /// the text comes from the resource class.
        /// </summary>
        private void MessageFromResourcesMine()
        {
            strCanntSetPortOpen = BRITETO.Printer.PrinterConfigure.ResourceMine.CanntSetPortOpen;
        }
        /// <summary>
        /// Port設定
        /// </summary>
        public IPortSettings PortSettings
        {
            // Returns the live settings object rather than a copy, so edits made through it change
            // what the next open applies.
            get { return (IPortSettings)this._portSettings; }
        }

        #region Properties

        /// <summary>
        /// 讀取資料的Timeout時間設定
        /// </summary>
        public int ReadTimeout { get { return readTimeout; } set { readTimeout = value; if (comPort != null) { comPort.ReadTimeout = value; } } }

        /// <summary>
        /// 寫入資料的Timeout時間設定
        /// </summary>
        public int WriteTimeout { get { return writeTimeout; } set { writeTimeout = value; if (comPort != null) { comPort.WriteTimeout = value; } } }

        /// <summary>
        /// Reads and writes the SerialPort buffer size directly; SerialPort rejects a change while
        /// the port is open, and OpenPort and OpenThePort reset both sizes to 2048 anyway.
        /// </summary>
        public int WriteBufferSize
        {
            get { return comPort.WriteBufferSize; }
            set { comPort.WriteBufferSize = value; }
        }

        public int ReadBufferSize
        {
            get { return comPort.ReadBufferSize; }
            set { comPort.ReadBufferSize = value; }
        }

        /// <summary>
        /// 傳回PortType
        /// </summary>
        public string PortType
        {
            get { return "COM"; }
        }
        #endregion

        #region Method for Open Port
        /// <summary>
        /// 判斷Port是否已經打開
        /// </summary>
        public bool IsOpen
        {
            get { return comPort.IsOpen; }
        }

        /// <summary>
        /// Always reports two-way support for this port type.
        /// </summary>
        public bool SupportBidi
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 呼叫底層Serial.open()用來打開指定的Port, 供系統內部呼叫使用.
        /// </summary>
        public void OpenPort()
        {
            // Closing first lets the new settings apply to a port that was already open.
            if (comPort.IsOpen) comPort.Close();

            comPort.PortName=_portSettings.PortName;
            comPort.BaudRate = (int)_portSettings.BaudRate;
            comPort.Parity = _portSettings.Parity;
            comPort.DataBits = (int)_portSettings.DataBits;
            comPort.StopBits = _portSettings.StopBits;
            comPort.Handshake = _portSettings.Handshake;
            comPort.ReadTimeout = readTimeout;
            comPort.WriteTimeout = writeTimeout;
            // Buffer sizes must be set before Open, because SerialPort refuses to change them
            // while the port is open.
            comPort.ReadBufferSize = 2048;//把RX Buffer加大
            comPort.WriteBufferSize = 2048;//把TX Buffer加大
            // Exceptions from Open, such as UnauthorizedAccessException when another process holds
            // the port, propagate to the caller here, unlike in OpenThePort.
            comPort.Open();
        }
        #endregion

        #region Method for Open Port
        /// <summary>
        /// 供製程端打開Port使用
        /// </summary>
        /// <param name="tmpfToRaiseEpt"></param>
        public void OpenThePort(bool tmpfToRaiseEpt,ref int tmpfResId, ref string rmpfResTip1,ref string rmpfResTip2)
        {
            // The outputs are reset first. tmpfResId ends as 1 only after Open succeeds and stays
            // 0 on any exception, which is reported through the two text outputs instead of being
            // rethrown.
            tmpfResId = 0;
            rmpfResTip1 = "";
            rmpfResTip2 = "";
            try
            {
                if (comPort.IsOpen) comPort.Close();

                this.comPort.PortName = this._portSettings.PortName;
                this.comPort.BaudRate = (int)_portSettings.BaudRate;
                this.comPort.Parity = this._portSettings.Parity;
                this.comPort.DataBits = (int)this._portSettings.DataBits;
                this.comPort.StopBits = this._portSettings.StopBits;
                this.comPort.Handshake = this._portSettings.Handshake;
                this.comPort.ReadTimeout = readTimeout;
                this.comPort.WriteTimeout = writeTimeout;
                this.comPort.ReadBufferSize = 2048;//把RX Buffer加大
                this.comPort.WriteBufferSize = 2048;//把TX Buffer加大
                this.comPort.Open();
                tmpfResId = 1;
            }
            catch (Exception ex)
            {
                rmpfResTip2 = "Open Port Fail(PortType:Parallel)!";
                rmpfResTip1 = "(ERRNO:20201223_160500)Exception:Open Port Fail(PortType:Parallel)!,ResTip:" + rmpfResTip1
       + ",Msg:" + ex.Message;
            }
        }
        #endregion

        #region Method for Close Port
        /// <summary>
        /// 呼叫底層Port.close() 用來Port關閉指定的Port.
        /// </summary>
        public void ClosePort()
        {
            // Skips closing a port that is already closed, so repeated calls do nothing.
            if (comPort.IsOpen) comPort.Close();
        }
        #endregion

        #region MD: DiscardBuffer
        /// <summary>
        /// 清空Serial Port的傳送及接收的Buffer, 供Ninput()及NUoutput()叫用
        /// </summary>
        public void DiscardBuffer()
        {
            // Drops both received bytes and pending outgoing bytes; SerialPort throws if the port
            // is closed.
            comPort.DiscardInBuffer();
            comPort.DiscardOutBuffer();
        }
        #endregion
        #region Write Data
        /// <summary>
        /// 寫資料到Serial Port
        /// </summary>
        /// <param name="msg">字串資料</param>
        public void WriteData(string msg)
        {            
            //因不啟用WatchDog故於Write資料前需判斷Port是否已開啟
            if (!comPort.IsOpen) comPort.Open();
            // Encodes the string with the port's Encoding and leaves the port open afterwards.
            comPort.Write(msg);
        }

        /// <summary>
        /// 寫資料到Serial Port
        /// </summary>
        /// <param name="msg">字元陣列</param>
        public void WriteData(byte[] msg)
        {
            //因不啟用WatchDog故於Write資料前需判斷Port是否已開啟
            if (!comPort.IsOpen) comPort.Open();
            // Sends the whole array in one call, with no chunking or CTS wait, and leaves the port
            // open.
            comPort.Write(msg,0,msg.Length);
        }

        /// <summary>
        /// Copies count bytes from unmanaged memory starting at offset, 128 at a time through tmp,
        /// and sends each chunk with WriteData(byte[], int, int). Chunks that small take that
        /// method's single-write path, so no CTS wait happens here. written is set in finally, so
        /// after an exception it still reports the chunks completed before the failure.
        /// </summary>
        public void WriteData(IntPtr buffer, int offset, int count, ref int written)
        {
            bool openedByMe = false;
            int ttlWritten = 0;
            try
            {
                //在印表機運作時，是透過通知把資料送出去的，此時需檢查port是否有開啟
                //當測試時是直接做寫入page data，此時沒檢查port是否打開時就會出現port is not open的exception
                if (!comPort.IsOpen)
                {
                    // Records that this call opened the port so that finally closes it again; a
                    // port the caller opened stays open.
                    openedByMe = true;
                    comPort.Open();
                    comPort.DiscardOutBuffer();
                }

                int toWrite = 0;
                int size = 0;
                size = MAX_WRITE_PACKET_SIZE; 
                int remainSize = count;
                int toWriteBufferOffset = offset;

                // Example: count 300 gives chunks of 128, 128 and 44 bytes, with the source offset
                // advancing by each chunk.
                while (remainSize > 0)
                {
                    if (remainSize > size)
                    {
                        toWrite = size;
                        remainSize -= size;
                    }
                    else
                    {
                        toWrite = remainSize;
                        remainSize = 0;
                    }
                    // The address is computed as a 64-bit value, so buffers at any address work.
                    Marshal.Copy(new IntPtr(buffer.ToInt64() + toWriteBufferOffset), tmp, 0, toWrite);
                    this.WriteData(tmp,0,toWrite);

                    // Pauses after each chunk below 115200 baud for 9600/baud*300 ms, which is 300
                    // ms at 9600, 150 ms at 19200 and 50 ms at 57600.
                    if (comPort.BaudRate < 115200)
                        Thread.Sleep((int)(9600f / comPort.BaudRate * 300f));
                    ttlWritten += toWrite;
                    toWriteBufferOffset += toWrite;
                }//while remainSize>0
            }//try
            finally
            {
                if (openedByMe) comPort.Close();
                written = ttlWritten;
            }
        }

        /// <summary>
        /// Sends up to 128 bytes in one Write without checking CTS. Larger data goes out in
        /// 128-byte chunks, each only after CTS is seen. A port this call opened is closed in
        /// finally even when a TimeoutException escapes.
        /// </summary>
        public void WriteData(byte[] msg, int offset, int count)
        {
            bool openedByMe = false;
            int ttlWritten = 0;
            int size = MAX_WRITE_PACKET_SIZE;
            try
            {
                if (!comPort.IsOpen)
                {
                    openedByMe = true;
                    comPort.Open();
                    //開啟後Port以及Drive兩邊的Buffer應該為空
                    //為保險起見再清泛一次
                    this.comPort.DiscardOutBuffer();
                }

                size = MAX_WRITE_PACKET_SIZE;
                if (count <= size)
                {
                    comPort.Write(msg, offset, count);
                }
                else
                {
                    // The chunk count is rounded up, so 1000 bytes give ceil(1000/128) = 8 chunks:
                    // seven of 128 bytes and a last one of 104.
                    int remainCount = count;
                    int singlePacketSize = MAX_WRITE_PACKET_SIZE;
                    //將資料切封包後送出
                    int wTimes = (int)Math.Ceiling(((double)remainCount / (double)singlePacketSize));
                    int toWrite = singlePacketSize;
                    int i = offset;
                    // remainCount shrinks only for full chunks, so on the last pass it holds
                    // exactly the leftover bytes.
                    for (int w = 0; w < wTimes; w++)
                    {
                        //處理最新一包封包的資料量
                        if (remainCount > singlePacketSize)
                        {
                            toWrite = singlePacketSize;
                            remainCount -= toWrite;
                        }
                        else
                        {
                            toWrite = remainCount;
                        }

                        bool allow_write = true;
                        // Polls CtsHolding up to 1000 times with 5 ms sleeps, so each chunk waits
                        // roughly 5 seconds or more for CTS before giving up.
                        for (int iw = 0; iw < MAX_DEV_LEN; iw++) {
                            if (this.comPort.CtsHolding) {
                                allow_write = false;
                                break;
                            }
                            Thread.Sleep(5);
                        }

                        // If CtsHolding never goes true within the poll, a TimeoutException is
                        // thrown. A chunk is written only after CTS has been
                        // seen.
                        if (allow_write) throw new TimeoutException("CTS was not asserted within the wait period.");

                        comPort.Write(msg, i, toWrite);
                        ttlWritten += toWrite;
                        i += toWrite;
                    }//foreach
                }
            }//try
            finally
            {
                if (openedByMe) comPort.Close();
            }
        }

        /// <summary>
        /// Uses the same chunking and CTS wait as WriteData(byte[], int, int), and adds a pause
        /// after each chunk when the total count exceeds 1024 bytes.
        /// </summary>
        public void WriteTheData(byte[] msg,int offset,int count,ref int tmpfLastResult)
        {
            bool openedByMe = false;
            int ttlWritten = 0;
            int size = MAX_WRITE_PACKET_SIZE;
            try
            {
                if (!comPort.IsOpen)
                {
                    openedByMe = true;
                    comPort.Open();                    
                    //開啟後Port以及Drive兩邊的Buffer應該為空
                    //為保險起見再清泛一次
                    this.comPort.DiscardOutBuffer();
                }

                size = MAX_WRITE_PACKET_SIZE;
                if (count <= size)
                {
                    comPort.Write(msg, offset, count);
                }
                else {
                    int remainCount = count;
                    int singlePacketSize = MAX_WRITE_PACKET_SIZE;
                    //將資料切封包後送出
                    int wTimes = (int)Math.Ceiling(((double)remainCount / (double)singlePacketSize));
                    int toWrite = singlePacketSize;
                    int i = offset;
                    for (int w = 0; w < wTimes; w++)
                    {
                        //處理最新一包封包的資料量
                        if (remainCount > singlePacketSize)
                        {
                            toWrite = singlePacketSize;
                            remainCount -= toWrite;
                        }
                        else
                        {
                            toWrite = remainCount;
                        }
                        bool allow_write = true;    
                        for (int iw = 0; iw < MAX_DEV_LEN; iw++) {
                            if (this.comPort.CtsHolding) {
                                allow_write = false;
                                break;
                            }
                            Thread.Sleep(5);
                        }
                        if (allow_write) throw new TimeoutException("CTS was not asserted within the wait period.");

                        comPort.Write(msg, i, toWrite);
                        if (count > 1024)
                        {
                            // The pause is 9600/baud*500 ms: 500 ms at 9600, 250 ms at 19200 and
                            // 83 ms at 57600 after truncation.
                            Thread.Sleep((int)(9600f / comPort.BaudRate * 500f));
                        }

                        ttlWritten += toWrite;
                        i += toWrite;
                    }//foreach
                }
            }//try
            finally
            {
                if (openedByMe) comPort.Close();
            }
        }

        /// <summary>
        /// Chunks like WriteTheData but never polls CtsHolding itself; for totals over 1024 bytes
        /// it pauses a fixed 10 ms after each chunk.
        /// </summary>
        public void WriteTheDataWithoutControl(byte[] msg, int offset, int count, ref int tmpfLastResult)
        {
            bool openedByMe = false;
            int ttlWritten = 0;
            int size = MAX_WRITE_PACKET_SIZE;
            try
            {
                if (!comPort.IsOpen)
                {
                    openedByMe = true;
                    comPort.Open();
                    //開啟後Port以及Drive兩邊的Buffer應該為空
                    //為保險起見再清泛一次
                    this.comPort.DiscardOutBuffer();
                }

                size = MAX_WRITE_PACKET_SIZE;
                if (count <= size)
                {
                    comPort.Write(msg, offset, count);
                }
                else
                {
                    int remainCount = count;
                    int singlePacketSize = MAX_WRITE_PACKET_SIZE;
                    //將資料切封包後送出
                    int wTimes = (int)Math.Ceiling(((double)remainCount / (double)singlePacketSize));
                    int toWrite = singlePacketSize;
                    int i = offset;
                    for (int w = 0; w < wTimes; w++)
                    {
                        //處理最新一包封包的資料量
                        if (remainCount > singlePacketSize)
                        {
                            toWrite = singlePacketSize;
                            remainCount -= toWrite;
                        }
                        else
                        {
                            toWrite = remainCount;
                        }
                        comPort.Write(msg, i, toWrite);
                        if (count > 1024)
                        {
                            Thread.Sleep(10);
                        }

                        ttlWritten += toWrite;
                        i += toWrite;
                    }//foreach
                }
            }//try
            finally
            {
                if (openedByMe) comPort.Close();
            }
        }
        /// <summary>
        /// A tmpfSizeType of 1 raises both the single-write limit and the chunk size to 2560 bytes;
        /// any other value keeps 128. The CTS wait and the pause for totals over 1024 bytes work as
        /// in WriteTheData.
        /// </summary>
        public void WriteDataWithSize(byte[] msg, int offset, int count, int tmpfSizeType = 0)
        {
            bool openedByMe = false;
            int ttlWritten = 0;
            int size = MAX_WRITE_PACKET_SIZE;
            try
            {
                if (!comPort.IsOpen)
                {
                    openedByMe = true;
                    comPort.Open();
                    //開啟後Port以及Drive兩邊的Buffer應該為空
                    //為保險起見再清泛一次
                    this.comPort.DiscardOutBuffer();
                }
                //增加可以再一次送較大的封包
                if (tmpfSizeType == 1)
                {
                    size = MAX_WRITE_PACKET_SIZE_2;
                }
                else
                {
                    size = MAX_WRITE_PACKET_SIZE;
                }
                
                if (count <= size)
                {
                    comPort.Write(msg, offset, count);
                }
                else
                {
                    // Example: 3000 bytes with tmpfSizeType 1 go out as one chunk of 2560 and one
                    // of 440, each written after CTS is seen.
                    int remainCount = count;
                    int singlePacketSize = MAX_WRITE_PACKET_SIZE;
                    //增加可以再一次送較大的封包
                    if (tmpfSizeType == 1)
                    {
                        singlePacketSize = MAX_WRITE_PACKET_SIZE_2;
                    }
                    
                    //將資料切封包後送出
                    int wTimes = (int)Math.Ceiling(((double)remainCount / (double)singlePacketSize));
                    int toWrite = singlePacketSize;
                    int i = offset;
                    for (int w = 0; w < wTimes; w++)
                    {
                        //處理最新一包封包的資料量
                        if (remainCount > singlePacketSize)
                        {
                            toWrite = singlePacketSize;
                            remainCount -= toWrite;
                        }
                        else
                        {
                            toWrite = remainCount;
                        }
                        bool allow_write = true;
                        for (int iw = 0; iw < MAX_DEV_LEN; iw++)
                        {
                            if (this.comPort.CtsHolding)
                            {
                                allow_write = false;
                                break;
                            }
                            Thread.Sleep(5);
                        }
                        if (allow_write) throw new TimeoutException("CTS was not asserted within the wait period.");
                        comPort.Write(msg, i, toWrite);
                        if (count > 1024)
                        {
                            Thread.Sleep((int)(9600f / comPort.BaudRate * 500f));//在波特率為9600時此處會影響打印的速度，目前其他波特率未進行驗證
                        }

                        ttlWritten += toWrite;
                        i += toWrite;
                    }//foreach
                }
            }//try
            finally
            {
                if (openedByMe) comPort.Close();
            }
        }
        #endregion

        public void WriteData(byte[] buffer, int offset, int count, int Retry, int Sleep)
        {
        }

        /// <summary>开始监听MPT返回值，目前只针对MPT
        /// </summary>
        public void StartToReceiveMPTAutoReplyInfo()
        {
            // The event reaches DataReceived subscribers only if ReceiveDataAsync was set to true
            // before the port was opened.
            comPort.ReceivedBytesThreshold = 4; //收到4个字节就进入ReceiveEvent方法，正常情况都大于4个字节
            ReceiveEventFlag = true; //一定要把ReceiveEventFlag设置为true，否则不会进入receiveEvent
            if (!comPort.IsOpen)
            {
                comPort.Open();
            }
        }

        /// <summary>
        /// Sends SendData after clearing both buffers, then waits for at least ReceiveData.Length
        /// bytes, polling about once per millisecond for up to Overtime rounds. It returns the
        /// number of bytes read into ReceiveData, or 0 when too few arrived. ReceiveData must
        /// already be allocated to the expected reply length. The port is left open.
        /// </summary>
        public int SendCommand(byte[] SendData, ref byte[] ReceiveData, int Overtime)
        {
            if (!comPort.IsOpen)
            {
                comPort.Open();
            }
            ReceiveEventFlag = true; //一定要把ReceiveEventFlag设置为true
            // Clearing the input first keeps stale bytes from an earlier reply out of this one.
            comPort.DiscardInBuffer();
            comPort.DiscardOutBuffer();
            comPort.Write(SendData, 0, SendData.Length);
            int wCnt = 0;
            int wReceiveSize = 0;
            // Example: Overtime 500 allows at most 500 one-millisecond sleeps; Thread.Sleep(1) may
            // last longer, so the real wait can exceed 500 ms.
            while (wCnt++ < Overtime)
            {
                if (comPort.BytesToRead >= ReceiveData.Length)
                    break;
                Thread.Sleep(1);
            }
            if (comPort.BytesToRead >= ReceiveData.Length)
            {
                // Reads exactly ReceiveData.Length bytes; any further reply bytes stay in the
                // input buffer until the next discard.
                wReceiveSize = comPort.Read(ReceiveData, 0, ReceiveData.Length);
            }
            ReceiveEventFlag = false;//监听到数据之后，设置为false，通过最后一个字节是0A判断封包是否完整。
            // stop waiting a response
            return wReceiveSize;
        }


        #region Method for Read Data
        /// <summary>
        /// The blocking form: it waits up to ReadTimeout for data.
        /// </summary>
        public int ReadData(byte[] buffer, int offset, int length)
        {
            return ReadData(buffer, offset, length, true);
        }

        /// <summary>
        /// With retryRead true, it does one blocking Read that returns once at least one byte is
        /// available. With false, it reads only what is already buffered, capped at count, and
        /// returns 0 at once when nothing is there. Every exception, including a read timeout, is
        /// swallowed, so a result of 0 can also mean failure.
        /// </summary>
        public int ReadData(byte[] buffer, int offset, int count, bool retryRead)
        {
            int read = 0;

            bool openedByMe = false;
            try
            {
                if (!comPort.IsOpen)
                {
                    openedByMe = true;
                    comPort.Open();//開啟Port  
                    comPort.DiscardOutBuffer();
                }

                if (retryRead)
                {
                    read = comPort.Read(buffer, offset, count);
                }
                else
                {
                    if (comPort.BytesToRead > 0)
                    {
                        read = comPort.Read(buffer, offset, Math.Min(count, comPort.BytesToRead));
                    }
                    // This early return still runs finally, so a port opened here is closed.
                    return read;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (openedByMe) comPort.Close();
            }
            return read;
        }        
        #endregion


        /// <summary>
        /// Always returns an empty array.
        /// </summary>
        public byte[] GetUsbVidPid() 
        {
            return new byte[0];
        }

        #region Serial Port Static Method
        /// <summary>
        /// Port名稱.
        /// </summary>
        public static string[] GetPortNames()
        {
            // Rebuilds each name as "COM" followed only by the decimal digits found after its
            // first three characters: "COM12" stays "COM12", while a name such as "COM3x" becomes
            // "COM3".
            string[] ports = SerialPort.GetPortNames();
            if (ports != null && ports.Length > 0) {
                string tmp = "";
                string result = "";
                int tmpint = 0;
                for (int i = 0; i < ports.Length; i++) {
                    
                    tmp= ports[i];
                    result = "COM";
                    for (int j = 3; j < tmp.Length; j++) {
                        // The codes 48 to 57 are ASCII '0' to '9'.
                        tmpint = System.Text.Encoding.ASCII.GetBytes((tmp.Substring(j, 1)))[0];
                        if (tmpint <= 57 && tmpint >= 48) {
                            result += tmp.Substring(j, 1);
                        }
                    }
                    ports[i] = result;
                }                
            }
            return ports;
        }

        /// <summary>
        /// Lists the COM names of present devices in the given setup class (SetPortNameValues
        /// passes "Ports"). It reads each device's friendly name, or its description when that is
        /// missing, and keeps the text inside "(COM...)". It returns an empty array when the class
        /// resolves to no GUID, and returns what it has gathered so far when a name lookup fails.
        /// </summary>
        public static string[] EnumerateDevices(String ClassName)
        {
            ArrayList alDevices = new ArrayList(8);
            StringBuilder sbBuffer = new StringBuilder("");
            UInt32 uiSizeGuid = 0;
            Guid[] gGuids = { new Guid() };
            IntPtr hDevs;
            SP_DEVINFO_DATA deviceInfoData = new SP_DEVINFO_DATA();
            bool bRes;
            // The first call passes a zero-size buffer to learn how many GUIDs the class has; when
            // it fails for lack of room, the array is resized and the call is repeated.
            bRes = SetupDiClassGuidsFromNameA(ClassName, ref gGuids[0], uiSizeGuid, ref uiSizeGuid);
            if (uiSizeGuid == 0)
            {
                return (string[])alDevices.ToArray(typeof(string));
            }

            if (!bRes)
            {
                gGuids = new Guid[uiSizeGuid];
                bRes = SetupDiClassGuidsFromNameA(ClassName, ref gGuids[0], uiSizeGuid, ref uiSizeGuid);
                if (!bRes || uiSizeGuid == 0)
                {
                    return (string[])alDevices.ToArray(typeof(string));
                }
            }

            uint uiIndex = 0;
            for (int i = 0; i < uiSizeGuid; i++)
            {
                hDevs = SetupDiGetClassDevsA(ref gGuids[i],
                    0, IntPtr.Zero, DIGCF_PRESENT);
                if ((hDevs.ToInt32() == -1) && (!bRes))
                {
                    return (string[])alDevices.ToArray(typeof(string));
                }
                while (true)
                {
                    // The record's fields are reset before each enumeration call, and cbSize must
                    // be set for SetupDiEnumDeviceInfo to accept the record.
                    deviceInfoData.cbSize = 28;
                    deviceInfoData.DevInst = 0;
                    deviceInfoData.ClassGuid = Guid.Empty;
                    deviceInfoData.Reserved = 0;
                    bRes = SetupDiEnumDeviceInfo(hDevs, uiIndex, deviceInfoData);
                    // A failure here marks the end of the device list for this GUID, and the list
                    // handle is freed before moving on.
                    if (!bRes)
                    {
                        SetupDiDestroyDeviceInfoList(hDevs);
                        break;
                    }
                    sbBuffer.Capacity = MAX_DEV_LEN;
                    if (!SetupDiGetDeviceRegistryPropertyA(hDevs, deviceInfoData,
                        SPDRP_FRIENDLYNAME, 0, sbBuffer, MAX_DEV_LEN, IntPtr.Zero))
                    {
                        bRes = SetupDiGetDeviceRegistryPropertyA(hDevs, deviceInfoData,
                        SPDRP_DEVICEDESC, 0, sbBuffer, MAX_DEV_LEN, IntPtr.Zero);
                        if (!bRes)
                        {
                            SetupDiDestroyDeviceInfoList(hDevs);
                            return (string[])alDevices.ToArray(typeof(string));
                        }
                    }
                    string strName = sbBuffer.ToString();
                    // Example: "USB Serial Port (COM5)" yields "COM5". The search ignores case,
                    // but the extracted text keeps its original case. Names without "(com" are
                    // skipped.
                    if (strName.ToLower().Contains("(com"))
                    {
                        int pos = strName.ToLower().IndexOf("(com");
                        strName = strName.Substring(pos + 1, strName.ToLower().IndexOf(")", pos) - pos - 1);
                        alDevices.Add(strName);
                    }
                    uiIndex++;
                }//while(true) 
            }//for(UINT32 i=0;i<uiSizeGuid;i++) 
            return (string[])alDevices.ToArray(typeof(string));
        }

        /// <summary>
        /// 判斷有無Serial Port.
        /// </summary>
        public static bool HasSerialPort()
        {
            // Uses the normalized names from GetPortNames and returns true when at least one port
            // exists.
            string[] ports = GetPortNames();

            if (ports != null && ports.Length > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Clears the box, then lists device-derived COM names; the fallback path adds raw
        /// SerialPort names, which skip the normalization that GetPortNames applies.
        /// </summary>
        public static void SetPortNameValues(ComboBox obj)
        {
            obj.Items.Clear();
            string[] ports;
            try { ports = EnumerateDevices("Ports"); } catch (DllNotFoundException) { ports = SerialPort.GetPortNames(); } // setupapi.dll 只在 Windows 上有; 其他系统用设备路径
            foreach (string name in ports)
            {
                obj.Items.Add(name);
            }
        }

        /// <summary>
        /// 取得所有BaudRate的值.
        /// </summary>
        /// <param name="obj">傳入的值</param>
        /// <returns></returns>
        public static void SetBauRateValues(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (SerialPortBaudRates name in Enum.GetValues(typeof(SerialPortBaudRates)))
            {
                // Adds each member's numeric value, the same int cast that OpenPort applies to
                // BaudRate; the chosen text still parses back through Enum.Parse.
                obj.Items.Add(((int)name).ToString());
            }
        }

        /// <summary>
        /// 取得所有DataBits的值.
        /// </summary>
        /// <param name="obj">傳入的值</param>
        /// <returns></returns>
        public static void SetDataBitsValues(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (SerialPortDatabits name in Enum.GetValues(typeof(SerialPortDatabits)))
            {
                obj.Items.Add(((int)name).ToString());
            }
        }

        /// <summary>
        /// 取得所有Parity的值.
        /// </summary>
        /// <param name="obj">傳入的值</param>
        /// <returns></returns>
        public static void SetParityValues(ComboBox obj)
        {
            obj.Items.Clear();
            // Parity and StopBits are listed by name, which Enum.Parse in the string constructors
            // accepts.
            foreach (string name in Enum.GetNames(typeof(Parity)))
            {
                obj.Items.Add(name);
            }
        }

        /// <summary>
        /// 取得所有StopBits的值
        /// </summary>
        /// <param name="obj">傳入的值</param>
        /// <returns></returns>
        public static void SetStopBitValues(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (string name in Enum.GetNames(typeof(StopBits)))
            {
                obj.Items.Add(name);
            }
        }

        /// <summary>
        /// 16進數字串轉換為Byte陣列.
        /// </summary>
        /// <param name="msg">16進數字串</param>
        /// <returns>Byte陣列</returns>
        public static byte[] HexToByte(string msg)
        {
            // Spaces are removed, then each pair of hex digits becomes one byte, so "1A 2B" gives
            // {0x1A, 0x2B}. An odd digit count makes the last Substring throw, and a non-hex pair
            // throws FormatException.
            msg = msg.Replace(" ", "");
            byte[] comBuffer = new byte[msg.Length / 2];
            for (int i = 0; i < msg.Length; i += 2)
                comBuffer[(i / 2)] = (byte)Convert.ToByte(msg.Substring(i, 2), 16);
            return comBuffer;
        }

        /// <summary>
        /// Byte陣列轉16進制字串.
        /// </summary>
        /// <param name="comBytes">byte陣列</param>
        /// <returns>字串</returns>
        public static string ByteToHex(byte[] comByte)
        {
            StringBuilder builder = new StringBuilder(comByte.Length * 3);
            foreach (byte data in comByte)
            {
                // Each byte becomes two hex digits and a space, uppercased at the end, so {0x0A,
                // 0xFF} gives "0A FF " with the trailing space included.
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(3, ' '));
            }
            return builder.ToString().ToUpper();
        }

        /// <summary>
        /// 判斷傳入的string是否存在於Port名稱中.
        /// </summary>
        /// <param name="isExists">傳入的port名稱</param>
        /// <returns>true | false</returns>
        public static bool Exists(string port_name)
        {
            // Compares against the normalized names with case-sensitive equality, so "com3" does
            // not match "COM3".
            foreach (string name in SerialPortObject.GetPortNames())
            {
                if (name == port_name) return true;
            }
            return false;
        }

        /// <summary>
        /// Port格式化.
        /// </summary>
        /// <param name="port">Port物件</param>
        /// <returns>回傳格式化字串</returns>
        public static string Format(SerialPortObject port)
        {
            // The order is name, baud, data bits, stop bits, parity, handshake, using enum names;
            // the default settings give "COM1 (BaudRate_19200,EightBits,One,None,None)".
            SerialPortSettings settings = (SerialPortSettings)port.PortSettings;
            return string.Format("{0} ({1},{2},{3},{4},{5})", new Object[]{ 
                settings.PortName,
                settings.BaudRate,
                settings.DataBits,
                settings.StopBits,
                settings.Parity,
                settings.Handshake});
        }
        #endregion

    }//class
}
