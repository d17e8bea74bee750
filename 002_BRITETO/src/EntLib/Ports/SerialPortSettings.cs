/*
 * Holds the six serial settings that SerialPortObject copies onto its port when opening, with
 * defaults of COM1, BaudRate_19200, EightBits, One stop bit, no parity and no handshake. Values
 * arrive as enums or as strings parsed with Enum.Parse. GenConfigureString and
 * SetByConfigureString turn them into one comma-separated line and back, in the same field order.
 * Parse failures in the configure-string readers are rewrapped with resource text.
 */
using System;
using System.IO.Ports;
using System.Management;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 維持Serial Port的設定.
    /// </summary>
    public class SerialPortSettings : IPortSettings
    {
        #region Fields

        /// <summary>
        /// 預設Port
        /// </summary>
        string _portName = "COM1";

        /// <summary>
        /// 預設BaudRate
        /// </summary>
        SerialPortBaudRates _baudRate = SerialPortBaudRates.BaudRate_19200;

        /// <summary>
        /// 預設Parity
        /// </summary>
        Parity _parity=Parity.None;

        /// <summary>
        /// 預設StopBits
        /// </summary>
        StopBits _stopBits = StopBits.One;

        /// <summary>
        /// 預設DataBits
        /// </summary>
        SerialPortDatabits _dataBits = SerialPortDatabits.EightBits;
        /// <summary>
        /// 預設handshake
        /// </summary>
        Handshake _handShake = Handshake.None;
        #endregion

        #region Construct & Destruct

        /// <summary>
        /// Keeps every default; unlike the two-string constructor, it does not load the shared
        /// exception text.
        /// </summary>
        public SerialPortSettings() { 
        }
        /// <summary>
        /// Contructure for SerialPortSettings
        /// </summary>
        /// <param name="portName">Serial Port name</param>
        /// <param name="baudRate">baud rate</param>
        public SerialPortSettings(string portName, string baudRate)
        {
            // Only the name and baud rate are set; the other four settings keep their defaults.
            this._portName = portName;
            this._baudRate = (SerialPortBaudRates)System.Enum.Parse(typeof(SerialPortBaudRates), baudRate);
            // Loads the static message, shared by all instances, that the configure-string readers
            // put into their exceptions.
            MessageFromResourcesMine();
        }

        /// <summary>
        /// SerialPortSettings初始.
        /// </summary>
        /// <param name="name">Port名稱</param>
        /// <param name="baud">BaudRate</param>
        /// <param name="par">Parity位元值</param>
        /// <param name="dBits">DataBit值</param>
        /// <param name="sBits">stopBit值</param>
        /// <param name="handshake">Handshake值</param>
        public SerialPortSettings(string name, SerialPortBaudRates baud, Parity par, SerialPortDatabits dBits, StopBits sBits, Handshake handshake)
        {
            this._portName = name;
            this._baudRate = baud;
            this._parity = par;
            this._dataBits = dBits;
            this._stopBits = sBits;
            this._handShake = handshake;
        }

        /// <summary>
        /// SerialPortSettings初始.
        /// </summary>
        /// <param name="name">Port名稱</param>
        /// <param name="baud">BaudRate字串</param>
        /// <param name="par">Parity字串</param>
        /// <param name="dBits">DataBits字串</param>
        /// <param name="sBits">StopBits字串</param>
        /// <param name="handshake">Handshake字串</param>
        public SerialPortSettings(string name, string baud, string par, string dBits, string sBits, string handshake)
            : this(name,
            (SerialPortBaudRates)System.Enum.Parse(typeof(SerialPortBaudRates), baud),
            (Parity)System.Enum.Parse(typeof(Parity), par),
            (SerialPortDatabits)System.Enum.Parse(typeof(SerialPortDatabits), dBits),
            (StopBits)System.Enum.Parse(typeof(StopBits), sBits),
            (Handshake)System.Enum.Parse(typeof(Handshake), handshake)
            ) { }
        #endregion

        #region Properties

        /// <summary>
        /// Port名稱
        /// </summary>
        public string PortName { get { return _portName; } set { _portName = value; } }
        /// <summary>
        /// Port波特率
        /// </summary>
        public SerialPortBaudRates BaudRate { get { return _baudRate; } set { _baudRate = value; } }
        /// <summary>
        /// Port狀態
        /// </summary>
        public Parity Parity { get { return _parity; } set { _parity = value; } }
        /// <summary>
        /// Port資料位
        /// </summary>
        public SerialPortDatabits DataBits{ get { return _dataBits; } set { _dataBits = value; } }
        /// <summary>
        /// Port停止位
        /// </summary>
        public StopBits StopBits { get { return _stopBits; } set { _stopBits = value; } }
        /// <summary>
        /// Port流量控制方式
        /// </summary>
        public Handshake Handshake { get { return _handShake; } set { _handShake = value; } }
        #endregion

        /// <summary>
        /// Dispatches by argument count: two strings set the name and baud rate, six set everything
        /// in constructor order, and any other count changes nothing. With exactly two arguments,
        /// the call binds to the (string, string) overload, not back to this one.
        /// </summary>
        public void SetPortProperties(params string[] args)
        {
            if (args.Length == 2)
            {
                SetPortProperties(args[0], args[1]);
            }
            if (args.Length == 6)
            {
                SetPortProperties(args[0], args[1], args[2], args[3], args[4], args[5]);
            }
        }

        /// <summary>
        /// 設定Port值.
        /// </summary>
        /// <param name="name">Port名稱</param>
        /// <param name="baud">BaudRate字串</param>
        public void SetPortProperties(string name, string baud)
        {
            // A parse failure throws after the name has already changed, leaving the new name with
            // the old baud rate.
            this._portName = name;
            _baudRate = (SerialPortBaudRates)System.Enum.Parse(typeof(SerialPortBaudRates), baud);
        }

        /// <summary>
        /// 設定Port值.
        /// </summary>
        /// <param name="name">Port名稱</param>
        /// <param name="baud">BaudRate字串</param>
        /// <param name="par">Parity值</param>
        /// <param name="dBits">DataBits字串</param>
        /// <param name="sBits">StopBits字串</param>
        /// <param name="handshake">Handshake字串</param>
        public void SetPortProperties(string name, string baud, string par, string dBits, string sBits, string handshake)
        {
            // All five strings are parsed before the typed overload runs, so a bad value throws
            // without changing any field.
            SetPortProperties(name,
            (SerialPortBaudRates)System.Enum.Parse(typeof(SerialPortBaudRates), baud),
            (Parity)System.Enum.Parse(typeof(Parity), par),
            (SerialPortDatabits)System.Enum.Parse(typeof(SerialPortDatabits), dBits),
            (StopBits)System.Enum.Parse(typeof(StopBits), sBits),
            (Handshake)System.Enum.Parse(typeof(Handshake), handshake)
            );
        }

        /// <summary>
        /// 設定Port值.
        /// </summary>
        /// <param name="name">Port名稱</param>
        /// <param name="baud">BaudRate</param>
        /// <param name="par">Parity值</param>
        /// <param name="dBits">DataBits</param>
        /// <param name="sBits">stopBit</param>
        /// <param name="handshake">Handshake</param>
        public void SetPortProperties(string name, SerialPortBaudRates baud, Parity par, SerialPortDatabits dBits, StopBits sBits, Handshake handshake)
        {
            this._portName = name;
            this._baudRate = baud;
            this._parity = par;
            this._dataBits = dBits;
            this._stopBits = sBits;
            this._handShake = handshake;
        }

        /// <summary>
        /// 將屬性利用逗號產生一個字串.
        /// </summary>
        /// <returns></returns>
        public string GenConfigureString()
        {
            // Writes enum names in the order name, baud, data bits, stop bits, parity, handshake,
            // which differs from the constructors' argument order; the defaults give
            // "COM1,BaudRate_19200,EightBits,One,None,None", and SetByConfigureString reads this
            // same order back.
            return string.Join(",", new String[] { this._portName, this._baudRate.ToString(), this._dataBits.ToString(), this._stopBits.ToString(), this._parity.ToString(), this._handShake.ToString() });
        }

        /// <summary>
        /// 將屬性利用逗號產生一個字串.
        /// </summary>
        /// <returns></returns>
        public string GenConfigureString_NameBaudRate()
        {
            // Writes only the name and baud rate, the pair that SetByConfigureString_NameBaudRate
            // reads back.
            return string.Join(",", new String[] { this._portName, this._baudRate.ToString() });
        }

        /// <summary>
        /// 將傳入逗號字串作分解給屬性值.
        /// </summary>
        /// <param name="configure">逗號字串</param>
        public void SetByConfigureString(string configure)
        {
            try
            {
                // Tokens beyond the sixth are ignored. Fields are assigned one by one, so a bad
                // token partway through leaves the earlier fields already changed.
                string[] tokens = configure.Split(',');
                if (tokens.Length < 6)
                {
                    // This exception is caught just below and rewrapped, so callers see the
                    // combined message with this text at its end.
                    throw new Exception(BRITETO.Printer.PrinterConfigure.ResourceMine.delimitedStringLength);
                }
                this._portName = tokens[0];
                this._baudRate = (SerialPortBaudRates)System.Enum.Parse(typeof(SerialPortBaudRates), tokens[1]);
                this._dataBits = (SerialPortDatabits)System.Enum.Parse(typeof(SerialPortDatabits), tokens[2]);
                this._stopBits = (StopBits)System.Enum.Parse(typeof(StopBits), tokens[3]);
                this._parity = (Parity)System.Enum.Parse(typeof(Parity), tokens[4]);
                this._handShake = (Handshake)System.Enum.Parse(typeof(Handshake), tokens[5]);
            }
            catch (Exception error)
            {
                // The message joins resource text, the rejected string and the inner message; the
                // original exception is not attached as InnerException.
                throw new Exception(
                    BRITETO.Printer.PrinterConfigure.ResourceMine.SerialPortConfigString + configure
                    + BRITETO.Printer.PrinterConfigure.ResourceMine.cannotResolved + Environment.NewLine
                    + strSystemException + error.Message
                );
            }
        }

        /// <summary>
        /// 將傳入逗號字串作分解給屬性值.
        /// </summary>
        /// <param name="configure">逗號字串</param>
        public void SetByConfigureString_NameBaudRate(string configure)
        {
            try
            {
                // A string without a comma makes tokens[1] throw IndexOutOfRangeException, which
                // the catch rewraps; extra tokens are ignored.
                string[] tokens = configure.Split(',');
                this._portName = tokens[0];
                this._baudRate = (SerialPortBaudRates)System.Enum.Parse(typeof(SerialPortBaudRates), tokens[1]);
            }
            catch (Exception error)
            {
                throw new Exception(
                    BRITETO.Printer.PrinterConfigure.ResourceMine.SerialPortConfigString + configure
                    + BRITETO.Printer.PrinterConfigure.ResourceMine.cannotResolved + Environment.NewLine
                    + strSystemException + error.Message
                );
            }
        }
        /// <summary>
        /// Static, so text loaded by any instance is shared by all; it is filled only by the
        /// two-string constructor.
        /// </summary>
        private static string strSystemException = "";
        private void MessageFromResourcesMine()
        {
            strSystemException = BRITETO.Printer.PrinterConfigure.ResourceMine.SystemException;
        }
    }
}
