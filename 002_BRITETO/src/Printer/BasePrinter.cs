namespace BRITETO.Printer
{
    using System;
    using System.Text;
    using System.Threading;
    using BRITETO.EntLib.Ports;

    /// <summary>
    /// 打印机基类: 端口读写、协议、查询、设置、下载。
    /// Standard derives from it and overrides nothing, so every member has its body here. The class
    /// is split by group: BasePrinter.cs (identity, protocol, port and I/O), BasePrinter.Info.cs
    /// (queries, settings, images, printing), BasePrinter.CodePage.cs (code pages, languages, UI
    /// lists) and BasePrinter.Download.cs (downloads and checksums). The bytes each member sends and
    /// the replies it reads are listed in the comments beside the code (wire.md of the team keeps
    /// the same list for the stand-in printer).
    /// </summary>
    public abstract partial class BasePrinter
    {
        #region 协议常量
        public const int ESC_PROTOCOL = 0;
        public const int TSPL_PROTOCOL = 1;
        public const int STAR_PROTOCOL = 2;
        public const int CPCL_PROTOCOL = 3;
        public const int ZPL_PROTOCOL = 4;
        public const int EPL_PROTOCOL = 5;

        /// <summary>
        /// Instance forms of the constants: callers read printer.TSPL_Protocol, which C# does not
        /// allow for a const.
        /// </summary>
        public int TSPL_Protocol { get { return TSPL_PROTOCOL; } }
        public int ESC_Protocol { get { return ESC_PROTOCOL; } }

        /// <summary>
        /// 当前协议 (ESC=0, TSPL=1, STAR=2, CPCL=3, ZPL=4, EPL=5).
        /// </summary>
        public int iWhichProtocol = ESC_PROTOCOL;
        #endregion

        #region 属性
        //与打印机建立连接的端口对象
        private IPort currentPort = null;
        private string modelName = "";
        private bool isFactory1 = false;
        private bool initFlag = true;

        /// <summary>
        /// 机型名称, used in every GlobalConst list lookup as ","+ModelName+",".
        /// </summary>
        public string ModelName
        {
            get { return modelName; }
            set { modelName = (value == null) ? "" : value; }
        }

        protected BasePrinter(string modelName)
        {
            this.ModelName = modelName;
            // A model on the TSPL list starts as TSPL; QueryProtocol may change it later.
            if (!string.IsNullOrEmpty(modelName) && M_InList(GlobalConst.TSPL_PrinterList))
            {
                this.iWhichProtocol = TSPL_PROTOCOL;
            }
        }

        public void SetIsFactory1(bool tmpfValue)
        {
            isFactory1 = tmpfValue;
        }

        public void SetInitFlag(bool tmpfValue)
        {
            initFlag = tmpfValue;
        }

        /// <summary>
        /// True when the model list text holds ",ModelName,". A null list counts as not holding it.
        /// </summary>
        private bool M_InList(string tmpfList)
        {
            return tmpfList != null && tmpfList.Contains("," + this.ModelName + ",");
        }
        #endregion

        #region 协议
        public void Set_iWhichProtocol_01_PrinterTest_PrintText(int tmpfValue)
        {
            iWhichProtocol = tmpfValue;
        }

        public void Set_iWhichProtocol_02_ParameterSetting(int tmpfValue)
        {
            iWhichProtocol = tmpfValue;
        }

        public int Get_iWhichProtocol_01_Temp()
        {
            GlobalCmnVar.TempLog("iWhichProtocol:" + iWhichProtocol.ToString() + ",ModelName:" + ModelName);
            return iWhichProtocol;
        }

        /// <summary>
        /// Asks the printer for its protocol: sends 1B 1B 08 (the CheckProtocol query) and reads
        /// one byte, the protocol number (00 ESC, 01 TSPL, 02 STAR, 03 CPCL, 04 ZPL, 05 EPL).
        /// Without a reply the model list decides (TSPL list → TSPL), else the current value stays.
        /// </summary>
        public int QueryProtocol()
        {
            int tmpvRes = M_ReadProtocol();
            if (tmpvRes >= ESC_PROTOCOL && tmpvRes <= EPL_PROTOCOL)
            {
                return tmpvRes;
            }
            if (M_InList(GlobalConst.TSPL_PrinterList))
            {
                return TSPL_PROTOCOL;
            }
            return iWhichProtocol;
        }

        /// <summary>
        /// Same query as QueryProtocol: 1 (TSPL) when the printer answers 01, else 0 (ESC).
        /// </summary>
        public int IsESCProtocol()
        {
            int tmpvRes = M_ReadProtocol();
            if (tmpvRes < 0)
            {
                tmpvRes = iWhichProtocol;
            }
            return (tmpvRes == TSPL_PROTOCOL) ? TSPL_PROTOCOL : ESC_PROTOCOL;
        }

        /// <summary>
        /// 1B 1B 08 → 1 byte. Returns the byte, or -1 when nothing came back or the port failed.
        /// </summary>
        private int M_ReadProtocol()
        {
            byte[] tmpvCmd = new byte[] { 0x1B, 0x1B, 0x08 };
            byte[] tmpvRes = new byte[1];
            int tmpvLen = 0;
            bool tmpvOpened = false;
            try
            {
                if (!IsPortOpen)
                {
                    OpenPort();
                    tmpvOpened = true;
                }
                WriteData(tmpvCmd, tmpvCmd.Length);
                tmpvLen = ReadData(ref tmpvRes, 0, 1);
            }
            catch
            {
                tmpvLen = 0;
            }
            finally
            {
                if (tmpvOpened)
                {
                    ClosePort();
                }
            }
            return (tmpvLen > 0) ? tmpvRes[0] : -1;
        }
        #endregion

        #region 端口
        /// <summary>
        /// 根据端口设置创建端口对象 (TCPIPSettings → TCPIPPortObject, …). An open old port is closed.
        /// </summary>
        public void SetPortsettings(IPortSettings tmpfSettings)
        {
            ClosePort();
            currentPort = PortUtility.CreatePortObjectFromPortSettins(tmpfSettings);
        }

        public bool currentPort_IsNull()
        {
            return currentPort == null;
        }

        public bool currentPort_IsOpen()
        {
            return currentPort != null && currentPort.IsOpen;
        }

        /// <summary>
        /// Opens the port. Does nothing when it is already open, because IOPort.OpenPort would
        /// create a new native handle (a second TCP connection). Failures throw ExceptionData.
        /// </summary>
        public void OpenPort()
        {
            if (currentPort == null)
            {
                throw new BRITETO.ProvideBase.ExceptionData("Cann't Open Port!\r\nUnknown Port Type!", BRITETO.ProvideBase.ExceptionAction.All);
            }
            if (currentPort.IsOpen)
            {
                return;
            }
            currentPort.OpenPort();
        }

        /// <summary>
        /// OpenPort(true): open without raising; callers check IsPortOpen afterwards.
        /// OpenPort(false) is the same as OpenPort().
        /// </summary>
        public void OpenPort(bool tmpfNoRaise)
        {
            if (!tmpfNoRaise)
            {
                OpenPort();
                return;
            }
            try
            {
                OpenPort();
            }
            catch (Exception ex)
            {
                GlobalCmnVar.TempLog("OpenPort:" + ex.Message);
            }
        }

        /// <summary>
        /// 关闭端口. Safe when already closed or when there is no port.
        /// </summary>
        public void ClosePort()
        {
            try
            {
                if (currentPort != null && currentPort.IsOpen)
                {
                    currentPort.ClosePort();
                }
            }
            catch (Exception ex)
            {
                GlobalCmnVar.TempLog("ClosePort:" + ex.Message);
            }
        }

        public bool IsPortOpen
        {
            get { return currentPort != null && currentPort.IsOpen; }
        }

        /// <summary>
        /// True when a port object exists; serial ports also have to be openable (a test open and
        /// close when the port is closed).
        /// </summary>
        public bool CanClaimPort
        {
            get
            {
                if (currentPort == null)
                {
                    return false;
                }
                if (currentPort.PortType != "COM" || currentPort.IsOpen)
                {
                    return true;
                }
                try
                {
                    currentPort.OpenPort();
                    currentPort.ClosePort();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// "TCPIP", "COM", "USB", "LPT"; "" without a port.
        /// </summary>
        public string PortType
        {
            get { return (currentPort == null) ? "" : currentPort.PortType; }
        }

        public bool SupportBidi
        {
            get { return currentPort != null && currentPort.SupportBidi; }
        }

        public int ReadTimeout
        {
            get { return (currentPort == null) ? 0 : currentPort.ReadTimeout; }
            set
            {
                if (currentPort != null)
                {
                    currentPort.ReadTimeout = value;
                }
            }
        }

        public string GetUsbVidPid(Encoding tmpfEncoding)
        {
            if (currentPort == null)
            {
                return "";
            }
            try
            {
                byte[] tmpvBytes = currentPort.GetUsbVidPid();
                return (tmpvBytes == null) ? "" : tmpfEncoding.GetString(tmpvBytes).TrimEnd('\0');
            }
            catch (Exception ex)
            {
                //非USB端口没有 VID/PID
                GlobalCmnVar.TempLog("GetUsbVidPid:" + ex.Message);
                return "";
            }
        }

        //取消通讯的标识 (线程安全)
        private object syncCancelCommunication = new object();
        private bool cancelCommunication = false;

        /// <summary>
        /// Set by the UI to stop a running download; the download loops read it between packets.
        /// </summary>
        public bool CancelCommunication
        {
            get
            {
                bool b1;
                lock (syncCancelCommunication)
                {
                    b1 = cancelCommunication;
                }
                return b1;
            }
            set
            {
                lock (syncCancelCommunication)
                {
                    cancelCommunication = value;
                }
            }
        }
        #endregion

        #region 写数据
        /// <summary>
        /// 写数据; opens the port first when it is closed (and leaves it open), as DirectIO does;
        /// false when there is no port, it does not open or it refused the data.
        /// </summary>
        public bool WriteData(byte[] tmpfBuf, int tmpfLen)
        {
            return WriteData(tmpfBuf, 0, tmpfLen);
        }

        public bool WriteData(byte[] tmpfBuf, int tmpfOffset, int tmpfCount)
        {
            if (currentPort == null || tmpfBuf == null)
            {
                return false;
            }
            try
            {
                OpenPort();
                currentPort.WriteData(tmpfBuf, tmpfOffset, tmpfCount);
                return true;
            }
            catch (Exception ex)
            {
                GlobalCmnVar.TempLog("WriteData:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Raw pass-through write; opens the port first when it is closed (and leaves it open).
        /// </summary>
        public bool DirectIO(byte[] tmpfBuf, int tmpfOffset, int tmpfCount)
        {
            if (!IsPortOpen)
            {
                OpenPort(true);
            }
            return WriteData(tmpfBuf, tmpfOffset, tmpfCount);
        }

        /// <summary>
        /// tmpfInBlocks: write in 1024-byte pieces (large print jobs), otherwise in one write.
        /// </summary>
        public bool DirectIO(byte[] tmpfBuf, int tmpfOffset, int tmpfCount, bool tmpfInBlocks)
        {
            int tmpvResId = 0;
            string tmpvDesc = "";
            string tmpvErrno = "";
            MY_DirectIO(tmpfBuf, tmpfOffset, tmpfCount, tmpfInBlocks, ref tmpvResId, ref tmpvDesc, ref tmpvErrno);
            return tmpvResId == 1;
        }

        /// <summary>
        /// DirectIO that reports the result: tmpfResId 1 = written; otherwise tmpfDesc says why and
        /// tmpfErrno carries the port's last result (IPort.WriteTheData).
        /// </summary>
        public void MY_DirectIO(byte[] tmpfBuf, int tmpfOffset, int tmpfCount, bool tmpfInBlocks, ref int tmpfResId, ref string tmpfDesc, ref string tmpfErrno)
        {
            tmpfResId = 0;
            tmpfDesc = "";
            tmpfErrno = "";
            int tmpvLastResult = 0;
            try
            {
                if (!IsPortOpen)
                {
                    OpenPort();
                }
                int tmpvBlock = tmpfInBlocks ? 1024 : tmpfCount;
                int tmpvPos = tmpfOffset;
                int tmpvEnd = tmpfOffset + tmpfCount;
                while (tmpvPos < tmpvEnd)
                {
                    int tmpvLen = Math.Min(tmpvBlock, tmpvEnd - tmpvPos);
                    currentPort.WriteTheData(tmpfBuf, tmpvPos, tmpvLen, ref tmpvLastResult);
                    tmpvPos += tmpvLen;
                }
                tmpfResId = 1;
            }
            catch (Exception ex)
            {
                tmpfResId = 0;
                tmpfDesc = ex.Message;
                tmpfErrno = tmpvLastResult.ToString();
            }
        }
        #endregion

        #region 读数据
        /// <summary>
        /// Reads up to buf.Length bytes with the port timeout; 0 when nothing came.
        /// </summary>
        public int ReadData(ref byte[] tmpfBuf)
        {
            return ReadData(ref tmpfBuf, 0, tmpfBuf.Length);
        }

        /// <summary>
        /// Reads up to tmpfCount bytes at tmpfOffset with the port timeout; 0 when nothing came.
        /// </summary>
        public int ReadData(ref byte[] tmpfBuf, int tmpfOffset, int tmpfCount)
        {
            if (currentPort == null || tmpfCount <= 0)
            {
                return 0;
            }
            try
            {
                return currentPort.ReadData(tmpfBuf, tmpfOffset, tmpfCount);
            }
            catch (TimeoutException)
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads until tmpfCount bytes arrived or tmpfRetries reads in a row brought nothing.
        /// </summary>
        public int ReadData(ref byte[] tmpfBuf, int tmpfOffset, int tmpfCount, int tmpfRetries)
        {
            int tmpvTotal = 0;
            int tmpvEmpty = 0;
            while (tmpvTotal < tmpfCount && tmpvEmpty < Math.Max(1, tmpfRetries))
            {
                int n = ReadData(ref tmpfBuf, tmpfOffset + tmpvTotal, tmpfCount - tmpvTotal);
                if (n > 0)
                {
                    tmpvTotal += n;
                    tmpvEmpty = 0;
                }
                else
                {
                    tmpvEmpty++;
                }
            }
            return tmpvTotal;
        }

        /// <summary>
        /// Callers pass (…, 0, false): tmpfSleep ms pause before reading, and tmpfRaise = throw a
        /// TimeoutException when nothing came (false: return 0).
        /// </summary>
        public int ReadData(ref byte[] tmpfBuf, int tmpfOffset, int tmpfCount, int tmpfSleep, bool tmpfRaise)
        {
            if (tmpfSleep > 0)
            {
                Thread.Sleep(tmpfSleep);
            }
            int n = ReadData(ref tmpfBuf, tmpfOffset, tmpfCount);
            if (n == 0 && tmpfRaise)
            {
                throw new TimeoutException();
            }
            return n;
        }

        /// <summary>
        /// IPort.ReadData(buf,off,cnt,retryRead): retryRead=false takes only what is already there.
        /// </summary>
        public int ReadData(byte[] tmpfBuf, int tmpfOffset, int tmpfCount, bool tmpfRetryRead)
        {
            if (!tmpfRetryRead)
            {
                return M_ReadExist(tmpfBuf, tmpfOffset, tmpfCount);
            }
            byte[] tmpvBuf = tmpfBuf;
            return ReadData(ref tmpvBuf, tmpfOffset, tmpfCount);
        }

        /// <summary>
        /// One read of what is already buffered; returns 0 at once when nothing is there.
        /// </summary>
        public int ReadDataS(ref byte[] tmpfBuf, int tmpfOffset, int tmpfCount)
        {
            return M_ReadExist(tmpfBuf, tmpfOffset, tmpfCount);
        }

        /// <summary>
        /// tmpfWait: when nothing is there, look once more after 10 ms. Never blocks longer.
        /// </summary>
        public int ReadDataS(ref byte[] tmpfBuf, int tmpfOffset, int tmpfCount, bool tmpfWait)
        {
            int n = M_ReadExist(tmpfBuf, tmpfOffset, tmpfCount);
            if (n == 0 && tmpfWait)
            {
                Thread.Sleep(10);
                n = M_ReadExist(tmpfBuf, tmpfOffset, tmpfCount);
            }
            return n;
        }

        /// <summary>
        /// Binary read that does not stop at 00 (a plain timed read).
        /// </summary>
        public int ReadData_Bytes(ref byte[] tmpfBuf, int tmpfOffset, int tmpfCount)
        {
            return ReadData(ref tmpfBuf, tmpfOffset, tmpfCount);
        }

        /// <summary>
        /// Reads until the eof byte (counted in the result), tmpfMaxSize bytes, or 10 empty polls
        /// 20 ms apart. Returns what came (0 = nothing); never throws on timeout.
        /// </summary>
        public int ReadDataUtilEOF(byte[] tmpfBuf, int tmpfOffset, byte tmpfEof, int tmpfMaxSize)
        {
            return M_ReadUtilEOF(tmpfBuf, tmpfOffset, false, 0, tmpfEof, tmpfMaxSize, 20, 10);
        }

        public int ReadDataUtilEOF(byte[] tmpfBuf, int tmpfOffset, byte tmpfEof, int tmpfMaxSize, int tmpfSleep, int tmpfRetries)
        {
            return M_ReadUtilEOF(tmpfBuf, tmpfOffset, false, 0, tmpfEof, tmpfMaxSize, tmpfSleep, tmpfRetries);
        }

        /// <summary>
        /// Bytes before the soh byte are dropped; soh itself is not copied.
        /// </summary>
        public int ReadDataUtilEOF(byte[] tmpfBuf, int tmpfOffset, byte tmpfSoh, byte tmpfEof, int tmpfMaxSize)
        {
            return M_ReadUtilEOF(tmpfBuf, tmpfOffset, true, tmpfSoh, tmpfEof, tmpfMaxSize, 20, 10);
        }

        /// <summary>
        /// 读取残留数据: one read of up to 512 buffered bytes, discarded. Opens and closes the port
        /// when it was closed.
        /// </summary>
        public void ReadOldData()
        {
            try
            {
                bool bOpenOk = IsPortOpen;
                if (!bOpenOk)
                {
                    OpenPort();
                }
                try
                {
                    byte[] response_bytes = new byte[512];
                    ReadDataS(ref response_bytes, 0, response_bytes.Length, true);
                }
                catch
                {
                }
                if (!bOpenOk)
                {
                    ClosePort();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Read-exist into a temporary buffer of tmpfCount bytes, so the count and offset are kept
        /// (IOPort.ReadExist itself fills up to the whole buffer).
        /// </summary>
        private int M_ReadExist(byte[] tmpfBuf, int tmpfOffset, int tmpfCount)
        {
            if (currentPort == null || tmpfBuf == null)
            {
                return 0;
            }
            tmpfCount = Math.Min(tmpfCount, tmpfBuf.Length - tmpfOffset);
            if (tmpfCount <= 0)
            {
                return 0;
            }
            try
            {
                byte[] tmpvBuf = new byte[tmpfCount];
                int n = currentPort.ReadData(tmpvBuf, 0, tmpfCount, false);
                n = Math.Min(n, tmpfCount);
                if (n > 0)
                {
                    Array.Copy(tmpvBuf, 0, tmpfBuf, tmpfOffset, n);
                }
                return Math.Max(n, 0);
            }
            catch (TimeoutException)
            {
                return 0;
            }
        }

        private int M_ReadUtilEOF(byte[] tmpfBuf, int tmpfOffset, bool tmpfUseSoh, byte tmpfSoh, byte tmpfEof, int tmpfMaxSize, int tmpfSleep, int tmpfRetries)
        {
            int tmpvMax = Math.Min(tmpfMaxSize, tmpfBuf.Length - tmpfOffset);
            int tmpvRead = 0;
            int tmpvEmpty = 0;
            bool tmpvReady = !tmpfUseSoh;
            byte[] tmpvOne = new byte[256];
            while (tmpvRead < tmpvMax && tmpvEmpty <= Math.Max(0, tmpfRetries))
            {
                // Without soh the read never takes more than still fits, so bytes after eof stay
                // in the port for the next read only when they came in the same chunk.
                int n = M_ReadExist(tmpvOne, 0, tmpvReady ? Math.Min(tmpvOne.Length, tmpvMax - tmpvRead) : tmpvOne.Length);
                if (n <= 0)
                {
                    tmpvEmpty++;
                    Thread.Sleep(Math.Max(1, tmpfSleep));
                    continue;
                }
                tmpvEmpty = 0;
                for (int i = 0; i < n; i++)
                {
                    if (!tmpvReady)
                    {
                        tmpvReady = (tmpvOne[i] == tmpfSoh);
                        continue;
                    }
                    tmpfBuf[tmpfOffset + tmpvRead] = tmpvOne[i];
                    tmpvRead++;
                    if (tmpvOne[i] == tmpfEof || tmpvRead >= tmpvMax)
                    {
                        return tmpvRead;
                    }
                }
            }
            return tmpvRead;
        }
        #endregion

        /// <summary>
        /// 数组合并: a followed by b.
        /// </summary>
        public byte[] UnionArray(byte[] tmpfA, byte[] tmpfB)
        {
            tmpfA = tmpfA ?? new byte[0];
            tmpfB = tmpfB ?? new byte[0];
            byte[] tmpvRes = new byte[tmpfA.Length + tmpfB.Length];
            Array.Copy(tmpfA, 0, tmpvRes, 0, tmpfA.Length);
            Array.Copy(tmpfB, 0, tmpvRes, tmpfA.Length, tmpfB.Length);
            return tmpvRes;
        }
    }
}
