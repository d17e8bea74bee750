namespace BRITETO.ProvideBase
{
    /// <summary>
    /// 资料接口: 按节(section)和键(entry)读写值
    /// </summary>
    public interface IProfile
    {
        /// <summary>
        /// 资料名(文件名)
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// 写入节下键的值
        /// </summary>
        /// <param name="section">节</param>
        /// <param name="entry">键</param>
        /// <param name="value">值</param>
        void SetValue(string section, string entry, object value);

        /// <summary>
        /// 读取节下键的值, 不存在时返回null
        /// </summary>
        /// <param name="section">节</param>
        /// <param name="entry">键</param>
        object GetValue(string section, string entry);
    }
}
