/*
 * Sends a font library file to the printer as one start command followed by numbered data packets
 * of up to 1024 bytes, and reports each stage to a Windows Forms control through a single notice
 * handler. Callers first set the port object with SetPrinter and register a control and handler
 * with SetDownloadEvent, then call the download method. FireDownloadEvent runs the handler on the
 * control's thread with Invoke, and every notice reuses one DownloadNoticeEventArgs object that is
 * updated between calls. The download opens the port if needed, drains stale input with
 * ReadOldData, writes the framed start command, then reads the file chunk by chunk, frames each
 * chunk with BritetoOpRalrizaP1A and writes it with retries. CancelCommunication is a lock-guarded
 * flag that is checked before and between packets and cleared when the download ends.
 */
using System;
using System.Threading;
using System.IO;
using BRITETO.ProvideBase;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer {
    /// <summary>
    /// 下载字库文件，
    /// Downloads the font library file
    /// </summary>
    public class BritetoFirmware_DownStyle__01_P1_A
    {
        //用于与打印机建立连接的Port对象
        //Port objects connected to the printer
        public BasePrinter printer;

        //与事件的线程交互的线程
        //interact with the thread of the event thread
        private System.Windows.Forms.Control downloadControlInvoke;

        /// <summary>
        /// Stores the port object that every other method reads and writes through, so it must be
        /// set before any download or drain call.
        /// </summary>
        public void SetPrinter(BasePrinter p)
        {
            printer = p;
        }







        /// <summary>
        /// update code, 20200803.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="eventHandle"></param>
        public void BasePrinter__SetDownloadEvent(System.Windows.Forms.Control control, DownloadNoticeEvent eventHandle)
        {
            // Forwards to SetDownloadEvent, so both entry points register the same way.
            SetDownloadEvent(control, eventHandle);
        }

        /// <summary>
        /// 用于向打印机发送下载数据的时候触发该事件
        /// </summary>
        //Triggered when this event is about to download data to the printer
        private event DownloadNoticeEvent downloadNoticeEvent;

        /// <summary>
        /// 向控件注册事件 which resgist the event to control
        /// </summary>
        /// <param name="control"></param>
        /// <param name="eventHandle"></param>
        public void SetDownloadEvent(System.Windows.Forms.Control control, DownloadNoticeEvent eventHandle)
        {
            // Assignment replaces any earlier control and handler, so only one subscriber is kept
            // at a time.
            downloadControlInvoke = control;
            downloadNoticeEvent = eventHandle;
        }

        /// <summary>
        /// 向订阅这个事件的控件发送消息
        /// send msg to control that subscribe this event
        /// </summary>
        /// <param name="e"></param>
        public void FireDownloadEvent(DownloadNoticeEventArgs e)
        {
            try
            {

                // A notice is dropped silently when either the control or the handler has not been
                // registered.
                if (downloadControlInvoke != null && downloadNoticeEvent != null)
                {
                    // Invoke runs the handler synchronously on the thread that owns the control,
                    // so the download thread waits until each notice has been handled; the same
                    // args object is passed every time.
                    downloadControlInvoke.Invoke(downloadNoticeEvent, new object[] { e });
                }


            }
            catch (Exception err)
            {
                // Any exception from Invoke or from the handler is caught and discarded, so a
                // failing handler does not stop the download.
                string s9 = err.Message; s9 = s9 + "";
            }
        }





        /// <summary>
        /// init port , 20200803.
        /// </summary>
        public void InitPortForDownloadFonts()
        {
            // Opens, closes and opens the port again so the download starts on a newly opened
            // connection; the port is left open for the download, whose finally block closes it.
            printer.OpenPort();
            printer.ClosePort();
            printer.OpenPort();
        }

        /// <summary>
        /// Makes one read of up to 512 bytes and throws the data away to clear leftover input
        /// before a command; a port that was closed on entry is opened for the read and closed
        /// again, and all open and read errors are ignored.
        /// </summary>
        public void ReadOldData()
        {
            try
            {
                bool bOpenOk = printer.IsPortOpen;
                if (false == bOpenOk)
                {
                    printer.OpenPort();
                }

                try
                {
                    {
                        byte[] response_bytes = new byte[512];
                        // Only one read is made, so input longer than 512 bytes, or input that
                        // arrives later, is not cleared by this call.
                        printer.ReadData(ref response_bytes, 0, (int)response_bytes.Length);
                    }
                }
                catch
                {
                }


                if (false == bOpenOk)
                {
                    printer.ClosePort();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// indicates the state of underlying communications
        /// </summary>
        private object syncCancelCommunication = new object();
        /// <summary>
        /// Set from another thread to stop a download; the property reads and writes it under
        /// syncCancelCommunication so the UI thread and the download thread see a consistent value.
        /// </summary>
        private bool cancelCommunication = false;

        /// <summary>
        /// Gets and sets the indicates that the state of underlying communications is cancelCommunication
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






        /// <summary>
        /// 下载字库文件
        /// Downloads the font library file
        /// </summary>
        public bool BasePrinter__BritetoFirmware_DownStyle__01_P1_A(String tmpf_fileName)
        {
            // Returns true only when the start frame and every data packet were written and the
            // final check finds no cancel; a missing file, a cancel and errors caught inside the
            // main try return false after a notice, while a failure to write the start frame is
            // thrown to the caller.
            bool resSucc = false;

            #region 下载的参数信息准备工作

            //获得文件的大小
            //get the size of the file
            DownloadNoticeEventArgs e = new DownloadNoticeEventArgs();

            // A null, empty or nonexistent path fires an Error notice and returns false before the
            // port is touched.
            if (string.IsNullOrEmpty(tmpf_fileName) || (false == File.Exists(tmpf_fileName)))
            {
                //Did not select a file
                e.EventType = DownloadNoticeEventType.Error;
                e.ErrorMessage = ResourceMine.NoSelectedFiles;
                e.OccuredException = null;
                FireDownloadEvent(e);
                return false;
            }

            int uiCount = 0;    //总包数
            long totalFileSize = 0; //文件总长度
            // Payload size of each data packet; the packet count is the file length divided by
            // this, rounded up.
            int downloadPackageLenth = 1024;
            long uiTotalDownloadedBytes = 0;


            {
                // An already open port is reused as it is; otherwise it is opened through the
                // open, close, open sequence.
                bool isPortOpen = printer.IsPortOpen;
                if (!isPortOpen)
                {
                    InitPortForDownloadFonts();
                }
            }


            //先读一下旧的数据，确保数据缓冲区无遗留数据
            //Read the old data to make sure the data buffer no remaining data
            ReadOldData();

            //开始通知
            //notice to start
            {
                int i1 = 0;
                int iCmdSetLoadLen = 0;

                byte[] response_bytes;
                byte[] sZbuff__SetLoad = null;
                int MoDa_A;

                // Start command buffer: the builder's prefix length plus a fixed number of extra
                // bytes, filled by the builder with the start-of-load command.
                iCmdSetLoadLen = BritetoOpRalrizaP1A.GetPartBaPrefLenOf__Ralriza() + 5 + 9;
                sZbuff__SetLoad = new byte[iCmdSetLoadLen];

                BritetoOpRalrizaP1A.GetPartBa__Ralriza__MM_FILE_SET_LOAD_START(ref sZbuff__SetLoad);

                i1 = BritetoOpRalrizaP1A.GetPartAaPrefLen__Ralriza();
                // The outer frame is the head and tail overhead reported by
                // GetPartAaPrefLen__Ralriza plus the inner command.
                response_bytes = new byte[i1 + sZbuff__SetLoad.Length];

                BritetoOpRalrizaP1A.SetPartAa__Ralriza__Head(ref response_bytes, sZbuff__SetLoad);

                MoDa_A = 4;
                // The head is written first, the inner command is copied in at offset 4, and the
                // tail is written last, once the frame already holds the command.
                Array.Copy(sZbuff__SetLoad, 0, response_bytes, MoDa_A, sZbuff__SetLoad.Length);

                BritetoOpRalrizaP1A.SetPartAa__Ralriza__Tail(ref response_bytes, sZbuff__SetLoad);


                resSucc = false;

                try
                {
                    resSucc = printer.WriteData(response_bytes, 0, response_bytes.Length);
                }
                catch (Exception eFunWrite)
                {
                    resSucc = false;
                    throw eFunWrite;
                }

                if (!resSucc)
                {
                    // This throw and any exception from the write escape to the caller, because
                    // they come before the try whose catch turns errors into notices.
                    throw new ExceptionData(ResourceMine.DownloadFontConnectError, ExceptionAction.All);
                }
            }


            //准备构建文本
            //Prepare the construction of text
            using (FileStream f = new FileStream(tmpf_fileName, FileMode.Open, FileAccess.Read))
            {
                try
                {
                    // Example: a 2500-byte file gives ceil(2500 / 1024) = 3 packets.
                    uiCount += Convert.ToInt32(
                        Math.Ceiling(Convert.ToDouble(f.Length) / Convert.ToDouble(downloadPackageLenth)));
                    totalFileSize += f.Length;
                }
                finally
                {
                    f.Close();
                }
            }

            //设置文件的总大小
            //set the size of the file
            e.EventType = DownloadNoticeEventType.CountPackets;
            // The CountPackets notice gives one file, its byte size and its packet count before
            // any data is sent.
            e.FileCount = (int)1;                //配置下载文件总数
            e.TotalFileSize = totalFileSize;             //设置升级的文件的大小
            e.TotalPackageCount = uiCount;                //设置升级包的个数
            FireDownloadEvent(e);

            #endregion

            #region 完成下载的工作

            try
            {
                //打开端口
                //Open port
                e.EventType = DownloadNoticeEventType.OpenPort;
                // OpenPort and StartDownload are notices only; the port was already opened above.
                FireDownloadEvent(e);

                long totalDownloadedBytes = 0;

                byte[] sZBuff__MMvv = null;
                int iZLen__MMvv = 0;
                byte[] response_bytes;
                int MoDa_A = 0;
                int irTmp1 = 0;

                byte[] sZbuff__Val = null;

                int irTryCnt = 0;

                //The start of downloads
                e.EventType = DownloadNoticeEventType.StartDownload;
                FireDownloadEvent(e);


                //今日下载包累积大小
                //today's cumulative size of the download package
                //下载的包数
                //number of download packages
                uiTotalDownloadedBytes = 0;


                e.EventType = DownloadNoticeEventType.Downloading;
                // Counters on the shared args object start at zero and grow with each packet
                // below.
                e.TotalDownloadedSize = 0;
                e.TotalDownloadedPackageCount = 0;

                // A cancel requested before the first packet returns false; the finally block
                // still closes the port and clears the flag.
                if (CancelCommunication) { return false; }




                //发送数据包
                //send packet
                resSucc = false;
                {
                    using (FileStream fileStream = new FileStream(tmpf_fileName,
                        FileMode.Open, FileAccess.Read))
                    {
                        try
                        {
                            // The packet count is recomputed from this second open of the file,
                            // the same stream the chunks are read from.
                            uiCount = Convert.ToInt32(
                                Math.Ceiling(Convert.ToDouble(fileStream.Length) /
                                Convert.ToDouble(downloadPackageLenth)
                                ));

                            e.EventType = DownloadNoticeEventType.Downloading;

                            {
                                string tmpfus1 = "";
                                int i9 = 0;

                                tmpfus1 = tmpf_fileName;
                                // Keeps only the text after the last backslash; when there is no
                                // backslash, or the only one is at index 0, the whole path is
                                // used.
                                i9 = tmpfus1.LastIndexOf("\\");
                                e.CurrentFileName = i9 > 0 ? tmpfus1.Substring(i9 + 1) : tmpfus1; //得到文件名
                                e.CurrentFileItemNo = 1;                            //设置当前文件的序号从1开始
                                e.CurrentFileSize = fileStream.Length;          //设置当前文件的大小
                                e.CurrentFilePackageCount = uiCount;    //设置当前文件的包总数
                                e.CurrentFilePackageNo = 0;                       //设置当前文件的包序号
                                e.CurrentDownloadSize = 0;                      //设置当前文件到目前为之下载的数据大小
                            }
                            FireDownloadEvent(e);


                            // Bytes still to send. A file over 2 GB does not fit in this int.
                            int totalLen = (int)fileStream.Length;  //获取到文件的长度信息
                            int nReadCnt = 0;
                            int iNo = 0;    //发送下载包的序号
                            totalDownloadedBytes = 0;

                            for (iNo = 0; iNo < uiCount; iNo++)
                            {
                                if (CancelCommunication)
                                {
                                    return false;
                                }

                                // Each pass takes 1024 bytes while more than that remains, else
                                // the rest: 2500 bytes go out as 1024 (1476 left), 1024 (452
                                // left), then 452 on the third and last pass.
                                if (totalLen > downloadPackageLenth)
                                {
                                    nReadCnt = downloadPackageLenth;
                                    totalLen = totalLen - nReadCnt;
                                }
                                else
                                {
                                    nReadCnt = totalLen;
                                }

                                // An empty file gives uiCount 0, so no packet is sent, resSucc
                                // stays false and the final notice is FailCompleteAllPacket; this
                                // break only guards a non-positive remainder.
                                if (nReadCnt <= 0)
                                {
                                    break;
                                }

                                sZbuff__Val = new byte[nReadCnt];
                                if (nReadCnt > 0)
                                {
                                    fileStream.Read(sZbuff__Val, 0, nReadCnt);
                                }


                                // Data command size is the builder's prefix length, 4 more bytes
                                // and the payload; the zero-based packet index iNo goes to the
                                // builder with the chunk.
                                iZLen__MMvv = BritetoOpRalrizaP1A.GetPartBaPrefLenOf__Ralriza() + (4 + nReadCnt);
                                sZBuff__MMvv = new byte[iZLen__MMvv];

                                BritetoOpRalrizaP1A.GetPartBa__Ralriza__MM_FILE_SET_LOAD_DATA(ref sZBuff__MMvv,
                                    sZbuff__Val, 0, sZbuff__Val.Length, iNo);

                                irTmp1 = BritetoOpRalrizaP1A.GetPartAaPrefLen__Ralriza();
                                response_bytes = new byte[irTmp1 + sZBuff__MMvv.Length];

                                // Framed the same way as the start command: head, inner command at
                                // offset 4, then tail.
                                BritetoOpRalrizaP1A.SetPartAa__Ralriza__Head(ref response_bytes, sZBuff__MMvv);

                                MoDa_A = 4;
                                Array.Copy(sZBuff__MMvv, 0, response_bytes, MoDa_A, sZBuff__MMvv.Length);

                                BritetoOpRalrizaP1A.SetPartAa__Ralriza__Tail(ref response_bytes, sZBuff__MMvv);

                                printer.WriteData(response_bytes, 0, response_bytes.Length);

                                irTryCnt = 0;
                                // Repeats while WriteData returns false: irTryCnt runs 0 to 3, so
                                // there are four attempts at most, fewer if cancel is set; a
                                // thrown exception leaves the loop at once.
                                do
                                {
                                    try
                                    {
                                        resSucc = printer.WriteData(response_bytes, 0, response_bytes.Length);
                                    }
                                    catch (Exception eFunWrite)
                                    {
                                        resSucc = false;
                                        throw eFunWrite;
                                    }

                                    if (resSucc)
                                    {
                                        break;
                                    }

                                    irTryCnt = irTryCnt + 1;
                                } while (irTryCnt <= 3 && !CancelCommunication);


                                // A write still failing after the retries raises ExceptionData,
                                // which the outer catch reports as an Error notice unless cancel
                                // is set.
                                if (!resSucc)
                                {
                                    throw new ExceptionData(ResourceMine.DownloadFontConnectError, ExceptionAction.All);
                                }

                                // One counter is per file and one covers the whole run; with a
                                // single file they stay equal.
                                totalDownloadedBytes += nReadCnt;      //当前每一个升级文件来累计的字节数
                                uiTotalDownloadedBytes += nReadCnt;    //今日下载包累积大小

                                e.EventType = DownloadNoticeEventType.CompleteOnePacket;
                                // CurrentFilePackageNo is the zero-based index of the packet just
                                // sent, while TotalDownloadedPackageCount is a one-based running
                                // count.
                                e.CurrentFilePackageNo = iNo;
                                e.CurrentDownloadSize = totalDownloadedBytes;

                                e.TotalDownloadedSize = uiTotalDownloadedBytes;
                                e.TotalDownloadedPackageCount = e.TotalDownloadedPackageCount + 1;
                                FireDownloadEvent(e);
                            }
                        }
                        finally
                        {
                            fileStream.Close();


                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                // send data to error port then back notification message
                if (!CancelCommunication)
                {
                    // When cancel is not set, the exception's message and the exception itself go
                    // out in an Error notice and false is returned after the finally block runs;
                    // after a cancel the exception is dropped and execution goes on to the final
                    // check.
                    e.EventType = DownloadNoticeEventType.Error;
                    e.ErrorMessage = (ex2 is ExceptionData) ? ((ExceptionData)ex2).Message : ex2.Message;
                    e.OccuredException = ex2;
                    FireDownloadEvent(e);
                    return false;
                }
            }
            finally
            {
                // Runs on every exit from the try, including the cancel returns: closes the port,
                // fires ClosePort and clears the cancel flag so the next download starts
                // uncancelled.
                if (printer != null)
                {
                    //notice to close the serial port
                    printer.ClosePort();
                    e.EventType = DownloadNoticeEventType.ClosePort;
                    FireDownloadEvent(e);
                }
                CancelCommunication = false;
            }
            #endregion
            // The flag was cleared just above, so this branch runs unless cancel is set again in
            // between; it ends with CompleteAllPacket when the last write succeeded and
            // FailCompleteAllPacket otherwise.
            if (!CancelCommunication)
            {
                e.EventType = resSucc ? DownloadNoticeEventType.CompleteAllPacket : DownloadNoticeEventType.FailCompleteAllPacket;
                e.TotalDownloadedSize = uiTotalDownloadedBytes;
                FireDownloadEvent(e);

                return resSucc;
            }


            return false;
        }




        /// <summary>
        /// Waits about three seconds in all, draining input after each one-second pause, then sets
        /// the flag to true whatever was read.
        /// </summary>
        private void BritetoFirmware_DownStyle__01_P1_A__Head_ReadResponse_1(ref bool tmpfResSuccIsY)
        {
            tmpfResSuccIsY = false;

            System.Threading.Thread.Sleep(1000);
            ReadOldData();
            System.Threading.Thread.Sleep(1000);
            ReadOldData();
            System.Threading.Thread.Sleep(1000);
            ReadOldData();

            tmpfResSuccIsY = true;
        }




        /// <summary>
        /// Reads a reply into a buffer whose size comes from the options: ResponseLenMax wins over
        /// ResponseLen, and it is 1024 when neither is enabled. Reading repeats until the buffer is
        /// full, cancel is set or the tick limit passes, which is 3000 ms unless overridden.
        /// </summary>
        private void BritetoFirmware_DownStyle__01_P1_A__Head_ReadResponse(
            ref bool tmpfResSuccIsY,
            int tmpfResponseLen_Value,
            bool tmpfResponseLen_Enabled,
            int tmpfResponseLenMax_Value,
            bool tmpfResponseLenMax_Enabled,
            int tmpfReadTimeTick1_Value,
            bool tmpfReadTimTick1_Enabled
            )
        {
            byte[] response_bytes = null;
            int unReadCount;
            int actlyReadCount;
            int readOffset;
            int readTimes;
            int spanSeconds = 0;
            bool bReadFail = false;

            int WideTick = 1000;

            tmpfResSuccIsY = false;

            {
                int i1 = 0;

                i1 = 1024;
                if (true == tmpfResponseLen_Enabled)
                {
                    i1 = tmpfResponseLen_Value;
                }
                if (true == tmpfResponseLenMax_Enabled)
                {
                    i1 = tmpfResponseLenMax_Value;
                }

                response_bytes = new byte[i1];
                GlobalCmnVar.ZeroBytesMemory(ref response_bytes);
            }


            unReadCount = 0;
            actlyReadCount = 0;
            readOffset = 0;
            readTimes = 0;


            unReadCount = response_bytes.Length;


            {
                int WarnTickLastTime = 0;

                System.DateTime dtstart = System.DateTime.Now;
                System.DateTime dtNow = System.DateTime.Now;
                int delay1 = 0;

                WarnTickLastTime = System.Environment.TickCount;


                WideTick = 3000;
                if (true == tmpfReadTimTick1_Enabled)
                {
                    WideTick = tmpfReadTimeTick1_Value;
                }

                delay1 = 0;


                while (true)
                {
                    try
                    {
                        actlyReadCount = 0;
                        // Partial reads add up: each one fills from readOffset and lowers the
                        // remaining count, while a TimeoutException counts as nothing read and
                        // does not raise readTimes.
                        actlyReadCount += printer.ReadData(ref response_bytes, readOffset, unReadCount);
                        readOffset += actlyReadCount;
                        unReadCount -= actlyReadCount;
                        readTimes++;
                    }
                    catch (TimeoutException)
                    {
                    }


                    if (unReadCount > 0)
                    {
                        // The pause grows by 30 ms on each pass that still lacks data: 30, 60, 90
                        // ms and so on.
                        System.Threading.Thread.Sleep((++delay1) * 30);
                    }


                    if (true == CancelCommunication)
                    {
                        break;
                    }
                    if (unReadCount <= 0)
                    {
                        break;
                    }


                    {
                        GlobalCmnVar.TempLog(((int)delay1).ToString());
                    }


                    #region LimitingLoops
                    {
                        // Stops once GetTickDiff reports that WideTick milliseconds have passed
                        // since WarnTickLastTime was taken before the loop.
                        if (GlobalCmnVar.GetTickDiff(WarnTickLastTime, System.Environment.TickCount) >= WideTick)
                        {
                            break;
                        }
                    }
                    #endregion

                    dtNow = System.DateTime.Now;
                    // Elapsed seconds are kept only for the log line at the end.
                    spanSeconds = GlobalCmnVar.GetDateTimeSpanSeconds(dtstart, dtNow);
                }
            }


            // With a fixed length enabled, an unfilled buffer fails only when fewer reads than
            // that length value were made; without it, any unfilled byte is a failure.
            if (true == tmpfResponseLen_Enabled)
            {
                if ((unReadCount > 0) && (readTimes < tmpfResponseLen_Value))
                {
                    bReadFail = true;
                }
            }
            else
            {
                if (unReadCount > 0)
                {
                    bReadFail = true;
                }

            }

            if (bReadFail)
            {
                // A failed read is thrown as ExceptionData instead of being reported through the
                // ref flag, which stays false.
                throw new ExceptionData(ResourceMine.DownloadFontConnectError, ExceptionAction.All);
            }

            {
                GlobalCmnVar.TempLog(((int)spanSeconds).ToString());
            }
        }




        /// <summary>
        /// The flag ends true whatever bytes are passed in.
        /// </summary>
        private void BritetoFirmware_DownStyle__01_P1_A__Head_ReadResponseCheck(ref bool tmpfResSuccIsY,
            byte[] tmpf_response_bytes)
        {
            tmpfResSuccIsY = false;

            tmpfResSuccIsY = true;
        }







        /// <summary>
        /// Drains input three times, after pauses of 1000, 150 and 150 ms, then sets the flag to
        /// true whatever was read.
        /// </summary>
        private void BritetoFirmware_DownStyle__01_P1_A__Body_ReadResponse_1(ref bool tmpfResSuccIsY)
        {
            tmpfResSuccIsY = false;

            System.Threading.Thread.Sleep(1000);
            ReadOldData();

            System.Threading.Thread.Sleep(150);
            ReadOldData();

            System.Threading.Thread.Sleep(150);
            ReadOldData();

            tmpfResSuccIsY = true;
        }




        /// <summary>
        /// Reads an 11-byte reply to a data packet, waiting much longer when the packet is the last
        /// one.
        /// </summary>
        private void BritetoFirmware_DownStyle__01_P1_A__Body_ReadResponse(
                ref bool tmpfResSuccIsY,
                int tmpfResponseLen_Value,
                bool tmpfResponseLen_Enabled,
                int tmpfResponseLenMax_Value,
                bool tmpfResponseLenMax_Enabled,
                int tmpfReadTimeSeconds1_Value,
                bool tmpfReadTimeSeconds1_Enabled,
                int tmpfPackageNo,
                int tmpfPackageCount
            )
            {
            byte[] response_bytes = null;
            int unReadCount;
            int actlyReadCount;
            int readOffset;

            tmpfResSuccIsY = false;

            {
                int i1 = 0;

                i1 = 11;

                response_bytes = new byte[i1];
                GlobalCmnVar.ZeroBytesMemory(ref response_bytes);
            }


            unReadCount = 0;
            actlyReadCount = 0;
            readOffset = 0;

            unReadCount = response_bytes.Length;


            {
                int delay1 = 0;


                // For the last packet (index PackageCount - 1) it waits 500 ms, then polls up to
                // 30 times with 500 ms pauses, which is up to 15.5 s of delays, and stops once all
                // 11 bytes have arrived.
                if (((tmpfPackageNo) == (tmpfPackageCount - 1)))
                {
                    PublicFunction.delay(500);


                    for (int mloop1 = 0; mloop1 < 30; mloop1++)
                    {
                        PublicFunction.delay(500);


                        try
                        {
                            actlyReadCount = 0;
                            actlyReadCount += printer.ReadData(ref response_bytes, readOffset, unReadCount);
                            readOffset += actlyReadCount;
                            unReadCount -= actlyReadCount;

                            if (unReadCount == 0)
                            {
                                break;
                            }
                        }
                        catch (TimeoutException)
                        {
                        }
                    }
                }
                else
                {
                    // For other packets the pauses are 30, 60, 90, 120 and 150 ms, so there are at
                    // most five reads and 450 ms of waiting, fewer if cancel is set or the reply
                    // is complete.
                    do
                    {
                        try
                        {
                            actlyReadCount = 0;
                            actlyReadCount += printer.ReadData(ref response_bytes, readOffset, unReadCount);
                            readOffset += actlyReadCount;
                            unReadCount -= actlyReadCount;
                        }
                        catch (TimeoutException)
                        {
                        }


                        if (unReadCount > 0)
                        {
                            System.Threading.Thread.Sleep((++delay1) * 30);
                        }
                    } while (unReadCount > 0 && delay1 < 5 && false == CancelCommunication);

                }



                {
                    int aic1 = 0, aic2 = 0, aic3 = 0, aic4 = 0;
                    UInt32 lnCRC = 0;
                    UInt16 aic4_Short = 0;
                    byte[] sZAdd1A;

                    aic1 = (int)response_bytes[0];
                    aic2 = (int)response_bytes[1];
                    aic3 = (int)response_bytes[2];
                    aic4 = (int)response_bytes[3 + 7];

                    aic4_Short = BitConverter.ToUInt16(response_bytes, 3);

                    sZAdd1A = new byte[1];
                    sZAdd1A[0] = response_bytes[5];

                    lnCRC = CmdCrcA.CmdCrcCrc32;
                    lnCRC = BasePrinter.crc32_GDL(lnCRC, sZAdd1A, (uint)sZAdd1A.Length);

                    UInt32 aicHostCheck = lnCRC;

                    lnCRC = BitConverter.ToUInt32(response_bytes, 3 + (2 + 4));
                    UInt32 aicPkgCheck = lnCRC;

                    aic4_Short = (UInt16)response_bytes[5];
                    lnCRC = aicHostCheck;
                    lnCRC = aicPkgCheck;


                    // A reply with any of its 11 bytes still missing raises ExceptionData.
                    if (unReadCount > 0)
                    {
                        throw new ExceptionData(ResourceMine.DownloadFontConnectError, ExceptionAction.All);
                    }
                }
            }
        }
    }
}
