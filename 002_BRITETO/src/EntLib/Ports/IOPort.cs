using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// Wraps one native port handle from mktio.dll; every member goes through the handle held in
    /// port, so use after Dispose passes a zero handle to the native side.
    /// </summary>
    public class IOPort : IDisposable
    {
        private const CharSet charSet = CharSet.Ansi;

        private const string HELPERDLL = "mktio.dll";

        #region 属性

        private bool isopen;

        private bool isUsbLPT;

        private int lastResult;

        private int langid;

        #endregion

        #region 系统调用

        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_io_port_creator")]
        private static extern int dalnerix_io_port_creator(ref IntPtr handle, byte[] setting);

        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_io_port_destroy")]
        private static extern int dalnerix_io_port_destroy(IntPtr handle);

        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_io_set_uri")]
        private static extern int dalnerix_io_set_uri(IntPtr handle, byte[] setting);

        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_io_get_uri")]
        private static extern int dalnerix_io_get_uri(IntPtr handle, byte[] buf, int buf_size, ref int uri_length);

        /// <summary>
        /// The acquire_ io.
        /// </summary>
        /// <param name="handle">
        /// The handle.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_io_open")]
        private static extern int dalnerix_io_open(IntPtr handle);

        /// <summary>
        /// The release_ io.
        /// </summary>
        /// <param name="handle">
        /// The handle.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_io_close")]
        private static extern int dalnerix_io_close(IntPtr handle);

        /// <summary>
        /// The kill.
        /// </summary>
        /// <param name="handle">
        /// The handle.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_io_kill")]
        private static extern int dalnerix_io_kill(IntPtr handle);

        /// <summary>
        /// The flush.
        /// </summary>
        /// <param name="handle">
        /// The handle.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_io_flush")]
        private static extern int dalnerix_io_flush(IntPtr handle);

        /// <summary>
        /// The set_timeout.
        /// </summary>
        /// <param name="handle">
        /// The handle.
        /// </param>
        /// <param name="timeout">
        /// The timeout.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_io_set_timeout")]
        private static extern int dalnerix_io_set_timeout(IntPtr handle, Timeout timeout);

        /// <summary>
        /// The get_timeout.
        /// </summary>
        /// <param name="handle">
        /// The handle.
        /// </param>
        /// <param name="timeout">
        /// The timeout.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_io_get_timeout")]
        private static extern int dalnerix_io_get_timeout(IntPtr handle, ref Timeout timeout);

        /// <summary>
        /// The write_data.
        /// </summary>
        /// <param name="handle">
        /// The handle.
        /// </param>
        /// <param name="buf">
        /// The buf.
        /// </param>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <param name="buf_size">
        /// The buf_ size.
        /// </param>
        /// <param name="writed_count">
        /// The writed_count.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_io_write")]
        private static extern int dalnerix_io_write(IntPtr handle, byte[] buf, int offset, int buf_size, ref int writed_count);

        /// <summary>
        /// The write_data.
        /// </summary>
        /// <param name="handle">
        /// The handle.
        /// </param>
        /// <param name="buf">
        /// The buf.
        /// </param>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <param name="buf_size">
        /// The buf_ size.
        /// </param>
        /// <param name="writed_count">
        /// The writed_count.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_io_write")]
        private static extern int dalnerix_io_write(IntPtr handle, IntPtr buf, int offset, int buf_size, ref int writed_count);

        /// <summary>
        /// The read_data.
        /// </summary>
        /// <param name="handle">
        /// The handle.
        /// </param>
        /// <param name="buf">
        /// The buf.
        /// </param>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <param name="nBytesToRead">
        /// The n Bytes to read.
        /// </param>
        /// <param name="pnBytesReaded">
        /// The pn Bytes readed.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_io_read")]
        private static extern int dalnerix_io_read(IntPtr handle, byte[] buf, int offset, int nBytesToRead,
            ref int pnBytesReaded);

        /// <summary>
        ///     The read_data_exist.
        /// </summary>
        /// <param name="handle">
        /// The handle.
        /// </param>
        /// <param name="buf">
        /// The buf.
        /// </param>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <param name="buf_size">
        /// The buf_ size.
        /// </param>
        /// <param name="pnBytesReaded">
        /// The pn Bytes readed.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_io_readexist")]
        private static extern int dalnerix_io_readexist(IntPtr handle, byte[] buf, int offset, int buf_size, ref int pnBytesReaded);

        /// <summary>
        /// The get_usb_list.
        /// </summary>
        /// <param name="readData">
        /// The read data.
        /// </param>
        /// <param name="datalength">
        /// The datalength.
        /// </param>
        /// <param name="preadedNum">
        /// The preaded num.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "GetUsbList")]
        private static extern int GetUsbList(byte[] readData, int datalength, ref int preadedNum);

        /// <summary>
        /// The get_usb_desc_list.
        /// </summary>
        /// <param name="readData">
        /// The read data.
        /// </param>
        /// <param name="datalength">
        /// The datalength.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "GetUsbDescList")]
        private static extern int GetUsbDescList(byte[] readData, int datalength);

        /// <summary>
        /// The dalnerix_io_control.
        /// </summary>
        /// <param name="handle">
        /// The handle.
        /// </param>
        /// <param name="controlid">
        /// The controlid.
        /// </param>
        /// <param name="valuename">
        /// The valuename.
        /// </param>
        /// <param name="inbuf">
        /// The inbuf.
        /// </param>
        /// <param name="inbuf_size">
        /// The inbuf_ size.
        /// </param>
        /// <param name="outbuf">
        /// The outbuf.
        /// </param>
        /// <param name="outbuf_size">
        /// The outbuf_ size.
        /// </param>
        /// <param name="returned">
        /// The returned.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_io_control")]
        private static extern int dalnerix_io_control(IntPtr handle, int controlid, string valuename, byte[] inbuf, int inbuf_size, byte[] outbuf, int outbuf_size, ref int returned);

        /// <summary>
        /// The dalnerix_format_error.
        /// </summary>
        /// <param name="error_no">
        /// The error_no.
        /// </param>
        /// <param name="langid">
        /// The langid.
        /// </param>
        /// <param name="buf">
        /// The buf.
        /// </param>
        /// <param name="pos">
        /// The pos.
        /// </param>
        /// <param name="buf_size">
        /// The buf_ size.
        /// </param>
        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_format_error_ansi")]
        private static extern void dalnerix_format_error(int error_no, int langid, byte[] buf, int pos, 
            int buf_size);

        [DllImport("mktio.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "dalnerix_io_get_vidpid")]
        private static extern int dalnerix_io_get_vidpid(byte[] buf);
        #endregion

        /// <summary>
        /// The new exception.
        /// </summary>
        /// <param name="error_no">
        /// The error_no.
        /// </param>
        /// <param name="exceptionName">
        /// The exception name.
        /// </param>
        /// <returns>
        /// The <see cref="Exception"/>.
        /// </returns>
        private Exception newException(int error_no, string exceptionName = null)
        {
            // With no exception name the error code picks the type: the two timeout codes give
            // TimeoutException, all others IOException.
            if (string.IsNullOrEmpty(exceptionName))
            {
                switch (error_no)
                {
                    case (int)enErrLastResult.DALNERIX_TIMEOUT:
                    case (int)enErrLastResult.DALNERIX_IO_OPERATION_TIMEOUT:
                        return new TimeoutException(ErrorMessage);
                    default:
                        return new IOException(ErrorMessage);
                }

            }

            // Only "ArgumentException" maps to its own type; any other name, including
            // "IOException", falls to IOException.
            switch (exceptionName)
            {
                case "ArgumentException":
                    return new ArgumentException(ErrorMessage);
                default:
                    return new IOException(ErrorMessage);
            }
        }

        #region 变量
        /// <summary>
        /// The port.
        /// </summary>
        private IntPtr port = IntPtr.Zero;

        /// <summary>
        /// The port type.
        /// </summary>
        private string portType = "";

        /// <summary>
        /// The is lpt read support.
        /// </summary>
        private bool isLPTReadSupport = true;

        /// <summary>
        /// The timeout.
        /// </summary>
        private Timeout timeout;
        /// <summary>
        /// The uri_buf.
        /// </summary>
        private byte[] uri_buf = new byte[256];

        /// <summary>
        /// The port setting.
        /// </summary>
        private string PortSetting = "";

        /// <summary>
        /// The errmsg.
        /// </summary>
        private byte[] errmsg = new byte[256];
        #endregion

        #region 构造函数
        /// <summary>
        /// Initializes a new instance of the <see cref="IOPort"/> class.
        /// </summary>
        /// <param name="portSetting">
        /// The port setting.
        /// </param>
        /// <exception cref="Exception">
        /// </exception>
        public IOPort(string portSetting)
        {
            // The setting is upper-cased before it is stored and matched, so the port type checks
            // below are case-insensitive.
            portSetting = portSetting.ToUpper();
            this.PortSetting = portSetting;
            // The native handle is created here and created again by OpenPort and OpenThePort on
            // the same field.
            this.lastResult = dalnerix_io_port_creator(ref this.port, Encoding.ASCII.GetBytes(portSetting));
            if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
            {
                throw this.newException(this.lastResult, "IOException");
            }

            // Checks run in this order and the first substring hit wins, so a setting holding both
            // "NET" and "USB" is typed NET; a setting matching none leaves portType empty.
            if (portSetting.Contains("NET"))
            {
                this.portType = "NET";
            }
            else if (portSetting.Contains("COM"))
            {
                this.portType = "COM";
            }
            else if (portSetting.Contains("BSP"))
            {
                this.portType = "BSP";
            }
            else if (portSetting.Contains("USB"))
            {
                this.portType = "USB";
            }
            else if (portSetting.Contains("LPT"))
            {
                this.portType = "LPT";
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="IOPort"/> class.
        /// </summary>
        ~IOPort()
        {
            // Dispose clears port after destroying it, so a second call from the finalizer does
            // nothing.
            this.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The dispose.
        /// </summary>
        public void Dispose()
        {
            // A zero handle means never created or already destroyed; the native destroy call's
            // result is not checked.
            if (this.port != IntPtr.Zero)
            {
                this.isopen = false;
                dalnerix_io_port_destroy(this.port);
                this.port = IntPtr.Zero;
            }
        }
        #endregion

        #region 属性
        /// <summary>
        /// Gets a value indicating whether is usb lpt.
        /// </summary>
        public bool IsUsbLPT
        {
            get
            {
                return this.isUsbLPT;
            }
        }

        /// <summary>
        /// Gets a value indicating whether is read support.
        /// </summary>
        public bool IsReadSupport
        {
            get
            {
                return this.isLPTReadSupport;
            }
        }

        /// <summary>
        /// Gets a value indicating whether is open.
        /// </summary>
        public bool IsOpen
        {
            get { return this.isopen; }
        }

        /// <summary>
        /// Gets the port type.
        /// </summary>
        public string PortType
        {
            get { return this.portType; }
        }

        /// <summary>
        /// Gets or sets the uri.
        /// </summary>
        /// <exception cref="Exception">
        /// </exception>
        public string URI
        {
            get
            {
                int uri_length = 0;
                // The driver reports the URI length through uri_length; only that many bytes of
                // the 256-byte buffer are decoded.
                this.lastResult = dalnerix_io_get_uri(this.port, this.uri_buf, this.uri_buf.Length, ref uri_length);
                if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
                {
                    throw this.newException(this.lastResult);
                }

                return Encoding.ASCII.GetString(this.uri_buf, 0, uri_length);
            }

            set
            {
                this.lastResult = dalnerix_io_set_uri(port, Encoding.ASCII.GetBytes(value));
                if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
                {
                    throw this.newException(this.lastResult);
                }

                // This copy writes UTF-16 bytes into uri_buf, but the getter refills the buffer
                // from the driver before decoding, so the copy is not what the getter returns.
                byte[] uriBytes = System.Text.Encoding.Unicode.GetBytes(value);
                Array.Copy(uriBytes, this.uri_buf, Math.Min(uriBytes.Length, uri_buf.Length));
            }
        }

        /// <summary>
        /// Gets or sets the timeout.
        /// </summary>
        /// <exception cref="Exception">
        /// </exception>
        public Timeout Timeout
        {
            get
            {
                // The getter asks the driver each time and caches the result in timeout.
                this.lastResult = dalnerix_io_get_timeout(port, ref this.timeout);
                if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
                {
                    throw this.newException(this.lastResult);
                }

                return this.timeout;
            }

            set
            {
                this.lastResult = dalnerix_io_set_timeout(this.port, value);
                if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
                {
                    throw this.newException(this.lastResult);
                }

                // The cached value changes only after the driver accepts it.
                this.timeout = value;
            }
        }

        /// <summary>
        /// Gets the last result.
        /// </summary>
        public int LastResult
        {
            get { return this.lastResult; }
        }

        /// <summary>
        /// Gets or sets the message lang id.
        /// </summary>
        /// <exception cref="Exception">
        /// </exception>
        public int MessageLangID
        {
            // Stored here and passed to dalnerix_format_error when ErrorMessage builds text.
            get { return this.langid; }
            set { this.langid = value; }
        }

        /// <summary>
        /// Gets the error message.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                string sLastMessage = "";
                // The buffer is zeroed first so bytes from an older, longer message do not remain
                // after the new one.
                Array.Clear(this.errmsg, 0, 256);
                dalnerix_format_error(this.lastResult, this.langid, this.errmsg, 0, 256);
                // The whole 256-byte buffer is decoded, so the returned text carries trailing NUL
                // characters after the message.
                sLastMessage = Encoding.Default.GetString(this.errmsg);
                return sLastMessage;
            }
        }
        #endregion

        /// <summary>
        /// The open.
        /// </summary>
        /// <param name="tmpfToRaiseEpt">
        /// The tmpf to raise ept.
        /// </param>
        /// <param name="tmpfResId">
        /// The tmpf res id.
        /// </param>
        /// <param name="rmpfResTip1">
        /// The rmpf res tip 1.
        /// </param>
        /// <param name="rmpfResTip2">
        /// The rmpf res tip 2.
        /// </param>
        /// <exception cref="Exception">
        /// </exception>
        public void OpenThePort(bool tmpfToRaiseEpt, ref int tmpfResId, ref string rmpfResTip1, ref string rmpfResTip2)
        {
            // Outputs are reset first; tmpfResId ends 0 when no step set it, 1 on success, 2 when
            // the open call failed.
            tmpfResId = 0;
            rmpfResTip1 = "";
            rmpfResTip2 = "";

            bool tfIsSuccess = false;
            bool tfHasProcessed = false;

            // tfHasProcessed is false here on every call, so this block always runs.
            if (tfHasProcessed == false)
            {
                //create port
                this.lastResult = dalnerix_io_port_creator(ref this.port, Encoding.ASCII.GetBytes(this.PortSetting));
                if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
                {
                    // A create failure always throws, whatever tmpfToRaiseEpt says.
                    throw this.newException(this.lastResult, "IOException");
                }

                //open port
                this.lastResult = dalnerix_io_open(this.port);
                if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
                {
                    tmpfResId = 2;
                    rmpfResTip1 = "(ERRNO:20201223_142201)Exception:Open Port Fail!IOSDK - OPEN PORT FUNCTION ... - lastResult:" + lastResult.ToString();
                    rmpfResTip2 = BRITETO.Printer.GlobalLangVar.SLang_All_00210082_13 + "(" + BRITETO.Printer.GlobalConstVar.CV_PUEN_Name + ":" + BRITETO.Printer.GlobalConstVar.CV_PUErrNo_IoSdk_OpenPortFail + "," + BRITETO.Printer.GlobalConstVar.CV_ERNO_Name + ":" + lastResult.ToString() + ")";

                    // With tmpfToRaiseEpt false the open failure is only reported through
                    // tmpfResId and the two texts; the port stays marked closed and the LPT checks
                    // are skipped.
                    if (tmpfToRaiseEpt)
                    {
                        tfHasProcessed = true;
                        throw this.newException(this.lastResult, "IOException");
                    }
                    else
                    {
                        tfHasProcessed = true;
                    }
                }
            }

            if (tfHasProcessed == false)
            {
                if (this.portType == "USB")
                {
                    byte[] islpt = new byte[1];
                    int returned = 0;
                    islpt[0] = 0;
                    // The control call's result is ignored; islpt is preset to 0 so a failed query
                    // reads as not USB-LPT.
                    dalnerix_io_control(this.port, (int)enIOCtlId.DALNERIX_IO_CTL_USB_ISLPT, "", null, 0, islpt, 1, ref returned);
                    this.isUsbLPT = islpt[0] == 0 ? false : true;
                    if (isUsbLPT)
                    {
                        // The same one-byte buffer is reused, and read support is queried only for
                        // a USB-LPT device; otherwise isLPTReadSupport keeps its value, true by
                        // default.
                        dalnerix_io_control(this.port, (int)enIOCtlId.USB_LPT_SUPPORT_READ, "", null, 0, islpt, 1, ref returned);
                        this.isLPTReadSupport = islpt[0] == 0 ? false : true;
                    }

                    tfIsSuccess = true;
                }
                else if (this.portType == "LPT")
                {
                    byte[] islptread = new byte[1];
                    int returned = 0;
                    islptread[0] = 0;
                    // A failed query leaves the preset 0, which reads as no read support.
                    dalnerix_io_control(this.port, (int)enIOCtlId.LPT_SUPPORT_READ, "", null, 0, islptread, 1, ref returned);
                    this.isLPTReadSupport = islptread[0] == 0 ? false : true;

                    tfIsSuccess = true;
                }
                else
                {
                    tfIsSuccess = true;
                }
            }

            //others
            if (tfHasProcessed == false)
            {
                if (tfIsSuccess)
                {
                    tmpfResId = 1;
                }

                // Marks the port open even when tfIsSuccess is false; every branch above sets it
                // to true, so both always agree here.
                this.isopen = true;
            }
        }

        /// <summary>
        /// The open port.
        /// </summary>
        /// <exception cref="Exception">
        /// </exception>
        public void OpenPort()
        {
            //create port
            this.lastResult = dalnerix_io_port_creator(ref this.port, Encoding.ASCII.GetBytes(this.PortSetting));
            // Same create-then-open order as OpenThePort, but any failure throws.
            if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
            {
                throw this.newException(this.lastResult, "IOException");
            }

            //open port
            this.lastResult = dalnerix_io_open(this.port);
            if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
            {
                throw this.newException(this.lastResult, "IOException");
            }

            if (this.portType == "USB")
            {
                byte[] islpt = new byte[1];
                int returned = 0;
                islpt[0] = 0;
                // USB-LPT and read-support queries ignore the driver result; a zero byte means
                // false.
                dalnerix_io_control(this.port, (int)enIOCtlId.DALNERIX_IO_CTL_USB_ISLPT, "", null, 0, islpt, 1, ref returned);
                this.isUsbLPT = islpt[0] == 0 ? false : true;
                if (isUsbLPT)
                {
                    dalnerix_io_control(this.port, (int)enIOCtlId.USB_LPT_SUPPORT_READ, "", null, 0, islpt, 1, ref returned);
                    this.isLPTReadSupport = islpt[0] == 0 ? false : true;
                }
            }
            else if (this.portType == "LPT")
            {
                byte[] islptread = new byte[1];
                int returned = 0;
                islptread[0] = 0;
                dalnerix_io_control(this.port, (int)enIOCtlId.LPT_SUPPORT_READ, "", null, 0, islptread, 1, ref returned);
                this.isLPTReadSupport = islptread[0] == 0 ? false : true;
            }

            this.isopen = true;
        }

        /// <summary>
        /// The close port.
        /// </summary>
        /// <exception cref="Exception">
        /// </exception>
        public void ClosePort()
        {
            // isopen is cleared before the result check, so a failed close still reports the port
            // closed.
            this.lastResult = dalnerix_io_close(this.port);
            this.isopen = false;
            if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
            {
                throw this.newException(this.lastResult);
            }
        }

        /// <summary>
        /// The write_data.
        /// </summary>
        /// <param name="buffer">
        /// The buffer.
        /// </param>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <param name="count">
        /// The count.
        /// </param>
        /// <param name="writed_count">
        /// The writed_count.
        /// </param>
        /// <exception cref="Exception">
        /// </exception>
        public void WriteData(IntPtr buffer, int offset, int count, ref int writed_count)
        {
            // offset and count go to the driver as given; no bounds check against the buffer is
            // made here.
            this.lastResult = dalnerix_io_write(port, buffer, offset, count, ref writed_count);

            if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
            {
                throw this.newException(this.lastResult);
            }
        }

        /// <summary>
        /// The write_data.
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        /// <param name="writed_count">
        /// The writed_count.
        /// </param>
        /// <exception cref="Exception">
        /// </exception>
        public void WriteData(string data, ref int writed_count)
        {
            // ASCII encoding turns every non-ASCII character into '?' before sending.
            byte[] buffer = Encoding.ASCII.GetBytes(data);
            this.lastResult = dalnerix_io_write(port, buffer, 0, buffer.Length, ref writed_count);
            if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
            {
                throw this.newException(this.lastResult);
            }
        }

        /// <summary>
        /// The write_data.
        /// </summary>
        /// <param name="buffer">
        /// The buffer.
        /// </param>
        /// <param name="writed_count">
        /// The writed_count.
        /// </param>
        public void WriteData(byte[] buffer, ref int writed_count)
        {
            this.WriteData(buffer, 0, buffer.Length, ref writed_count);
        }

        /// <summary>
        /// The write_data.
        /// </summary>
        /// <param name="buffer">
        /// The buffer.
        /// </param>
        public void WriteData(byte[] buffer)
        {
            // A null buffer throws NullReferenceException on buffer.Length before the native call.
            this.WriteData(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// The write_data.
        /// </summary>
        /// <param name="buffer">
        /// The buffer.
        /// </param>
        /// <param name="count">
        /// The count.
        /// </param>
        public void WriteData(byte[] buffer, int count)
        {
            this.WriteData(buffer, 0, count);
        }

        /// <summary>
        /// The write_data.
        /// </summary>
        /// <param name="buffer">
        /// The buffer.
        /// </param>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <param name="count">
        /// The count.
        /// </param>
        /// <exception cref="Exception">
        /// </exception>
        public void WriteData(byte[] buffer, int offset, int count)
        {
            int writed_count = 0;
            this.lastResult = dalnerix_io_write(port, buffer, offset, count, ref writed_count);
            if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
            {
                throw this.newException(this.lastResult);
            }
        }

        public void WriteTheData(byte[] buffer, int offset, int count, ref int tmpfLastResult)
        {
            int writed_count = 0;
            this.lastResult = dalnerix_io_write(port, buffer, offset, count, ref writed_count);
            // The driver result is copied to tmpfLastResult before the check, so the caller sees
            // the code even when an exception follows.
            tmpfLastResult = this.lastResult;
            if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
            {
                throw this.newException(this.lastResult);
            }
        }

        /// <summary>
        /// The write_data.
        /// </summary>
        /// <param name="buffer">
        /// The buffer.
        /// </param>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <param name="count">
        /// The count.
        /// </param>
        /// <param name="Rec">
        /// The rec.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        /// <exception cref="Exception">
        /// </exception>
        public int WriteData(byte[] buffer, int offset, int count, bool Rec)
        {
            // Rec is not used; the number of bytes the driver reports written is returned.
            int writed_count = 0;
            this.lastResult = dalnerix_io_write(port, buffer, offset, count, ref writed_count);
            if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
            {
                throw this.newException(this.lastResult);
            }

            return writed_count;
        }

        /// <summary>
        /// The write_data.
        /// </summary>
        /// <param name="buffer">
        /// The buffer.
        /// </param>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <param name="count">
        /// The count.
        /// </param>
        /// <param name="writed_count">
        /// The writed_count.
        /// </param>
        /// <exception cref="Exception">
        /// </exception>
        public void WriteData(byte[] buffer, int offset, int count, ref int writed_count)
        {
            this.lastResult = dalnerix_io_write(port, buffer, offset, count, ref writed_count);
            if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
            {
                throw this.newException(this.lastResult);
            }
        }

        /// <summary>
        /// The write_data.
        /// </summary>
        /// <param name="buffer">
        /// The buffer.
        /// </param>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <param name="count">
        /// The count.
        /// </param>
        /// <param name="Retry">
        /// The retry.
        /// </param>
        /// <param name="Sleep">
        /// The sleep.
        /// </param>
        /// <exception cref="Exception">
        /// </exception>
        public void WriteData(byte[] buffer, int offset, int count, int Retry, int Sleep)
        {
            // Each try writes only the bytes not yet sent, starting after those already counted
            // in written_count.
            int i = 0;
            int written_count = 0;
            int writed_count = 0;
            do
            {
                writed_count = 0;
                this.lastResult = dalnerix_io_write(port, buffer, offset + written_count, count - written_count, ref writed_count);
                written_count += writed_count;
                // Stops at the first error other than timeout, or once the summed count reaches
                // count; a timeout with too few bytes sleeps and tries again.
                if ((this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS && this.lastResult != (int)enErrLastResult.DALNERIX_TIMEOUT) ||
                    written_count >= count) break;
                System.Threading.Thread.Sleep(Sleep);
            }
            while (i++ < Retry);
            // After the loop only a non-success last result throws; a final timeout becomes
            // TimeoutException through newException.
            if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
            {
                throw this.newException(lastResult);
            }
        }

        /// <summary>
        /// The read_data.
        /// </summary>
        /// <param name="buffer">
        /// The buffer.
        /// </param>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <param name="count">
        /// The count.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public int ReadData(byte[] buffer, int offset, int count)
        {
            int byteread = 0;
            // The driver result is kept in LastResult but not checked; callers get only the byte
            // count, 0 on failure.
            this.lastResult = dalnerix_io_read(port, buffer, offset, count, ref byteread);
            return byteread;
        }

        /// <summary>
        /// The read_data_exist.
        /// </summary>
        /// <param name="buf">
        /// The buf.
        /// </param>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public int ReadExist(byte[] buf, int offset)
        {
            int byteread = 0;
            // The whole length of buf is passed as size while writing starts at offset, so a
            // nonzero offset lets the driver write past the end of buf.
            this.lastResult = dalnerix_io_readexist(port, buf, offset, buf.Length, ref byteread);
            return byteread;
        }

        /// <summary>
        /// The read_data.
        /// </summary>
        /// <param name="buffer">
        /// The buffer.
        /// </param>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <param name="count">
        /// The count.
        /// </param>
        /// <param name="bytesRead">
        /// The bytes read.
        /// </param>
        /// <exception cref="Exception">
        /// </exception>
        public void ReadData(byte[] buffer, int offset, int count, ref int bytesRead)
        {
            this.lastResult = dalnerix_io_read(this.port, buffer, offset, count, ref bytesRead);
            if(this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
            {
                throw this.newException(this.lastResult);
            }
        }

        /// <summary>
        /// The read_to_eof.
        /// </summary>
        /// <param name="buf">
        /// The buf.
        /// </param>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <param name="readed">
        /// The readed.
        /// </param>
        public void ReadToEOF(byte[] buf, int offset, ref int readed)
        {
            // soh 0 means start copying at once; eof 0 makes a zero byte end the read.
            this.ReadToEOF(buf, offset, 0, 0, ref readed);
        }

        /// <summary>
        /// The read_to_eof.
        /// </summary>
        /// <param name="buf">
        /// The buf.
        /// </param>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <param name="eof">
        /// The eof.
        /// </param>
        /// <param name="readed">
        /// The readed.
        /// </param>
        public void ReadToEOF(byte[] buf, int offset, byte eof, ref int readed)
        {
            this.ReadToEOF(buf, offset, 0, eof, ref readed);
        }

        /// <summary>
        ///     The read_to_eof.
        /// </summary>
        /// <param name="buf">
        /// The buf.
        /// </param>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <param name="soh">
        /// The soh.
        /// </param>
        /// <param name="eof">
        /// The eof.
        /// </param>
        /// <param name="readed">
        /// The readed.
        /// </param>
        /// <exception cref="Exception">
        /// </exception>
        /// <exception cref="TimeoutException">
        /// </exception>
        public void ReadToEOF(byte[] buf, int offset, byte soh, byte eof, ref int readed)
        {
            int count = 0, _readed = 0;
            int read_sleep = 0;
            // With soh 0 copying starts at once; otherwise bytes are dropped until the soh byte is
            // seen, and soh itself is not copied.
            bool ready = soh == 0;
            bool nodify = false;
            // temp is sized to the room left in buf, so one ReadExist never returns more than
            // fits.
            int remain = buf.Length - offset;
            byte[] temp = new byte[remain];

            do
            {
                count = this.ReadExist(temp, 0);
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        if (ready)
                        {
                            // The eof byte is copied and counted before the check, so readed
                            // includes it.
                            _readed++;
                            buf[offset++] = temp[i];
                            if (eof == temp[i])
                            {
                                nodify = true;
                                break;
                            }
                            else if (_readed > remain) break;
                        }
                        else if (soh == temp[i])
                        {
                            ready = true;
                        }
                    }
                }
                if (nodify) break;
                // Up to 11 polls 20 ms apart, about 220 ms, before giving up.
                System.Threading.Thread.Sleep(20);
            }
            while (read_sleep++ < 10);

            readed = _readed;
            if (!nodify)
            {
                // Without eof, a driver error is reported first; a clean read that simply ran out
                // of polls gives a plain TimeoutException.
                if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
                {
                    throw this.newException(this.lastResult);
                }

                throw new TimeoutException();
            }
        }

        /// <summary>
        ///     The get_usb_vid_pid.
        /// </summary>
        /// <returns>
        ///     The <see cref="byte" />.
        /// </returns>
        /// <exception cref="Exception">
        /// </exception>
        public byte[] GetUsbVidPid()
        {
            // Fixed 64-byte buffer handed to the driver; its contents are returned raw without
            // trimming.
            byte[] buf = new byte[64];
            this.lastResult = dalnerix_io_get_vidpid(buf);
            if (this.lastResult != (int)enErrLastResult.DALNERIX_SUCCESS)
            {
                throw this.newException(this.lastResult);
            }

            return buf;
        }

        /// <summary>
        ///     The get_usb_device_list.
        /// </summary>
        /// <returns>
        ///     The <see cref="List{T}" />.
        /// </returns>
        public static List<string> GetUSBDeviceList()
        {
            List<string> lStrUsbs = new List<string>();

            try
            {
                // 10240-byte buffer; the driver result is ignored, and unused bytes decode as NUL
                // characters that are stripped per field below.
                byte[] arInfo = new byte[1024 * 10];
                GetUsbDescList(arInfo, arInfo.Length);
                string strUsbInfo = Encoding.ASCII.GetString(arInfo);
                //This chunk fix problem that read data version different.
                strUsbInfo = strUsbInfo.Replace("\r\n", "\n").Trim();
                // Devices are split on '|', fields on ';'. Each entry gives "vid_pid;name", or
                // "vid_pid;hub text" when the last field names a Port and Hub.
                foreach (string info in strUsbInfo.Split('|'))
                {
                    string[] device = info.Split(';');
                    // Entries with fewer than three fields are skipped, since device[2] is read
                    // below.
                    if (device.Length >= 3)
                    {
                        string devName = device[1].Replace("\0", "").Trim();
                        string vid_pid = device[2].Replace("\0", "").Trim();
                        string info1 = device[device.Length - 1].Replace("\0", "").Trim();

                        if (info1.Contains("Port") && info1.Contains("Hub"))
                            lStrUsbs.Add(string.Format("{0};{1}", vid_pid, info1));
                        else
                            lStrUsbs.Add(string.Format("{0};{1}", vid_pid, devName));
                    }
                }
            }
            catch (Exception)
            {
            }
            return lStrUsbs;
        }
    }
}
