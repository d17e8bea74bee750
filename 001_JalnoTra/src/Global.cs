namespace JalnoTra
{
    /// <summary>
    /// 密钥下载 (FormDownloadKey) 的常量: 加密表, 通信命令帧, 认证服务地址.
    /// 厂商的真值不在文件中: 这里只有代码所用的长度 (帧 90/92 字节, 密钥 32 字节), 内容为 0; 服务地址为本机.
    /// </summary>
    public static class Global
    {
        public static byte[] EncryptTable = new byte[32];

        /// <summary>
        /// {0} = Part No, {1} = MD5 口令
        /// </summary>
        public static string AllaVelCommunicationAuthenticationUrl = "http://127.0.0.1/?item={0}&pwd={1}";

        public static byte[] GetKeyCmd() { return new byte[32]; }

        public static byte[] GetCmd1() { return new byte[90]; }

        public static byte[] GetCmd2() { return new byte[90]; }

        public static byte[] GetCmd3() { return new byte[92]; }

        public static byte[] GetCmd4() { return new byte[92]; }
    }
}
