using System;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 端口相关事件
    /// </summary>
    /// <param name="e">参数</param>
    public delegate void DataReceivedEventHandler(DataReceivedEventArgs e);

    /// <summary>
    /// 在PRT代码库的端口读写接口IPort和端口设置接口IPortSettings
    /// </summary>
    public interface IPort
    {
        /// <summary>
        /// 打开端口(在正常情况下不要直接调用,让自动程序调用)
        /// </summary>
        void OpenPort();

        /// <summary>
        /// 打开端口(在正常情况下不要直接调用,让自动程序调用)
        /// </summary>
        void OpenThePort(bool tmpfToRaiseEpt, ref int tmpfResId, ref string rmpfResTip1, ref string rmpfResTip2);

        /// <summary>
        /// 关闭端口 (在正常情况下不要使用直接调用,让自动程序调用)
        /// </summary>
        void ClosePort();

        /// <summary>
        /// 写字节数据方法
        /// </summary>
        /// <param name="buffer">要写入的数据指针</param>
        /// <param name="offset">写入的起始位置</param>
        /// <param name="count">要写入的字节</param>
        /// <param name="written">输出已写入的字节数</param>
        void WriteData(IntPtr buffer, int offset, int count, ref int written);

        /// <summary>
        /// 写字节数据方法
        /// </summary>
        /// <param name="buffer">要写入的数据</param>
        /// <param name="offset">写入的起始位置</param>
        /// <param name="count">要写入的字节</param>
        void WriteData(byte[] buffer, int offset, int count);

        /// <summary>
        /// 写字节数据方法
        /// </summary>
        /// <param name="buffer">要写入的的数据</param>
        /// <param name="offset">写入的起始位置</param>
        /// <param name="count">要写入的字节</param>
        /// <param name="tmpfLastResult">返回最后结果(设备执行结果分类编码ver3.0）</param>
        void WriteTheData(byte[] buffer, int offset, int count, ref int tmpfLastResult);

        /// <summary>
        /// 写字节数据方法(没数据正反馈)
        /// </summary>
        /// <param name="buffer">要写入的的数据</param>
        /// <param name="offset">写入的起始位置</param>
        /// <param name="count">要写入的字节</param>
        /// <param name="tmpfLastResult">返回最后结果(设备执行结果分类编码ver3.0）</param>
        void WriteTheDataWithoutControl(byte[] buffer, int offset, int count, ref int tmpfLastResult);

        /// <summary>
        /// 写字节数据方法 -- 带延迟发送
        /// </summary>
        /// <param name="buffer">要写入的数据</param>
        /// <param name="offset">写入的起始位置</param>
        /// <param name="count">要写入的字节</param>
        /// <param name="Retry">如果发送失败，尝试发送的次数</param>
        /// <param name="Sleep">每次发送后的延迟时间（毫秒）</param>
        void WriteData(byte[] buffer, int offset, int count, int Retry, int Sleep);

        /// <summary>
        /// 从端口中读取一定的数据
        /// </summary>
        /// <param name="buffer">读取的数据</param>
        /// <param name="offset">该字节数组中开始存储数据的偏移量</param>
        /// <param name="count">读取的最大字节数</param>
        /// <returns>输出实际所读取数据的字节数</returns>
        int ReadData(byte[] buffer, int offset, int count);

        /// <summary>
        /// 从端口中读取一定的数据
        /// </summary>
        /// <param name="buffer">读取的数据</param>
        /// <param name="offset">该字节数组中开始存储数据的偏移量</param>
        /// <param name="count">读取的最大字节数</param>
        /// <param name="retryRead">是否再试一次</param>
        /// <returns>输出实际所读取数据的字节数</returns>
        int ReadData(byte[] buffer, int offset, int count, bool retryRead);

        /// <summary>
        /// 获取端口相关资料接口
        /// </summary>
        IPortSettings PortSettings { get; }

        /// <summary>
        /// 获取端口是否打开
        /// </summary>
        bool IsOpen { get; }

        /// <summary>
        /// 获取端口是否支持双向通讯
        /// </summary>
        bool SupportBidi { get; }

        /// <summary>
        /// 获取或设置一个值,该值指示该端口是否向客户端发出事件的标志
        /// </summary>
        bool ReceiveDataAsync { get; set; }

        /// <summary>
        /// 获取或设置端口操作的超时
        /// </summary>
        int ReadTimeout { get; set; }

        /// <summary>
        /// 获取或设置端口操作的超时
        /// </summary>
        int WriteTimeout { get; set; }

        /// <summary>
        ///  写操作缓冲区大小
        /// </summary>
        int WriteBufferSize { get; set; }

        /// <summary>
        ///  读操作缓冲区大小
        /// </summary>
        int ReadBufferSize { get; set; }

        /// <summary>
        /// 获取关联的端口类型的名称
        /// </summary>
        string PortType { get; }

        /// <summary>
        /// 打开USB的时候需要硬件ID进行判断驱动是否安装好
        /// </summary>
        /// <returns></returns>
        byte[] GetUsbVidPid();

        /// <summary>
        /// 当端口接收到数据时触发的事件
        /// </summary>
        event DataReceivedEventHandler DataReceived;

        /// <summary>
        /// 当端口发生错误时触发的事件
        /// </summary>
        event EventHandler Error;
    }

    /// <summary>
    /// 端口属性设置接口
    /// </summary>
    public interface IPortSettings
    {
        /// <summary>
        /// 设置端口属性
        /// 每种端口个属性数组的长度不一样,调用时传入数组根据不同类型传入同类型的数组长度。
        /// </summary>
        /// <param name="portSettings">属性数组</param>
        void SetPortProperties(params string[] portSettings);

        /// <summary>
        /// 生成配置字符串
        /// </summary>
        /// <returns>配置字符串</returns>
        string GenConfigureString();

        /// <summary>
        /// 根据配置字符串获取信息
        /// </summary>
        /// <param name="configure">配置字符串</param>
        void SetByConfigureString(string configure);
    }

    /// <summary>
    /// 端口超时设置
    /// </summary>
    public struct Timeout
    {
        /// <summary>
        /// 读操作间隔超时
        /// </summary>
        public int read_interval_Timeout;
        /// <summary>
        /// 读操作总超时系数
        /// </summary>
        public int read_total_timeout_multiplier;
        /// <summary>
        /// 读操作总超时常量
        /// </summary>
        public int read_total_timeout_constant;
        /// <summary>
        /// 写操作总超时系数
        /// </summary>
        public int write_total_timeout_multiplier;
        /// <summary>
        /// 写操作总超时常量
        /// </summary>
        public int write_total_timeout_constant;

        /// <summary>
        /// This struct has no field comment for the open-timeout setting, unlike the read and write
        /// fields, and nothing in the code shows its unit.
        /// </summary>
        public int open_timeout_constant;
    }

    /// <summary>
    /// Each member's value is the baud rate itself, so a cast to int gives the rate to pass to a
    /// serial port.
    /// </summary>
    public enum SerialPortBaudRates
    {
        BaudRate_2400 = 2400,
        BaudRate_4800 = 4800,
        BaudRate_9600 = 9600,
        BaudRate_14400 = 14400,
        BaudRate_19200 = 19200,
        BaudRate_38400 = 38400,
        BaudRate_57600 = 57600,
        BaudRate_115200 = 115200,
        BaudRate_230400 = 230400,
        BaudRate_460800 = 460800,
        BaudRate_921600 = 921600
    }
    /// <summary>
    /// 数据位
    /// </summary>
    public enum SerialPortDatabits
    {
        /// <summary>
        /// Each member's value equals its bit count, so a cast to int gives the data-bits number
        /// directly.
        /// </summary>
        FiveBits = 5,   //5位
        SixBits = 6,    //6位
        SeventBits = 7, //7位
        EightBits = 8   //8位
    }
}
