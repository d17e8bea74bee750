using System;
using System.IO;
using System.Xml;

namespace BRITETO.ProvideBase.Profile
{
    /// <summary>
    /// XmlBased 资料的缓冲: 读写都在内存中的文档上进行, Flush 或 Dispose 时才写回文件.
    /// lockFile 为 true 时, 缓冲存在期间文件保持打开, 其他程序只能读.
    /// </summary>
    public class XmlBuffer : IDisposable
    {
        #region 变量
        private XmlBased m_profile;
        private XmlDocument m_doc = new XmlDocument();
        private FileStream m_file = null;
        /// <summary>
        /// 文档已更改, 尚未写回文件
        /// </summary>
        internal bool m_needsFlushing = false;
        #endregion

        /// <summary>
        /// 打开资料文件并读入文档; 文件不存在时为空文档
        /// </summary>
        internal XmlBuffer(XmlBased profile, bool lockFile)
        {
            m_profile = profile;

            if (lockFile)
            {
                m_file = new FileStream(profile.Name, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
                if (m_file.Length > 0)
                    m_doc.Load(m_file);
            }
            else if (File.Exists(profile.Name))
            {
                m_doc.Load(profile.Name);
            }
        }

        /// <summary>
        /// 缓冲中的文档
        /// </summary>
        public XmlDocument XmlDocument
        {
            get { return m_doc; }
        }

        /// <summary>
        /// 有更改时写回文件
        /// </summary>
        public void Flush()
        {
            if (!m_needsFlushing)
                return;

            if (m_file != null)
            {
                m_file.SetLength(0);
                m_doc.Save(m_file);
                m_file.Flush();
            }
            else
            {
                m_doc.Save(m_profile.Name);
            }
            m_needsFlushing = false;
        }

        /// <summary>
        /// 写回文件, 释放文件并结束资料的缓冲
        /// </summary>
        public void Dispose()
        {
            Flush();
            if (m_file != null)
            {
                m_file.Close();
                m_file = null;
            }
            m_profile.m_buffer = null;
        }
    }
}
