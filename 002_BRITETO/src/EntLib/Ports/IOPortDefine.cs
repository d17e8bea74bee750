namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// mktio.dll 返回的结果码(IOPort 所判断的几个); 其余错误码及其文字见 stubs/mktio/mktio.c
    /// </summary>
    public enum enErrLastResult
    {
        DALNERIX_SUCCESS = 0,
        /// <summary>
        /// 读/写超时
        /// </summary>
        DALNERIX_TIMEOUT = 1,
        /// <summary>
        /// 打开(连接)超时
        /// </summary>
        DALNERIX_IO_OPERATION_TIMEOUT = 2
    }

    /// <summary>
    /// dalnerix_io_control 的控制码
    /// </summary>
    public enum enIOCtlId
    {
        DALNERIX_IO_CTL_USB_ISLPT = 1,
        USB_LPT_SUPPORT_READ = 2,
        LPT_SUPPORT_READ = 3
    }
}
