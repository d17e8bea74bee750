/*
 * Wraps an IOPort together with its IPortSettings and forwards opening, closing, writing, reading
 * and device queries to that port. Open and write failures are turned into ExceptionData, while
 * reads and ClosePort let the port's exceptions through unchanged. For open failures, the message
 * is chosen by the settings object's runtime type: USB, TCP/IP, parallel, or an unknown type.
 * Every member except IsOpen uses port without a null check, so the constructor must receive a
 * non-null port. Reads open non-"NET" ports themselves, but writes expect the caller to have
 * opened the port first.
 */
using System;
using System.Linq;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.Printer.PrinterConfigure.Properties;
using BRITETO.ProvideBase;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// ?˿ڻ???
    /// </summary>
    public abstract class BasePort
    {
        /// <summary>
        /// ?˿ڶ???
        /// </summary>
        protected IOPort port;
        /// <summary>
        /// ?˿??????
        /// </summary>
        protected IPortSettings portSettings;
        private bool receiveDataAsync;

        /// <summary>
        /// ???????????⺯??
        /// </summary>
        /// <param name="ioPort">?˿ڶ???</param>
        /// <param name="ioPortSettings">?˿???</param>
        public BasePort( IOPort ioPort, IPortSettings ioPortSettings )
        {
            //??ʼ?????????˿ں??˿?????
            port = ioPort;
            // Both references are stored as given. portSettings is used only to pick and fill
            // error messages and to be returned by PortSettings.
            portSettings = ioPortSettings;
        }
        /// <summary>
        /// ?򿪶˿ڣ??˿ں??˿???????????????????
        /// </summary>
        public void OpenPort()
        {
            //???×?
            try
            {
                // Any exception from the port is replaced by an ExceptionData that carries only a
                // message and ExceptionAction.All, so the port's own error details do not reach
                // the caller.
                port.OpenPort();
            }
            catch ( Exception )
            {
                //?????׳???????
                if ( portSettings is USBSettings )
                {
                    throw new ExceptionData( ResourceMine.cannotFindUSBPrinter, ExceptionAction.All );
                }
                else if ( portSettings is TCPIPSettings )
                {
                    // The TCP/IP message is formatted with the settings' IP and Port, and the
                    // parallel message with PortName. Settings of any other type get fixed English
                    // text.
                    throw new ExceptionData( string.Format( ResourceMine.cannotConnectTCPIPPort, ( ( TCPIPSettings )portSettings ).IP, ( ( TCPIPSettings )portSettings ).Port ), ExceptionAction.All );
                }
                else if ( portSettings is ParallelPortSettings )
                {
                    throw new ExceptionData( string.Format( ResourceMine.cannotFindLPTPort, ( ( ParallelPortSettings )portSettings ).PortName ), ExceptionAction.All );
                }
                else
                {
                    throw new ExceptionData( "Cann't Open Port!\r\nUnknown Port Type!", ExceptionAction.All );
                }
            }
        }

        /// <summary>
        /// Reports the outcome through the ref parameters and throws ExceptionData only when
        /// tmpfToRaiseEpt is true. Callers that pass false must inspect tmpfResId to detect
        /// failure.
        /// </summary>
        public void OpenThePort( bool tmpfToRaiseEpt, ref Int32 tmpfResId, ref String rmpfResTip1, ref String rmpfResTip2 )
        {
            // Resets the outputs to 0 and empty text before the port fills them, so values left by
            // an earlier call never leak into this result.
            tmpfResId = 0;
            rmpfResTip1 = "";
            rmpfResTip2 = "";
            bool tmpfIsFinish = false;
            bool tmpfIsWrong = false;

            if (!tmpfIsFinish)
            {
                try
                {
                    port.OpenThePort(tmpfToRaiseEpt, ref tmpfResId, ref rmpfResTip1, ref rmpfResTip2);
                    // Only a result id of exactly 1 counts as success. Any other id, such as 0,
                    // takes the failure path below.
                    if (tmpfResId != 1)
                    {
                        tmpfIsWrong = true;
                        tmpfIsFinish = true;
                    }
                }
                catch
                {
                    // A throw from the port is also treated as failure. Because the outputs are
                    // passed by ref, they keep whatever the port had assigned before it threw, and
                    // the original exception is discarded.
                    tmpfIsWrong = true;
                }
                if (tmpfIsWrong)
                {
                    //?????׳???????
                    if (portSettings is USBSettings)
                    {
                        // For example, if the port returns tip2 "X", tip2 becomes the USB message,
                        // a space and "X". tip1 gains the fixed diagnostic prefix, with the port's
                        // own tip1 appended after "ResTip:".
                        rmpfResTip2 = ResourceMine.cannotFindUSBPrinter + " " + rmpfResTip2;
                        rmpfResTip1 = "(ERRNO:20201223_155700)Exception:Open Port Fail(PortType:USB)!,ResTip:" + rmpfResTip1;

                        if (tmpfToRaiseEpt)
                        {
                            throw new ExceptionData( ResourceMine.cannotFindUSBPrinter, ExceptionAction.All );
                        }
                    }
                    else if (portSettings is TCPIPSettings)
                    {
                        rmpfResTip2 = string.Format(ResourceMine.cannotConnectTCPIPPort, ((TCPIPSettings)portSettings).IP, ((TCPIPSettings)portSettings).Port) + " " + rmpfResTip2;
                        rmpfResTip1 = "(ERRNO:20201223_155800)Exception:Open Port Fail(PortType:TCPIP)!,ResTip:" + rmpfResTip1;

                        if (tmpfToRaiseEpt)
                        {
                            throw new ExceptionData(string.Format(ResourceMine.cannotConnectTCPIPPort, ((TCPIPSettings)portSettings).IP, ((TCPIPSettings)portSettings).Port), ExceptionAction.All);
                        }
                    }
                    else if (portSettings is ParallelPortSettings)
                    {
                        rmpfResTip2 = string.Format(ResourceMine.cannotFindLPTPort, ((ParallelPortSettings)portSettings).PortName) + " " + rmpfResTip2;
                        rmpfResTip1 = "(ERRNO:20201223_155900)Exception:Open Port Fail(PortType:Parallel)!,ResTip:" + rmpfResTip1;

                        if (tmpfToRaiseEpt)
                        {
                            throw new ExceptionData( string.Format( ResourceMine.cannotFindLPTPort, ( ( ParallelPortSettings )portSettings ).PortName ), ExceptionAction.All );
                        }
                    }
                    else
                    {
                        // Unknown settings types build tip2 from two language-table strings joined
                        // by a line break, followed by the port's tip2.
                        rmpfResTip2 = GlobalLangVar.SLang_All_00210251_11 + "\r\n" + GlobalLangVar.SLang_All_00210252_11 + " " + rmpfResTip2;
                        rmpfResTip1 = "(ERRNO:20201223_155900)Exception:Open Port Fail(PortType:Unknown)!,ResTip:" + rmpfResTip1;

                        if (tmpfToRaiseEpt)
                        {
                            throw new ExceptionData("Cann't Open Port!\r\nUnknown Port Type!", ExceptionAction.All);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ?򿪶˿ڣ??˿ں??˿???????????????????
        /// </summary>
        public void MY_OpenPort()
        {
            //???×?
            try
            {
                // Behaves the same as OpenPort: it has the same port call and the same message
                // choice per settings type.
                port.OpenPort();
            }
            catch
            {
                //?????׳???????
                if ( portSettings is USBSettings )
                {
                    throw new ExceptionData( ResourceMine.cannotFindUSBPrinter, ExceptionAction.All );
                }
                else if ( portSettings is TCPIPSettings )
                {
                    throw new ExceptionData( string.Format( ResourceMine.cannotConnectTCPIPPort, ( ( TCPIPSettings )portSettings ).IP, ( ( TCPIPSettings )portSettings ).Port ), ExceptionAction.All );
                }
                else if ( portSettings is ParallelPortSettings )
                {
                    throw new ExceptionData( string.Format( ResourceMine.cannotFindLPTPort, ( ( ParallelPortSettings )portSettings ).PortName ), ExceptionAction.All );
                }
                else
                {
                    throw new ExceptionData( "Cann't Open Port!\r\nUnknown Port Type!", ExceptionAction.All );
                }
            }
        }
        /// <summary>
        /// ??№???
        /// </summary>
        public void ClosePort()
        {
            // Not wrapped, so any exception from the port reaches the caller as is.
            port.ClosePort();
        }
        /// <summary>
        /// ??д????
        /// </summary>
        /// <param name="buffer">???д??????ݣ?Ԫ???Ǹ?????</param>
        /// <param name="offset">??д?????ݵļ???λ??</param>
        /// <param name="count">??д??????</param>
        /// <param name="written">??д?????ݵĸ???</param>
        public void WriteData( IntPtr buffer, int offset, int count, ref int written )
        {
            //???寴??д?????ݺ???
            try
            {
                // written is passed by ref, so the caller sees the count the port reports. Any
                // failure becomes the generic write-failure ExceptionData.
                port.WriteData( buffer, offset, count, ref written );
            }
            catch
            {
                //?????׳???????
                throw new ExceptionData( string.Format( ResourceMine.writeDataNotSucess ), ExceptionAction.All );
            }
        }
        /// <summary>
        /// ??д????
        /// </summary>
        /// <param name="buffer">???д??????ݣ?Ԫ???Ǹ?????</param>
        /// <param name="offset">??д?????ݵļ???λ??</param>
        /// <param name="count">??д??????</param>
        public void WriteData( Byte[] buffer, int offset, int count )
        {
            //???寴??д?????ݺ???
            try
            {
                // Plain single attempt with no retry. Use the overload that takes Retry and Sleep
                // when timeouts should be retried.
                port.WriteData( buffer, offset, count );
            }
            catch ( Exception )
            {
                //?????׳???????
                throw new ExceptionData( string.Format( ResourceMine.writeDataNotSucess ), ExceptionAction.All );
            }
        }

        public void WriteTheData( Byte[] buffer, int offset, int count, ref int tmpfLastResult )
        {
            //???寴??д?????ݺ???
            try
            {
                // tmpfLastResult is passed by ref, so the port's last result code reaches the
                // caller unless the port throws, in which case the generic write-failure
                // ExceptionData is raised instead.
                port.WriteTheData( buffer, offset, count, ref tmpfLastResult );
            }
            catch ( Exception )
            {
                //?????׳???????
                throw new ExceptionData( string.Format( ResourceMine.writeDataNotSucess ), ExceptionAction.All );
            }
        }

        public void WriteTheDataWithoutControl( Byte[] buffer, int offset, int count, ref int tmpfLastResult )
        {
            //???寴??д?????ݺ???
            try
            {
                // Calls the same port method as WriteTheData, so the two methods behave
                // identically.
                port.WriteTheData( buffer, offset, count, ref tmpfLastResult );
            }
            catch ( Exception )
            {
                //?????׳???????
                throw new ExceptionData( string.Format( ResourceMine.writeDataNotSucess ), ExceptionAction.All );
            }
        }

        /// <summary>
        /// ??д????
        /// </summary>
        /// <param name="buffer">???д??????ݣ?Ԫ???Ǹ?????</param>
        /// <param name="offset">??д?????ݵļ???λ??</param>
        /// <param name="count">??д??????</param>
        /// <param name="Retry">???Դ???</param>
        /// <param name="Sleep">??ʱ???? ????λ???룬??Ϊ0ʱ????????</param>
        public void WriteData( Byte[] buffer, int offset, int count, int Retry, int Sleep )
        {
            // Retry counts extra attempts after the first. For example, Retry 2 with timeouts on
            // every try gives three attempts, with Retry going 1, 0 and then -1, and ends in the
            // throw below.
            bool blnError = false;
            do
            {
                try
                {
                    // Success leaves the loop at once. A TimeoutException falls through to the
                    // retry step, while any other exception sets blnError and stops retrying
                    // immediately.
                    port.WriteData( buffer, offset, count );
                    break;
                }
                catch ( System.TimeoutException )
                {
                }catch(Exception ){
                    
                    blnError =true;
                    break;
                }
                Retry--;
                if ( Sleep > 0 )
                {
                    // The pause happens after every failed attempt, including the last one, so a
                    // fully failing call with Retry 2 and Sleep 100 waits about 300 ms before
                    // throwing.
                    System.Threading.Thread.Sleep( Sleep );
                }
            }
            while ( Retry >= 0 );
            // Either a non-timeout error or used-up retries ends in the same generic write-failure
            // exception, so the caller cannot tell the two cases apart.
            if ( blnError || Retry < 0 )
            {
                //?????л??????????쳣
                throw new ExceptionData( string.Format( ResourceMine.writeDataNotSucess ), ExceptionAction.All );
            }
        }
        /// <summary>
        /// ?????ݺ??????????4s??ʱ?????ý???1024?ֽ?
        /// </summary>
        /// <param name="buffer">????????????</param>
        /// <param name="offset">??д??λ??</param>
        /// <param name="count">????д???ַ???</param>
        /// <returns>??д?????ݵĸ???</returns>
        public int ReadData(Byte[] buffer, int offset, int count)
        {
            // Waits 2 ms before reading, then takes the count-based read path.
            System.Threading.Thread.Sleep( 2 );
            return ReadData( buffer, offset, count , true) ;
        }

        public int ReadData(Byte[] buffer, int offset, int count , bool retryRead)
        {
            int tmpfReadResult;

            tmpfReadResult = 0 ;
            // Ports whose PortType is not "NET" have OpenPort called before each read, so a read
            // does not depend on an earlier explicit open. Unlike the open methods, this call is
            // not wrapped.
            if ( port.PortType != "NET" )
            {
                port.OpenPort();
            }
            if ( retryRead )
            {
                // Exceptions from either read path propagate unwrapped, unlike writes. The return
                // value is whatever count the port reports.
                tmpfReadResult = port.ReadData( buffer, offset, count );
            }
            else
            {
                // count is not passed on this path. ReadExist receives only the buffer and the
                // offset.
                tmpfReadResult = port.ReadExist( buffer, offset );
            }
            return tmpfReadResult;
        }

        public Byte[] GetUsbVidPid()
        {
            // Returns the port's array directly, with no length check or copy made here.
            Byte[] bytes = port.GetUsbVidPid();
            return bytes;
        }

        /// <summary>
        /// ?˿??????
        /// </summary>
        public IPortSettings PortSettings
        {
            get
            {
                // Returns the settings object passed to the constructor, which is also the one
                // that decides the open-failure messages.
                return portSettings;
            }
        }
        /// <summary>
        /// ?˿??Ƿ?????
        /// </summary>
        public bool IsOpen
        {
            get
            {
                // A null port yields false instead of a NullReferenceException. No other member
                // has this guard.
                if ( port == null )
                {
                    return false;
                }
                return port.IsOpen;
            }
        }

        /// <summary>
        /// ?첽???ܱ???
        /// </summary>
        public bool ReceiveDataAsync
        {
            get
            {
                return receiveDataAsync;
            }
            set
            {
                // Only stores the flag in the field. No method in this class reads it.
                receiveDataAsync = value;
            }
        }

        /// <summary>
        /// ?????ݳ?ʱ
        /// </summary>
        public int ReadTimeout { get { return port.Timeout.read_total_timeout_constant; } set { Timeout tmpfTime = new Timeout(); tmpfTime.read_interval_Timeout = port.Timeout.read_interval_Timeout; tmpfTime.read_total_timeout_constant = value; tmpfTime.read_total_timeout_multiplier = port.Timeout.read_total_timeout_multiplier; tmpfTime.write_total_timeout_constant = port.Timeout.write_total_timeout_constant; tmpfTime.write_total_timeout_multiplier = port.Timeout.write_total_timeout_multiplier; port.Timeout = tmpfTime; } }

        /// <summary>
        /// Write timeout (ms), kept in the port's Timeout like ReadTimeout.
        /// </summary>
        public int WriteTimeout { get { return port.Timeout.write_total_timeout_constant; } set { Timeout tmpfTime = port.Timeout; tmpfTime.write_total_timeout_constant = value; port.Timeout = tmpfTime; } }

        /// <summary>
        /// Buffer sizes: the native port keeps no buffers of a set size, so these only hold the value.
        /// </summary>
        public int WriteBufferSize { get; set; }

        /// <summary>
        /// Like WriteBufferSize, this value is only held by this object and is not passed to port.
        /// </summary>
        public int ReadBufferSize { get; set; }

        /// <summary>
        /// ?첽?????¼?
        /// </summary>
        public event DataReceivedEventHandler DataReceived;

        /// <summary>
        /// ???????ݹ????¼?
        /// </summary>
        public event EventHandler Error;

    }
}
